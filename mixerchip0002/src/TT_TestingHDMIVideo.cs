/*
 * Runs one manual HDMI video check as a dialog. The operator presses HDMI, and the form drives the
 * device through DeviceCtrl: the sub picture goes full screen, the form waits, and the device
 * returns to a large PIP layout. The operator then answers OK or Error. The HDMI handler unlocks
 * the answer buttons, and each answer sets DialogResult, which closes the form when it was shown
 * with ShowDialog.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingHDMIVideo 的摘要描述。
    /// </summary>
    public class TT_TestingHDMIVideo : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonHDMI;
        private Button buttonOK;
        private Button buttonError;

        // 必要的設計工具變數。
        private System.ComponentModel.Container components;

        public TT_TestingHDMIVideo()
        {
            //
            // Windows 窗體設計工具支援所需的項目。
            //
            InitializeComponent();
            // Both answers stay disabled until HDMI is pressed, so no result can be given before
            // the switch is tried.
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (TT_TestingHDMIVideo));
            label1 = new Label();
            buttonHDMI = new Button();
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
            label1.Location = new System.Drawing.Point(12, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(502, 92);
            label1.TabIndex = 13;
            label1.Text = "請按下\"HDMI\"按鈕, 切換 HDMI 訊號為全螢幕並維持10秒鐘, 請確認畫面清晰無雜訊, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            // 
            // buttonHDMI
            // 
            buttonHDMI.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                      System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonHDMI.Location = new System.Drawing.Point(16, 150);
            buttonHDMI.Name = "buttonHDMI";
            buttonHDMI.Size = new System.Drawing.Size(135, 44);
            buttonHDMI.TabIndex = 12;
            buttonHDMI.Text = "HDMI";
            buttonHDMI.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonHDMI.UseVisualStyleBackColor = true;
            buttonHDMI.Click += buttonHDMI_Click;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonOK.Image = ((System.Drawing.Image) (resources.GetObject("buttonOK.Image")));
            buttonOK.Location = new System.Drawing.Point(227, 150);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.TabIndex = 11;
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
            buttonError.Location = new System.Drawing.Point(368, 150);
            buttonError.Name = "buttonError";
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.TabIndex = 10;
            buttonError.Text = "Error";
            buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonError.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonError.UseVisualStyleBackColor = true;
            buttonError.Click += buttonError_Click;
            // 
            // TT_TestingHDMIVideo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(524, 216);
            Controls.Add(label1);
            Controls.Add(buttonHDMI);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingHDMIVideo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HDMI Video Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Each device step runs only while every earlier call returned true, so the first false
        /// skips the rest.
        /// </summary>
        private void buttonHDMI_Click(object sender, EventArgs e)
        {
            // ck is never changed, so each cr == ck test below just asks whether cr is still true.
            bool ck = true;
            bool cr = true;

            if (cr == true)
            {
                // Example: if this returns false, cr stays false, so the sleep and the later calls
                // are skipped, OK stays disabled and only Error becomes usable.
                cr = DeviceCtrl.SetSubFullScreen();
            }
            if (cr == ck)
            {
                cr = DeviceCtrl.SetSubChannelInput(27);
            }
            if (cr == ck)
            {
                // Holds the HDMI picture full screen for 10 s (10000 ms), as the label asks,
                // before the PIP steps run. The form takes no clicks during this wait.
                System.Threading.Thread.Sleep(10000);
            }
            if (cr == ck)
            {
                cr = DeviceCtrl.SetPipModeDefPosition(1);
            }
            if (cr == ck)
            {
                cr = DeviceCtrl.SetPipLargeMode();
            }
            if (cr == ck)
            {
                // OK is enabled only when all four device calls returned true.
                buttonOK.Enabled = true;
            }
            // Error is enabled whatever the result, so a failed switch can still be reported.
            buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            // Error reports No rather than Cancel, which keeps it apart from closing the window
            // with its close box, since that gives Cancel.
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Managed components are freed only on the disposing path; the other path goes straight to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose run even if disposing the components
                // throws.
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
