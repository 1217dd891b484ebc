namespace WinRay {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button1;
        private System.Drawing.Bitmap drawing;
        private unsafe Scene* _scene;
        private unsafe Camera* _camera;
        private int sl;
        private int sl_last;
        private int frame;
        private float radius;
        private float y;
        private bool quick;
        private long path_count;
        // The resolution of the render in progress, as Raytrace gave it to the camera.
        private int res;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NumericUpDown resUpDown;
        private System.Windows.Forms.CheckBox textureCheck;
        private System.Windows.Forms.Panel drawPanel;
        private System.Windows.Forms.CheckBox antialiasCheck;
        private System.Windows.Forms.TextBox ray_text;
        private System.Windows.Forms.TextBox aa_text;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton uniformRadio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton jitteredRadio;
        private System.Windows.Forms.RadioButton randomRadio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton boxRadio;
        private System.Windows.Forms.RadioButton tentRadio;
        private System.Windows.Forms.RadioButton mnRadio;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox jitterShadowCheck;
        private System.Windows.Forms.RadioButton boxShadowRadio;
        private System.Windows.Forms.RadioButton tentShadowRadio;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown focalUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox fstopCombo;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.NumericUpDown samplesUpDown;
        private System.Windows.Forms.GroupBox groupBox5;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Form1() {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            //
            // Add any constructor code after InitializeComponent call
            //
            drawing = new Bitmap(2048, 2048);
            // A frame of -1 marks that no render has started; clicking button2 sets it to 1 before
            // tracing.
            frame = -1;
            // Selecting the first f-stop here ensures fstopCombo holds a value before any render
            // reads it.
            fstopCombo.SelectedIndex = 0;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected unsafe override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form1_Load(object sender, System.EventArgs e) {
            // ResizeRedraw makes a resize repaint the whole form, which in turn invalidates the
            // panel.
            this.ResizeRedraw = true;
        }

        private void drawPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

            // Only the invalidated clip region is copied from the bitmap at matching coordinates,
            // so partial repaints stay cheap.
            e.Graphics.DrawImage(drawing, e.ClipRectangle.X, e.ClipRectangle.Y,
                new System.Drawing.Rectangle(e.ClipRectangle.Location, e.ClipRectangle.Size), System.Drawing.GraphicsUnit.Pixel);
        }

        private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // The form repaint forwards to the panel because the image is drawn only in
            // drawPanel_Paint.
            drawPanel.Invalidate();
        }

        private void button2_Click(object sender, System.EventArgs e) {
            frame = 1;
            Raytrace(sender, e);
            
        }

        private void button1_Click(object sender, System.EventArgs e) {
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                LoadScene(openFileDialog1.FileName);
        }

        private unsafe void LoadScene(string fileName) {
            Scene* scene = _scene;
            Camera* camera = _camera;
            float focal = 0;
            System.IntPtr name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(fileName);
            int error = Module.readScene((sbyte*)name, &scene, &camera, &focal);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(name);
            // On an error the module leaves both pointers as they were, so the previous scene stays.
            if (error != 0) {
                string[] reasons = { "", "cannot be opened", "cannot be read as an Inventor scene", "has no PerspectiveCamera" };
                System.Windows.Forms.MessageBox.Show(fileName + " " + reasons[error] + ".", "Open scene");
                return;
            }
            // The new camera has no resolution or buffers until Render, so the passes of the old
            // one stop here; the earlier picture stays.
            timer1.Enabled = false;
            timer2.Enabled = false;
            _scene = scene;
            _camera = camera;
            focalUpDown.Value = System.Math.Max(focalUpDown.Minimum, System.Math.Min(focalUpDown.Maximum, (decimal)focal));
        }

        private unsafe void Raytrace(object sender, System.EventArgs e) {
            if (_scene == null)
                return;
            int depth, n;
            // Both texts have to be whole numbers of at least 1, or nothing is traced.
            if (!int.TryParse(ray_text.Text, out depth) || depth < 1) {
                System.Windows.Forms.MessageBox.Show("The ray depth has to be a whole number of 1 or more.", "Render");
                return;
            }
            if (!int.TryParse(aa_text.Text, out n) || n < 1) {
                System.Windows.Forms.MessageBox.Show("The samples per side have to be a whole number of 1 or more.", "Render");
                return;
            }
            // The first f-stop is the pinhole; the others read "f/N".
            float fnumber = (fstopCombo.SelectedIndex == 0) ? 0 : float.Parse(fstopCombo.Text.Substring(2), System.Globalization.CultureInfo.InvariantCulture);
            res = (int)resUpDown.Value;
            Module.Camera_setResolution(_camera, res);
            Module.Camera_setup(_camera, depth, n, antialiasCheck.Checked ? 1 : 0, jitteredRadio.Checked ? 1 : (randomRadio.Checked ? 2 : 0),
                tentRadio.Checked ? 1 : (mnRadio.Checked ? 2 : 0), !jitterShadowCheck.Checked ? 0 : (tentShadowRadio.Checked ? 2 : 1),
                textureCheck.Checked ? 1 : 0, (float)focalUpDown.Value, fnumber);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(drawing))
                g.Clear(System.Drawing.Color.Black);
            sl = 0;
            sl_last = 0;
            timer2.Enabled = false;
            timer1.Enabled = true;
            drawPanel.Invalidate();
        }

        private unsafe void timer1_Tick(object sender, System.EventArgs e) {
            // Scan lines are traced in bursts of about 500 clock units, as in timer2_Tick.
            int limit = (int)(Module.clock() + 500.0);
            int shown = sl_last;
            while (sl < res && Module.clock() < limit) {
                shown = Module.Camera_traceLine(_camera, _scene, drawing, sl);
                sl++;
            }
            // Only the rows written since the last tick are repainted.
            drawPanel.Invalidate(new System.Drawing.Rectangle(0, sl_last, res, shown - sl_last));
            sl_last = shown;
            if (sl >= res) {
                timer1.Enabled = false;
                // The progressive pass adds one sample to one pixel a call: 1000 samples at 2048 are more
                // calls than an int holds.
                path_count = (long)samplesUpDown.Value * res * res;
                timer2.Enabled = path_count > 0;
            }
        }

        private unsafe void timer2_Tick(object sender, System.EventArgs e) {
            // Each tick renders for about 500 clock units before returning, so the UI thread stays
            // responsive between bursts and the panel repaints after each one.
            int limit = (int)(Module.clock() + 500.0);
            while (Module.clock() < limit) {

                Module.Camera_progressiveSample(_camera, _scene, drawing);
                // The check comes after the Module.Camera_progressiveSample call, so a burst with
                // path_count already at zero still renders once more before the timer stops.
                if (path_count <= 0) {
                    drawPanel.Invalidate();
                    // Disabling the timer ends further bursts; it must be re-enabled elsewhere to
                    // continue sampling.
                    timer2.Enabled = false;
                    return;
                }
                path_count--;
            }
            // Repainting after each burst shows partial progress even while samples remain.
            drawPanel.Invalidate();
        }
    }
}
