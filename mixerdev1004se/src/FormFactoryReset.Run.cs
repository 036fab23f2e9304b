/*
 * Runs a factory reset of the mixer from a dialog where the user picks the steps.
 * UpdateCheckListBoxStep fills the checklist from DeviceCtrl.ConfigureString and ConfigureCheck.
 * The Factory Reset button disables the controls and starts backgroundWorker1, whose DoWork
 * handler marshals FactoryResetRun onto the form's thread. That run first applies the checked
 * configure steps to each module in DeviceCtrl.MixerUintGroup, then walks a fixed sequence of
 * layout and read-back steps, logging each one to textBoxConfigure. Exhausted retries clear
 * send_status, which picks the final message; RunWorkerCompleted re-enables the controls, and
 * closing the form requests a cancellation that the run polls between steps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseDeviceClass;
using midenia;

namespace mixerdev1004se
{
    public partial class FormFactoryReset : mixerdev1004seBaseForm
    {
        // 顯示updatestep的訊息
        public void UpdateCheckListBoxStep()
        {
            Object item = null;
            progressBarConfigure.Minimum = 0;
            // Each module pass in FactoryResetRun adds ConfigureString.Length to the bar, one per
            // step or in one jump on a failed switch, so this maximum is reached after four
            // modules; with 6 steps it is 24.
            progressBarConfigure.Maximum = DeviceCtrl.ConfigureString.Length * 4;
            progressBarConfigure.Value = 0;
            labelFWUpdateString.Text = "";

            for (byte i = 0; i < DeviceCtrl.ConfigureString.Length; i++)
            {
                item = DeviceCtrl.ConfigureString[i];
                // Item i takes check state i, so ConfigureCheck must be at least as long as
                // ConfigureString; FactoryResetRun later reads the checks back by this same index.
                checkedListBoxStep.Items.Add(item, DeviceCtrl.ConfigureCheck[i]);
            }
        }

        // button check all
        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < checkedListBoxStep.Items.Count; i++)
            {
                checkedListBoxStep.SetItemChecked(i, true);
            }
        }

        // button uncheck all
        private void buttonUncheckAll_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < checkedListBoxStep.Items.Count; i++)
            {
                checkedListBoxStep.SetItemChecked(i, false);
            }
        }

        // button factory reset
        private void buttonFactoryReset_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a run is active, because RunWorkerAsync on a busy worker
            // throws.
            if (backgroundWorker1.IsBusy != true)
            {
                // Controls are disabled before the start so the step selection cannot change
                // mid-run.
                BackgroundWorkRun(false);                        // set button status
                backgroundWorker1.RunWorkerAsync();
            }
        }

        // background worker work done
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on any return path of FactoryResetRun, including the early returns, so the
            // controls come back after a gate failure or a cancel.
            BackgroundWorkRun(true);
        }

        // background worker do work
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The run writes to the log box, and under Mono a scroll of it from this thread waits
            // for an X event the form's thread takes first and hangs; so the run goes to the form's thread.
            Invoke(new DoWorkEventHandler(FactoryResetRun), sender, e);
        }

        /// <summary>
        /// Runs in two phases on the form's thread: per-module configure steps with up to five
        /// attempts each, then a fixed state machine of twelve steps with up to three consecutive
        /// attempts each. The log box is refreshed and scrolled after each append because the
        /// form's thread is busy here and would not repaint it otherwise.
        /// </summary>
        private void FactoryResetRun(object sender, DoWorkEventArgs e)
        {
            bool flag = true;
            byte factory_step = 0;
            int cnt = 0;
            bool send_status = true;
            bool run = true;

            // Turns off the check on control writes from other threads (this run is on the form's
            // thread now, see backgroundWorker1_DoWork).
            Control.CheckForIllegalCrossThreadCalls = false;

            labelFWUpdateString.Text = "";
            textBoxConfigure.Text = "";

            progressBarConfigure.Value = 0;
            this.Refresh();

            // Returning here leaves the connector unopened and shows no message; the completed
            // handler still re-enables the controls.
            if (GUICommandEnd() == false)
            {
                // others command issue...not yet complete
                return;
            }

            DeviceCtrl.pConnector.ConnectorOpen();

            for (byte m = 0; m < DeviceCtrl.MixerUintGroup.Length; m++)
            {
                // The log and SwitchModular use m + 1, while DebugOnMixerModular and
                // ConfigureMixerModular take the 0-based m; for m = 0 the log shows Module 1.
                textBoxConfigure.Text += string.Format("{0}{1}", "Module ", m + 1);
                textBoxConfigure.Refresh();

                // Switch device at first
                if (DeviceCtrl.ControlUnit.SwitchModular((byte)(m + 1)) == true)
                {
                    textBoxConfigure.Text += "................... Ok";
                    textBoxConfigure.Text += "\r\n";
                    System.Threading.Thread.Sleep(200);

                    textBoxConfigure.Text += "Debug on Modular!";
                    textBoxConfigure.Text += "\r\n";
                    // A failed debug call only omits the Ok text; it does not stop the module's
                    // steps or affect send_status.
                    if (DeviceCtrl.DebugOnMixerModular(m) == true)
                    {
                        textBoxConfigure.Text += "................... Ok";
                    }
                    textBoxConfigure.Text += "\r\n";

                    for (int i = 0; i < DeviceCtrl.ConfigureString.Length; i++)
                    {
                        // The bar advances before the cancel and checkbox tests, so unchecked
                        // steps still count toward this module's share.
                        progressBarConfigure.Value++;
                        if (backgroundWorker1.CancellationPending == true)
                        {
                            return;
                        }

                        // check box
                        if (checkedListBoxStep.GetItemChecked(i) == false)
                        {
                            // For cancel uncheck item case
                            continue;
                        }

                        cnt = 0;
                        textBoxConfigure.Text += DeviceCtrl.ConfigureString[i];
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        // Up to five attempts one second apart: cnt counts failed calls and the
                        // loop breaks at five, so cnt ends below 5 only on success; two failures
                        // then a success leave cnt = 2 and log Ok.
                        while (DeviceCtrl.ConfigureMixerModular(m, (byte)i) == false)
                        {
                            cnt++;
                            System.Threading.Thread.Sleep(1000);
                            if (cnt >= 5) break;
                        }

                        if (cnt >= 5)
                        {
                            textBoxConfigure.Text += "................... Fail";
                            textBoxConfigure.Text += "\r\n";
                            flag = false;
                        }
                        else
                        {
                            textBoxConfigure.Text += "................... Ok";
                            textBoxConfigure.Text += "\r\n";
                        }

                        // flag is never set back to true in this loop, so after the first failed
                        // step every later step also clears send_status.
                        if (flag == false)
                        {
                            send_status = false;
                        }
                    }
                }
                else
                {
                    textBoxConfigure.Text += "................... Fail";
                    textBoxConfigure.Text += "\r\n";
                    // A failed switch skips every step for the module, so its whole share of the
                    // bar is added at once.
                    progressBarConfigure.Value += DeviceCtrl.ConfigureString.Length;
                    flag = false;
                }
            }

            textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
            textBoxConfigure.ScrollToCaret();

            // Second phase: factory_step walks 0 to 11, each step retried in place until it
            // succeeds or fails three times in a row.
            factory_step = 0;
            cnt = 0;
            while (run)
            {
                // Polled once per pass; cancelling returns without the result message and without
                // the closing GUICommandEnd call.
                if (backgroundWorker1.CancellationPending == true)
                {
                    return;
                }

                switch (factory_step)
                {
                    case 0:
                        textBoxConfigure.Text += "@Set device cross layout";
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        flag = DeviceCtrl.SetAllChannelOutputPanel(0, 0);
                        break;

                    case 1:
                        textBoxConfigure.Text += "@Get information 1";
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        flag = DeviceCtrl.GetCheckModularStatus();
                        break;

                    case 2:
                        textBoxConfigure.Text += "@Get information 2";
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        flag = DeviceCtrl.GetMixerModularFlashData();
                        break;

                    case 3:
                        textBoxConfigure.Text += "@Get information 3";
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        flag = DeviceCtrl.GetMixerModularSRAMData();

                        // Called only after the SRAM read; its result does not change flag.
                        DeviceCtrl.RefreshDataFromUnit();
                        break;

                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        // factory_step 4 logs layout 1 and saves index 0; step 11 logs layout 8
                        // and saves index 7.
                        textBoxConfigure.Text += string.Format("@Save device custom layout {0}", factory_step - 3);
                        textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                        textBoxConfigure.ScrollToCaret();
                        textBoxConfigure.Refresh();
                        flag = DeviceCtrl.SaveAllChannelCustomLayout((byte)(factory_step - 4));
                        break;


                    default:
                        // Reached at factory_step 12; flag still holds step 11's result, so one
                        // more status line is written before the loop ends.
                        run = false; // all steps done
                        break;

                }

                if (flag == true)
                {
                    textBoxConfigure.Text += "................... Ok";
                    textBoxConfigure.Text += "\r\n";
                    // Success advances and resets the consecutive-failure count; a failure leaves
                    // factory_step unchanged so the same step runs again.
                    factory_step++;
                    cnt = 0;
                }
                else
                {
                    textBoxConfigure.Text += "................... Fail";
                    textBoxConfigure.Text += "\r\n";
                    cnt++;
                }

                textBoxConfigure.SelectionStart = textBoxConfigure.Text.Length;
                textBoxConfigure.ScrollToCaret();
                textBoxConfigure.Refresh();

                // Three failures in a row on one step abandon the remaining steps and mark the run
                // failed.
                if (cnt >= 3)
                {
                    send_status = false;
                    break;
                }
            }

            // A failed module step or layout-phase step clears send_status and selects the fail message.
            if (send_status == true)
            {
                labelFWUpdateString.Text = "Sucessful!!!";
              
                MessageBox.Show("Factory Reset is complete.");
                // Setting DialogResult passes OK back to whoever showed the form.
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelFWUpdateString.Text = "Fail!!";
                MessageBox.Show("Please retry the process of \"Factory Reset\".");
            }

            GUICommandEnd();
        }


        /// <summary>
        /// Toggles the step checklist and its three buttons together: false while a run is active,
        /// true when it completes.
        /// </summary>
        public void BackgroundWorkRun(bool enable)
        {
            checkedListBoxStep.Enabled = enable;
            buttonCheckAll.Enabled = enable;
            buttonUncheckAll.Enabled = enable;
            buttonFactoryReset.Enabled = enable;
        }


        // form closing
        private void FormFactoryReset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only requests cancellation; FactoryResetRun sees it through CancellationPending
            // between module steps and between layout steps.
            backgroundWorker1.CancelAsync();
        }
        // form shown
        private void FormFactoryReset_Shown(object sender, EventArgs e)
        {
            
        }
        // form closed
        private void FormFactoryReset_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }

}
