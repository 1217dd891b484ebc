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
        private int path_count;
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

        private unsafe void timer2_Tick(object sender, System.EventArgs e) {
            // Each tick renders for about 500 clock units before returning, so the UI thread stays
            // responsive between bursts and the panel repaints after each one.
            int limit = (int)(Module.clock() + 500.0);
            while (Module.clock() < limit) {

                Module.fy(_camera, _scene, drawing);
                // The check comes after the Module.fy call, so a burst with path_count already at
                // zero still renders once more before the timer stops.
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
