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
    public class TT_TestingRelay : TT_TestingPage
    {
        public TT_TestingRelay()
        {
            InitializePage("Relay Testing",
                "請按下\"Relay\"按鈕, Mixer Power Relay 將重新啟動 Mixer Module, 請確認 Relay 動作及畫面恢復正常, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("Relay", buttonRelay_Click));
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
            cr = cr && DeviceCtrl.SetTTWatchDogEnable(false) && DeviceCtrl.SetMainFullScreen();
            Cursor = Cursors.Default;
            Answer(cr);
        }
    }
}
