/*
 * Tests that drive Form1 the way a user would, through the reflection helpers in Scenes. Open
 * writes a scene to a file, loads it through LoadScene, and fails on any message box it raises.
 * Render sets the resolution, clicks Render (button2_Click), ticks timer1 until it stops, and
 * returns the form's drawing bitmap. The tests check the window layout and repainting, sphere
 * shading and its shadow, how ray depth governs reflection and transparency, and that bad settings
 * are refused with one message box before timer1 starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static WinRay.Tests.Scenes;

namespace WinRay.Tests
{
    public unsafe class RenderTests
    {
        [Fact]
        public void StartShowsThePictureAndTheControls() {
            using (Form1 f = new Form1()) {
                // A control's Visible reports false while its form is hidden, so the form is shown
                // before those checks.
                f.Show();
                // The pixel is set in the bitmap directly, so seeing it in the panel capture
                // proves that painting copies from drawing.
                Get<Bitmap>(f, "drawing").SetPixel(5, 5, Color.Red);
                Panel panel = Get<Panel>(f, "drawPanel");
                Assert.True(panel.Visible && Get<Button>(f, "button1").Visible && Get<GroupBox>(f, "groupBox5").Visible);
                Assert.Equal("Pinhole", Get<ComboBox>(f, "fstopCombo").Text);
                // A repaint copies the picture from drawing.
                using (Bitmap shot = new Bitmap(panel.Width, panel.Height)) {
                    panel.DrawToBitmap(shot, new Rectangle(0, 0, panel.Width, panel.Height));
                    Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(5, 5).ToArgb());
                }
                // The picture grows with the window; the controls keep to its right edge.
                int width = panel.Width, left = Get<Button>(f, "button2").Left;
                f.Size += new Size(100, 100);
                // The panel's height is expected to equal its old width plus 100, so the panel
                // starts square: a 400 wide panel becomes 500 by 500.
                Assert.Equal(new[] { width + 100, width + 100, left + 100 }, new[] { panel.Width, panel.Height, Get<Button>(f, "button2").Left });
            }
        }

        [Fact]
        public void RenderShadesTheSphereAndCastsItsShadow() {
            Form1 f = Open(RedOnWhite);
            Bitmap b = Render(f, 32);
            Color centre = b.GetPixel(16, 16);
            // Diffuse and ambient have no green or blue, so the centre pixel must show only red.
            Assert.True(centre.R > 60 && centre.G == 0 && centre.B == 0, centre.ToString());
            // The shadow falls on the block's top left of the sphere; the same place on the right is lit.
            Assert.True(Brightness(b.GetPixel(8, 20)) * 3 < Brightness(b.GetPixel(24, 20)), b.GetPixel(8, 20) + " " + b.GetPixel(24, 20));
            // The corner ray misses every object and no ambient light is set, so it stays black.
            Assert.Equal(0, Brightness(b.GetPixel(0, 0)));
        }

        [Fact]
        public void ReflectionAndTransparencyNeedDepth() {
            // A mirror block before the camera shows a red sphere behind the camera; a half transparent
            // green sphere in front of the mirror lets the mirror's black through.
            Form1 f = Open(Header + @"PerspectiveCamera { position 0 0 10 heightAngle 0.6 }
Separator { Material { emissiveColor 1 0 0 diffuseColor 0 0 0 ambientColor 0 0 0 } Transform { translation 0 0 14 } Sphere { radius 3 } }
Separator { Material { emissiveColor 0 0.5 0 diffuseColor 0 0 0 ambientColor 0 0 0 transparency 0.5 } Transform { translation 2 0 0 } Sphere { } }
Separator { Material { diffuseColor 0 0 0 specularColor 1 1 1 ambientColor 0 0 0 } Transform { translation 0 0 -3 } Cube { width 10 height 10 depth 1 } }
");
            // With depth 1 the mirror adds no reflection, and the green sphere shows its bare
            // emissive 0.5, which is 128.
            Get<TextBox>(f, "ray_text").Text = "1";
            Bitmap b = Render(f, 16);
            Assert.Equal(0, b.GetPixel(8, 8).R);
            Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), b.GetPixel(13, 8).ToArgb());
            Get<TextBox>(f, "ray_text").Text = "3";
            b = Render(f, 16);
            // Depth 3 lets the mirror show the red sphere, and transparency mixes the mirror's
            // black into the green, pulling it below 128.
            Assert.True(b.GetPixel(8, 8).R > 200, b.GetPixel(8, 8).ToString());
            Assert.InRange(b.GetPixel(13, 8).G, 1, 127);
        }

        [Fact]
        public void RenderRefusesDepthsAndSampleCountsThatAreNotWholeNumbersOfOneOrMore() {
            Form1 f = Open(RedOnWhite);
            foreach (string text in new[] { "", "two", "0", "1.5" }) {
                Get<TextBox>(f, "ray_text").Text = text;
                Assert.Equal(1, ClosingMessageBoxes(() => Call(f, "button2_Click", f, EventArgs.Empty)));
                Assert.False(Get<Timer>(f, "timer1").Enabled);
            }
            Get<TextBox>(f, "ray_text").Text = "2";
            // A valid depth is set first, so the message box can come only from the sample count.
            Get<TextBox>(f, "aa_text").Text = "-1";
            Assert.Equal(1, ClosingMessageBoxes(() => Call(f, "button2_Click", f, EventArgs.Empty)));
            Assert.False(Get<Timer>(f, "timer1").Enabled);
            // Without a scene Render does nothing at all.
            Form1 empty = new Form1();
            Assert.Equal(0, ClosingMessageBoxes(() => Call(empty, "button2_Click", empty, EventArgs.Empty)));
            Assert.False(Get<Timer>(empty, "timer1").Enabled);
        }
    }
}
