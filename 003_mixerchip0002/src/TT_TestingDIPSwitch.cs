#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingDIPSwitch: the operator flips the module's DIP switch, which runs its factory
    ///   reset. Check then reads the module's flash data back: the reset must have undone the
    ///   1920x1080 output that TT_TestingHighResolution (step 13) set.
    /// </summary>
    public class TT_TestingDIPSwitch : mixerchip0002BaseForm
    {
        // The panel TT_TestingHighResolution selects (SetPanelSelect(true, 24)).
        private const byte HighResolutionPanel = 24;

        private Label label1;
        private Button buttonCheck;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingDIPSwitch()
        {
            InitializeComponent();
            // Both answers stay disabled until Check is pressed.
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            buttonCheck = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, 111);
            label1.Text = "請撥動 DIP Switch 執行 Factory Reset, 待機器重新啟動後按下\"Check\"按鈕, 確認輸出解析度已回復出廠設定, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            buttonCheck.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonCheck.Location = new System.Drawing.Point(14, 148);
            buttonCheck.Size = new System.Drawing.Size(135, 44);
            buttonCheck.Text = "Check";
            buttonCheck.Click += buttonCheck_Click;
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
            Controls.Add(buttonCheck);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingDIPSwitch";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DIP Switch Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        /// <summary>
        /// The chip must answer after its reboot and its flash data must read back; OK is enabled
        /// only when the panel read is no longer the high resolution one. Error is enabled either
        /// way.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            bool cr = DeviceCtrl.CheckChipExist();

            if (cr == true)
            {
                cr = DeviceCtrl.GetFlashData(0);
            }
            if (cr == true)
            {
                cr = DeviceCtrl.mf_PanelSelect != HighResolutionPanel;
            }
            buttonOK.Enabled = cr;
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
