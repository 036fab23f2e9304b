/*
 * Shows firmware versions and per-module hardware state for the device reached through DeviceCtrl,
 * and runs a two-stage update from its Execute button. The constructor builds the controls, loads
 * two presence icons and sets the button state. RefreshExecuteButton ties that button state to the
 * two module check boxes. Execute hides the form, opens the shared connector, and runs the
 * control-module update dialog and then the general firmware dialog, each modally; it then calls
 * RefreshFWVersionFromDevice and closes. RefreshFWVersionFromDevice only reads values already
 * stored in DeviceCtrl and its four mixer-unit entries, so DeviceCtrl must be assigned before
 * either path runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using jrdresxLib;

namespace mixerdev1004se
{
	/// <summary>
	/// 固件升级对话框的操作界面,用于管理固件更新操作。
	/// </summary>
	public class FormGerneralFirmwareUpdate :mixerdev1004se.mixerdev1004seBaseForm
	{
		//Small Image Resource
		private System.Drawing.Image image_ModularExist;
		/// <summary>
		/// Static section headings; their text and bold font are set only in InitializeComponent
		/// and never changed afterwards.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Shown for every mixer unit whose ModularExist is false; the same instance can be
		/// assigned to several picture boxes at once.
		/// </summary>
		private System.Drawing.Image image_ModularNotExist;


		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Button buttonExecute;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelTitle;

				
		/// <summary>
		/// Only their Checked value is read, and only by RefreshExecuteButton; buttonExecute_Click
		/// does not consult them, so it runs both update stages whatever their state.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxControlModular;
		private System.Windows.Forms.CheckBox checkBoxMixerModular;
		
		
		/// <summary>
		/// Row 0 holds the headings and rows 1 to 4 show MixerUintGroup[0] to [3]. Column 1 holds
		/// the presence icon, column 2 the hardware mode and column 3 the firmware version.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPaneDeviceState;
		private System.Windows.Forms.Label labelModular;
		private System.Windows.Forms.Label labelModular1;
		private System.Windows.Forms.Label labelModular2;
		private System.Windows.Forms.Label labelModular3;
		private System.Windows.Forms.Label labelModular4;
		private System.Windows.Forms.Label labelHWModeModular;
		private System.Windows.Forms.Label labelFWVersionModular;
		private System.Windows.Forms.Label labelHWModeModular1;
		private System.Windows.Forms.Label labelHWModeModular2;
		private System.Windows.Forms.Label labelHWModeModular3;
		private System.Windows.Forms.Label labelHWModeModular4;
		private System.Windows.Forms.Label labelFWVersionModular1;
		private System.Windows.Forms.Label labelFWVersionModular2;
		private System.Windows.Forms.Label labelFWVersionModular3;
		private System.Windows.Forms.Label labelFWVersionModular4;
		private System.Windows.Forms.Label labelHWExistModular;
		private System.Windows.Forms.PictureBox pictureBoxHWExistModular1;
		private System.Windows.Forms.PictureBox pictureBoxHWExistModular2;
		private System.Windows.Forms.PictureBox pictureBoxHWExistModular3;
		private System.Windows.Forms.PictureBox pictureBoxHWExistModular4;
		private System.Windows.Forms.Label labelControlUpdateVersion;
		private System.Windows.Forms.Label labelControlCurrentVersion;
		private System.Windows.Forms.Label labelMixerUpdateVersion;
		private System.Windows.Forms.Label labelMixerCurrentVersion;
		/// <summary>
		/// Filled from the ControlUnit_FWVersion_* fields on DeviceCtrl, while the current-version
		/// label below reads the ControlUnit object's own Version_* properties.
		/// </summary>
		private System.Windows.Forms.Label labelControlUpdateVersionValue;
		private System.Windows.Forms.Label labelControlCurrentVersionValue;
		private System.Windows.Forms.Label labelMixerCurrentVersionValue;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelControl;
		/// <summary>
		/// No code in InitializeComponent assigns it, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the dialog, loads the present and absent icons, and sets the first enabled state
		/// of the execute button.
		/// </summary>
		public FormGerneralFirmwareUpdate()
		{

			// Declared outside the try so that the finally block can reach it even when a later
			// step throws.
			FileToolConverter jrdFileConverter=null;

      try
      {
        //
        // Windows 窗体设计器支持所必需的
        //
        InitializeComponent();

        //加载设备状态相关的图标
        //
        jrdFileConverter=new FileToolConverter();

        // The icons are loaded once and then only assigned to the presence picture boxes. Paths
        // starting with "$App" are resolved by ProcessAppPath. A missing file makes the
        // constructor throw.
        image_ModularExist=Image.FromFile(
          jrdFileConverter.ProcessAppPath("$App\\Resource\\ModularExist.ico"));

        image_ModularNotExist=Image.FromFile(
          jrdFileConverter.ProcessAppPath("$App\\Resource\\ModularNotExist.ico"));

        // The designer sets both check boxes to checked and indeterminate, so the execute button
        // starts enabled.
        RefreshExecuteButton();

      }
      finally
      {
        // Only the local reference is cleared here; no cleanup method is called on the converter.
        if(jrdFileConverter!=null)
        {
          jrdFileConverter=null;
        }
      }
    }



    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        // The finally block makes sure base.Dispose runs even if disposing the components throws.
        try
        {
          if(components != null)
          {
            components.Dispose();
          }
        }
        finally
        {
              base.Dispose( disposing );
        }
      }
      else
      {
              // With disposing false, only the base class is called and components is left
              // untouched.
              base.Dispose( disposing );
      }
   }
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGerneralFirmwareUpdate));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.checkBoxControlModular = new System.Windows.Forms.CheckBox();
            this.checkBoxMixerModular = new System.Windows.Forms.CheckBox();
            this.tableLayoutPaneDeviceState = new System.Windows.Forms.TableLayoutPanel();
            this.labelModular = new System.Windows.Forms.Label();
            this.labelModular2 = new System.Windows.Forms.Label();
            this.labelModular3 = new System.Windows.Forms.Label();
            this.labelModular4 = new System.Windows.Forms.Label();
            this.labelHWModeModular = new System.Windows.Forms.Label();
            this.labelFWVersionModular = new System.Windows.Forms.Label();
            this.labelHWModeModular1 = new System.Windows.Forms.Label();
            this.labelHWModeModular2 = new System.Windows.Forms.Label();
            this.labelHWModeModular3 = new System.Windows.Forms.Label();
            this.labelHWModeModular4 = new System.Windows.Forms.Label();
            this.labelFWVersionModular1 = new System.Windows.Forms.Label();
            this.labelFWVersionModular2 = new System.Windows.Forms.Label();
            this.labelFWVersionModular3 = new System.Windows.Forms.Label();
            this.labelFWVersionModular4 = new System.Windows.Forms.Label();
            this.labelHWExistModular = new System.Windows.Forms.Label();
            this.pictureBoxHWExistModular1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular4 = new System.Windows.Forms.PictureBox();
            this.labelModular1 = new System.Windows.Forms.Label();
            this.labelControlUpdateVersion = new System.Windows.Forms.Label();
            this.labelControlCurrentVersion = new System.Windows.Forms.Label();
            this.labelMixerUpdateVersion = new System.Windows.Forms.Label();
            this.labelMixerCurrentVersion = new System.Windows.Forms.Label();
            this.labelControlUpdateVersionValue = new System.Windows.Forms.Label();
            this.labelControlCurrentVersionValue = new System.Windows.Forms.Label();
            this.labelMixerCurrentVersionValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPaneDeviceState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular4)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Controls.Add(this.labelDescription);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelTitle.Size = new System.Drawing.Size(452, 70);
            this.panelTitle.TabIndex = 0;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(24, 32);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDescription.Size = new System.Drawing.Size(269, 12);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Check the device ready and detect the firmware version .";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(144, 13);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "Device Firmware Status";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(362, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 70);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // buttonExecute
            // 
            this.buttonExecute.Location = new System.Drawing.Point(367, 7);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(75, 23);
            this.buttonExecute.TabIndex = 0;
            this.buttonExecute.Text = "Execute";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // checkBoxControlModular
            // 
            this.checkBoxControlModular.AutoSize = true;
            this.checkBoxControlModular.Checked = true;
            this.checkBoxControlModular.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxControlModular.Enabled = false;
            this.checkBoxControlModular.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBoxControlModular.Location = new System.Drawing.Point(303, 90);
            this.checkBoxControlModular.Name = "checkBoxControlModular";
            this.checkBoxControlModular.Size = new System.Drawing.Size(113, 16);
            this.checkBoxControlModular.TabIndex = 2;
            this.checkBoxControlModular.Text = "Control Module";
            this.checkBoxControlModular.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.checkBoxControlModular.UseVisualStyleBackColor = true;
            this.checkBoxControlModular.Visible = false;
            this.checkBoxControlModular.Click += new System.EventHandler(this.checkBoxModular_Click);
            // 
            // checkBoxMixerModular
            // 
            this.checkBoxMixerModular.AutoSize = true;
            this.checkBoxMixerModular.Checked = true;
            this.checkBoxMixerModular.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxMixerModular.Enabled = false;
            this.checkBoxMixerModular.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBoxMixerModular.Location = new System.Drawing.Point(303, 160);
            this.checkBoxMixerModular.Name = "checkBoxMixerModular";
            this.checkBoxMixerModular.Size = new System.Drawing.Size(103, 16);
            this.checkBoxMixerModular.TabIndex = 3;
            this.checkBoxMixerModular.Text = "Mixer Module";
            this.checkBoxMixerModular.UseVisualStyleBackColor = true;
            this.checkBoxMixerModular.Visible = false;
            this.checkBoxMixerModular.Click += new System.EventHandler(this.checkBoxModular_Click);
            // 
            // tableLayoutPaneDeviceState
            // 
            this.tableLayoutPaneDeviceState.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPaneDeviceState.ColumnCount = 4;
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular, 0, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular2, 0, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular3, 0, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular4, 0, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular, 2, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular, 3, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular1, 2, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular2, 2, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular3, 2, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular4, 2, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular1, 3, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular2, 3, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular3, 3, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular4, 3, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWExistModular, 1, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular1, 1, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular2, 1, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular3, 1, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular4, 1, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular1, 0, 1);
            this.tableLayoutPaneDeviceState.Location = new System.Drawing.Point(53, 220);
            this.tableLayoutPaneDeviceState.Name = "tableLayoutPaneDeviceState";
            this.tableLayoutPaneDeviceState.RowCount = 5;
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.Size = new System.Drawing.Size(376, 133);
            this.tableLayoutPaneDeviceState.TabIndex = 78;
            // 
            // labelModular
            // 
            this.labelModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular.AutoSize = true;
            this.labelModular.Location = new System.Drawing.Point(5, 8);
            this.labelModular.Name = "labelModular";
            this.labelModular.Size = new System.Drawing.Size(48, 12);
            this.labelModular.TabIndex = 51;
            this.labelModular.Text = "Modular:";
            // 
            // labelModular2
            // 
            this.labelModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular2.AutoSize = true;
            this.labelModular2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular2.Location = new System.Drawing.Point(5, 60);
            this.labelModular2.Name = "labelModular2";
            this.labelModular2.Size = new System.Drawing.Size(85, 12);
            this.labelModular2.TabIndex = 53;
            this.labelModular2.Text = "Mixer Modular 2";
            // 
            // labelModular3
            // 
            this.labelModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular3.AutoSize = true;
            this.labelModular3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular3.Location = new System.Drawing.Point(5, 86);
            this.labelModular3.Name = "labelModular3";
            this.labelModular3.Size = new System.Drawing.Size(85, 12);
            this.labelModular3.TabIndex = 54;
            this.labelModular3.Text = "Mixer Modular 3";
            // 
            // labelModular4
            // 
            this.labelModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular4.AutoSize = true;
            this.labelModular4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular4.Location = new System.Drawing.Point(5, 112);
            this.labelModular4.Name = "labelModular4";
            this.labelModular4.Size = new System.Drawing.Size(85, 12);
            this.labelModular4.TabIndex = 55;
            this.labelModular4.Text = "Mixer Modular 4";
            // 
            // labelHWModeModular
            // 
            this.labelHWModeModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular.AutoSize = true;
            this.labelHWModeModular.Location = new System.Drawing.Point(206, 8);
            this.labelHWModeModular.Name = "labelHWModeModular";
            this.labelHWModeModular.Size = new System.Drawing.Size(57, 12);
            this.labelHWModeModular.TabIndex = 56;
            this.labelHWModeModular.Text = "HW Mode:";
            // 
            // labelFWVersionModular
            // 
            this.labelFWVersionModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular.AutoSize = true;
            this.labelFWVersionModular.Location = new System.Drawing.Point(294, 8);
            this.labelFWVersionModular.Name = "labelFWVersionModular";
            this.labelFWVersionModular.Size = new System.Drawing.Size(64, 12);
            this.labelFWVersionModular.TabIndex = 57;
            this.labelFWVersionModular.Text = "FW Version:";
            // 
            // labelHWModeModular1
            // 
            this.labelHWModeModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular1.AutoSize = true;
            this.labelHWModeModular1.Location = new System.Drawing.Point(206, 34);
            this.labelHWModeModular1.Name = "labelHWModeModular1";
            this.labelHWModeModular1.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular1.TabIndex = 58;
            this.labelHWModeModular1.Text = "Unknow";
            // 
            // labelHWModeModular2
            // 
            this.labelHWModeModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular2.AutoSize = true;
            this.labelHWModeModular2.Location = new System.Drawing.Point(206, 60);
            this.labelHWModeModular2.Name = "labelHWModeModular2";
            this.labelHWModeModular2.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular2.TabIndex = 59;
            this.labelHWModeModular2.Text = "Unknow";
            // 
            // labelHWModeModular3
            // 
            this.labelHWModeModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular3.AutoSize = true;
            this.labelHWModeModular3.Location = new System.Drawing.Point(206, 86);
            this.labelHWModeModular3.Name = "labelHWModeModular3";
            this.labelHWModeModular3.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular3.TabIndex = 60;
            this.labelHWModeModular3.Text = "Unknow";
            // 
            // labelHWModeModular4
            // 
            this.labelHWModeModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular4.AutoSize = true;
            this.labelHWModeModular4.Location = new System.Drawing.Point(206, 112);
            this.labelHWModeModular4.Name = "labelHWModeModular4";
            this.labelHWModeModular4.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular4.TabIndex = 61;
            this.labelHWModeModular4.Text = "Unknow";
            // 
            // labelFWVersionModular1
            // 
            this.labelFWVersionModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular1.AutoSize = true;
            this.labelFWVersionModular1.Location = new System.Drawing.Point(294, 34);
            this.labelFWVersionModular1.Name = "labelFWVersionModular1";
            this.labelFWVersionModular1.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular1.TabIndex = 62;
            this.labelFWVersionModular1.Text = "Unknow";
            // 
            // labelFWVersionModular2
            // 
            this.labelFWVersionModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular2.AutoSize = true;
            this.labelFWVersionModular2.Location = new System.Drawing.Point(294, 60);
            this.labelFWVersionModular2.Name = "labelFWVersionModular2";
            this.labelFWVersionModular2.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular2.TabIndex = 63;
            this.labelFWVersionModular2.Text = "Unknow";
            // 
            // labelFWVersionModular3
            // 
            this.labelFWVersionModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular3.AutoSize = true;
            this.labelFWVersionModular3.Location = new System.Drawing.Point(294, 86);
            this.labelFWVersionModular3.Name = "labelFWVersionModular3";
            this.labelFWVersionModular3.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular3.TabIndex = 64;
            this.labelFWVersionModular3.Text = "Unknow";
            // 
            // labelFWVersionModular4
            // 
            this.labelFWVersionModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular4.AutoSize = true;
            this.labelFWVersionModular4.Location = new System.Drawing.Point(294, 112);
            this.labelFWVersionModular4.Name = "labelFWVersionModular4";
            this.labelFWVersionModular4.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular4.TabIndex = 65;
            this.labelFWVersionModular4.Text = "Unknow";
            // 
            // labelHWExistModular
            // 
            this.labelHWExistModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWExistModular.AutoSize = true;
            this.labelHWExistModular.Location = new System.Drawing.Point(115, 8);
            this.labelHWExistModular.Name = "labelHWExistModular";
            this.labelHWExistModular.Size = new System.Drawing.Size(52, 12);
            this.labelHWExistModular.TabIndex = 66;
            this.labelHWExistModular.Text = "HW State:";
            // 
            // pictureBoxHWExistModular1
            // 
            this.pictureBoxHWExistModular1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular1.Image")));
            this.pictureBoxHWExistModular1.Location = new System.Drawing.Point(115, 31);
            this.pictureBoxHWExistModular1.Name = "pictureBoxHWExistModular1";
            this.pictureBoxHWExistModular1.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular1.TabIndex = 67;
            this.pictureBoxHWExistModular1.TabStop = false;
            // 
            // pictureBoxHWExistModular2
            // 
            this.pictureBoxHWExistModular2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular2.Image")));
            this.pictureBoxHWExistModular2.Location = new System.Drawing.Point(115, 57);
            this.pictureBoxHWExistModular2.Name = "pictureBoxHWExistModular2";
            this.pictureBoxHWExistModular2.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular2.TabIndex = 68;
            this.pictureBoxHWExistModular2.TabStop = false;
            // 
            // pictureBoxHWExistModular3
            // 
            this.pictureBoxHWExistModular3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular3.Image")));
            this.pictureBoxHWExistModular3.Location = new System.Drawing.Point(115, 83);
            this.pictureBoxHWExistModular3.Name = "pictureBoxHWExistModular3";
            this.pictureBoxHWExistModular3.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular3.TabIndex = 46;
            this.pictureBoxHWExistModular3.TabStop = false;
            // 
            // pictureBoxHWExistModular4
            // 
            this.pictureBoxHWExistModular4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular4.Image")));
            this.pictureBoxHWExistModular4.Location = new System.Drawing.Point(115, 109);
            this.pictureBoxHWExistModular4.Name = "pictureBoxHWExistModular4";
            this.pictureBoxHWExistModular4.Size = new System.Drawing.Size(83, 19);
            this.pictureBoxHWExistModular4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular4.TabIndex = 70;
            this.pictureBoxHWExistModular4.TabStop = false;
            // 
            // labelModular1
            // 
            this.labelModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular1.AutoSize = true;
            this.labelModular1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelModular1.Location = new System.Drawing.Point(5, 34);
            this.labelModular1.Name = "labelModular1";
            this.labelModular1.Size = new System.Drawing.Size(85, 12);
            this.labelModular1.TabIndex = 52;
            this.labelModular1.Text = "Mixer Modular 1";
            // 
            // labelControlUpdateVersion
            // 
            this.labelControlUpdateVersion.AutoSize = true;
            this.labelControlUpdateVersion.Location = new System.Drawing.Point(51, 108);
            this.labelControlUpdateVersion.Name = "labelControlUpdateVersion";
            this.labelControlUpdateVersion.Size = new System.Drawing.Size(83, 12);
            this.labelControlUpdateVersion.TabIndex = 79;
            this.labelControlUpdateVersion.Text = "Update Version: ";
            // 
            // labelControlCurrentVersion
            // 
            this.labelControlCurrentVersion.AutoSize = true;
            this.labelControlCurrentVersion.Location = new System.Drawing.Point(51, 135);
            this.labelControlCurrentVersion.Name = "labelControlCurrentVersion";
            this.labelControlCurrentVersion.Size = new System.Drawing.Size(86, 12);
            this.labelControlCurrentVersion.TabIndex = 80;
            this.labelControlCurrentVersion.Text = "Current Version: ";
            // 
            // labelMixerUpdateVersion
            // 
            this.labelMixerUpdateVersion.AutoSize = true;
            this.labelMixerUpdateVersion.Location = new System.Drawing.Point(51, 179);
            this.labelMixerUpdateVersion.Name = "labelMixerUpdateVersion";
            this.labelMixerUpdateVersion.Size = new System.Drawing.Size(83, 12);
            this.labelMixerUpdateVersion.TabIndex = 81;
            this.labelMixerUpdateVersion.Text = "Update Version: ";
            // 
            // labelMixerCurrentVersion
            // 
            this.labelMixerCurrentVersion.AutoSize = true;
            this.labelMixerCurrentVersion.Location = new System.Drawing.Point(51, 205);
            this.labelMixerCurrentVersion.Name = "labelMixerCurrentVersion";
            this.labelMixerCurrentVersion.Size = new System.Drawing.Size(86, 12);
            this.labelMixerCurrentVersion.TabIndex = 82;
            this.labelMixerCurrentVersion.Text = "Current Version: ";
            // 
            // labelControlUpdateVersionValue
            // 
            this.labelControlUpdateVersionValue.AutoSize = true;
            this.labelControlUpdateVersionValue.Location = new System.Drawing.Point(371, 108);
            this.labelControlUpdateVersionValue.Name = "labelControlUpdateVersionValue";
            this.labelControlUpdateVersionValue.Size = new System.Drawing.Size(46, 12);
            this.labelControlUpdateVersionValue.TabIndex = 83;
            this.labelControlUpdateVersionValue.Text = "V 1.3.10";
            // 
            // labelControlCurrentVersionValue
            // 
            this.labelControlCurrentVersionValue.AutoSize = true;
            this.labelControlCurrentVersionValue.Location = new System.Drawing.Point(371, 135);
            this.labelControlCurrentVersionValue.Name = "labelControlCurrentVersionValue";
            this.labelControlCurrentVersionValue.Size = new System.Drawing.Size(40, 12);
            this.labelControlCurrentVersionValue.TabIndex = 84;
            this.labelControlCurrentVersionValue.Text = "V 1.1.1";
            // 
            // labelMixerCurrentVersionValue
            // 
            this.labelMixerCurrentVersionValue.AutoSize = true;
            this.labelMixerCurrentVersionValue.Location = new System.Drawing.Point(371, 179);
            this.labelMixerCurrentVersionValue.Name = "labelMixerCurrentVersionValue";
            this.labelMixerCurrentVersionValue.Size = new System.Drawing.Size(40, 12);
            this.labelMixerCurrentVersionValue.TabIndex = 85;
            this.labelMixerCurrentVersionValue.Text = "V 1.1.1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 366);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(452, 40);
            this.tableLayoutPanel1.TabIndex = 86;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.buttonExecute);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(5, 5);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(442, 30);
            this.panelControl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(40, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "Control Module";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(40, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "Mixer Module";
            // 
            // FormGerneralFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 406);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelMixerCurrentVersionValue);
            this.Controls.Add(this.labelControlCurrentVersionValue);
            this.Controls.Add(this.labelControlUpdateVersionValue);
            this.Controls.Add(this.labelMixerCurrentVersion);
            this.Controls.Add(this.labelMixerUpdateVersion);
            this.Controls.Add(this.labelControlCurrentVersion);
            this.Controls.Add(this.labelControlUpdateVersion);
            this.Controls.Add(this.tableLayoutPaneDeviceState);
            this.Controls.Add(this.checkBoxMixerModular);
            this.Controls.Add(this.checkBoxControlModular);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGerneralFirmwareUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPaneDeviceState.ResumeLayout(false);
            this.tableLayoutPaneDeviceState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular4)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


    /// <summary>
    /// Enables the execute button while at least one module check box is checked. Checked is true
    /// for both the checked and indeterminate states.
    /// </summary>
    private void RefreshExecuteButton()
    {
      // Example: control box unchecked and mixer box indeterminate gives false || true, so the
      // button is enabled. Only when both boxes are unchecked is it disabled.
      if( checkBoxControlModular.Checked==true 
        || checkBoxMixerModular.Checked==true )
        buttonExecute.Enabled=true;
      else
        buttonExecute.Enabled=false;
    }

    /// <summary>
    /// Runs the control-module update first and the general firmware update second. This form stays
    /// hidden while they run.
    /// </summary>
    private void buttonExecute_Click(object sender, System.EventArgs e)
    {
      //
      //调用固件升级相关的设备操作连接对象。
      //

      mixerdev1004se.FormFirmwareUpdate    m_FormFirmware=null;

      // Declared before the try so that the finally block can clear both references.
      ctrlchip0001.FormFWUpdate  m_FormControlModularFirmware=null;

      try
      {
        m_FormFirmware=null;
        m_FormControlModularFirmware=null;
        // Both child dialogs are created before this form is hidden, so if construction throws,
        // the form is still visible.
        m_FormControlModularFirmware=new ctrlchip0001.FormFWUpdate();
        m_FormFirmware=        new mixerdev1004se.FormFirmwareUpdate();

        //隐藏普通的固件更新对话框,先进行控制模块的固件操作过程,再进行通用固件更新过程
        this.Visible=false;

        // The connector is opened once here, before either child dialog runs. Both children get
        // the same DeviceCtrl and so share this connection.
        DeviceCtrl.pConnector.ConnectorOpen();


        //处理控制面板升级过程
        m_FormControlModularFirmware.Location=this.Location;
        // The control board's update is 002's FormFWUpdate on the shared ControlUnit.
        DeviceCtrl.ControlUnit.FilePath=string.Format(@"$App\Firmware\CONTROL.bin");
        // Appends a suffix to whatever title the child dialog already has, so the control stage
        // can be told apart from the general stage.
        m_FormControlModularFirmware.Text+=string.Format("  - Control Modular");
        // FilePath was set on this same ControlUnit object just before, so the child reaches the
        // CONTROL.bin path through ChipCtrl. The path still carries its $App prefix at this point.
        m_FormControlModularFirmware.ChipCtrl=DeviceCtrl.ControlUnit;
        // ShowDialog blocks, so the general firmware update starts only after the control-module
        // dialog is closed.
        m_FormControlModularFirmware.ShowDialog();

        //刷新一下模块的位置
        this.Location=m_FormControlModularFirmware.Location;

        //处理通用固件升级过程
        m_FormFirmware.Location=this.Location;
        // Unlike the control stage, which gets only ControlUnit, the general stage is handed the
        // whole DeviceCtrl object.
        m_FormFirmware.DeviceCtrl=this.DeviceCtrl;
        m_FormFirmware.ShowDialog();

        //最后的操作模块的位置是升级框架的位置。
        this.Location=m_FormFirmware.Location;

        // The labels are refreshed from DeviceCtrl after both updates have run, so they show the
        // versions left by the update dialogs.
        this.RefreshFWVersionFromDevice();
        this.Close();

      }
      finally
      {
        // Only the local references are cleared here; neither dialog has Dispose called on it.
        if(m_FormFirmware!=null)
          m_FormFirmware=null;
        if(m_FormControlModularFirmware!=null)
          m_FormControlModularFirmware=null;
      }
      // Reached only when the try block completes. If any step above throws, the finally block
      // runs, the exception propagates and this line is skipped, so the form stays hidden.
      this.Visible=true;

    }

    /// <summary>
    /// Shared click handler for both module check boxes. They are created hidden and disabled, so
    /// this runs only if that is changed.
    /// </summary>
    private void checkBoxModular_Click(object sender, System.EventArgs e)
    {
      RefreshExecuteButton();
    }
    /// <summary>
    /// Copies version, presence and mode data already held in DeviceCtrl into the labels and icons.
    /// DeviceCtrl must be set before this is called.
    /// </summary>
    public void RefreshFWVersionFromDevice()
    {
      //从当前DeviceCtrl对象中刷新FWVersion的数值。更新FWVersion界面
      labelControlUpdateVersionValue.Text=string.Format("V {0}.{1}.{2}",
        DeviceCtrl.ControlUnit_FWVersion_Header,
        DeviceCtrl.ControlUnit_FWVersion_Hardware,
        DeviceCtrl.ControlUnit_FWVersion_Degree);

      // Example: Version_Header 1, Version_Hardware 3 and Version_Degree 10 format as "V 1.3.10".
      labelControlCurrentVersionValue.Text=string.Format("V {0}.{1}.{2}",
        DeviceCtrl.ControlUnit.Version_Header,
        DeviceCtrl.ControlUnit.Version_Hardware,
        DeviceCtrl.ControlUnit.Version_Degree);

      // Mixer fields are ordered function, hardware, debug, which differs from the control unit's
      // header, hardware, degree order.
      labelMixerCurrentVersionValue.Text=string.Format("V {0}.{1}.{2}",
        DeviceCtrl.MixerUnit_FWVersion_Function,
        DeviceCtrl.MixerUnit_FWVersion_Hardware,
        DeviceCtrl.MixerUnit_FWVersion_Debug);

      //从设备各个独立单元来刷新数值
      if( DeviceCtrl.MixerUintGroup[0].GetVersionFunction()!=0 )
        labelFWVersionModular1.Text=string.Format("V {0}.{1}.{2}",
          DeviceCtrl.MixerUintGroup[0].GetVersionFunction(),
          DeviceCtrl.MixerUintGroup[0].GetVersionHardware(), 
          DeviceCtrl.MixerUintGroup[0].GetVersionDebug());
      else
        labelFWVersionModular1.Text=string.Format("Unknow");

      // As with index 0, a unit's version is shown only when its function number is nonzero. A
      // unit reporting function 0 and hardware 5 still shows "Unknow". MixerUintGroup must provide
      // indexes 0 to 3, or these lookups throw.
      if( DeviceCtrl.MixerUintGroup[1].GetVersionFunction()!=0 )
        labelFWVersionModular2.Text=string.Format("V {0}.{1}.{2}",
          DeviceCtrl.MixerUintGroup[1].GetVersionFunction(),
          DeviceCtrl.MixerUintGroup[1].GetVersionHardware(), 
          DeviceCtrl.MixerUintGroup[1].GetVersionDebug());
      else
        labelFWVersionModular2.Text=string.Format("Unknow");

      if( DeviceCtrl.MixerUintGroup[2].GetVersionFunction()!=0 )
        labelFWVersionModular3.Text=string.Format("V {0}.{1}.{2}",
          DeviceCtrl.MixerUintGroup[2].GetVersionFunction(),
          DeviceCtrl.MixerUintGroup[2].GetVersionHardware(), 
          DeviceCtrl.MixerUintGroup[2].GetVersionDebug());
      else
        labelFWVersionModular3.Text=string.Format("Unknow");

      if( DeviceCtrl.MixerUintGroup[3].GetVersionFunction()!=0 )
        labelFWVersionModular4.Text=string.Format("V {0}.{1}.{2}",
          DeviceCtrl.MixerUintGroup[3].GetVersionFunction(),
          DeviceCtrl.MixerUintGroup[3].GetVersionHardware(), 
          DeviceCtrl.MixerUintGroup[3].GetVersionDebug());
      else
        labelFWVersionModular4.Text=string.Format("Unknow");


      //部件状态中，检查硬件存在状态
      if( DeviceCtrl.MixerUintGroup[0].ModularExist==true )
      {
        // The icon is set before the mode switch. Units 3 and 4 set it after the switch instead,
        // which gives the same result because the switch touches only the label.
        this.pictureBoxHWExistModular1.Image=image_ModularExist;
        // Mode values other than 0, 1 and 2 match no case, so the label keeps whatever text it had
        // before, either the designer's "Unknow" or the result of an earlier refresh.
        switch( DeviceCtrl.MixerUintGroup[0].ModularMode )
        {
          case 0:
            // Mode 0 and absent modules produce "UnKnow" with a capital K, while the version
            // labels and the designer use "Unknow".
            labelHWModeModular1.Text=string.Format("UnKnow");
            break;
          case 1:
            labelHWModeModular1.Text=string.Format("Normal");
            break;
          case 2:
            labelHWModeModular1.Text=string.Format("SDI");
            break;
        }
      }
      else
      {
        this.pictureBoxHWExistModular1.Image=image_ModularNotExist;
        // An absent module always resets its mode label, whatever ModularMode holds, so no text
        // from an earlier refresh is left behind.
        labelHWModeModular1.Text=string.Format("UnKnow");
      }

      if( DeviceCtrl.MixerUintGroup[1].ModularExist==true )
      {
        this.pictureBoxHWExistModular2.Image=image_ModularExist;
        switch( DeviceCtrl.MixerUintGroup[1].ModularMode )
        {
          case 0:
            labelHWModeModular2.Text=string.Format("UnKnow");
            break;
          case 1:
            labelHWModeModular2.Text=string.Format("Normal");
            break;
          case 2:
            labelHWModeModular2.Text=string.Format("SDI");
            break;
        }
      }
      else
      {
        labelHWModeModular2.Text=string.Format("UnKnow");
        this.pictureBoxHWExistModular2.Image=image_ModularNotExist;
      }

      if( DeviceCtrl.MixerUintGroup[2].ModularExist==true )
      {
        // ModularMode is read only after ModularExist is true, so an absent unit's mode value
        // never reaches the label.
        switch( DeviceCtrl.MixerUintGroup[2].ModularMode )
        {
          case 0:
        labelHWModeModular3.Text=string.Format("UnKnow");
            break;
          case 1:
        labelHWModeModular3.Text=string.Format("Normal");
            break;
          case 2:
        labelHWModeModular3.Text=string.Format("SDI");
            break;
        }
        this.pictureBoxHWExistModular3.Image=image_ModularExist;
      }
      else
      {
        labelHWModeModular3.Text=string.Format("UnKnow");
        this.pictureBoxHWExistModular3.Image=image_ModularNotExist;
      }

      if( DeviceCtrl.MixerUintGroup[3].ModularExist==true )
      {
        switch( DeviceCtrl.MixerUintGroup[3].ModularMode )
        {
          case 0:
            labelHWModeModular4.Text=string.Format("UnKnow");
            break;
          case 1:
            labelHWModeModular4.Text=string.Format("Normal");
            break;
          case 2:
            labelHWModeModular4.Text=string.Format("SDI");
            break;
        }
        this.pictureBoxHWExistModular4.Image=image_ModularExist;
      }
      else
      {
        this.pictureBoxHWExistModular4.Image=image_ModularNotExist;
        // Each of the four units is handled independently, and none of them affects the execute
        // button or the check boxes.
        labelHWModeModular4.Text=string.Format("UnKnow");
      }

    }
	}
}
