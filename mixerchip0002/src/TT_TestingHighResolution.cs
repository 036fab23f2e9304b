/*
 * Runs one manual check of the high-resolution output as a dialog. Pressing RES makes one panel
 * switch call through DeviceCtrl, and the operator then judges the picture and answers OK or
 * Error. Both answer buttons stay locked until RES has been pressed. Each answer sets DialogResult
 * to OK or No.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingHighResolution 的摘要描述。
    /// </summary>
    public class TT_TestingHighResolution : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonRES;
        private Button buttonOK;
        private Button buttonError;

        // 必要的設計工具變數。
        private System.ComponentModel.Container components;

        public TT_TestingHighResolution()
        {
            //
            // Windows 窗體設計工具支援所需的項目。
            //
            InitializeComponent();
            // Both answers stay disabled until RES is pressed.
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        /// <summary>
        ///   清除任何使用中的資源。
        /// </summary>
        private void Dispose_MyvarClear()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        #region Windows Form Designer 產生的程式碼

        /// <summary>
        ///   此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        ///   這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (TT_TestingHighResolution));
            label1 = new Label();
            buttonRES = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold,
                                                  System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(((Int32) (((Byte) (0)))), ((Int32) (((Byte) (0)))),
                                                             ((Int32) (((Byte) (192)))));
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(502, 111);
            label1.TabIndex = 17;
            label1.Text = "請按下\"RES\"按鈕, 切換高解析度輸出 1900x1080 訊號, 切換後僅只有 HDMI 輸出有訊號, 請確認畫面清晰無雜訊, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            // 
            // buttonRES
            // 
            buttonRES.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                     System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonRES.Location = new System.Drawing.Point(14, 148);
            buttonRES.Name = "buttonRES";
            buttonRES.Size = new System.Drawing.Size(135, 44);
            buttonRES.TabIndex = 16;
            buttonRES.Text = "RES";
            buttonRES.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonRES.UseVisualStyleBackColor = true;
            buttonRES.Click += buttonRES_Click;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonOK.Image = ((System.Drawing.Image) (resources.GetObject("buttonOK.Image")));
            buttonOK.Location = new System.Drawing.Point(225, 148);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.TabIndex = 15;
            buttonOK.Text = "OK";
            buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonError
            // 
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonError.Image = ((System.Drawing.Image) (resources.GetObject("buttonError.Image")));
            buttonError.Location = new System.Drawing.Point(366, 148);
            buttonError.Name = "buttonError";
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.TabIndex = 14;
            buttonError.Text = "Error";
            buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonError.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonError.UseVisualStyleBackColor = true;
            buttonError.Click += buttonError_Click;
            // 
            // TT_TestingHighResolution
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, 214);
            Controls.Add(label1);
            Controls.Add(buttonRES);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingHighResolution";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "High Resolution Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// One device call does the switch. OK is enabled only if SetPanelSelect returns true.
        /// Error is enabled whatever it returns, so a failed switch can still be reported.
        /// </summary>
        private void buttonRES_Click(object sender, EventArgs e)
        {
            // ck stays true, so cr == ck just tests whether the switch call succeeded.
            bool ck = true;
            bool cr = true;

            // cr starts true, so this branch always runs.
            if (cr == true)
            {
                cr = DeviceCtrl.SetPanelSelect(true, 24);
            }
            // Nothing disables OK again, so after one successful press it stays usable even if a
            // later press fails.
            if (cr == ck)
            {
                buttonOK.Enabled = true;
            }
            buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            // Error ends the dialog with DialogResult.No, not Cancel.
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Managed components are freed only when disposing is true; otherwise only the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose run even if dx throws.
                try
                {
                    Dispose_MyvarClear();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
