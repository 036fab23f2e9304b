/*
 * Runs a device firmware update on a background worker and reports its progress in a small dialog.
 * When the form is shown, it saves the connector's baud rate and starts the worker. The worker
 * checks the firmware file, then waits for the device to boot, handshakes, erases flash and writes
 * flash, running each step only if the previous one returned true. Every label and progress-bar
 * change goes to the form's thread through Invoke. Disposing the form closes the connector and
 * puts the saved baud rate back, so OrgBaudRate must already have been set by the Shown handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ctrlchip0001
{
    public partial class FormFWUpdate : Form
    {
        /// <summary>
        /// State = 0 , Waiting for power on the device...
        /// State = 1 , HandShaking...
        /// State = 2 , Flash Erase...
        /// State = 3 , Flash Write...
        /// </summary>
        string[] StringFWUpdateProcess;
        /// <summary>
        /// 0 = No firmware file!
        /// 1 = OK
        /// 2 = Fail
        /// </summary>
        string[] StringStatus;
        public CtrlChip0001 ChipCtrl;

        /// <summary>
        /// Index into StringFWUpdateProcess of the step under way, or -1 until the file check
        /// passes. The worker sets it before each Invoke, and Invoke blocks until its delegate has
        /// run, so each delegate reads the value that matches its step.
        /// </summary>
        public int ProcessStep;
        
        public FormFWUpdate()
        {
            InitializeComponent();
            StringFWUpdateProcess = new string[]{
                "Waiting for power on the device...",
                "Handshaking...",
                "Flash Erases...",
                "Flash Write..."
            };

            StringStatus = new string[] {
                "No firmware file!",
                "Firmware Update Sucessful !!!",
                "Firmware Update Fail !!!",
            };
            
        }

        /// <summary>
        /// Baud rate in force before the update starts; Dispose writes it back to the port.
        /// </summary>
        public int OrgBaudRate;
        private void BKW_FWUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            bool Ret = true;
            ProcessStep = -1;
            
            /// Firmware Update
            Ret = ChipCtrl.FWUpdateCheckFile();
            // Turns off the check on control writes from other threads. The writes below go to the
            // form's thread all the same (Invoke): under Mono a label drawn from this worker beside
            // the form's own painting can crash libgdiplus. The waits stay here, so the window
            // keeps painting while the device is switched on.
            Control.CheckForIllegalCrossThreadCalls = false;
            if (Ret == true)
            {
                ProcessStep = 0;
                Invoke((MethodInvoker)delegate
                {
                    // Shows the step one-based over the four step names, so step 0 gives "1 / 4".
                    labelUpdateStep.Text = string.Format("{0} / {1}", ProcessStep + 1, StringFWUpdateProcess.Length);
                    labelUpdateContent.Text = StringFWUpdateProcess[ProcessStep];
                    this.Refresh();
                });
                Ret = ChipCtrl.FWUpdateWaitDeviceboot(100);
            }

            if (Ret == true)
            {
                ProcessStep = 1;
                Invoke((MethodInvoker)delegate
                {
                    labelUpdateStep.Text = string.Format("{0} / {1}", ProcessStep + 1, StringFWUpdateProcess.Length);
                    labelUpdateContent.Text = StringFWUpdateProcess[ProcessStep];
                });
                Ret = ChipCtrl.FWUpdateHandShaking();
            }

            if (Ret == true)
            {
                ProcessStep = 2;
                Invoke((MethodInvoker)delegate
                {
                    labelUpdateStep.Text = string.Format("{0} / {1}", ProcessStep + 1, StringFWUpdateProcess.Length);
                    labelUpdateContent.Text = StringFWUpdateProcess[ProcessStep];
                    this.Refresh();
                });
                Ret = ChipCtrl.FWUpdateEraseFlash();
            }

            if (Ret == true)
            {
                ProcessStep = 3;
                Invoke((MethodInvoker)delegate
                {
                    PBRFWUpdate.Minimum = 0;
                    // One progress unit per 128 bytes of firmware, so a 32768-byte image gives a
                    // maximum of 256; FW_DataIndex is scaled the same way below.
                    PBRFWUpdate.Maximum = ChipCtrl.FW_Data.Length / 128;
                    PBRFWUpdate.Value = 0;
                    labelUpdateStep.Text = string.Format("{0} / {1}", ProcessStep + 1, StringFWUpdateProcess.Length);
                    labelUpdateContent.Text = StringFWUpdateProcess[ProcessStep];
                    this.Refresh();
                });
                // The first call passes true and every later call passes false. The loop runs
                // until a call returns 2, so if the first call already returns 2, no further write
                // is made.
                byte Status = ChipCtrl.FWUpdateFlashWriter(true);
                byte ErrorLoop = 0;
                while (Status != 2)
                {
                    Status = ChipCtrl.FWUpdateFlashWriter(false);
                    Invoke((MethodInvoker)delegate
                    {
                        PBRFWUpdate.Value = (int)(ChipCtrl.FW_DataIndex / 128);
                        this.Refresh();
                    });
                    
                    // A return of 0 counts as an error. The counter is never reset, so ten zero
                    // returns in total, not only ten in a row, end the write as a failure.
                    if (Status == 0)
                    {
                        ErrorLoop++;
                        if (ErrorLoop >= 10) { Ret = false; break; }
                    }
                    Invoke((MethodInvoker)this.Refresh);
                }
            }


            Invoke((MethodInvoker)delegate
            {
                // Setting DialogResult to OK closes the form when it was opened with ShowDialog.
                // On failure, the form stays open and shows the red message.
                if (Ret == true)
                {
                        labelUpdateContent.Text = StringStatus[1];
                        Color Color = Color.FromArgb(0, 255, 0);
                        labelUpdateContent.ForeColor = Color;
                        this.Refresh();
                        DialogResult = DialogResult.OK;
                }
                else
                {
                    labelUpdateContent.Text = StringStatus[2];
                    Color Color = Color.FromArgb(255, 0, 0);
                    labelUpdateContent.ForeColor = Color;
                    this.Refresh();
                }
            });
        }

        private void FormFWUpdate_Shown(object sender, EventArgs e)
        {
            OrgBaudRate = ChipCtrl.m_pConnector.port.BaudRate;
            // Started from Shown, so the window handle exists for the worker's Invoke calls and
            // OrgBaudRate has already been saved.
            this.BKW_FWUpdate.RunWorkerAsync();
        }
    }
}
