using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static WinRay.Tests.Scenes;

namespace WinRay.Tests
{
    public unsafe class EffectTests
    {
        [Fact]
        public void JitteredShadowRaysGiveAPenumbra() {
            // A point near the edge of the shadow that a ball casts from a light 2 units above it.
            Form1 f = Open(Header + @"PerspectiveCamera { }
PointLight { location 0 4 0 }
Separator { Transform { translation 0 2 0 } Sphere { } }
");
            Camera* c = (Camera*)Ptr(f, "_camera");
            Scene* s = (Scene*)Ptr(f, "_scene");
            Module.Camera_setResolution(c, 16);
            SbVec3f* p = stackalloc SbVec3f[2];
            Module.SbVec3f_construct(p, 2.2f, 0, 0);
            float Mean(int shadow) {
                Module.Camera_setup(c, 1, 1, 0, 0, 0, shadow, 0, 5, 0);
                float sum = 0;
                for (int i = 0; i < 400; i++)
                    sum += Module.Scene_traceShadow(c, s, *Module.Scene_getLight(s, 0), p, p + 1);
                return sum / 400;
            }
            Assert.Equal(0f, Mean(0));
            Assert.InRange(Mean(1), 0.05f, 0.95f);
            Assert.InRange(Mean(2), 0.05f, 0.95f);
        }

        [Fact]
        public void AnFStopBlursWhatIsOffTheFocalDistance() {
            // A white ball far behind the focal distance of 2.
            Form1 f = Open(Header + @"PerspectiveCamera { position 0 0 10 heightAngle 0.6 focalDistance 2 }
Material { emissiveColor 1 1 1 diffuseColor 0 0 0 ambientColor 0 0 0 } Transform { translation 0 0 -20 } Sphere { radius 3 }
");
            Bitmap sharp = (Bitmap)Render(f, 24).Clone();
            Get<ComboBox>(f, "fstopCombo").SelectedIndex = 1;
            Bitmap blurred = Render(f, 24);
            int spread = 0;
            for (int y = 0; y < 24; y++)
                for (int x = 0; x < 24; x++)
                    spread += (sharp.GetPixel(x, y).R == 0 && blurred.GetPixel(x, y).R > 0) ? 1 : 0;
            Assert.True(spread > 3, spread.ToString());
        }

        [Fact]
        public void TexturesArePlacedAsInventorPlacesThem() {
            // A ball (red, green, blue, yellow round from the back) and cubes turning their front, +x,
            // back and top faces to the camera; each face reads red, green below blue, white.
            Form1 f = Open(Header + @"PerspectiveCamera { position 0 0 20 heightAngle 0.6 }
DirectionalLight { direction 0 0 -1 }
Material { diffuseColor 1 1 1 ambientColor 0 0 0 }
Separator { Transform { translation -4.4 0 0 } Texture2 { image 4 1 3 0xff0000 0x00ff00 0x0000ff 0xffff00 } Sphere { } }
Texture2 { image 2 2 3 0xff0000 0x00ff00 0x0000ff 0xffffff }
Separator { Transform { translation -2.2 0 0 } Cube { } }
Separator { Transform { rotation 0 1 0 -1.5708 } Cube { } }
Separator { Transform { translation 2.2 0 0 rotation 0 1 0 3.14159 } Cube { } }
Separator { Transform { translation 4.4 0 0 rotation 1 0 0 1.5708 } Cube { } }
");
            // The colour at x, y on the plane z = 1, 4.09 pixels a unit at resolution 48.
            string Hue(Bitmap b, float x, float y) {
                Color c = b.GetPixel((int)(24 + x * 4.09f), (int)(24 - y * 4.09f));
                return (c.R > 127 ? "r" : "") + (c.G > 127 ? "g" : "") + (c.B > 127 ? "b" : "");
            }
            Assert.Equal("rgb", Hue(Render(f, 48), -2.7f, -0.5f));
            Get<CheckBox>(f, "textureCheck").Checked = true;
            Bitmap t = Render(f, 48);
            Assert.Equal(new[] { "g", "b", "r", "g", "b", "r", "r", "r" },
                new[] { Hue(t, -4.9f, 0), Hue(t, -3.9f, 0), Hue(t, -2.7f, -0.5f), Hue(t, -1.7f, -0.5f), Hue(t, -2.7f, 0.5f), Hue(t, -0.5f, -0.5f), Hue(t, 1.7f, -0.5f), Hue(t, 3.9f, -0.5f) });
        }

        [Fact]
        public void ProgressiveSamplesBringBouncedLightAndStop() {
            // Lit from above, the ball's underside gets only the light that the floor reflects.
            Form1 f = Open(Header + @"PerspectiveCamera { position 0 0 10 heightAngle 0.6 }
PointLight { location 0 5 0 }
Material { diffuseColor 1 1 1 ambientColor 0 0 0 }
Sphere { }
Transform { translation 0 -2 0 } Cube { width 10 height 2 depth 10 }
");
            Get<NumericUpDown>(f, "samplesUpDown").Value = 20;
            Bitmap b = Render(f, 16);
            Assert.Equal(0, Brightness(b.GetPixel(8, 9)));
            Timer timer2 = Get<Timer>(f, "timer2");
            Assert.True(timer2.Enabled);
            for (int i = 0; i < 1000 && timer2.Enabled; i++)
                Call(f, "timer2_Tick", f, EventArgs.Empty);
            Assert.False(timer2.Enabled);
            Assert.True(Brightness(b.GetPixel(8, 9)) > 0);
            // 600 samples at 2048, the scan lines done: more calls than an int holds, yet the pass starts.
            foreach (string name in new[] { "res", "sl" })
                typeof(Form1).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 2048);
            Get<NumericUpDown>(f, "samplesUpDown").Value = 600;
            Call(f, "timer1_Tick", f, EventArgs.Empty);
            Assert.True(timer2.Enabled);
            timer2.Enabled = false;
        }
    }
}
