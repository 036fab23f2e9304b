using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace mixerdev1004se {
	/// <summary>
	/// Form-BKG 的摘要描述。
	/// </summary>
	public class FormBackgroundControl : mixerdev1004seBaseForm {
		private Label label1;
		private ComboBox comboBoxChannelBkgInputSignal;
		private Label label2;
		private Label label3;
		private CheckBox checkBoxChannelBkgVisible;
		private Label label4;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private TrackBar trackBarBkgRedColor;
		private ComboBox comboBoxSerialResolution3;
		private ComboBox comboBoxSerialResolution2;
		private ComboBox comboBoxSerialResolution1;
		private ComboBox comboBoxOutputResolution;
		private Label label10;
		private NumericUpDown numericUpDownBkgGreenColor;
		private TrackBar trackBarBkgGreenColor;
		private Label label9;
		private NumericUpDown numericUpDownBkgRedColor;
		private Panel panelBkgColor;
		private Label label11;
		private NumericUpDown numericUpDownBkgBlueColor;
		private TrackBar trackBarBkgBlueColor;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Button buttonResolutionConfigure;
		public bool UIChangeRefreshFlag;
		private bool ColorClickFlag;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormBackgroundControl() {
			//
			// Windows Form 設計員支援的必要項
			//
			InitializeComponent();
			UIChangeRefreshFlag = false;
			ColorClickFlag = false;
		}
		/// <summary>
		/// Returns false, so no command is sent, while the form is refilling its controls or when
		/// GUICommandStart refuses.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public Boolean FormBackgroundCommandStart() {
			// This is set during RefreshFromData, RefreshFromDevice and the slider/number box
			// syncing, so the setter events they fire are ignored.
			if(UIChangeRefreshFlag == true) {
				return false;
			}
			if(GUICommandStart() == false) {
				return false;
			}
			return true;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public Boolean FormBackgroundCommandEnd() {
			// The controls are reloaded from DeviceCtrl after every command, so the form shows
			// what the device state holds, not only what the user picked.
			this.RefreshFromDevice();
			return GUICommandEnd();
			
		}
		public void RefreshFromData() {
			string ResolutionString = null;
			UIChangeRefreshFlag = true;
			this.comboBoxOutputResolution.Items.Clear();
			this.comboBoxSerialResolution1.Items.Clear();
			this.comboBoxSerialResolution2.Items.Clear();
			this.comboBoxSerialResolution3.Items.Clear();
			// All four resolution lists share one item order taken from pResolutionData, so one
			// GetArrayDataPos result is valid as an index for any of them.
			for(int i=0;i<DeviceCtrl.pResolutionData.ArrayData.Length;i++) {
				ResolutionString = string.Format("{0} x {1} ({2}Hz)",
				DeviceCtrl.pResolutionData.ArrayData[i].ActiveWidth,
				DeviceCtrl.pResolutionData.ArrayData[i].ActiveHeight,
				DeviceCtrl.pResolutionData.ArrayData[i].Frequency);
				this.comboBoxOutputResolution.Items.Add(ResolutionString);
				this.comboBoxSerialResolution1.Items.Add(ResolutionString);
				this.comboBoxSerialResolution2.Items.Add(ResolutionString);
				this.comboBoxSerialResolution3.Items.Add(ResolutionString);
			}
			this.comboBoxChannelBkgInputSignal.Items.Clear();
			for(int i=0;i<DeviceCtrl.pChannelInputSignalData.ArrayData.Length;i++) {
				this.comboBoxChannelBkgInputSignal.Items.Add(DeviceCtrl.pChannelInputSignalData.ArrayData[i].InputSignalName);
			}
			UIChangeRefreshFlag = false;

		}
		public void RefreshFromDevice() {
			UIChangeRefreshFlag = true;
			this.comboBoxOutputResolution.SelectedIndex = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.MixerUintGroup[0].mf_PanelSelect);
			this.comboBoxSerialResolution1.SelectedIndex = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.MixerUintGroup[1].mf_PanelSelect);
			this.comboBoxSerialResolution2.SelectedIndex = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.MixerUintGroup[2].mf_PanelSelect);
			this.comboBoxSerialResolution3.SelectedIndex = DeviceCtrl.pResolutionData.GetArrayDataPos(DeviceCtrl.MixerUintGroup[3].mf_PanelSelect);
			// Refresh order matters: UIChangeRefreshFlag is set first, so every change event
			// raised while the controls are filled from DeviceCtrl is turned away by
			// FormBackgroundCommandStart and nothing is sent back to the device.
			this.panelBkgColor.BackColor = DeviceCtrl.m_BkgColor;
			this.trackBarBkgRedColor.Value = DeviceCtrl.m_BkgColor.R;
			this.trackBarBkgGreenColor.Value = DeviceCtrl.m_BkgColor.G;
			this.trackBarBkgBlueColor.Value = DeviceCtrl.m_BkgColor.B;
			this.numericUpDownBkgRedColor.Value = DeviceCtrl.m_BkgColor.R;
			this.numericUpDownBkgGreenColor.Value = DeviceCtrl.m_BkgColor.G;
			this.numericUpDownBkgBlueColor.Value = DeviceCtrl.m_BkgColor.B;
			this.checkBoxChannelBkgVisible.Checked = DeviceCtrl.m_pBkgChannel.mf_InputVisible;
			this.comboBoxChannelBkgInputSignal.SelectedIndex = DeviceCtrl.pChannelInputSignalData.GetArrayDataPos(DeviceCtrl.m_pBkgChannel.mf_InputSignalIndex);
			UIChangeRefreshFlag = false;
		}
		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form 設計員產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBackgroundControl));
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxChannelBkgInputSignal = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBoxChannelBkgVisible = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonResolutionConfigure = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxSerialResolution3 = new System.Windows.Forms.ComboBox();
			this.comboBoxSerialResolution2 = new System.Windows.Forms.ComboBox();
			this.comboBoxSerialResolution1 = new System.Windows.Forms.ComboBox();
			this.comboBoxOutputResolution = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panelBkgColor = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDownBkgBlueColor = new System.Windows.Forms.NumericUpDown();
			this.trackBarBkgBlueColor = new System.Windows.Forms.TrackBar();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownBkgGreenColor = new System.Windows.Forms.NumericUpDown();
			this.trackBarBkgGreenColor = new System.Windows.Forms.TrackBar();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDownBkgRedColor = new System.Windows.Forms.NumericUpDown();
			this.trackBarBkgRedColor = new System.Windows.Forms.TrackBar();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgBlueColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgBlueColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgGreenColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgGreenColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgRedColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgRedColor)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Output Resolution: ";
			// 
			// comboBoxChannelBkgInputSignal
			// 
			this.comboBoxChannelBkgInputSignal.FormattingEnabled = true;
			this.comboBoxChannelBkgInputSignal.Location = new System.Drawing.Point(145, 196);
			this.comboBoxChannelBkgInputSignal.Name = "comboBoxChannelBkgInputSignal";
			this.comboBoxChannelBkgInputSignal.Size = new System.Drawing.Size(121, 20);
			this.comboBoxChannelBkgInputSignal.TabIndex = 1;
			this.comboBoxChannelBkgInputSignal.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannelBkgInputSignal_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(99, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Background Color: ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 145);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(111, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "Background Channel: ";
			// 
			// checkBoxChannelBkgVisible
			// 
			this.checkBoxChannelBkgVisible.AutoSize = true;
			this.checkBoxChannelBkgVisible.Location = new System.Drawing.Point(19, 170);
			this.checkBoxChannelBkgVisible.Name = "checkBoxChannelBkgVisible";
			this.checkBoxChannelBkgVisible.Size = new System.Drawing.Size(98, 16);
			this.checkBoxChannelBkgVisible.TabIndex = 4;
			this.checkBoxChannelBkgVisible.Text = "Channel Enable";
			this.checkBoxChannelBkgVisible.UseVisualStyleBackColor = true;
			this.checkBoxChannelBkgVisible.CheckedChanged += new System.EventHandler(this.checkBoxChannelBkgVisible_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 199);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "Input Signal: ";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonResolutionConfigure);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.comboBoxSerialResolution3);
			this.groupBox1.Controls.Add(this.comboBoxSerialResolution2);
			this.groupBox1.Controls.Add(this.comboBoxSerialResolution1);
			this.groupBox1.Controls.Add(this.comboBoxOutputResolution);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(255, 240);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Resolution Control";
			// 
			// buttonResolutionConfigure
			// 
			this.buttonResolutionConfigure.Location = new System.Drawing.Point(90, 202);
			this.buttonResolutionConfigure.Name = "buttonResolutionConfigure";
			this.buttonResolutionConfigure.Size = new System.Drawing.Size(75, 23);
			this.buttonResolutionConfigure.TabIndex = 9;
			this.buttonResolutionConfigure.Text = "Configure";
			this.buttonResolutionConfigure.UseVisualStyleBackColor = true;
			this.buttonResolutionConfigure.Click += new System.EventHandler(this.buttonResolutionConfigure_Click);
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(9, 79);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(232, 37);
			this.label8.TabIndex = 8;
			this.label8.Text = "In the normal operation, the output resolution is same as serial resolution.";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 174);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(99, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "Serial Resolution 3: ";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 148);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(99, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "Serial Resolution 2: ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(99, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "Serial Resolution 1: ";
			// 
			// comboBoxSerialResolution3
			// 
			this.comboBoxSerialResolution3.FormattingEnabled = true;
			this.comboBoxSerialResolution3.Location = new System.Drawing.Point(122, 171);
			this.comboBoxSerialResolution3.Name = "comboBoxSerialResolution3";
			this.comboBoxSerialResolution3.Size = new System.Drawing.Size(121, 20);
			this.comboBoxSerialResolution3.TabIndex = 3;
			// 
			// comboBoxSerialResolution2
			// 
			this.comboBoxSerialResolution2.FormattingEnabled = true;
			this.comboBoxSerialResolution2.Location = new System.Drawing.Point(122, 145);
			this.comboBoxSerialResolution2.Name = "comboBoxSerialResolution2";
			this.comboBoxSerialResolution2.Size = new System.Drawing.Size(121, 20);
			this.comboBoxSerialResolution2.TabIndex = 2;
			// 
			// comboBoxSerialResolution1
			// 
			this.comboBoxSerialResolution1.FormattingEnabled = true;
			this.comboBoxSerialResolution1.Location = new System.Drawing.Point(122, 119);
			this.comboBoxSerialResolution1.Name = "comboBoxSerialResolution1";
			this.comboBoxSerialResolution1.Size = new System.Drawing.Size(121, 20);
			this.comboBoxSerialResolution1.TabIndex = 1;
			// 
			// comboBoxOutputResolution
			// 
			this.comboBoxOutputResolution.FormattingEnabled = true;
			this.comboBoxOutputResolution.Location = new System.Drawing.Point(122, 27);
			this.comboBoxOutputResolution.Name = "comboBoxOutputResolution";
			this.comboBoxOutputResolution.Size = new System.Drawing.Size(121, 20);
			this.comboBoxOutputResolution.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panelBkgColor);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.numericUpDownBkgBlueColor);
			this.groupBox2.Controls.Add(this.trackBarBkgBlueColor);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.numericUpDownBkgGreenColor);
			this.groupBox2.Controls.Add(this.trackBarBkgGreenColor);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.numericUpDownBkgRedColor);
			this.groupBox2.Controls.Add(this.trackBarBkgRedColor);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.comboBoxChannelBkgInputSignal);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.checkBoxChannelBkgVisible);
			this.groupBox2.Location = new System.Drawing.Point(284, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(277, 240);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Background Setting";
			// 
			// panelBkgColor
			// 
			this.panelBkgColor.BackColor = System.Drawing.Color.Red;
			this.panelBkgColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBkgColor.Location = new System.Drawing.Point(19, 63);
			this.panelBkgColor.Name = "panelBkgColor";
			this.panelBkgColor.Size = new System.Drawing.Size(45, 57);
			this.panelBkgColor.TabIndex = 15;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(72, 113);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(18, 12);
			this.label11.TabIndex = 14;
			this.label11.Text = "B:";
			// 
			// numericUpDownBkgBlueColor
			// 
			this.numericUpDownBkgBlueColor.Location = new System.Drawing.Point(213, 111);
			this.numericUpDownBkgBlueColor.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownBkgBlueColor.Name = "numericUpDownBkgBlueColor";
			this.numericUpDownBkgBlueColor.Size = new System.Drawing.Size(53, 22);
			this.numericUpDownBkgBlueColor.TabIndex = 13;
			this.numericUpDownBkgBlueColor.ValueChanged += new System.EventHandler(this.numericUpDownBkgColor_ValueChanged);
			this.numericUpDownBkgBlueColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBkgColor_MouseUp);
			// 
			// trackBarBkgBlueColor
			// 
			this.trackBarBkgBlueColor.AutoSize = false;
			this.trackBarBkgBlueColor.Location = new System.Drawing.Point(90, 108);
			this.trackBarBkgBlueColor.Maximum = 255;
			this.trackBarBkgBlueColor.Name = "trackBarBkgBlueColor";
			this.trackBarBkgBlueColor.Size = new System.Drawing.Size(117, 25);
			this.trackBarBkgBlueColor.TabIndex = 12;
			this.trackBarBkgBlueColor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarBkgBlueColor.MouseCaptureChanged += new System.EventHandler(this.trackBarBkgColor_MouseCaptureChanged);
			this.trackBarBkgBlueColor.Scroll += new System.EventHandler(this.trackBarBkgColor_Scroll);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label10.ForeColor = System.Drawing.Color.Lime;
			this.label10.Location = new System.Drawing.Point(72, 85);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(18, 12);
			this.label10.TabIndex = 11;
			this.label10.Text = "G:";
			// 
			// numericUpDownBkgGreenColor
			// 
			this.numericUpDownBkgGreenColor.Location = new System.Drawing.Point(213, 83);
			this.numericUpDownBkgGreenColor.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownBkgGreenColor.Name = "numericUpDownBkgGreenColor";
			this.numericUpDownBkgGreenColor.Size = new System.Drawing.Size(53, 22);
			this.numericUpDownBkgGreenColor.TabIndex = 10;
			this.numericUpDownBkgGreenColor.ValueChanged += new System.EventHandler(this.numericUpDownBkgColor_ValueChanged);
			this.numericUpDownBkgGreenColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBkgColor_MouseUp);
			// 
			// trackBarBkgGreenColor
			// 
			this.trackBarBkgGreenColor.AutoSize = false;
			this.trackBarBkgGreenColor.Location = new System.Drawing.Point(90, 80);
			this.trackBarBkgGreenColor.Maximum = 255;
			this.trackBarBkgGreenColor.Name = "trackBarBkgGreenColor";
			this.trackBarBkgGreenColor.Size = new System.Drawing.Size(117, 25);
			this.trackBarBkgGreenColor.TabIndex = 9;
			this.trackBarBkgGreenColor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarBkgGreenColor.MouseCaptureChanged += new System.EventHandler(this.trackBarBkgColor_MouseCaptureChanged);
			this.trackBarBkgGreenColor.Scroll += new System.EventHandler(this.trackBarBkgColor_Scroll);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(72, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(18, 12);
			this.label9.TabIndex = 8;
			this.label9.Text = "R:";
			// 
			// numericUpDownBkgRedColor
			// 
			this.numericUpDownBkgRedColor.Location = new System.Drawing.Point(213, 55);
			this.numericUpDownBkgRedColor.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownBkgRedColor.Name = "numericUpDownBkgRedColor";
			this.numericUpDownBkgRedColor.Size = new System.Drawing.Size(53, 22);
			this.numericUpDownBkgRedColor.TabIndex = 7;
			this.numericUpDownBkgRedColor.ValueChanged += new System.EventHandler(this.numericUpDownBkgColor_ValueChanged);
			this.numericUpDownBkgRedColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDownBkgColor_MouseUp);
			// 
			// trackBarBkgRedColor
			// 
			this.trackBarBkgRedColor.AutoSize = false;
			this.trackBarBkgRedColor.Location = new System.Drawing.Point(90, 52);
			this.trackBarBkgRedColor.Maximum = 255;
			this.trackBarBkgRedColor.Name = "trackBarBkgRedColor";
			this.trackBarBkgRedColor.Size = new System.Drawing.Size(117, 25);
			this.trackBarBkgRedColor.TabIndex = 6;
			this.trackBarBkgRedColor.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarBkgRedColor.MouseCaptureChanged += new System.EventHandler(this.trackBarBkgColor_MouseCaptureChanged);
			this.trackBarBkgRedColor.Scroll += new System.EventHandler(this.trackBarBkgColor_Scroll);
			// 
			// FormBackgroundControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(571, 270);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBackgroundControl";
			this.Text = "Resolution and Background";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgBlueColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgBlueColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgGreenColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgGreenColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBkgRedColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBkgRedColor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void checkBoxChannelBkgVisible_CheckedChanged(object sender, EventArgs e) {
			if(this.FormBackgroundCommandStart() == false) {
				return ;	//若指令忙碌則離開
			}
			DeviceCtrl.SetBkgChannelVisible(checkBoxChannelBkgVisible.Checked);
			if(this.FormBackgroundCommandEnd() == false) {
				return ;
			}
		}
		private void trackBarBkgColor_Scroll(object sender, EventArgs e) {
			TrackBar trackBarTemp = null;
			trackBarTemp = (TrackBar)sender;
			// The flag keeps the linked number box from treating its ValueChanged as a user edit.
			// The device is only sent the colour once the mouse is released, in
			// trackBarBkgColor_MouseCaptureChanged, not on every scroll step.
			UIChangeRefreshFlag = true;
			if(trackBarTemp == trackBarBkgRedColor) {
				this.numericUpDownBkgRedColor.Value = trackBarTemp.Value;
			}
			if(trackBarTemp == trackBarBkgGreenColor) {
				this.numericUpDownBkgGreenColor.Value = trackBarTemp.Value;
			}
			if(trackBarTemp == trackBarBkgBlueColor) {
				this.numericUpDownBkgBlueColor.Value = trackBarTemp.Value;
			}
			// The colour is rebuilt from all three sliders, not from the one that moved, so the
			// panel always shows the full RGB triple. For example R=255, G=128, B=0 gives an
			// orange.
			Color LocalColor = Color.FromArgb(trackBarBkgRedColor.Value,trackBarBkgGreenColor.Value,trackBarBkgBlueColor.Value);
			this.panelBkgColor.BackColor = LocalColor;
			UIChangeRefreshFlag = false;
		}
		/// <summary>
		/// Capture changes both when the drag starts and when it ends, so the panel colour may be
		/// sent more than once per drag. It is read from panelBkgColor, which the Scroll handler
		/// keeps in step with the three sliders.
		/// </summary>
		private void trackBarBkgColor_MouseCaptureChanged(object sender, EventArgs e) {
			if(this.FormBackgroundCommandStart() == false) {
				return ;	//若指令忙碌則離開
			}
			Color LocalColor = this.panelBkgColor.BackColor;
			DeviceCtrl.SetBackgroundColor(LocalColor);
			this.FormBackgroundCommandEnd();
		}
		private void numericUpDownBkgColor_ValueChanged(object sender, EventArgs e) {
			NumericUpDown numericUpDownTemp = null;
			numericUpDownTemp = (NumericUpDown)sender;
			bool PrevRefreshFlag = UIChangeRefreshFlag;
			UIChangeRefreshFlag = true;
			if(numericUpDownTemp == numericUpDownBkgRedColor) {
				// The NumericUpDown maximum is 255, the same as the TrackBar maximum, so this
				// conversion cannot fall out of the slider range.
				this.trackBarBkgRedColor.Value = Convert.ToInt32(numericUpDownTemp.Value);
			}
			if(numericUpDownTemp == numericUpDownBkgGreenColor) {
				this.trackBarBkgGreenColor.Value = Convert.ToInt32(numericUpDownTemp.Value);
			}
			if(numericUpDownTemp == numericUpDownBkgBlueColor) {
				this.trackBarBkgBlueColor.Value = Convert.ToInt32(numericUpDownTemp.Value);
			}
			Color LocalColor = Color.FromArgb(trackBarBkgRedColor.Value,trackBarBkgGreenColor.Value,trackBarBkgBlueColor.Value);
			this.panelBkgColor.BackColor = LocalColor;
			// Only a value change sets ColorClickFlag, so a mouse-up that changed nothing sends no
			// colour. It is also set when the change came from a slider scroll, so a later
			// mouse-up on a number box can still send.
			ColorClickFlag = true;
			UIChangeRefreshFlag = PrevRefreshFlag;
			if(PrevRefreshFlag == false && this.FormBackgroundCommandStart() == true) {
				ColorClickFlag = false;
				DeviceCtrl.SetBackgroundColor(LocalColor);
				this.FormBackgroundCommandEnd();
			}
		}
		private void numericUpDownBkgColor_MouseUp(object sender, MouseEventArgs e) {
			if(ColorClickFlag == true) {
				ColorClickFlag = false;
				if(this.FormBackgroundCommandStart() == false) {
					return ;	//若指令忙碌則離開
				}
				Color LocalColor = this.panelBkgColor.BackColor;
				DeviceCtrl.SetBackgroundColor(LocalColor);
				this.FormBackgroundCommandEnd();
			}
		}

		private void comboBoxChannelBkgInputSignal_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox comboBoxTemp = null;
			comboBoxTemp = (ComboBox)sender;
			if(this.FormBackgroundCommandStart() == false) {
				return ;	//若指令忙碌則離開
			}
			// The list index is mapped through ArrayIndex, because the combo position is not the
			// signal value itself. The list is filled in the same order as
			// pChannelInputSignalData.ArrayData.
			DeviceCtrl.SetBkgChannelInputSignal((Byte)DeviceCtrl.pChannelInputSignalData.ArrayIndex[comboBoxTemp.SelectedIndex]);
			this.FormBackgroundCommandEnd();
		}
		private void buttonResolutionConfigure_Click(object sender, EventArgs e) {
			if(this.FormBackgroundCommandStart() == false) {
				return ;	//若指令忙碌則離開
			}
			// The output resolution picked is sent (with none picked, the one in use); the device
			// program sets it on every module, the serial resolutions with it.
			int pos = this.comboBoxOutputResolution.SelectedIndex;
			DeviceCtrl.SetPanelSelect(true,pos >= 0 ? DeviceCtrl.pResolutionData.ArrayIndex[pos] : DeviceCtrl.m_pPanelSelect);
			this.FormBackgroundCommandEnd();
		}
	}
}
