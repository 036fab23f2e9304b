/*
 * Checks whether the mixer chip's firmware matches the firmware file and, if it doesn't or the
 * device version can't be read, runs a chip firmware update on a background worker while showing
 * progress. When the form is shown, it compares three version characters. A match returns OK;
 * otherwise the worker calls ExecuteFirmwareUpdate, which sends ChipUpdate its reset, debug, RAM,
 * erase and flash-write commands. The worker then reads the new version back and finishes device
 * setup. UI changes from the worker go through Invoke, and each GUIUpdateExecuteFirmwareUpdate
 * call moves to the next UpdateString step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;





namespace mixerchip0002
{
	public class TT_TestingFW : mixerchip0002BaseForm
    {
        /// <summary>
        /// Created and loaded with the firmware file by the constructor. ExecuteFirmwareUpdate
        /// gives it DeviceCtrl's connector before sending any command.
        /// </summary>
        public MX0002ChipFWUpdate ChipUpdate = null;
		
		private Button buttonUpdate;
		private Button buttonOK;
		private System.Windows.Forms.Button buttonError;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.Label labelFWUpdateStep;
		private System.Windows.Forms.Label labelFWUpdateProcessing;
		private System.Windows.Forms.Label labelFWUpdateStepValue;
		private System.Windows.Forms.Label labelFWUpdateProcessingValue;
		private System.Windows.Forms.Label label_FWFile;
		private System.Windows.Forms.Label label_FWDevice;
        private System.Windows.Forms.Label label_FWFileVersion;
		private System.Windows.Forms.Label label_FileDeviceVersion;
		private System.Windows.Forms.Label label_InfoShow;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Step captions in display order. The successful path makes exactly eleven
        /// GUIUpdateExecuteFirmwareUpdate calls: eight in ExecuteFirmwareUpdate and three in
        /// backgroundWorker1_DoWork. Adding or removing a step means changing both this array and
        /// those calls.
        /// </summary>
        private string[] UpdateString = {"Reset Mixer Chip", //1
                                         "Force Firmware Update Mode", //2
                                         "Debug on...", //3
                                         "Reset...", //4
                                         "Write ram data...", //5
                                         "Run...", //6
                                         "Erase flash data...", //7
                                         "Write flash data...", //8
                                         "Reset Mixer Chip...",  //9
                                         "Wait Device Boot...",  //10
                                         "Init Device Setting",  //11
                                         };
        private string[] UpdateString1 = {"Wait for update...", "Update successful!", "Update failed!"};


        private string[] FWFilePath ={@"$App\Mode1.GFF",""};
        /// <summary>
        /// Must be set by the caller before the form is shown, because TT_TestingFW_Shown displays
        /// it and indexes its first three characters.
        /// </summary>
        public string FW_File_Version = null;
        public string FW_Device_Version = null;

		public TT_TestingFW()
		{

			//
			// Required for Windows Form Designer support

			//

			InitializeComponent();

            this.ChipUpdate = new MX0002ChipFWUpdate();

            ChipUpdate.OpenFile(FWFilePath[0]);

            this.progressBar1.Minimum = 0;
            // One bar unit per caption, so the eleventh step fills the bar. Another increment
            // without resetting Value would exceed Maximum, which ProgressBar rejects with an
            // exception.
            this.progressBar1.Maximum = UpdateString.Length;

        }
        private System.ComponentModel.Container components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TT_TestingFW));
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonError = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.labelFWUpdateStep = new System.Windows.Forms.Label();
            this.labelFWUpdateProcessing = new System.Windows.Forms.Label();
            this.labelFWUpdateStepValue = new System.Windows.Forms.Label();
            this.labelFWUpdateProcessingValue = new System.Windows.Forms.Label();
            this.label_FWFile = new System.Windows.Forms.Label();
            this.label_FWDevice = new System.Windows.Forms.Label();
            this.label_FWFileVersion = new System.Windows.Forms.Label();
            this.label_FileDeviceVersion = new System.Windows.Forms.Label();
            this.label_InfoShow = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonUpdate.Location = new System.Drawing.Point(17, 288);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(135, 44);
            this.buttonUpdate.TabIndex = 19;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(228, 288);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(135, 44);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Visible = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonError
            // 
            this.buttonError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonError.Image = ((System.Drawing.Image)(resources.GetObject("buttonError.Image")));
            this.buttonError.Location = new System.Drawing.Point(369, 288);
            this.buttonError.Name = "buttonError";
            this.buttonError.Size = new System.Drawing.Size(135, 44);
            this.buttonError.TabIndex = 17;
            this.buttonError.Text = "Error";
            this.buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonError.UseVisualStyleBackColor = true;
            this.buttonError.Click += new System.EventHandler(this.buttonError_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(19, 148);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(485, 25);
            this.progressBar1.TabIndex = 52;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(17, 215);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(487, 24);
            this.progressBar2.TabIndex = 53;
            // 
            // labelFWUpdateStep
            // 
            this.labelFWUpdateStep.AutoSize = true;
            this.labelFWUpdateStep.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelFWUpdateStep.Location = new System.Drawing.Point(17, 122);
            this.labelFWUpdateStep.Name = "labelFWUpdateStep";
            this.labelFWUpdateStep.Size = new System.Drawing.Size(118, 23);
            this.labelFWUpdateStep.TabIndex = 54;
            this.labelFWUpdateStep.Text = "韌體更新步驟:";
            // 
            // labelFWUpdateProcessing
            // 
            this.labelFWUpdateProcessing.AutoSize = true;
            this.labelFWUpdateProcessing.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelFWUpdateProcessing.Location = new System.Drawing.Point(17, 189);
            this.labelFWUpdateProcessing.Name = "labelFWUpdateProcessing";
            this.labelFWUpdateProcessing.Size = new System.Drawing.Size(118, 23);
            this.labelFWUpdateProcessing.TabIndex = 55;
            this.labelFWUpdateProcessing.Text = "韌體更新進度:";
            // 
            // labelFWUpdateStepValue
            // 
            this.labelFWUpdateStepValue.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelFWUpdateStepValue.Location = new System.Drawing.Point(388, 122);
            this.labelFWUpdateStepValue.Name = "labelFWUpdateStepValue";
            this.labelFWUpdateStepValue.Size = new System.Drawing.Size(116, 23);
            this.labelFWUpdateStepValue.TabIndex = 56;
            this.labelFWUpdateStepValue.Text = "1 / 6";
            this.labelFWUpdateStepValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFWUpdateProcessingValue
            // 
            this.labelFWUpdateProcessingValue.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelFWUpdateProcessingValue.Location = new System.Drawing.Point(308, 189);
            this.labelFWUpdateProcessingValue.Name = "labelFWUpdateProcessingValue";
            this.labelFWUpdateProcessingValue.Size = new System.Drawing.Size(196, 23);
            this.labelFWUpdateProcessingValue.TabIndex = 57;
            this.labelFWUpdateProcessingValue.Text = "6555555/655555";
            this.labelFWUpdateProcessingValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_FWFile
            // 
            this.label_FWFile.AutoSize = true;
            this.label_FWFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label_FWFile.Location = new System.Drawing.Point(17, 38);
            this.label_FWFile.Name = "label_FWFile";
            this.label_FWFile.Size = new System.Drawing.Size(117, 19);
            this.label_FWFile.TabIndex = 58;
            this.label_FWFile.Text = "檔案韌體版本:";
            // 
            // label_FWDevice
            // 
            this.label_FWDevice.AutoSize = true;
            this.label_FWDevice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label_FWDevice.Location = new System.Drawing.Point(17, 78);
            this.label_FWDevice.Name = "label_FWDevice";
            this.label_FWDevice.Size = new System.Drawing.Size(117, 19);
            this.label_FWDevice.TabIndex = 59;
            this.label_FWDevice.Text = "機器韌體版本:";
            // 
            // label_FWFileVersion
            // 
            this.label_FWFileVersion.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label_FWFileVersion.Location = new System.Drawing.Point(371, 38);
            this.label_FWFileVersion.Name = "label_FWFileVersion";
            this.label_FWFileVersion.Size = new System.Drawing.Size(133, 23);
            this.label_FWFileVersion.TabIndex = 60;
            this.label_FWFileVersion.Text = "A00";
            this.label_FWFileVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_FileDeviceVersion
            // 
            this.label_FileDeviceVersion.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label_FileDeviceVersion.Location = new System.Drawing.Point(372, 78);
            this.label_FileDeviceVersion.Name = "label_FileDeviceVersion";
            this.label_FileDeviceVersion.Size = new System.Drawing.Size(132, 23);
            this.label_FileDeviceVersion.TabIndex = 61;
            this.label_FileDeviceVersion.Text = "UnKnow";
            this.label_FileDeviceVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_InfoShow
            // 
            this.label_InfoShow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label_InfoShow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.label_InfoShow.Location = new System.Drawing.Point(17, 246);
            this.label_InfoShow.Name = "label_InfoShow";
            this.label_InfoShow.Size = new System.Drawing.Size(487, 33);
            this.label_InfoShow.TabIndex = 62;
            this.label_InfoShow.Text = "Fail";
            this.label_InfoShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // TT_TestingFW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 353);
            this.Controls.Add(this.label_InfoShow);
            this.Controls.Add(this.label_FileDeviceVersion);
            this.Controls.Add(this.label_FWFileVersion);
            this.Controls.Add(this.label_FWDevice);
            this.Controls.Add(this.label_FWFile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.labelFWUpdateStep);
            this.Controls.Add(this.labelFWUpdateProcessing);
            this.Controls.Add(this.labelFWUpdateStepValue);
            this.Controls.Add(this.labelFWUpdateProcessingValue);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonError);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TT_TestingFW";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Version Testing";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TT_TestingFW_Load);
            this.Shown += new System.EventHandler(this.TT_TestingFW_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;


        }

        /// <summary>
        /// Setting DialogResult closes a form opened with ShowDialog, so the caller receives No
        /// here and OK from buttonOK.
        /// </summary>
        private void buttonError_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;

        }

        private void TT_TestingFW_Load(object sender, System.EventArgs e)
        {

             

        }
        /// <summary>
        /// Invoke blocks the worker until the change is shown. For example, when progressBar1 goes
        /// from 2 to 3, the caption becomes UpdateString[2] and the label reads "3 / 11".
        /// </summary>
        private void GUIUpdateExecuteFirmwareUpdate()
        {
            this.Invoke((MethodInvoker)delegate
            {
                this.progressBar2.Value = 0;
                this.progressBar1.Value++;
                this.label_InfoShow.Text = this.UpdateString[this.progressBar1.Value - 1];
                this.labelFWUpdateStepValue.Text = string.Format("{0} / {1}", this.progressBar1.Value, this.UpdateString.Length);
            });

        }

        /// <summary>
        /// Fails when debug mode can't be entered in three tries, when the reset, RAM-write or run
        /// command fails, when erase isn't acknowledged in time, or when a flash write step leaves
        /// the index unchanged.
        /// </summary>
        private bool ExecuteFirmwareUpdate(int modular)
        {
            const bool TRUE = true, FALSE = false;
            uint writteData;
            int j;
            MX0002ChipExtenalDevice serialPortCtrl = null;

            
            
            // ChipUpdate sends through DeviceCtrl's connector, so this must come before any
            // ChipUpdate command.
            ChipUpdate.m_pConnector = DeviceCtrl.m_pConnector;
            this.Invoke((MethodInvoker)delegate
            {
                this.progressBar2.Minimum = 0;
                this.progressBar2.Maximum = 1;
            });

            ChipUpdate.SetCommandSendRetry(3);

            this.Invoke((MethodInvoker)delegate { this.labelFWUpdateProcessingValue.Text = ""; });

            // Steps 1 and 2 are shown together, because the loop below covers both.
            this.GUIUpdateExecuteFirmwareUpdate();
            this.GUIUpdateExecuteFirmwareUpdate();
            // Up to eight attempts, each one writing the relay reset bytes, then trying
            // CommandForceSA(1200) and, 500 ms later, CommandDebugOn. The first success ends the
            // loop; otherwise control still reaches the debug-on stage below, which decides
            // failure.
            for (j = 0; j < 8; ++j)
            {
                serialPortCtrl = new MX0002ChipExtenalDevice();
                {
                    midenia.Connector connector = DeviceCtrl.m_pConnector;
                    byte[] relayResetData = MX0002ChipExtenalDevice.CommandData_RelayRest;
                    connector.ConnectorWrite(relayResetData, (uint)relayResetData.Length);
                }
                if (ChipUpdate.CommandForceSA(1200) == TRUE)
                    break;

                Thread.Sleep(500);

                if (ChipUpdate.CommandDebugOn() == TRUE)
                    break;

                
            }
            Thread.Sleep(1500);
            this.GUIUpdateExecuteFirmwareUpdate();
            // j reaches 3 only if all three tries fail.
            for (j = 0; j < 3; ++j)
            {
                if (ChipUpdate.CommandDebugOn() == FALSE)
                {
                    continue;
                }
                this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = 1; });
                break;
            }
            if (j == 3)
            {
                return FALSE;
            }

            this.GUIUpdateExecuteFirmwareUpdate();
            if (ChipUpdate.CommandReset() == FALSE)
            {
                return FALSE;
            }
            this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = 1; });

            this.GUIUpdateExecuteFirmwareUpdate();
            if (ChipUpdate.CommandRamWrite() == FALSE)
            {
                return FALSE;
            }

            this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = 1; });

            this.GUIUpdateExecuteFirmwareUpdate();
            if (ChipUpdate.CommandRun() == FALSE)
            {
                return FALSE;
            }


            Thread.Sleep(800);

            this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = 1; });
            // Erase and its ACK polling use single sends; flash writing goes back to three
            // retries.
            ChipUpdate.SetCommandSendRetry(1);

            this.GUIUpdateExecuteFirmwareUpdate();

            this.Invoke((MethodInvoker)delegate
            {
                this.progressBar2.Minimum = 0;
                this.progressBar2.Maximum = 31;
            });
            j = 0;
            // If erase isn't acknowledged at once, the code polls once per second. j counts
            // seconds on the 31-unit bar, and ACK is checked at j = 1, 6, 11, 16, 21, 26 and 31.
            // The update fails once j passes 30.
            if (ChipUpdate.CommandErase() == FALSE)
            {
                while (j <= 30)
                {
                    ++j;
                    // Invoke is synchronous, so the delegate reads j before the loop changes it.
                    this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = j; });
                    Thread.Sleep(1000);
                    if ((j % 5 == 1) && (ChipUpdate.CommandCheckACK() == TRUE))
                    {
                        break;
                    }
                }
                if (j > 30)
                {
                    return FALSE;
                }
            }

            writteData = 0;

            this.GUIUpdateExecuteFirmwareUpdate();
            ChipUpdate.SetCommandSendRetry(3);
            ChipUpdate.CommandFastFlashPreprocess();
            this.Invoke((MethodInvoker)delegate
            {
                this.progressBar2.Minimum = 0;
                // The bar counts 1024-byte units. A 65536-byte image gives Maximum 64, and index
                // 10240 shows as 10.
                this.progressBar2.Maximum = (int)(ChipUpdate.GetFlashFileDataLength() >> 10);
                this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", ChipUpdate.GetFlashFileDataIndex(), ChipUpdate.GetFlashFileDataLength());
            });
            for (; ; )
            {
                if (ChipUpdate.CommandFastFlashWriteStep() == ChipUpdate.GetFlashFileDataLength())
                {
                    this.Invoke((MethodInvoker)delegate { this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", ChipUpdate.GetFlashFileDataLength(), ChipUpdate.GetFlashFileDataLength()); });
                    break;
                }
                // writteData holds the previous pass's index, starting at 0. A step that doesn't
                // advance the index fails the update instead of looping forever.
                if (writteData == ChipUpdate.GetFlashFileDataIndex())
                {
                    return FALSE;
                }
                writteData = ChipUpdate.GetFlashFileDataIndex();

                this.Invoke((MethodInvoker)delegate
                {
                    this.progressBar2.Value = (int)(ChipUpdate.GetFlashFileDataIndex() >> 10);
                    this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", ChipUpdate.GetFlashFileDataIndex(), ChipUpdate.GetFlashFileDataLength());
                });

            }

                    
            return true;
        }

        /// <summary>
        /// If the device then reports its version and setup succeeds, the form returns OK. If setup
        /// fails, the Error and Update buttons are re-enabled for another try.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            const bool TRUE = true, FALSE = false;
            bool result = TRUE;
            byte[] timeOutData = null;
            MX0002ChipExtenalDevice serialPortCtrl = null;

            // This static switch turns off the cross-thread check for all controls. The worker
            // still hands each control change to the form's thread through Invoke.
            TT_TestingFW.CheckForIllegalCrossThreadCalls = FALSE;

            result = TRUE;

            timeOutData = new byte[10];
            if (result == TRUE)
            {
                result = DeviceCtrl.CheckChipExist();
            }
            result = this.ExecuteFirmwareUpdate(1);
            // Step 9 is shown whatever ExecuteFirmwareUpdate returned.
            this.GUIUpdateExecuteFirmwareUpdate();

             serialPortCtrl = new MX0002ChipExtenalDevice();
            {
                midenia.Connector connector = DeviceCtrl.m_pConnector;
                byte[] relayResetData = MX0002ChipExtenalDevice.CommandData_RelayRest;
                connector.ConnectorWrite(relayResetData, (uint)relayResetData.Length);
            }

            this.GUIUpdateExecuteFirmwareUpdate();

            result = FALSE;
            // Repeats until the device answers; the first three bytes of timeOutData then hold the
            // version characters.
            while (result != TRUE)
            {
                result = DeviceCtrl.GetTTFWVersion(timeOutData);
            }

            this.Invoke((MethodInvoker)delegate { this.label_FileDeviceVersion.Text = string.Format("{0}{1}{2}", Convert.ToChar(timeOutData[0]), Convert.ToChar(timeOutData[1]), Convert.ToChar(timeOutData[2])); });
            this.GUIUpdateExecuteFirmwareUpdate();


            // While result stays true, each pass until the chip is found also sends
            // SetTTWatchDogEnable(false), and its outcome gates SetMainFullScreen.
            while (DeviceCtrl.CheckChipExist() != TRUE)
            {
                if (result == TRUE)
                {
                    result = DeviceCtrl.SetTTWatchDogEnable(FALSE);
                }
            }

            if (result == TRUE)
            {
                result = DeviceCtrl.SetMainFullScreen();
            }

            if (result == FALSE)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    this.buttonError.Enabled = TRUE;
                    this.buttonUpdate.Enabled = TRUE;
                });
            }
            else
            {
                this.Invoke((MethodInvoker)delegate { this.DialogResult = System.Windows.Forms.DialogResult.OK; });
            }


        }

        /// <summary>
        /// An unreadable device version, or any difference in the first three characters, starts
        /// the worker; otherwise the form returns OK without updating.
        /// </summary>
        private void TT_TestingFW_Shown(object sender, EventArgs e)
        {
            const bool TRUE = true, FALSE = false;
            byte[] timeOutData = null;
            int i;
            bool isUpdate = FALSE;



            timeOutData = new byte[10];

            this.label_FWFileVersion.Text = this.FW_File_Version;


            if (DeviceCtrl.GetTTFWVersion(timeOutData) == FALSE)
            {
                isUpdate = TRUE;
                this.label_FileDeviceVersion.Text = "Unknow";
            }
            else
            {

                this.label_FileDeviceVersion.Text = string.Format("{0}{1}{2}", Convert.ToChar(timeOutData[0]), Convert.ToChar(timeOutData[1]), Convert.ToChar(timeOutData[2]));

            }

            if (isUpdate == FALSE)
            {
                for (i = 0; i < 3; ++i)
                {
                    // Compares each character's code with the raw device byte.
                    if (FW_File_Version[i] != timeOutData[i])
                    {
                        isUpdate = TRUE;
                        break;
                    }
                }
            }

            if (isUpdate == TRUE)
            {

                // The buttons stay disabled until the worker re-enables them on failure or sets
                // DialogResult.
                this.buttonError.Enabled = FALSE;
                this.buttonUpdate.Enabled = FALSE;
                this.backgroundWorker1.RunWorkerAsync();

             
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// progressBar1 goes back to 0 so the step count restarts at 1 and stays within Maximum.
        /// </summary>
        private void buttonUpdate_Click(object sender, System.EventArgs e)
        {
            this.buttonError.Enabled = false;
            this.buttonUpdate.Enabled = false;
            this.progressBar1.Value = 0;
            this.backgroundWorker1.RunWorkerAsync();

        }

	}
}
