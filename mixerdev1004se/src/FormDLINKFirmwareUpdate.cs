/*
 * A dialog that shows a firmware file path, an explanatory picture and a button that launches an
 * external tool. After constructing it, the caller supplies the path with SetFilePath and the
 * picture with SetNLinkSettingPicture. The button runs the executable path returned by
 * FileToolConverter.ProcessAppPath.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using jrdresxLib;
namespace mixerdev1004se
{
    public class FormDLINKFirmwareUpdate : Form
    {
        private System.Windows.Forms.Label labelFWFilePath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxDLINKSetting;
        private System.Windows.Forms.TextBox textBoxFWFilePath;
        private System.Windows.Forms.Button buttonNLINK;
        /// <summary>
        /// Nothing in this form assigns it, so Dispose only releases it when something else has set
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 画面初期化
        /// </summary>
        public FormDLINKFirmwareUpdate( )
        {
            InitializeComponent();
        }

        /// <summary>
        /// ファイルパスをセットする
        /// </summary>
        /// <param name="str"></param>
        public void SetFilePath(string str)
        {
            // The text box is read-only, so calling this method is the only way the shown path
            // changes.
            textBoxFWFilePath.Text = str;
        }

        /// <summary>
        /// 説明用の写真をセットする
        /// </summary>
        /// <param name="ImagePath"></param>
        public void SetNLinkSettingPicture(string ImagePath)
        {
            // Image.FromFile throws if the file is missing or not a valid image. The picture box
            // zooms the image to fit the group box.
            pictureBoxDLINKSetting.Image = Image.FromFile(ImagePath);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDLINKFirmwareUpdate));
            this.labelFWFilePath = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxDLINKSetting = new System.Windows.Forms.PictureBox();
            this.textBoxFWFilePath = new System.Windows.Forms.TextBox();
            this.buttonNLINK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLINKSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFWFilePath
            // 
            this.labelFWFilePath.AutoSize = true;
            this.labelFWFilePath.Location = new System.Drawing.Point(9, 19);
            this.labelFWFilePath.Name = "labelFWFilePath";
            this.labelFWFilePath.Size = new System.Drawing.Size(95, 12);
            this.labelFWFilePath.TabIndex = 0;
            this.labelFWFilePath.Text = "Firmware File Path:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBoxDLINKSetting);
            this.groupBox1.Location = new System.Drawing.Point(11, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 630);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NLink Setting";
            // 
            // pictureBoxDLINKSetting
            // 
            this.pictureBoxDLINKSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxDLINKSetting.Location = new System.Drawing.Point(3, 18);
            this.pictureBoxDLINKSetting.Name = "pictureBoxDLINKSetting";
            this.pictureBoxDLINKSetting.Size = new System.Drawing.Size(658, 609);
            this.pictureBoxDLINKSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDLINKSetting.TabIndex = 0;
            this.pictureBoxDLINKSetting.TabStop = false;
            // 
            // textBoxFWFilePath
            // 
            this.textBoxFWFilePath.Location = new System.Drawing.Point(110, 16);
            this.textBoxFWFilePath.Name = "textBoxFWFilePath";
            this.textBoxFWFilePath.ReadOnly = true;
            this.textBoxFWFilePath.Size = new System.Drawing.Size(448, 22);
            this.textBoxFWFilePath.TabIndex = 2;
            // 
            // buttonNLINK
            // 
            this.buttonNLINK.Location = new System.Drawing.Point(564, 15);
            this.buttonNLINK.Name = "buttonNLINK";
            this.buttonNLINK.Size = new System.Drawing.Size(108, 23);
            this.buttonNLINK.TabIndex = 3;
            this.buttonNLINK.Text = "Run NLink ";
            this.buttonNLINK.UseVisualStyleBackColor = true;
            this.buttonNLINK.Click += new System.EventHandler(this.buttonNLINK_Click);
            // 
            // FormDLINKFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 686);
            this.Controls.Add(this.buttonNLINK);
            this.Controls.Add(this.textBoxFWFilePath);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelFWFilePath);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDLINKFirmwareUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "N_LINK FirmwareUpdate";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLINKSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// NLinkを起動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNLINK_Click(object sender, EventArgs e)
        {
            FileToolConverter tool = new FileToolConverter();
            // The relative path is passed through ProcessAppPath, and the result is started. The
            // form neither waits for nor keeps the started process.
            System.Diagnostics.Process.Start((tool.ProcessAppPath("$App\\Firmware\\NLINK\\NLink.exe")));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
