/*
 * Runs a manual Power LED check as a dialog, in which the operator looks at the device and answers
 * OK or Error, setting DialogResult to OK or No. While the form is alive, a 5-second timer keeps
 * telling DeviceCtrl to turn the watchdog off and show the main picture full screen. The designer
 * container owns the timer, so Dispose stops it and then lets the container dispose it.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingLED 的摘要描述。
    /// </summary>
    public class TT_TestingLED : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonOK;
        private Button buttonError;

        // 必要的設計工具變數。
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created with the components container, so components.Dispose also disposes it.
        /// </summary>
        private Timer timer1;

        public TT_TestingLED()
        {
            //
            // Windows 窗體設計工具支援所需的項目。
            //
            InitializeComponent();
            // The timer starts in the constructor, so ticks begin every 5000 ms once the message
            // loop runs, for as long as the form lives.
            timer1.Start();
        }

        /// <summary>
        ///   清除任何使用中的資源。
        /// </summary>
        private void Dispose_MyvarClear()
        {
            // Stops further ticks before the container disposes the timer.
            timer1.Stop();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (TT_TestingLED));
            components = new System.ComponentModel.Container();
            label1 = new Label();
            buttonOK = new Button();
            buttonError = new Button();
            timer1 = new Timer(components);
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold,
                                                  System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(((Int32) (((Byte) (0)))), ((Int32) (((Byte) (0)))),
                                                             ((Int32) (((Byte) (192)))));
            label1.Location = new System.Drawing.Point(11, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(502, 92);
            label1.TabIndex = 17;
            label1.Text = "確認機器上的 Power LED 亮燈正常, 如果工作正常請按下\"OK\"按鈕, 否則按下Error 按鈕";
            // 
            // buttonOK
            // 
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
            buttonOK.Image = ((System.Drawing.Image) (resources.GetObject("buttonOK.Image")));
            buttonOK.Location = new System.Drawing.Point(226, 149);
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
            buttonError.Location = new System.Drawing.Point(367, 149);
            buttonError.Name = "buttonError";
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.TabIndex = 14;
            buttonError.Text = "Error";
            buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonError.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonError.UseVisualStyleBackColor = true;
            buttonError.Click += buttonError_Click;
            // 
            // timer1
            // 
            timer1.Interval = 5000;
            timer1.Tick += timer1_Tick;
            // 
            // TT_TestingLED
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(524, 216);
            Controls.Add(label1);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingLED";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LED Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Both answers are usable at once; no step has to be pressed first.
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Every 5 s this turns the watchdog off and puts the main picture back to full screen, so
        /// the view is restored within 5 s if anything changes it. Both return values are ignored.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Example: the first tick comes about 5 s after the message loop starts, then at 10 s
            // and so on; nothing runs at time 0.
            DeviceCtrl.SetTTWatchDogEnable(false);
            DeviceCtrl.SetMainFullScreen();
        }

        /// <summary>
        /// The timer is stopped only on the disposing path.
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
