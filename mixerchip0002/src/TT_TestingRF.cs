/*
 * Runs a manual RF remote check as a dialog. Once the form is shown, a background worker reads
 * bytes from DeviceCtrl's connector, picks out 9-byte codes that start with 0x09, and shows each
 * code in hex with a running count. The worker shares number, the text boxes and buttonOK with the
 * UI thread and writes to the controls directly. OK unlocks after the first complete code and
 * Error is usable from the start; each sets DialogResult to OK or No. Hiding or closing the form
 * makes Visible false, which ends the read loop.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingRF 的摘要描述。
    /// </summary>
    public class TT_TestingRF : mixerchip0002BaseForm
    {
        private Label label1;

        // 必要的設計工具變數。
        private Container components;
        private Label label2;
        private TextBox textBoxCode;
        /// <summary>
        /// Count of complete codes received; after the constructor only the worker changes it.
        /// </summary>
        private uint number;
        private TextBox textBoxNumber;
        private Button buttonError;
        private Button buttonOK;
        /// <summary>
        /// Runs the read loop off the UI thread; only DoWork is wired, so nothing runs on
        /// completion.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private Label label3;

        public TT_TestingRF()
        {
            //
            // Windows 窗體設計工具支援所需的項目。
            //
            InitializeComponent();
            number = 0;
            textBoxNumber.Text = string.Format("{0}", number);
            // The count starts at 0. OK stays disabled until a full code has been received; Error
            // is usable from the start.
            buttonOK.Enabled = false;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (TT_TestingRF));
            label1 = new Label();
            label2 = new Label();
            textBoxCode = new TextBox();
            textBoxNumber = new TextBox();
            buttonError = new Button();
            buttonOK = new Button();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            label3 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            label1.Location = new System.Drawing.Point(12, 98);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(106, 27);
            label1.TabIndex = 0;
            label1.Text = "RF Code:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Regular,
                                                  System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            label2.Location = new System.Drawing.Point(12, 155);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(103, 27);
            label2.TabIndex = 1;
            label2.Text = "Receive:";
            // 
            // textBoxCode
            // 
            textBoxCode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            textBoxCode.Location = new System.Drawing.Point(124, 98);
            textBoxCode.Name = "textBoxCode";
            textBoxCode.ReadOnly = true;
            textBoxCode.Size = new System.Drawing.Size(446, 29);
            textBoxCode.TabIndex = 2;
            // 
            // textBoxNumber
            // 
            textBoxNumber.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                         System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            textBoxNumber.Location = new System.Drawing.Point(124, 155);
            textBoxNumber.Name = "textBoxNumber";
            textBoxNumber.ReadOnly = true;
            textBoxNumber.Size = new System.Drawing.Size(100, 29);
            textBoxNumber.TabIndex = 3;
            // 
            // buttonError
            // 
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonError.Image = ((System.Drawing.Image) (resources.GetObject("buttonError.Image")));
            buttonError.Location = new System.Drawing.Point(353, 208);
            buttonError.Name = "buttonError";
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.TabIndex = 4;
            buttonError.Text = "Error";
            buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonError.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonError.UseVisualStyleBackColor = true;
            buttonError.Click += buttonError_Click;
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonOK.Image = ((System.Drawing.Image) (resources.GetObject("buttonOK.Image")));
            buttonOK.Location = new System.Drawing.Point(143, 208);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.TabIndex = 5;
            buttonOK.Text = "OK";
            buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold,
                                                  System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            label3.ForeColor = System.Drawing.Color.FromArgb(((Int32) (((Byte) (0)))), ((Int32) (((Byte) (0)))),
                                                             ((Int32) (((Byte) (192)))));
            label3.Location = new System.Drawing.Point(12, 36);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(506, 24);
            label3.TabIndex = 6;
            label3.Text = "按下RF 遙控器按鈕,  測試是否有接收到電波訊號!";
            // 
            // TT_TestingRF
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 279);
            Controls.Add(label3);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            Controls.Add(textBoxNumber);
            Controls.Add(textBoxCode);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingRF";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RF Testing";
            TopMost = true;
            Shown += TT_TestingRF_Shown;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Reads the connector one byte at a time until the form is hidden. A 0x09 byte starts a
        /// code, and the next 8 bytes complete it. All 9 bytes are shown in hex without leading
        /// zeros, so 0x09 prints as "0x9".
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // ck stays true, so Visible == ck and each read == ck test simply check for true.
            bool ck = true;
            byte[] buffer = null;
            byte[] bufdata = null;

            // 可跨線程 update GUI
            Control.CheckForIllegalCrossThreadCalls = false;
            // One-byte buffer used to hunt for the 0x09 start byte.
            buffer = new byte[1];
            // Only the first 8 of these 10 bytes are filled and shown.
            bufdata = new byte[10];

            // The loop ends only when Visible turns false; it has no other exit.
            while (Visible == ck)
            {
                // If the one-byte read returns false, nothing changes and the loop tries again at
                // once.
                if (DeviceCtrl.m_pConnector.ConnectorRead(buffer, 1) == ck)
                {
                    // Any other byte is dropped, and the next byte read is checked again for 0x09.
                    if (buffer[0] == 0x09)
                    {
                        // If the 8-byte read returns false, the code is neither counted nor shown,
                        // and the search for 0x09 starts over.
                        if (DeviceCtrl.m_pConnector.ConnectorRead(bufdata, 8) == ck)
                        {
                            // number is a uint; past 4294967295 it wraps to 0.
                            number++;
                            // Example: bytes 09 01 A2 00 ... show as "0x9 0x1 0xA2 0x0 ...", the
                            // start byte first, then bufdata[0] to bufdata[7].
                            textBoxCode.Text = string.Format("0x{0:X} 0x{1:X} 0x{2:X} 0x{3:X} 0x{4:X} 0x{5:X} 0x{6:X} 0x{7:X} 0x{8:X}",
                                                             buffer[0], bufdata[0], bufdata[1], bufdata[2],
                                                             bufdata[3], bufdata[4], bufdata[5], bufdata[6], bufdata[7]);
                            // The count is printed in decimal with no padding.
                            textBoxNumber.Text = string.Format("{0}", number);
                            // Nothing disables OK again, so it stays usable once any code has
                            // arrived.
                            buttonOK.Enabled = true;
                        }
                    }
                    else
                    {
                        buffer[0] = (byte) 0;
                    }
                }
            } // while(this.Visible==ck)
        }

        #endregion

        /// <summary>
        /// The worker starts on Shown, not in the constructor, because Visible is false before then
        /// and the loop would end at once.
        /// </summary>
        private void TT_TestingRF_Shown(object sender, EventArgs e)
        {
            // RunWorkerAsync runs DoWork on a thread-pool thread; Shown fires only the first time
            // the form is displayed, so the worker starts once.
            backgroundWorker1.RunWorkerAsync();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            // No rather than Cancel keeps an Error answer apart from closing with the close box.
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
