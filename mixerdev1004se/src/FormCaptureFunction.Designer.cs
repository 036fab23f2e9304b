namespace mixerdev1004se
{
    partial class FormCaptureFunction
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCaptureFunction));
            this.label16 = new System.Windows.Forms.Label();
            this.picBoxCapture = new System.Windows.Forms.PictureBox();
            this.picBoxSource = new System.Windows.Forms.PictureBox();
            this.TabCaptureParam = new System.Windows.Forms.TabControl();
            this.tabPageArray = new System.Windows.Forms.TabPage();
            this.NumVEArray = new System.Windows.Forms.NumericUpDown();
            this.NumVSArray = new System.Windows.Forms.NumericUpDown();
            this.labelVArrayE = new System.Windows.Forms.Label();
            this.labelVArrayS = new System.Windows.Forms.Label();
            this.NumVTArray = new System.Windows.Forms.NumericUpDown();
            this.labelVArrayT = new System.Windows.Forms.Label();
            this.NumHEArray = new System.Windows.Forms.NumericUpDown();
            this.NumHSArray = new System.Windows.Forms.NumericUpDown();
            this.labelHArrayE = new System.Windows.Forms.Label();
            this.labelHArrayS = new System.Windows.Forms.Label();
            this.NumHTArray = new System.Windows.Forms.NumericUpDown();
            this.labelHArrayT = new System.Windows.Forms.Label();
            this.tabPagePercent = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RBPercentShrinkTop = new System.Windows.Forms.RadioButton();
            this.RBPercentExtendTop = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RBPercentShrinkBottom = new System.Windows.Forms.RadioButton();
            this.RBPercentExtendBottom = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.RBPercentExtendLeft = new System.Windows.Forms.RadioButton();
            this.RBPercentShrinkLeft = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.RBPercentShrinkRight = new System.Windows.Forms.RadioButton();
            this.RBPercentExtendRight = new System.Windows.Forms.RadioButton();
            this.NumPercentBottom = new System.Windows.Forms.NumericUpDown();
            this.NumPercentTop = new System.Windows.Forms.NumericUpDown();
            this.labelPercentTop = new System.Windows.Forms.Label();
            this.labelPercentBottom = new System.Windows.Forms.Label();
            this.labelPercentLeft = new System.Windows.Forms.Label();
            this.labelPercentRight = new System.Windows.Forms.Label();
            this.NumPercentRight = new System.Windows.Forms.NumericUpDown();
            this.NumPercentLeft = new System.Windows.Forms.NumericUpDown();
            this.RBPercentTypeArray = new System.Windows.Forms.RadioButton();
            this.RBPercentTypeTotal = new System.Windows.Forms.RadioButton();
            this.labelPercentType = new System.Windows.Forms.Label();
            this.tabPagePixel = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RBPixelShrinkTop = new System.Windows.Forms.RadioButton();
            this.RBPixelExtendTop = new System.Windows.Forms.RadioButton();
            this.NumPixelRight = new System.Windows.Forms.NumericUpDown();
            this.NumPixelLeft = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RBPixelExtendBottom = new System.Windows.Forms.RadioButton();
            this.RBPixelShrinkBottom = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RBPixelShrinkLeft = new System.Windows.Forms.RadioButton();
            this.RBPixelExtendLeft = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RBPixelShrinkRight = new System.Windows.Forms.RadioButton();
            this.RBPixelExtendRight = new System.Windows.Forms.RadioButton();
            this.labelPixelTop = new System.Windows.Forms.Label();
            this.labelPixelBottom = new System.Windows.Forms.Label();
            this.labelPixelLeft = new System.Windows.Forms.Label();
            this.labelPixelRight = new System.Windows.Forms.Label();
            this.NumPixelTop = new System.Windows.Forms.NumericUpDown();
            this.NumPixelBottom = new System.Windows.Forms.NumericUpDown();
            this.EnableArray = new System.Windows.Forms.CheckBox();
            this.EnableCapture = new System.Windows.Forms.CheckBox();
            this.EnablePercent = new System.Windows.Forms.CheckBox();
            this.EnablePixel = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxInput = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSource)).BeginInit();
            this.TabCaptureParam.SuspendLayout();
            this.tabPageArray.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumVEArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumVSArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumVTArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHEArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHSArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHTArray)).BeginInit();
            this.tabPagePercent.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentLeft)).BeginInit();
            this.tabPagePixel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelLeft)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelBottom)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(212, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = ">>";
            // 
            // picBoxCapture
            // 
            this.picBoxCapture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBoxCapture.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCapture.Image")));
            this.picBoxCapture.Location = new System.Drawing.Point(235, 12);
            this.picBoxCapture.Name = "picBoxCapture";
            this.picBoxCapture.Size = new System.Drawing.Size(190, 155);
            this.picBoxCapture.TabIndex = 12;
            this.picBoxCapture.TabStop = false;
            // 
            // picBoxSource
            // 
            this.picBoxSource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBoxSource.Image = ((System.Drawing.Image)(resources.GetObject("picBoxSource.Image")));
            this.picBoxSource.Location = new System.Drawing.Point(16, 12);
            this.picBoxSource.Name = "picBoxSource";
            this.picBoxSource.Size = new System.Drawing.Size(190, 155);
            this.picBoxSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxSource.TabIndex = 11;
            this.picBoxSource.TabStop = false;
            // 
            // TabCaptureParam
            // 
            this.TabCaptureParam.Controls.Add(this.tabPageArray);
            this.TabCaptureParam.Controls.Add(this.tabPagePercent);
            this.TabCaptureParam.Controls.Add(this.tabPagePixel);
            this.TabCaptureParam.Location = new System.Drawing.Point(12, 288);
            this.TabCaptureParam.Name = "TabCaptureParam";
            this.TabCaptureParam.SelectedIndex = 0;
            this.TabCaptureParam.Size = new System.Drawing.Size(413, 203);
            this.TabCaptureParam.TabIndex = 14;
            // 
            // tabPageArray
            // 
            this.tabPageArray.Controls.Add(this.NumVEArray);
            this.tabPageArray.Controls.Add(this.NumVSArray);
            this.tabPageArray.Controls.Add(this.labelVArrayE);
            this.tabPageArray.Controls.Add(this.labelVArrayS);
            this.tabPageArray.Controls.Add(this.NumVTArray);
            this.tabPageArray.Controls.Add(this.labelVArrayT);
            this.tabPageArray.Controls.Add(this.NumHEArray);
            this.tabPageArray.Controls.Add(this.NumHSArray);
            this.tabPageArray.Controls.Add(this.labelHArrayE);
            this.tabPageArray.Controls.Add(this.labelHArrayS);
            this.tabPageArray.Controls.Add(this.NumHTArray);
            this.tabPageArray.Controls.Add(this.labelHArrayT);
            this.tabPageArray.Location = new System.Drawing.Point(4, 21);
            this.tabPageArray.Name = "tabPageArray";
            this.tabPageArray.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArray.Size = new System.Drawing.Size(405, 178);
            this.tabPageArray.TabIndex = 0;
            this.tabPageArray.Text = "Array";
            this.tabPageArray.UseVisualStyleBackColor = true;
            // 
            // NumVEArray
            // 
            this.NumVEArray.Location = new System.Drawing.Point(328, 77);
            this.NumVEArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumVEArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVEArray.Name = "NumVEArray";
            this.NumVEArray.Size = new System.Drawing.Size(50, 22);
            this.NumVEArray.TabIndex = 11;
            this.NumVEArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVEArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumVSArray
            // 
            this.NumVSArray.Location = new System.Drawing.Point(328, 49);
            this.NumVSArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumVSArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVSArray.Name = "NumVSArray";
            this.NumVSArray.Size = new System.Drawing.Size(50, 22);
            this.NumVSArray.TabIndex = 10;
            this.NumVSArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVSArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // labelVArrayE
            // 
            this.labelVArrayE.AutoSize = true;
            this.labelVArrayE.Location = new System.Drawing.Point(221, 79);
            this.labelVArrayE.Name = "labelVArrayE";
            this.labelVArrayE.Size = new System.Drawing.Size(99, 12);
            this.labelVArrayE.TabIndex = 9;
            this.labelVArrayE.Text = "Vertical Array End: ";
            // 
            // labelVArrayS
            // 
            this.labelVArrayS.AutoSize = true;
            this.labelVArrayS.Location = new System.Drawing.Point(221, 51);
            this.labelVArrayS.Name = "labelVArrayS";
            this.labelVArrayS.Size = new System.Drawing.Size(101, 12);
            this.labelVArrayS.TabIndex = 8;
            this.labelVArrayS.Text = "Vertical Array Start: ";
            // 
            // NumVTArray
            // 
            this.NumVTArray.Location = new System.Drawing.Point(328, 19);
            this.NumVTArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumVTArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVTArray.Name = "NumVTArray";
            this.NumVTArray.Size = new System.Drawing.Size(50, 22);
            this.NumVTArray.TabIndex = 7;
            this.NumVTArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumVTArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // labelVArrayT
            // 
            this.labelVArrayT.AutoSize = true;
            this.labelVArrayT.Location = new System.Drawing.Point(221, 23);
            this.labelVArrayT.Name = "labelVArrayT";
            this.labelVArrayT.Size = new System.Drawing.Size(77, 12);
            this.labelVArrayT.TabIndex = 6;
            this.labelVArrayT.Text = "Vertical Array: ";
            // 
            // NumHEArray
            // 
            this.NumHEArray.Location = new System.Drawing.Point(140, 75);
            this.NumHEArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumHEArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHEArray.Name = "NumHEArray";
            this.NumHEArray.Size = new System.Drawing.Size(50, 22);
            this.NumHEArray.TabIndex = 5;
            this.NumHEArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHEArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumHSArray
            // 
            this.NumHSArray.Location = new System.Drawing.Point(140, 47);
            this.NumHSArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumHSArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHSArray.Name = "NumHSArray";
            this.NumHSArray.Size = new System.Drawing.Size(50, 22);
            this.NumHSArray.TabIndex = 4;
            this.NumHSArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHSArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // labelHArrayE
            // 
            this.labelHArrayE.AutoSize = true;
            this.labelHArrayE.Location = new System.Drawing.Point(20, 77);
            this.labelHArrayE.Name = "labelHArrayE";
            this.labelHArrayE.Size = new System.Drawing.Size(112, 12);
            this.labelHArrayE.TabIndex = 3;
            this.labelHArrayE.Text = "Horizontal Array End: ";
            // 
            // labelHArrayS
            // 
            this.labelHArrayS.AutoSize = true;
            this.labelHArrayS.Location = new System.Drawing.Point(20, 49);
            this.labelHArrayS.Name = "labelHArrayS";
            this.labelHArrayS.Size = new System.Drawing.Size(114, 12);
            this.labelHArrayS.TabIndex = 2;
            this.labelHArrayS.Text = "Horizontal Array Start: ";
            // 
            // NumHTArray
            // 
            this.NumHTArray.Location = new System.Drawing.Point(140, 19);
            this.NumHTArray.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NumHTArray.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHTArray.Name = "NumHTArray";
            this.NumHTArray.Size = new System.Drawing.Size(50, 22);
            this.NumHTArray.TabIndex = 1;
            this.NumHTArray.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumHTArray.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // labelHArrayT
            // 
            this.labelHArrayT.AutoSize = true;
            this.labelHArrayT.Location = new System.Drawing.Point(20, 21);
            this.labelHArrayT.Name = "labelHArrayT";
            this.labelHArrayT.Size = new System.Drawing.Size(90, 12);
            this.labelHArrayT.TabIndex = 0;
            this.labelHArrayT.Text = "Horizontal Array: ";
            // 
            // tabPagePercent
            // 
            this.tabPagePercent.Controls.Add(this.tableLayoutPanel2);
            this.tabPagePercent.Controls.Add(this.RBPercentTypeArray);
            this.tabPagePercent.Controls.Add(this.RBPercentTypeTotal);
            this.tabPagePercent.Controls.Add(this.labelPercentType);
            this.tabPagePercent.Location = new System.Drawing.Point(4, 21);
            this.tabPagePercent.Name = "tabPagePercent";
            this.tabPagePercent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePercent.Size = new System.Drawing.Size(405, 178);
            this.tabPagePercent.TabIndex = 1;
            this.tabPagePercent.Text = "Percent";
            this.tabPagePercent.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel2.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumPercentBottom, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.NumPercentTop, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelPercentTop, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelPercentBottom, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelPercentLeft, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelPercentRight, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumPercentRight, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumPercentLeft, 2, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(22, 41);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.20325F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.57724F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(345, 123);
            this.tableLayoutPanel2.TabIndex = 36;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.RBPercentShrinkTop);
            this.panel5.Controls.Add(this.RBPercentExtendTop);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(77, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(209, 25);
            this.panel5.TabIndex = 28;
            // 
            // RBPercentShrinkTop
            // 
            this.RBPercentShrinkTop.AutoSize = true;
            this.RBPercentShrinkTop.Location = new System.Drawing.Point(6, 6);
            this.RBPercentShrinkTop.Name = "RBPercentShrinkTop";
            this.RBPercentShrinkTop.Size = new System.Drawing.Size(54, 16);
            this.RBPercentShrinkTop.TabIndex = 21;
            this.RBPercentShrinkTop.Text = "Shrink";
            this.RBPercentShrinkTop.UseVisualStyleBackColor = true;
            this.RBPercentShrinkTop.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPercentExtendTop
            // 
            this.RBPercentExtendTop.AutoSize = true;
            this.RBPercentExtendTop.Location = new System.Drawing.Point(122, 6);
            this.RBPercentExtendTop.Name = "RBPercentExtendTop";
            this.RBPercentExtendTop.Size = new System.Drawing.Size(56, 16);
            this.RBPercentExtendTop.TabIndex = 20;
            this.RBPercentExtendTop.Text = "Extend";
            this.RBPercentExtendTop.UseVisualStyleBackColor = true;
            this.RBPercentExtendTop.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.RBPercentShrinkBottom);
            this.panel6.Controls.Add(this.RBPercentExtendBottom);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(77, 34);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(209, 25);
            this.panel6.TabIndex = 29;
            // 
            // RBPercentShrinkBottom
            // 
            this.RBPercentShrinkBottom.AutoSize = true;
            this.RBPercentShrinkBottom.Location = new System.Drawing.Point(6, 6);
            this.RBPercentShrinkBottom.Name = "RBPercentShrinkBottom";
            this.RBPercentShrinkBottom.Size = new System.Drawing.Size(54, 16);
            this.RBPercentShrinkBottom.TabIndex = 25;
            this.RBPercentShrinkBottom.Text = "Shrink";
            this.RBPercentShrinkBottom.UseVisualStyleBackColor = true;
            this.RBPercentShrinkBottom.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPercentExtendBottom
            // 
            this.RBPercentExtendBottom.AutoSize = true;
            this.RBPercentExtendBottom.Location = new System.Drawing.Point(122, 6);
            this.RBPercentExtendBottom.Name = "RBPercentExtendBottom";
            this.RBPercentExtendBottom.Size = new System.Drawing.Size(56, 16);
            this.RBPercentExtendBottom.TabIndex = 24;
            this.RBPercentExtendBottom.Text = "Extend";
            this.RBPercentExtendBottom.UseVisualStyleBackColor = true;
            this.RBPercentExtendBottom.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.RBPercentExtendLeft);
            this.panel7.Controls.Add(this.RBPercentShrinkLeft);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(77, 65);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(209, 23);
            this.panel7.TabIndex = 30;
            // 
            // RBPercentExtendLeft
            // 
            this.RBPercentExtendLeft.AutoSize = true;
            this.RBPercentExtendLeft.Location = new System.Drawing.Point(122, 6);
            this.RBPercentExtendLeft.Name = "RBPercentExtendLeft";
            this.RBPercentExtendLeft.Size = new System.Drawing.Size(56, 16);
            this.RBPercentExtendLeft.TabIndex = 23;
            this.RBPercentExtendLeft.Text = "Extend";
            this.RBPercentExtendLeft.UseVisualStyleBackColor = true;
            this.RBPercentExtendLeft.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPercentShrinkLeft
            // 
            this.RBPercentShrinkLeft.AutoSize = true;
            this.RBPercentShrinkLeft.Location = new System.Drawing.Point(6, 6);
            this.RBPercentShrinkLeft.Name = "RBPercentShrinkLeft";
            this.RBPercentShrinkLeft.Size = new System.Drawing.Size(54, 16);
            this.RBPercentShrinkLeft.TabIndex = 27;
            this.RBPercentShrinkLeft.Text = "Shrink";
            this.RBPercentShrinkLeft.UseVisualStyleBackColor = true;
            this.RBPercentShrinkLeft.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.RBPercentShrinkRight);
            this.panel8.Controls.Add(this.RBPercentExtendRight);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(77, 94);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(209, 26);
            this.panel8.TabIndex = 31;
            // 
            // RBPercentShrinkRight
            // 
            this.RBPercentShrinkRight.AutoSize = true;
            this.RBPercentShrinkRight.Location = new System.Drawing.Point(6, 6);
            this.RBPercentShrinkRight.Name = "RBPercentShrinkRight";
            this.RBPercentShrinkRight.Size = new System.Drawing.Size(54, 16);
            this.RBPercentShrinkRight.TabIndex = 26;
            this.RBPercentShrinkRight.Text = "Shrink";
            this.RBPercentShrinkRight.UseVisualStyleBackColor = true;
            this.RBPercentShrinkRight.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPercentExtendRight
            // 
            this.RBPercentExtendRight.AutoSize = true;
            this.RBPercentExtendRight.Location = new System.Drawing.Point(122, 6);
            this.RBPercentExtendRight.Name = "RBPercentExtendRight";
            this.RBPercentExtendRight.Size = new System.Drawing.Size(56, 16);
            this.RBPercentExtendRight.TabIndex = 22;
            this.RBPercentExtendRight.Text = "Extend";
            this.RBPercentExtendRight.UseVisualStyleBackColor = true;
            this.RBPercentExtendRight.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // NumPercentBottom
            // 
            this.NumPercentBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPercentBottom.Location = new System.Drawing.Point(292, 37);
            this.NumPercentBottom.Name = "NumPercentBottom";
            this.NumPercentBottom.Size = new System.Drawing.Size(50, 22);
            this.NumPercentBottom.TabIndex = 17;
            this.NumPercentBottom.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumPercentTop
            // 
            this.NumPercentTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPercentTop.Location = new System.Drawing.Point(292, 6);
            this.NumPercentTop.Name = "NumPercentTop";
            this.NumPercentTop.Size = new System.Drawing.Size(50, 22);
            this.NumPercentTop.TabIndex = 32;
            this.NumPercentTop.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // labelPercentTop
            // 
            this.labelPercentTop.AutoSize = true;
            this.labelPercentTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPercentTop.Location = new System.Drawing.Point(3, 0);
            this.labelPercentTop.Name = "labelPercentTop";
            this.labelPercentTop.Size = new System.Drawing.Size(68, 31);
            this.labelPercentTop.TabIndex = 28;
            this.labelPercentTop.Text = "Top: ";
            this.labelPercentTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPercentBottom
            // 
            this.labelPercentBottom.AutoSize = true;
            this.labelPercentBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPercentBottom.Location = new System.Drawing.Point(3, 31);
            this.labelPercentBottom.Name = "labelPercentBottom";
            this.labelPercentBottom.Size = new System.Drawing.Size(68, 31);
            this.labelPercentBottom.TabIndex = 29;
            this.labelPercentBottom.Text = "Bottom";
            this.labelPercentBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPercentLeft
            // 
            this.labelPercentLeft.AutoSize = true;
            this.labelPercentLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPercentLeft.Location = new System.Drawing.Point(3, 62);
            this.labelPercentLeft.Name = "labelPercentLeft";
            this.labelPercentLeft.Size = new System.Drawing.Size(68, 29);
            this.labelPercentLeft.TabIndex = 30;
            this.labelPercentLeft.Text = "Left";
            this.labelPercentLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPercentRight
            // 
            this.labelPercentRight.AutoSize = true;
            this.labelPercentRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPercentRight.Location = new System.Drawing.Point(3, 91);
            this.labelPercentRight.Name = "labelPercentRight";
            this.labelPercentRight.Size = new System.Drawing.Size(68, 32);
            this.labelPercentRight.TabIndex = 31;
            this.labelPercentRight.Text = "Right";
            this.labelPercentRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumPercentRight
            // 
            this.NumPercentRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPercentRight.Location = new System.Drawing.Point(292, 98);
            this.NumPercentRight.Name = "NumPercentRight";
            this.NumPercentRight.Size = new System.Drawing.Size(50, 22);
            this.NumPercentRight.TabIndex = 19;
            this.NumPercentRight.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumPercentLeft
            // 
            this.NumPercentLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPercentLeft.Location = new System.Drawing.Point(292, 66);
            this.NumPercentLeft.Name = "NumPercentLeft";
            this.NumPercentLeft.Size = new System.Drawing.Size(50, 22);
            this.NumPercentLeft.TabIndex = 18;
            this.NumPercentLeft.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // RBPercentTypeArray
            // 
            this.RBPercentTypeArray.AutoSize = true;
            this.RBPercentTypeArray.Location = new System.Drawing.Point(216, 19);
            this.RBPercentTypeArray.Name = "RBPercentTypeArray";
            this.RBPercentTypeArray.Size = new System.Drawing.Size(87, 16);
            this.RBPercentTypeArray.TabIndex = 35;
            this.RBPercentTypeArray.Text = "Array Percent";
            this.RBPercentTypeArray.UseVisualStyleBackColor = true;
            this.RBPercentTypeArray.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPercentTypeTotal
            // 
            this.RBPercentTypeTotal.AutoSize = true;
            this.RBPercentTypeTotal.Location = new System.Drawing.Point(100, 19);
            this.RBPercentTypeTotal.Name = "RBPercentTypeTotal";
            this.RBPercentTypeTotal.Size = new System.Drawing.Size(84, 16);
            this.RBPercentTypeTotal.TabIndex = 34;
            this.RBPercentTypeTotal.Text = "Total Percent";
            this.RBPercentTypeTotal.UseVisualStyleBackColor = true;
            this.RBPercentTypeTotal.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // labelPercentType
            // 
            this.labelPercentType.AutoSize = true;
            this.labelPercentType.Location = new System.Drawing.Point(20, 21);
            this.labelPercentType.Name = "labelPercentType";
            this.labelPercentType.Size = new System.Drawing.Size(35, 12);
            this.labelPercentType.TabIndex = 33;
            this.labelPercentType.Text = "Type: ";
            // 
            // tabPagePixel
            // 
            this.tabPagePixel.Controls.Add(this.tableLayoutPanel1);
            this.tabPagePixel.Location = new System.Drawing.Point(4, 21);
            this.tabPagePixel.Name = "tabPagePixel";
            this.tabPagePixel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePixel.Size = new System.Drawing.Size(405, 178);
            this.tabPagePixel.TabIndex = 2;
            this.tabPagePixel.Text = "Pixel";
            this.tabPagePixel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.NumPixelRight, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.NumPixelLeft, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelPixelTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPixelBottom, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPixelLeft, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPixelRight, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.NumPixelTop, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.NumPixelBottom, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.20325F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.57724F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(345, 123);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RBPixelShrinkTop);
            this.panel1.Controls.Add(this.RBPixelExtendTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(77, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(209, 25);
            this.panel1.TabIndex = 28;
            // 
            // RBPixelShrinkTop
            // 
            this.RBPixelShrinkTop.AutoSize = true;
            this.RBPixelShrinkTop.Location = new System.Drawing.Point(6, 6);
            this.RBPixelShrinkTop.Name = "RBPixelShrinkTop";
            this.RBPixelShrinkTop.Size = new System.Drawing.Size(54, 16);
            this.RBPixelShrinkTop.TabIndex = 21;
            this.RBPixelShrinkTop.TabStop = true;
            this.RBPixelShrinkTop.Text = "Shrink";
            this.RBPixelShrinkTop.UseVisualStyleBackColor = true;
            this.RBPixelShrinkTop.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPixelExtendTop
            // 
            this.RBPixelExtendTop.AutoSize = true;
            this.RBPixelExtendTop.Location = new System.Drawing.Point(122, 6);
            this.RBPixelExtendTop.Name = "RBPixelExtendTop";
            this.RBPixelExtendTop.Size = new System.Drawing.Size(56, 16);
            this.RBPixelExtendTop.TabIndex = 20;
            this.RBPixelExtendTop.TabStop = true;
            this.RBPixelExtendTop.Text = "Extend";
            this.RBPixelExtendTop.UseVisualStyleBackColor = true;
            this.RBPixelExtendTop.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // NumPixelRight
            // 
            this.NumPixelRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPixelRight.Location = new System.Drawing.Point(292, 98);
            this.NumPixelRight.Name = "NumPixelRight";
            this.NumPixelRight.Size = new System.Drawing.Size(50, 22);
            this.NumPixelRight.TabIndex = 19;
            this.NumPixelRight.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumPixelLeft
            // 
            this.NumPixelLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPixelLeft.Location = new System.Drawing.Point(292, 66);
            this.NumPixelLeft.Name = "NumPixelLeft";
            this.NumPixelLeft.Size = new System.Drawing.Size(50, 22);
            this.NumPixelLeft.TabIndex = 18;
            this.NumPixelLeft.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RBPixelExtendBottom);
            this.panel2.Controls.Add(this.RBPixelShrinkBottom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(77, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(209, 25);
            this.panel2.TabIndex = 29;
            // 
            // RBPixelExtendBottom
            // 
            this.RBPixelExtendBottom.AutoSize = true;
            this.RBPixelExtendBottom.Location = new System.Drawing.Point(122, 6);
            this.RBPixelExtendBottom.Name = "RBPixelExtendBottom";
            this.RBPixelExtendBottom.Size = new System.Drawing.Size(56, 16);
            this.RBPixelExtendBottom.TabIndex = 24;
            this.RBPixelExtendBottom.TabStop = true;
            this.RBPixelExtendBottom.Text = "Extend";
            this.RBPixelExtendBottom.UseVisualStyleBackColor = true;
            this.RBPixelExtendBottom.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPixelShrinkBottom
            // 
            this.RBPixelShrinkBottom.AutoSize = true;
            this.RBPixelShrinkBottom.Location = new System.Drawing.Point(6, 6);
            this.RBPixelShrinkBottom.Name = "RBPixelShrinkBottom";
            this.RBPixelShrinkBottom.Size = new System.Drawing.Size(54, 16);
            this.RBPixelShrinkBottom.TabIndex = 25;
            this.RBPixelShrinkBottom.TabStop = true;
            this.RBPixelShrinkBottom.Text = "Shrink";
            this.RBPixelShrinkBottom.UseVisualStyleBackColor = true;
            this.RBPixelShrinkBottom.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RBPixelShrinkLeft);
            this.panel3.Controls.Add(this.RBPixelExtendLeft);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(77, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(209, 23);
            this.panel3.TabIndex = 30;
            // 
            // RBPixelShrinkLeft
            // 
            this.RBPixelShrinkLeft.AutoSize = true;
            this.RBPixelShrinkLeft.Location = new System.Drawing.Point(6, 6);
            this.RBPixelShrinkLeft.Name = "RBPixelShrinkLeft";
            this.RBPixelShrinkLeft.Size = new System.Drawing.Size(54, 16);
            this.RBPixelShrinkLeft.TabIndex = 27;
            this.RBPixelShrinkLeft.TabStop = true;
            this.RBPixelShrinkLeft.Text = "Shrink";
            this.RBPixelShrinkLeft.UseVisualStyleBackColor = true;
            this.RBPixelShrinkLeft.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPixelExtendLeft
            // 
            this.RBPixelExtendLeft.AutoSize = true;
            this.RBPixelExtendLeft.Location = new System.Drawing.Point(122, 6);
            this.RBPixelExtendLeft.Name = "RBPixelExtendLeft";
            this.RBPixelExtendLeft.Size = new System.Drawing.Size(56, 16);
            this.RBPixelExtendLeft.TabIndex = 23;
            this.RBPixelExtendLeft.TabStop = true;
            this.RBPixelExtendLeft.Text = "Extend";
            this.RBPixelExtendLeft.UseVisualStyleBackColor = true;
            this.RBPixelExtendLeft.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.RBPixelShrinkRight);
            this.panel4.Controls.Add(this.RBPixelExtendRight);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(77, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(209, 26);
            this.panel4.TabIndex = 31;
            // 
            // RBPixelShrinkRight
            // 
            this.RBPixelShrinkRight.AutoSize = true;
            this.RBPixelShrinkRight.Location = new System.Drawing.Point(6, 6);
            this.RBPixelShrinkRight.Name = "RBPixelShrinkRight";
            this.RBPixelShrinkRight.Size = new System.Drawing.Size(54, 16);
            this.RBPixelShrinkRight.TabIndex = 26;
            this.RBPixelShrinkRight.TabStop = true;
            this.RBPixelShrinkRight.Text = "Shrink";
            this.RBPixelShrinkRight.UseVisualStyleBackColor = true;
            this.RBPixelShrinkRight.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // RBPixelExtendRight
            // 
            this.RBPixelExtendRight.AutoSize = true;
            this.RBPixelExtendRight.Location = new System.Drawing.Point(122, 6);
            this.RBPixelExtendRight.Name = "RBPixelExtendRight";
            this.RBPixelExtendRight.Size = new System.Drawing.Size(56, 16);
            this.RBPixelExtendRight.TabIndex = 22;
            this.RBPixelExtendRight.TabStop = true;
            this.RBPixelExtendRight.Text = "Extend";
            this.RBPixelExtendRight.UseVisualStyleBackColor = true;
            this.RBPixelExtendRight.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // labelPixelTop
            // 
            this.labelPixelTop.AutoSize = true;
            this.labelPixelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPixelTop.Location = new System.Drawing.Point(3, 0);
            this.labelPixelTop.Name = "labelPixelTop";
            this.labelPixelTop.Size = new System.Drawing.Size(68, 31);
            this.labelPixelTop.TabIndex = 28;
            this.labelPixelTop.Text = "Top: ";
            this.labelPixelTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPixelBottom
            // 
            this.labelPixelBottom.AutoSize = true;
            this.labelPixelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPixelBottom.Location = new System.Drawing.Point(3, 31);
            this.labelPixelBottom.Name = "labelPixelBottom";
            this.labelPixelBottom.Size = new System.Drawing.Size(68, 31);
            this.labelPixelBottom.TabIndex = 29;
            this.labelPixelBottom.Text = "Bottom";
            this.labelPixelBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPixelLeft
            // 
            this.labelPixelLeft.AutoSize = true;
            this.labelPixelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPixelLeft.Location = new System.Drawing.Point(3, 62);
            this.labelPixelLeft.Name = "labelPixelLeft";
            this.labelPixelLeft.Size = new System.Drawing.Size(68, 29);
            this.labelPixelLeft.TabIndex = 30;
            this.labelPixelLeft.Text = "Left";
            this.labelPixelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPixelRight
            // 
            this.labelPixelRight.AutoSize = true;
            this.labelPixelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPixelRight.Location = new System.Drawing.Point(3, 91);
            this.labelPixelRight.Name = "labelPixelRight";
            this.labelPixelRight.Size = new System.Drawing.Size(68, 32);
            this.labelPixelRight.TabIndex = 31;
            this.labelPixelRight.Text = "Right";
            this.labelPixelRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumPixelTop
            // 
            this.NumPixelTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPixelTop.Location = new System.Drawing.Point(292, 6);
            this.NumPixelTop.Name = "NumPixelTop";
            this.NumPixelTop.Size = new System.Drawing.Size(50, 22);
            this.NumPixelTop.TabIndex = 32;
            this.NumPixelTop.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.NumPixelTop.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // NumPixelBottom
            // 
            this.NumPixelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NumPixelBottom.Location = new System.Drawing.Point(292, 37);
            this.NumPixelBottom.Name = "NumPixelBottom";
            this.NumPixelBottom.Size = new System.Drawing.Size(50, 22);
            this.NumPixelBottom.TabIndex = 17;
            this.NumPixelBottom.ValueChanged += new System.EventHandler(this.NumArray_ValueChanged);
            // 
            // EnableArray
            // 
            this.EnableArray.AutoSize = true;
            this.EnableArray.Location = new System.Drawing.Point(8, 73);
            this.EnableArray.Name = "EnableArray";
            this.EnableArray.Size = new System.Drawing.Size(86, 16);
            this.EnableArray.TabIndex = 12;
            this.EnableArray.Text = "Array Enable";
            this.EnableArray.UseVisualStyleBackColor = true;
            this.EnableArray.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // EnableCapture
            // 
            this.EnableCapture.AutoSize = true;
            this.EnableCapture.Location = new System.Drawing.Point(8, 51);
            this.EnableCapture.Name = "EnableCapture";
            this.EnableCapture.Size = new System.Drawing.Size(96, 16);
            this.EnableCapture.TabIndex = 13;
            this.EnableCapture.Text = "Capture Enable";
            this.EnableCapture.UseVisualStyleBackColor = true;
            this.EnableCapture.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // EnablePercent
            // 
            this.EnablePercent.AutoSize = true;
            this.EnablePercent.Location = new System.Drawing.Point(223, 51);
            this.EnablePercent.Name = "EnablePercent";
            this.EnablePercent.Size = new System.Drawing.Size(93, 16);
            this.EnablePercent.TabIndex = 38;
            this.EnablePercent.Text = "Percent Enable";
            this.EnablePercent.UseVisualStyleBackColor = true;
            this.EnablePercent.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // EnablePixel
            // 
            this.EnablePixel.AutoSize = true;
            this.EnablePixel.Location = new System.Drawing.Point(223, 73);
            this.EnablePixel.Name = "EnablePixel";
            this.EnablePixel.Size = new System.Drawing.Size(82, 16);
            this.EnablePixel.TabIndex = 39;
            this.EnablePixel.Text = "Pixel Enable";
            this.EnablePixel.UseVisualStyleBackColor = true;
            this.EnablePixel.Click += new System.EventHandler(this.EnableCapture_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxInput);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.EnablePixel);
            this.groupBox1.Controls.Add(this.EnableCapture);
            this.groupBox1.Controls.Add(this.EnablePercent);
            this.groupBox1.Controls.Add(this.EnableArray);
            this.groupBox1.Location = new System.Drawing.Point(12, 182);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(413, 100);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control";
            // 
            // comboBoxInput
            // 
            this.comboBoxInput.FormattingEnabled = true;
            this.comboBoxInput.Items.AddRange(new object[] {
            "Input Channel 1",
            "Input Channel 2",
            "Input Channel 3",
            "Input Channel 4"});
            this.comboBoxInput.Location = new System.Drawing.Point(107, 19);
            this.comboBoxInput.Name = "comboBoxInput";
            this.comboBoxInput.Size = new System.Drawing.Size(121, 20);
            this.comboBoxInput.TabIndex = 41;
            this.comboBoxInput.SelectedIndexChanged += new System.EventHandler(this.comboBoxInput_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "Input Channel:";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(350, 497);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 18;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // FormCaptureFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 530);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TabCaptureParam);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.picBoxCapture);
            this.Controls.Add(this.picBoxSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCaptureFunction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Capture Function";
            this.Shown += new System.EventHandler(this.FormCaptureFunction_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSource)).EndInit();
            this.TabCaptureParam.ResumeLayout(false);
            this.tabPageArray.ResumeLayout(false);
            this.tabPageArray.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumVEArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumVSArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumVTArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHEArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHSArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHTArray)).EndInit();
            this.tabPagePercent.ResumeLayout(false);
            this.tabPagePercent.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentLeft)).EndInit();
            this.tabPagePixel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelLeft)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPixelBottom)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox picBoxCapture;
        private System.Windows.Forms.PictureBox picBoxSource;
        private System.Windows.Forms.TabControl TabCaptureParam;
        private System.Windows.Forms.TabPage tabPageArray;
        private System.Windows.Forms.NumericUpDown NumVEArray;
        private System.Windows.Forms.NumericUpDown NumVSArray;
        private System.Windows.Forms.Label labelVArrayE;
        private System.Windows.Forms.Label labelVArrayS;
        private System.Windows.Forms.NumericUpDown NumVTArray;
        private System.Windows.Forms.Label labelVArrayT;
        private System.Windows.Forms.NumericUpDown NumHEArray;
        private System.Windows.Forms.NumericUpDown NumHSArray;
        private System.Windows.Forms.Label labelHArrayE;
        private System.Windows.Forms.Label labelHArrayS;
        private System.Windows.Forms.NumericUpDown NumHTArray;
        private System.Windows.Forms.Label labelHArrayT;
        private System.Windows.Forms.TabPage tabPagePercent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton RBPercentShrinkTop;
        private System.Windows.Forms.RadioButton RBPercentExtendTop;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton RBPercentShrinkBottom;
        private System.Windows.Forms.RadioButton RBPercentExtendBottom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton RBPercentExtendLeft;
        private System.Windows.Forms.RadioButton RBPercentShrinkLeft;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton RBPercentShrinkRight;
        private System.Windows.Forms.RadioButton RBPercentExtendRight;
        private System.Windows.Forms.NumericUpDown NumPercentBottom;
        private System.Windows.Forms.NumericUpDown NumPercentTop;
        private System.Windows.Forms.Label labelPercentTop;
        private System.Windows.Forms.Label labelPercentBottom;
        private System.Windows.Forms.Label labelPercentLeft;
        private System.Windows.Forms.Label labelPercentRight;
        private System.Windows.Forms.NumericUpDown NumPercentRight;
        private System.Windows.Forms.NumericUpDown NumPercentLeft;
        private System.Windows.Forms.RadioButton RBPercentTypeArray;
        private System.Windows.Forms.RadioButton RBPercentTypeTotal;
        private System.Windows.Forms.Label labelPercentType;
        private System.Windows.Forms.TabPage tabPagePixel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton RBPixelShrinkTop;
        private System.Windows.Forms.RadioButton RBPixelExtendTop;
        private System.Windows.Forms.NumericUpDown NumPixelRight;
        private System.Windows.Forms.NumericUpDown NumPixelLeft;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton RBPixelExtendBottom;
        private System.Windows.Forms.RadioButton RBPixelShrinkBottom;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton RBPixelShrinkLeft;
        private System.Windows.Forms.RadioButton RBPixelExtendLeft;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton RBPixelShrinkRight;
        private System.Windows.Forms.RadioButton RBPixelExtendRight;
        private System.Windows.Forms.Label labelPixelTop;
        private System.Windows.Forms.Label labelPixelBottom;
        private System.Windows.Forms.Label labelPixelLeft;
        private System.Windows.Forms.Label labelPixelRight;
        private System.Windows.Forms.NumericUpDown NumPixelTop;
        private System.Windows.Forms.NumericUpDown NumPixelBottom;
        private System.Windows.Forms.CheckBox EnableArray;
        private System.Windows.Forms.CheckBox EnableCapture;
        private System.Windows.Forms.CheckBox EnablePixel;
        private System.Windows.Forms.CheckBox EnablePercent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonApply;
    }
}
