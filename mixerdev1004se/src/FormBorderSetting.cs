/*
 * A dialog that shows and edits the border settings of one of four input channels: enable flag,
 * custom-label flag and text, border type, three colors and label position. Selecting a channel
 * copies that channel's data from DeviceCtrl.MixerUintGroup into the controls. Each control
 * handler wraps one DeviceCtrl setter between GUICommandStart and GUICommandEnd. Most handlers
 * build the new state word by setting or clearing bits in the channel's cached mf_MainBorderState.
 * The combo box's SelectedIndex serves both as the array index and, cast to byte, as the channel
 * number passed to every setter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using mixerchip0002;


namespace mixerdev1004se
{
	/// <summary>
	/// FormBorderSetting 
	/// </summary>
	public class FormBorderSetting : mixerdev1004seBaseForm
	{

        #region デザイナによって作成されたフィールド

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its SelectedIndex drives every read and write in this form. The handlers assume a valid
        /// index from 0 to 3, which FormBorderSetting_Shown sets before any refresh.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxChannel;
        private System.Windows.Forms.Label labelLabelText;
        private System.Windows.Forms.TextBox textBoxLabelText;
        private System.Windows.Forms.CheckBox checkBoxBorderEnable;
        private System.Windows.Forms.Button buttonAllSetting;
        private System.Windows.Forms.CheckBox checkBoxLabelCustom;
        private System.Windows.Forms.Label labelBorderColor;
        /// <summary>
        /// The three color boxes share pictureBoxColor_Click, which tells them apart by comparing
        /// the sender. Their BackColor shows the device color after each refresh.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxBorderColor;
        private System.Windows.Forms.PictureBox pictureBoxTitleColor;
        private System.Windows.Forms.Label labelTitleColor;
        private System.Windows.Forms.PictureBox pictureBoxLabelColor;
        private System.Windows.Forms.Label labelLabelColor;
        private System.Windows.Forms.GroupBox groupBoxLabelPosition;
        /// <summary>
        /// Label position radios 1, 2 and 3 (Left, Middle, Right) map to LabelPosType1, 2 and 3.
        /// They react to the Enter event, not to Click.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonLabelType3;
        private System.Windows.Forms.RadioButton radioButtonLabelType2;
        private System.Windows.Forms.RadioButton radioButtonLabelType1;
        private System.Windows.Forms.GroupBox groupBoxColor;
        private System.Windows.Forms.GroupBox groupBoxControl;
        /// <summary>
        /// Both border type radios call radioButtonBotderType_Click: Type1 through Click and Type2
        /// through Enter.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonBotderType1;
        private System.Windows.Forms.RadioButton radioButtonBotderType2;
        private System.Windows.Forms.GroupBox groupBoxBorderType;
        private System.Windows.Forms.Button buttonTextSetting;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

        #endregion
        #region コンストラクタ
		public FormBorderSetting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
   		

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxChannel = new System.Windows.Forms.ComboBox();
            this.labelLabelText = new System.Windows.Forms.Label();
            this.textBoxLabelText = new System.Windows.Forms.TextBox();
            this.checkBoxBorderEnable = new System.Windows.Forms.CheckBox();
            this.buttonAllSetting = new System.Windows.Forms.Button();
            this.checkBoxLabelCustom = new System.Windows.Forms.CheckBox();
            this.labelBorderColor = new System.Windows.Forms.Label();
            this.pictureBoxBorderColor = new System.Windows.Forms.PictureBox();
            this.pictureBoxTitleColor = new System.Windows.Forms.PictureBox();
            this.labelTitleColor = new System.Windows.Forms.Label();
            this.pictureBoxLabelColor = new System.Windows.Forms.PictureBox();
            this.labelLabelColor = new System.Windows.Forms.Label();
            this.groupBoxLabelPosition = new System.Windows.Forms.GroupBox();
            this.radioButtonLabelType3 = new System.Windows.Forms.RadioButton();
            this.radioButtonLabelType2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLabelType1 = new System.Windows.Forms.RadioButton();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.groupBoxControl = new System.Windows.Forms.GroupBox();
            this.buttonTextSetting = new System.Windows.Forms.Button();
            this.radioButtonBotderType1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBotderType2 = new System.Windows.Forms.RadioButton();
            this.groupBoxBorderType = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitleColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelColor)).BeginInit();
            this.groupBoxLabelPosition.SuspendLayout();
            this.groupBoxColor.SuspendLayout();
            this.groupBoxControl.SuspendLayout();
            this.groupBoxBorderType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input Channel";
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.FormattingEnabled = true;
            this.comboBoxChannel.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4"});
            this.comboBoxChannel.Location = new System.Drawing.Point(90, 24);
            this.comboBoxChannel.Name = "comboBoxChannel";
            this.comboBoxChannel.Size = new System.Drawing.Size(120, 20);
            this.comboBoxChannel.TabIndex = 1;
            this.comboBoxChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannel_SelectedIndexChanged);
            // 
            // labelLabelText
            // 
            this.labelLabelText.AutoSize = true;
            this.labelLabelText.Location = new System.Drawing.Point(47, 71);
            this.labelLabelText.Name = "labelLabelText";
            this.labelLabelText.Size = new System.Drawing.Size(26, 12);
            this.labelLabelText.TabIndex = 2;
            this.labelLabelText.Text = "Text";
            // 
            // textBoxLabelText
            // 
            this.textBoxLabelText.Location = new System.Drawing.Point(86, 68);
            this.textBoxLabelText.MaxLength = 20;
            this.textBoxLabelText.Name = "textBoxLabelText";
            this.textBoxLabelText.Size = new System.Drawing.Size(189, 22);
            this.textBoxLabelText.TabIndex = 3;
            // 
            // checkBoxBorderEnable
            // 
            this.checkBoxBorderEnable.AutoSize = true;
            this.checkBoxBorderEnable.Location = new System.Drawing.Point(29, 21);
            this.checkBoxBorderEnable.Name = "checkBoxBorderEnable";
            this.checkBoxBorderEnable.Size = new System.Drawing.Size(92, 16);
            this.checkBoxBorderEnable.TabIndex = 4;
            this.checkBoxBorderEnable.Text = "Border Enable";
            this.checkBoxBorderEnable.UseVisualStyleBackColor = true;
            this.checkBoxBorderEnable.Click += new System.EventHandler(this.checkBoxBorderEnable_Click);
            // 
            // buttonAllSetting
            // 
            this.buttonAllSetting.Location = new System.Drawing.Point(295, 22);
            this.buttonAllSetting.Name = "buttonAllSetting";
            this.buttonAllSetting.Size = new System.Drawing.Size(75, 23);
            this.buttonAllSetting.TabIndex = 5;
            this.buttonAllSetting.Text = "All Setting";
            this.buttonAllSetting.UseVisualStyleBackColor = true;
            this.buttonAllSetting.Visible = false;
            // 
            // checkBoxLabelCustom
            // 
            this.checkBoxLabelCustom.AutoSize = true;
            this.checkBoxLabelCustom.Location = new System.Drawing.Point(29, 43);
            this.checkBoxLabelCustom.Name = "checkBoxLabelCustom";
            this.checkBoxLabelCustom.Size = new System.Drawing.Size(113, 16);
            this.checkBoxLabelCustom.TabIndex = 6;
            this.checkBoxLabelCustom.Text = "Label Custom Text";
            this.checkBoxLabelCustom.UseVisualStyleBackColor = true;
            this.checkBoxLabelCustom.Click += new System.EventHandler(this.checkBoxLabelCustom_Click);
            // 
            // labelBorderColor
            // 
            this.labelBorderColor.AutoSize = true;
            this.labelBorderColor.Location = new System.Drawing.Point(27, 18);
            this.labelBorderColor.Name = "labelBorderColor";
            this.labelBorderColor.Size = new System.Drawing.Size(38, 12);
            this.labelBorderColor.TabIndex = 7;
            this.labelBorderColor.Text = "Border";
            // 
            // pictureBoxBorderColor
            // 
            this.pictureBoxBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pictureBoxBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBorderColor.Location = new System.Drawing.Point(29, 33);
            this.pictureBoxBorderColor.Name = "pictureBoxBorderColor";
            this.pictureBoxBorderColor.Size = new System.Drawing.Size(41, 38);
            this.pictureBoxBorderColor.TabIndex = 8;
            this.pictureBoxBorderColor.TabStop = false;
            this.pictureBoxBorderColor.Click += new System.EventHandler(this.pictureBoxColor_Click);
            // 
            // pictureBoxTitleColor
            // 
            this.pictureBoxTitleColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pictureBoxTitleColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTitleColor.Location = new System.Drawing.Point(148, 33);
            this.pictureBoxTitleColor.Name = "pictureBoxTitleColor";
            this.pictureBoxTitleColor.Size = new System.Drawing.Size(41, 38);
            this.pictureBoxTitleColor.TabIndex = 10;
            this.pictureBoxTitleColor.TabStop = false;
            this.pictureBoxTitleColor.Click += new System.EventHandler(this.pictureBoxColor_Click);
            // 
            // labelTitleColor
            // 
            this.labelTitleColor.AutoSize = true;
            this.labelTitleColor.Location = new System.Drawing.Point(146, 18);
            this.labelTitleColor.Name = "labelTitleColor";
            this.labelTitleColor.Size = new System.Drawing.Size(26, 12);
            this.labelTitleColor.TabIndex = 9;
            this.labelTitleColor.Text = "Title";
            // 
            // pictureBoxLabelColor
            // 
            this.pictureBoxLabelColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pictureBoxLabelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLabelColor.Location = new System.Drawing.Point(267, 33);
            this.pictureBoxLabelColor.Name = "pictureBoxLabelColor";
            this.pictureBoxLabelColor.Size = new System.Drawing.Size(41, 38);
            this.pictureBoxLabelColor.TabIndex = 12;
            this.pictureBoxLabelColor.TabStop = false;
            this.pictureBoxLabelColor.Click += new System.EventHandler(this.pictureBoxColor_Click);
            // 
            // labelLabelColor
            // 
            this.labelLabelColor.AutoSize = true;
            this.labelLabelColor.Location = new System.Drawing.Point(265, 18);
            this.labelLabelColor.Name = "labelLabelColor";
            this.labelLabelColor.Size = new System.Drawing.Size(31, 12);
            this.labelLabelColor.TabIndex = 11;
            this.labelLabelColor.Text = "Label";
            // 
            // groupBoxLabelPosition
            // 
            this.groupBoxLabelPosition.Controls.Add(this.radioButtonLabelType3);
            this.groupBoxLabelPosition.Controls.Add(this.radioButtonLabelType2);
            this.groupBoxLabelPosition.Controls.Add(this.radioButtonLabelType1);
            this.groupBoxLabelPosition.Location = new System.Drawing.Point(14, 318);
            this.groupBoxLabelPosition.Name = "groupBoxLabelPosition";
            this.groupBoxLabelPosition.Size = new System.Drawing.Size(371, 65);
            this.groupBoxLabelPosition.TabIndex = 13;
            this.groupBoxLabelPosition.TabStop = false;
            this.groupBoxLabelPosition.Text = "Label Position";
            // 
            // radioButtonLabelType3
            // 
            this.radioButtonLabelType3.AutoSize = true;
            this.radioButtonLabelType3.Location = new System.Drawing.Point(267, 30);
            this.radioButtonLabelType3.Name = "radioButtonLabelType3";
            this.radioButtonLabelType3.Size = new System.Drawing.Size(49, 16);
            this.radioButtonLabelType3.TabIndex = 2;
            this.radioButtonLabelType3.TabStop = true;
            this.radioButtonLabelType3.Text = "Right";
            this.radioButtonLabelType3.UseVisualStyleBackColor = true;
            this.radioButtonLabelType3.Enter += new System.EventHandler(this.radioButtonLabelType_Enter);
            // 
            // radioButtonLabelType2
            // 
            this.radioButtonLabelType2.AutoSize = true;
            this.radioButtonLabelType2.Location = new System.Drawing.Point(148, 30);
            this.radioButtonLabelType2.Name = "radioButtonLabelType2";
            this.radioButtonLabelType2.Size = new System.Drawing.Size(56, 16);
            this.radioButtonLabelType2.TabIndex = 1;
            this.radioButtonLabelType2.TabStop = true;
            this.radioButtonLabelType2.Text = "Middle";
            this.radioButtonLabelType2.UseVisualStyleBackColor = true;
            this.radioButtonLabelType2.Enter += new System.EventHandler(this.radioButtonLabelType_Enter);
            // 
            // radioButtonLabelType1
            // 
            this.radioButtonLabelType1.AutoSize = true;
            this.radioButtonLabelType1.Location = new System.Drawing.Point(29, 30);
            this.radioButtonLabelType1.Name = "radioButtonLabelType1";
            this.radioButtonLabelType1.Size = new System.Drawing.Size(42, 16);
            this.radioButtonLabelType1.TabIndex = 0;
            this.radioButtonLabelType1.TabStop = true;
            this.radioButtonLabelType1.Text = "Left";
            this.radioButtonLabelType1.UseVisualStyleBackColor = true;
            this.radioButtonLabelType1.Enter += new System.EventHandler(this.radioButtonLabelType_Enter);
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Controls.Add(this.pictureBoxLabelColor);
            this.groupBoxColor.Controls.Add(this.labelBorderColor);
            this.groupBoxColor.Controls.Add(this.pictureBoxBorderColor);
            this.groupBoxColor.Controls.Add(this.labelLabelColor);
            this.groupBoxColor.Controls.Add(this.labelTitleColor);
            this.groupBoxColor.Controls.Add(this.pictureBoxTitleColor);
            this.groupBoxColor.Location = new System.Drawing.Point(14, 216);
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.Size = new System.Drawing.Size(371, 96);
            this.groupBoxColor.TabIndex = 14;
            this.groupBoxColor.TabStop = false;
            this.groupBoxColor.Text = "Color";
            // 
            // groupBoxControl
            // 
            this.groupBoxControl.Controls.Add(this.buttonTextSetting);
            this.groupBoxControl.Controls.Add(this.checkBoxBorderEnable);
            this.groupBoxControl.Controls.Add(this.labelLabelText);
            this.groupBoxControl.Controls.Add(this.textBoxLabelText);
            this.groupBoxControl.Controls.Add(this.checkBoxLabelCustom);
            this.groupBoxControl.Location = new System.Drawing.Point(14, 51);
            this.groupBoxControl.Name = "groupBoxControl";
            this.groupBoxControl.Size = new System.Drawing.Size(371, 102);
            this.groupBoxControl.TabIndex = 15;
            this.groupBoxControl.TabStop = false;
            this.groupBoxControl.Text = "Control";
            // 
            // buttonTextSetting
            // 
            this.buttonTextSetting.Location = new System.Drawing.Point(281, 68);
            this.buttonTextSetting.Name = "buttonTextSetting";
            this.buttonTextSetting.Size = new System.Drawing.Size(75, 23);
            this.buttonTextSetting.TabIndex = 7;
            this.buttonTextSetting.Text = "Apply";
            this.buttonTextSetting.UseVisualStyleBackColor = true;
            this.buttonTextSetting.Click += new System.EventHandler(this.buttonTextSetting_Click);
            // 
            // radioButtonBotderType1
            // 
            this.radioButtonBotderType1.AutoSize = true;
            this.radioButtonBotderType1.Location = new System.Drawing.Point(29, 21);
            this.radioButtonBotderType1.Name = "radioButtonBotderType1";
            this.radioButtonBotderType1.Size = new System.Drawing.Size(82, 16);
            this.radioButtonBotderType1.TabIndex = 7;
            this.radioButtonBotderType1.TabStop = true;
            this.radioButtonBotderType1.Text = "Single Color";
            this.radioButtonBotderType1.UseVisualStyleBackColor = true;
            this.radioButtonBotderType1.Click += new System.EventHandler(this.radioButtonBotderType_Click);
            // 
            // radioButtonBotderType2
            // 
            this.radioButtonBotderType2.AutoSize = true;
            this.radioButtonBotderType2.Location = new System.Drawing.Point(201, 21);
            this.radioButtonBotderType2.Name = "radioButtonBotderType2";
            this.radioButtonBotderType2.Size = new System.Drawing.Size(111, 16);
            this.radioButtonBotderType2.TabIndex = 8;
            this.radioButtonBotderType2.TabStop = true;
            this.radioButtonBotderType2.Text = "Shadow and Light ";
            this.radioButtonBotderType2.UseVisualStyleBackColor = true;
            this.radioButtonBotderType2.Enter += new System.EventHandler(this.radioButtonBotderType_Click);
            // 
            // groupBoxBorderType
            // 
            this.groupBoxBorderType.Controls.Add(this.radioButtonBotderType2);
            this.groupBoxBorderType.Controls.Add(this.radioButtonBotderType1);
            this.groupBoxBorderType.Location = new System.Drawing.Point(14, 159);
            this.groupBoxBorderType.Name = "groupBoxBorderType";
            this.groupBoxBorderType.Size = new System.Drawing.Size(371, 51);
            this.groupBoxBorderType.TabIndex = 17;
            this.groupBoxBorderType.TabStop = false;
            this.groupBoxBorderType.Text = "Border Type";
            // 
            // FormBorderSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 397);
            this.Controls.Add(this.groupBoxBorderType);
            this.Controls.Add(this.groupBoxControl);
            this.Controls.Add(this.groupBoxColor);
            this.Controls.Add(this.groupBoxLabelPosition);
            this.Controls.Add(this.buttonAllSetting);
            this.Controls.Add(this.comboBoxChannel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBorderSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Border Setting";
            this.Shown += new System.EventHandler(this.FormBorderSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitleColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelColor)).EndInit();
            this.groupBoxLabelPosition.ResumeLayout(false);
            this.groupBoxLabelPosition.PerformLayout();
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            this.groupBoxControl.ResumeLayout(false);
            this.groupBoxControl.PerformLayout();
            this.groupBoxBorderType.ResumeLayout(false);
            this.groupBoxBorderType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion



		/// <summary>
		/// Border情報の更新
		/// </summary>
		public void RefreashChannelBorderData()
		{
			MX0002Chip deviceData;
			// Reads the cached chip data of the selected channel. An index outside MixerUintGroup
			// would throw here.
			deviceData = DeviceCtrl.MixerUintGroup[ comboBoxChannel.SelectedIndex ];
			int i;
			Color color;

			// BorderEnable
			if ( (deviceData.mf_MainBorderState&(uint)MX0002Chip.BorderState.BorderEnanble) != 0 ) 
			{
				checkBoxBorderEnable.Checked = true;
			}
			else
			{
				checkBoxBorderEnable.Checked = false;
			}

			// LabelCustom
			if ( (deviceData.mf_MainBorderState&(uint)MX0002Chip.BorderState.LabelCustom) != 0 ) 
			{
				checkBoxLabelCustom.Checked = true;
			}
			else
			{
				checkBoxLabelCustom.Checked = false;
			}

			// LabelCustomText
			textBoxLabelText.Text = "";
			// One char is appended per array element, so the array's length, not any terminator
			// value, decides the text length. For example, elements 65 and 66 give "AB".
			for( i=0; i<deviceData.mf_pMainCustomText.Length; i++ ) 
			{
				textBoxLabelText.Text = textBoxLabelText.Text + Convert.ToChar(deviceData.mf_pMainCustomText[i]);
			}

			// BorderType
			if ( (deviceData.mf_MainBorderState&(uint)MX0002Chip.BorderState.LabelMode) == ((uint)MX0002Chip.BorderState.LabelMode) ) 
			{
				// Unlike the nonzero tests above, this test requires every bit of the LabelMode
				// mask to be set before it selects "Shadow and Light".
				radioButtonBotderType2.Checked = true;
			}
			else
			{
				radioButtonBotderType1.Checked = true;
			}
			
			// BorderColor
			color = Color.FromArgb( deviceData.mf_MainBorderColorRed, deviceData.mf_MainBorderColorGreen, deviceData.mf_MainBorderColorBlue );
			// Color.FromArgb with three arguments gives an opaque color. Each component must lie
			// in 0–255, or it throws ArgumentException.
			pictureBoxBorderColor.BackColor = color;

			// LabelColor
			color = Color.FromArgb( deviceData.mf_MainLabelTextColorRed, deviceData.mf_MainLabelTextColorGreen, deviceData.mf_MainLabelTextColorBlue );
			pictureBoxLabelColor.BackColor = color;

			// TitleColor
			color = Color.FromArgb( deviceData.mf_MainTitleTextColorRed, deviceData.mf_MainTitleTextColorGreen, deviceData.mf_MainTitleTextColorBlue );
			pictureBoxTitleColor.BackColor = color;
			
			// LabelType
			if ( (deviceData.mf_MainBorderState&(uint)MX0002Chip.BorderState.LabelPosType) == (uint)(MX0002Chip.BorderState.LabelPosType1)  ) 
			{
				// The LabelPosType mask isolates the position field. Only Type1 and Type3 are
				// matched exactly, so LabelPosType2 and any other field value both show as Middle.
				radioButtonLabelType1.Checked = true;
			}
			else if ( (deviceData.mf_MainBorderState&(uint)MX0002Chip.BorderState.LabelPosType) == (uint)(MX0002Chip.BorderState.LabelPosType3)  ) 
			{
				radioButtonLabelType3.Checked = true;
			}
			else
			{
				radioButtonLabelType2.Checked = true;
			}

			// 画面更新
			this.Refresh();
			return;
		}

		/// <summary>
		/// FormBorderSetting_Shown is executed
		/// </summary>
		private void FormBorderSetting_Shown(object sender, System.EventArgs e)
		{
			// Main Border
			comboBoxChannel.SelectedIndex = 0;
			// Setting SelectedIndex from -1 to 0 already raises SelectedIndexChanged, which
			// refreshes. This explicit call also covers the case where the index was already 0 and
			// no event fired.
			RefreashChannelBorderData();

			this.Refresh();

			return;
		}


		/// <summary>
		/// checkBoxBorderEnable_Click is executed
		/// </summary>
		private void checkBoxBorderEnable_Click(object sender, System.EventArgs e)
		{
			// GUIコマンド開始
			GUICommandStart();
			// CheckBox toggles Checked before raising Click, so Checked already holds the new
			// value here.
			if ( checkBoxBorderEnable.Checked == true )
			{
				// ORing sets only the enable bit, and ANDing with the NotBorderState mask clears
				// only that bit. The other bits come from the cached state, so they stay correct
				// only while MixerUintGroup matches the device.
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState | (uint)MX0002Chip.BorderState.BorderEnanble );
			}
			else
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState & (uint)MX0002Chip.NotBorderState.BorderEnanble );
			}
			// GUIコマンド終了
			GUICommandEnd();
			return;
		}


		/// <summary>
		/// radioButtonBotderType_Click is executed
		/// </summary>
		private void radioButtonBotderType_Click(object sender, System.EventArgs e)
		{
			RadioButton senderButton = null;

			// The cast throws InvalidCastException if the sender is not a RadioButton. A radio
			// that matches neither branch sends nothing but still runs GUICommandStart and
			// GUICommandEnd.
			senderButton = (RadioButton)sender;
			// GUIコマンド開始
			GUICommandStart();
			if ( senderButton == radioButtonBotderType1 ) 
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState & (uint)MX0002Chip.NotBorderState.LabelMode );
			}
			else if ( senderButton == radioButtonBotderType2 ) 
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState | (uint)MX0002Chip.BorderState.LabelMode );
			}
			// GUIコマンド終了
			GUICommandEnd();
			return;
		}

		/// <summary>
		/// radioButtonLabelType_Enter is executed
		/// </summary>
		private void radioButtonLabelType_Enter(object sender, System.EventArgs e)
		{
			RadioButton senderButton = null;

			senderButton = (RadioButton)sender;
			// GUIコマンド開始
			GUICommandStart();
			// Enter fires when the button becomes the active control, for example by tabbing to
			// it. The position field is cleared with the NotBorderState mask and the chosen
			// LabelPosType is ORed in, so one position code remains and the other bits are kept.
			if ( senderButton == radioButtonLabelType1 ) 
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					(DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState&(uint)MX0002Chip.NotBorderState.LabelPosType) | 
					(uint)MX0002Chip.BorderState.LabelPosType1);
			}
			else if ( senderButton == radioButtonLabelType2 ) 
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					(DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState&(uint)MX0002Chip.NotBorderState.LabelPosType) | 
					(uint)MX0002Chip.BorderState.LabelPosType2);
			}
			else if ( senderButton == radioButtonLabelType3 ) 
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					(DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState&(uint)MX0002Chip.NotBorderState.LabelPosType) | 
					(uint)MX0002Chip.BorderState.LabelPosType3 );
			}
			// GUIコマンド終了
			GUICommandEnd();
			return;
		}


		/// <summary>
		/// pictureBoxColor_Click is executed
		/// </summary>
		private void pictureBoxColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog colorDialog = null;
			PictureBox  senderPictureBox = null;

			colorDialog = null;
			senderPictureBox = (PictureBox)sender;

			colorDialog = new ColorDialog();
			try
			{
				// Cancelling returns before GUICommandStart, so no start is left without its end.
				// The finally block still disposes the dialog. The dialog opens at its default
				// color, not at the clicked box's current color.
				if ( colorDialog.ShowDialog() != DialogResult.OK ) 
				{
					return;
				}
				// GUIコマンド開始
				GUICommandStart();
				// After the setter, RefreashChannelBorderData re-reads MixerUintGroup, so the
				// clicked box shows the stored color. This happens before GUICommandEnd.
				if ( senderPictureBox == pictureBoxBorderColor ) 
				{
					DeviceCtrl.SetChannelBorderColor( (byte)(comboBoxChannel.SelectedIndex), 
						colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B );
				}
				else if ( senderPictureBox == pictureBoxTitleColor ) 
				{
					DeviceCtrl.SetChannelTitleTextColor( (byte)(comboBoxChannel.SelectedIndex),
						colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B );
				}
				else if ( senderPictureBox == pictureBoxLabelColor ) 
				{
					DeviceCtrl.SetChannelLabelTextColor( (byte)(comboBoxChannel.SelectedIndex),
						colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B );
				}
				// 画面更新
				RefreashChannelBorderData();
				// GUIコマンド終了
				GUICommandEnd();
			}
			finally
			{
				colorDialog.Dispose();
			}
			return;
		}

		/// <summary>
		/// buttonTextSetting_Click is executed
		/// </summary>
		private void buttonTextSetting_Click(object sender, System.EventArgs e)
		{
			// GUIコマンド開始
			GUICommandStart();
			// The length is the string's char count, cast to byte. MaxLength 20 keeps typed text
			// well inside that range.
			DeviceCtrl.SetChannelLabelText( (byte)(comboBoxChannel.SelectedIndex), 
				textBoxLabelText.Text, (byte)(textBoxLabelText.Text.Length) );
			// GUIコマンド終了
			GUICommandEnd();
			return;
		}

		/// <summary>
		/// checkBoxLabelCustom_Click is executed
		/// </summary>
		private void checkBoxLabelCustom_Click(object sender, System.EventArgs e)
		{
			// GUIコマンド開始
			GUICommandStart();
			// Same pattern as the border enable handler: Checked already holds the toggled value.
			// LabelCustom is set by ORing and cleared through the NotBorderState mask.
			if ( checkBoxLabelCustom.Checked == true )
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState | (uint)MX0002Chip.BorderState.LabelCustom );
			}
			else
			{
				DeviceCtrl.SetChannelBorderState( (byte)(comboBoxChannel.SelectedIndex), 
					DeviceCtrl.MixerUintGroup[comboBoxChannel.SelectedIndex].mf_MainBorderState & (uint)MX0002Chip.NotBorderState.LabelCustom );
			}
			// GUIコマンド終了
			GUICommandEnd();
			return;
		}

		/// <summary>
		/// comboBoxChannel_SelectedIndexChanged is executed
		/// </summary>
		private void comboBoxChannel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only reads the newly selected channel into the controls; nothing is sent to the
			// device.
			RefreashChannelBorderData();
			return;
		}
	}
}
