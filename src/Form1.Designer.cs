namespace WinRay
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.resUpDown = new System.Windows.Forms.NumericUpDown();
            this.textureCheck = new System.Windows.Forms.CheckBox();
            this.drawPanel = new System.Windows.Forms.Panel();
            this.antialiasCheck = new System.Windows.Forms.CheckBox();
            this.ray_text = new System.Windows.Forms.TextBox();
            this.aa_text = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.uniformRadio = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jitteredRadio = new System.Windows.Forms.RadioButton();
            this.randomRadio = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.boxRadio = new System.Windows.Forms.RadioButton();
            this.tentRadio = new System.Windows.Forms.RadioButton();
            this.mnRadio = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.jitterShadowCheck = new System.Windows.Forms.CheckBox();
            this.boxShadowRadio = new System.Windows.Forms.RadioButton();
            this.tentShadowRadio = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.focalUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fstopCombo = new System.Windows.Forms.ComboBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.samplesUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.resUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplesUpDown)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Inventor files (*.iv)|*.iv|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Open scene";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Bitmap files (*.bmp)|*.bmp|All files (*.*)|*.*";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(530, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Open…";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // resUpDown
            // 
            this.resUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resUpDown.Location = new System.Drawing.Point(688, 38);
            this.resUpDown.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.resUpDown.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.resUpDown.Name = "resUpDown";
            this.resUpDown.Size = new System.Drawing.Size(50, 20);
            this.resUpDown.TabIndex = 3;
            this.resUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // textureCheck
            // 
            this.textureCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textureCheck.Location = new System.Drawing.Point(615, 7);
            this.textureCheck.Name = "textureCheck";
            this.textureCheck.Size = new System.Drawing.Size(90, 24);
            this.textureCheck.TabIndex = 1;
            this.textureCheck.Text = "Textures";
            // 
            // drawPanel
            // 
            this.drawPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drawPanel.BackColor = System.Drawing.Color.Black;
            this.drawPanel.Location = new System.Drawing.Point(8, 8);
            this.drawPanel.Name = "drawPanel";
            this.drawPanel.Size = new System.Drawing.Size(512, 512);
            this.drawPanel.TabIndex = 10;
            this.drawPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.drawPanel_Paint);
            // 
            // antialiasCheck
            // 
            this.antialiasCheck.Location = new System.Drawing.Point(8, 16);
            this.antialiasCheck.Name = "antialiasCheck";
            this.antialiasCheck.Size = new System.Drawing.Size(92, 24);
            this.antialiasCheck.TabIndex = 0;
            this.antialiasCheck.Text = "Antialiasing";
            // 
            // ray_text
            // 
            this.ray_text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ray_text.Location = new System.Drawing.Point(742, 38);
            this.ray_text.Name = "ray_text";
            this.ray_text.Size = new System.Drawing.Size(30, 20);
            this.ray_text.TabIndex = 4;
            this.ray_text.Text = "3";
            // 
            // aa_text
            // 
            this.aa_text.Location = new System.Drawing.Point(104, 18);
            this.aa_text.Name = "aa_text";
            this.aa_text.Size = new System.Drawing.Size(32, 20);
            this.aa_text.TabIndex = 1;
            this.aa_text.Text = "2";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(530, 37);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(154, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Render";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // uniformRadio
            // 
            this.uniformRadio.Checked = true;
            this.uniformRadio.Location = new System.Drawing.Point(8, 42);
            this.uniformRadio.Name = "uniformRadio";
            this.uniformRadio.Size = new System.Drawing.Size(70, 24);
            this.uniformRadio.TabIndex = 2;
            this.uniformRadio.TabStop = true;
            this.uniformRadio.Text = "Uniform";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.randomRadio);
            this.groupBox1.Controls.Add(this.jitteredRadio);
            this.groupBox1.Controls.Add(this.uniformRadio);
            this.groupBox1.Controls.Add(this.aa_text);
            this.groupBox1.Controls.Add(this.antialiasCheck);
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(530, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 72);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sampling";
            // 
            // jitteredRadio
            // 
            this.jitteredRadio.Location = new System.Drawing.Point(80, 42);
            this.jitteredRadio.Name = "jitteredRadio";
            this.jitteredRadio.Size = new System.Drawing.Size(72, 24);
            this.jitteredRadio.TabIndex = 3;
            this.jitteredRadio.Text = "Jittered";
            // 
            // randomRadio
            // 
            this.randomRadio.Location = new System.Drawing.Point(156, 42);
            this.randomRadio.Name = "randomRadio";
            this.randomRadio.Size = new System.Drawing.Size(78, 24);
            this.randomRadio.TabIndex = 4;
            this.randomRadio.Text = "Random";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mnRadio);
            this.groupBox2.Controls.Add(this.tentRadio);
            this.groupBox2.Controls.Add(this.boxRadio);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(530, 144);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 48);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filter";
            // 
            // boxRadio
            // 
            this.boxRadio.Checked = true;
            this.boxRadio.Location = new System.Drawing.Point(8, 16);
            this.boxRadio.Name = "boxRadio";
            this.boxRadio.Size = new System.Drawing.Size(50, 24);
            this.boxRadio.TabIndex = 0;
            this.boxRadio.TabStop = true;
            this.boxRadio.Text = "Box";
            // 
            // tentRadio
            // 
            this.tentRadio.Location = new System.Drawing.Point(60, 16);
            this.tentRadio.Name = "tentRadio";
            this.tentRadio.Size = new System.Drawing.Size(52, 24);
            this.tentRadio.TabIndex = 1;
            this.tentRadio.Text = "Tent";
            // 
            // mnRadio
            // 
            this.mnRadio.Location = new System.Drawing.Point(114, 16);
            this.mnRadio.Name = "mnRadio";
            this.mnRadio.Size = new System.Drawing.Size(124, 24);
            this.mnRadio.TabIndex = 2;
            this.mnRadio.Text = "Mitchell-Netravali";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tentShadowRadio);
            this.groupBox3.Controls.Add(this.boxShadowRadio);
            this.groupBox3.Controls.Add(this.jitterShadowCheck);
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(530, 198);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(242, 48);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Soft shadows";
            // 
            // jitterShadowCheck
            // 
            this.jitterShadowCheck.Location = new System.Drawing.Point(8, 16);
            this.jitterShadowCheck.Name = "jitterShadowCheck";
            this.jitterShadowCheck.Size = new System.Drawing.Size(106, 24);
            this.jitterShadowCheck.TabIndex = 0;
            this.jitterShadowCheck.Text = "Jitter shadows";
            // 
            // boxShadowRadio
            // 
            this.boxShadowRadio.Checked = true;
            this.boxShadowRadio.Location = new System.Drawing.Point(120, 16);
            this.boxShadowRadio.Name = "boxShadowRadio";
            this.boxShadowRadio.Size = new System.Drawing.Size(50, 24);
            this.boxShadowRadio.TabIndex = 1;
            this.boxShadowRadio.TabStop = true;
            this.boxShadowRadio.Text = "Box";
            // 
            // tentShadowRadio
            // 
            this.tentShadowRadio.Location = new System.Drawing.Point(172, 16);
            this.tentShadowRadio.Name = "tentShadowRadio";
            this.tentShadowRadio.Size = new System.Drawing.Size(56, 24);
            this.tentShadowRadio.TabIndex = 2;
            this.tentShadowRadio.Text = "Tent";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.fstopCombo);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.focalUpDown);
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(530, 252);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(242, 72);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Depth of field";
            // 
            // focalUpDown
            // 
            this.focalUpDown.DecimalPlaces = 1;
            this.focalUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.focalUpDown.Location = new System.Drawing.Point(104, 18);
            this.focalUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.focalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.focalUpDown.Name = "focalUpDown";
            this.focalUpDown.Size = new System.Drawing.Size(72, 20);
            this.focalUpDown.TabIndex = 1;
            this.focalUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Focal distance";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "f-stop";
            // 
            // fstopCombo
            // 
            this.fstopCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fstopCombo.Items.AddRange(new object[] {
            "Pinhole",
            "f/2",
            "f/2.8",
            "f/4",
            "f/5.6",
            "f/8",
            "f/11",
            "f/16"});
            this.fstopCombo.Location = new System.Drawing.Point(104, 44);
            this.fstopCombo.Name = "fstopCombo";
            this.fstopCombo.Size = new System.Drawing.Size(72, 21);
            this.fstopCombo.TabIndex = 3;
            // 
            // timer2
            // 
            this.timer2.Interval = 10;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // samplesUpDown
            // 
            this.samplesUpDown.Location = new System.Drawing.Point(8, 18);
            this.samplesUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.samplesUpDown.Name = "samplesUpDown";
            this.samplesUpDown.Size = new System.Drawing.Size(72, 20);
            this.samplesUpDown.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.samplesUpDown);
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(530, 330);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(242, 48);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Samples";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(780, 528);
            this.Controls.Add(this.drawPanel);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ray_text);
            this.Controls.Add(this.resUpDown);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textureCheck);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "WinRay";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.resUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplesUpDown)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
