#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingRelay: Relay sends the relay reset frame, so the mixer power relay switches the
    ///   module off and on; the page then waits for the chip to answer again and restores the test
    ///   view (watchdog off, main picture full screen) as step 0 left it.
    /// </summary>
    public class TT_TestingRelay : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonRelay;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingRelay()
        {
            InitializeComponent();
            // Both answers stay disabled until Relay is pressed.
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            buttonRelay = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, 111);
            label1.Text = "請按下\"Relay\"按鈕, Mixer Power Relay 將重新啟動 Mixer Module, 請確認 Relay 動作及畫面恢復正常, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            buttonRelay.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonRelay.Location = new System.Drawing.Point(14, 148);
            buttonRelay.Size = new System.Drawing.Size(135, 44);
            buttonRelay.Text = "Relay";
            buttonRelay.Click += buttonRelay_Click;
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonOK.Location = new System.Drawing.Point(225, 148);
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.Text = "OK";
            buttonOK.Click += buttonOK_Click;
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonError.Location = new System.Drawing.Point(366, 148);
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.Text = "Error";
            buttonError.Click += buttonError_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, 214);
            Controls.Add(label1);
            Controls.Add(buttonRelay);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingRelay";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Relay Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        /// <summary>
        /// The reset frame goes straight to the connector, as TT_TestingFW sends it. The chip is
        /// then polled up to ten times while the module boots; each unanswered poll takes the
        /// connector's read timeouts. OK is enabled only when the chip answers and both settings
        /// are restored.
        /// </summary>
        private void buttonRelay_Click(object sender, EventArgs e)
        {
            bool cr = false;
            byte[] relayResetData = MX0002ChipExtenalDevice.CommandData_RelayRest;

            Cursor = Cursors.WaitCursor;
            DeviceCtrl.m_pConnector.ConnectorWrite(relayResetData, (uint)relayResetData.Length);
            for (int i = 0; i < 10 && cr == false; i++)
            {
                cr = DeviceCtrl.CheckChipExist();
            }
            if (cr == true)
            {
                cr = DeviceCtrl.SetTTWatchDogEnable(false);
            }
            if (cr == true)
            {
                cr = DeviceCtrl.SetMainFullScreen();
            }
            Cursor = Cursors.Default;
            if (cr == true)
            {
                buttonOK.Enabled = true;
            }
            buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
