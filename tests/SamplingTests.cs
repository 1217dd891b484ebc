using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static WinRay.Tests.Scenes;

namespace WinRay.Tests
{
    public unsafe class SamplingTests
    {
        // A flat white disc: every pixel is white or black unless samples blend them.
        const string Disc = Header + @"PerspectiveCamera { position 0 0 10 heightAngle 0.6 }
Material { emissiveColor 1 1 1 diffuseColor 0 0 0 ambientColor 0 0 0 } Sphere { radius 2 }
";

        static int Blended(Bitmap b, int res) {
            int count = 0;
            for (int y = 0; y < res; y++)
                for (int x = 0; x < res; x++)
                    if (b.GetPixel(x, y).R % 255 != 0)
                        count++;
            return count;
        }

        [Fact]
        public void AntialiasingBlendsTheEdgePixels() {
            Form1 f = Open(Disc);
            // Without antialiasing the filter picked is not applied.
            Get<RadioButton>(f, "mnRadio").Checked = true;
            Assert.Equal(0, Blended(Render(f, 16), 16));
            Get<CheckBox>(f, "antialiasCheck").Checked = true;
            Get<TextBox>(f, "aa_text").Text = "3";
            Bitmap b = null;
            foreach (string filter in new[] { "boxRadio", "tentRadio", "mnRadio" }) {
                Get<RadioButton>(f, filter).Checked = true;
                Assert.True(Blended(b = Render(f, 16), 16) > 8, filter);
            }
            // Mitchell-Netravali reaches 2 pixels around, yet a pixel far from the edge keeps its colour.
            Assert.Equal(255, b.GetPixel(8, 8).R);
            Assert.Equal(0, b.GetPixel(0, 0).R);
        }

        [Fact]
        public void SamplePositionsStayInTheirCellOrPixel() {
            for (int k = 0; k < 200; k++)
                for (int i = 0; i < 4; i++) {
                    Assert.Equal((i + 0.5f) / 4, Module.samplePosition(0, i, 4));
                    Assert.InRange(Module.samplePosition(1, i, 4), i / 4f, (i + 1) / 4f);
                    Assert.InRange(Module.samplePosition(2, i, 4), 0f, 1f);
                }
            // A single jittered or random sample stays in its pixel, even at the last column of 2048.
            for (int k = 0; k < 300000; k++)
                Assert.True(2047 + Module.samplePosition(1, 0, 1) < 2048 && 2047 + Module.samplePosition(2, 0, 1) < 2048);
        }

        [Fact]
        public void FilterWeights() {
            Camera* c = (Camera*)Marshal.AllocHGlobal(144);
            float Weight(int filter, float x) {
                *(int*)((byte*)c + 48) = filter;
                return Module.Camera_filterWeight(c, x);
            }
            // The box is half-open: a sample on the edge between two pixels counts in one of them.
            Assert.Equal(new[] { 1f, 1f, 0f, 1f, 0f }, new[] { Weight(0, 0), Weight(0, -0.4f), Weight(0, 0.6f), Weight(0, 0.5f), Weight(0, -0.5f) });
            Assert.Equal(new[] { 1f, 0.5f, 0f }, new[] { Weight(1, 0), Weight(1, -0.5f), Weight(1, 1.2f) });
            Assert.Equal(8f / 9, Weight(2, 0), 5);
            Assert.Equal(1f / 18, Weight(2, 1), 5);
            Assert.True(Weight(2, 1.5f) < 0 && Weight(2, -1.5f) < 0);
            Assert.Equal(0f, Weight(2, 2.5f));
            Marshal.FreeHGlobal((IntPtr)c);
        }
    }
}
