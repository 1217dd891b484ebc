using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinRay.Tests
{
    /// <summary>Small scenes and the calls a user's clicks make on Form1.</summary>
    static unsafe class Scenes
    {
        public const string Header = "#Inventor V2.1 ascii\n";
        // A red sphere resting on a white block, lit from the right; its shadow falls left.
        public const string RedOnWhite = Header + @"PerspectiveCamera { position 0 0 10 heightAngle 0.6 focalDistance 10 }
PointLight { location 5 3 3 }
Separator { Material { diffuseColor 1 0 0 ambientColor 0 0 0 specularColor 0.5 0.5 0.5 shininess 0.3 } Sphere { } }
Separator { Transform { translation 0 -2 0 } Material { diffuseColor 1 1 1 ambientColor 0 0 0 } Cube { width 6 height 2 depth 6 } }
";

        public static object Call(Form1 f, string name, params object[] args) =>
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);

        public static T Get<T>(Form1 f, string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>Reads a pointer field (Mono's reflection gives null for those).</summary>
        public static void* Ptr(Form1 f, string name) {
            var get = new System.Reflection.Emit.DynamicMethod("get", typeof(IntPtr), new[] { typeof(Form1) }, typeof(Form1), true);
            var il = get.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            il.Emit(System.Reflection.Emit.OpCodes.Ldfld, typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance));
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return (void*)(IntPtr)get.Invoke(null, new object[] { f });
        }

        public static string Write(string text) {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".iv");
            File.WriteAllText(path, text);
            return path;
        }

        public static Form1 Open(string scene) {
            Form1 f = new Form1();
            // A scene that is refused fails the test at its message box.
            Xunit.Assert.Equal(0, ClosingMessageBoxes(() => Call(f, "LoadScene", Write(scene))));
            return f;
        }

        /// <summary>Clicks Render and runs timer1's ticks until the scan lines are done.</summary>
        public static Bitmap Render(Form1 f, int res) {
            Get<NumericUpDown>(f, "resUpDown").Value = res;
            Call(f, "button2_Click", f, EventArgs.Empty);
            while (Get<Timer>(f, "timer1").Enabled)
                Call(f, "timer1_Tick", f, EventArgs.Empty);
            return Get<Bitmap>(f, "drawing");
        }

        /// <summary>Runs the action while a timer closes any message box it shows; returns their count.</summary>
        public static int ClosingMessageBoxes(Action action) {
            int closed = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form open in Application.OpenForms)
                    if (!(open is Form1)) {
                        open.Close();
                        closed++;
                        break;
                    }
            };
            timer.Start();
            action();
            timer.Stop();
            return closed;
        }

        public static float F(void* p, int offset) => *(float*)((byte*)p + offset);
        public static int Brightness(Color c) => c.R + c.G + c.B;
    }
}
