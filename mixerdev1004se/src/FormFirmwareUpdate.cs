using System;
using System.IO;											//檔案類別
using System.Text;											//文字操作
using System.Threading;										//彼此共存
using System.ComponentModel;                                //背景工作
using System.Drawing;                                       //繪圖
using System.Windows.Forms;	                                //表單

namespace mixerdev1004se
{
    /// <summary>
    /// 視窗類別實作
    /// <para>更新日期：2012/04/06</para>
    /// </summary>
    public partial class FormFirmwareUpdate : mixerdev1004seBaseForm
    {
        /// <summary>
        /// 按鈕 - 版本偵測 / 組態設定
        /// </summary>
        private void buttonFWUpdateVersion_Click(object sender, EventArgs e)
        {
            switch (this.PanelPage)
            {
                case 1:
                    if (GUICommandStart() == false)
                        break;

                    // The connector is opened only for the version read and closed again before
                    // the list is refreshed.
                    DeviceCtrl.pConnector.ConnectorOpen();
                    DeviceCtrl.GetMixerModularFWVersion();
                    DeviceCtrl.pConnector.ConnectorClose();
                    this.RefreshFWVersionFromDevice();
                    GUICommandEnd();
                    break;
                case 2:
                    buttonFactoryReset_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// UI Update - 韌體更新面板，進行韌體偵測
        /// </summary>
        public void RefreshFWVersionFromDevice()
        {
            for (int modular = 0; modular < 4; modular++)
            {
                // The update column shows the same file version in every row.
                listViewFWUpdateModular.Items[modular].SubItems[2].Text = string.Format(
                            "V {0}.{1}.{2}", 
                            this.ChipUpdate.GetFileFWVersionFunction(),
                            this.ChipUpdate.GetFileFWVersionHardware(),
                            this.ChipUpdate.GetFileFWVersionDebug()
                    );

                listViewFWUpdateModular.Items[modular].SubItems[1].Text = string.Format(
                    "V {0}.{1}.{2}", 
                    DeviceCtrl.MixerUintGroup[modular].GetVersionFunction(),
                    DeviceCtrl.MixerUintGroup[modular].GetVersionHardware(),
                    DeviceCtrl.MixerUintGroup[modular].GetVersionDebug()
            );

              // Precedence groups this as A || ((B && C) || D), so a module is pre-selected when
              // the function or debug number differs, or the hardware number differs by anything
              // other than the device being exactly one above the file. With file V 1.30.2, a
              // device at V 1.31.2 stays unchecked and V 1.30.1 is checked.
              if ((this.ChipUpdate.GetFileFWVersionFunction() != DeviceCtrl.MixerUintGroup[modular].GetVersionFunction()) ||
                    ((this.ChipUpdate.GetFileFWVersionHardware() != DeviceCtrl.MixerUintGroup[modular].GetVersionHardware()) &&
                     (this.ChipUpdate.GetFileFWVersionHardware() + 1 != DeviceCtrl.MixerUintGroup[modular].GetVersionHardware()) || 
                      (this.ChipUpdate.GetFileFWVersionDebug() != DeviceCtrl.MixerUintGroup[modular].GetVersionDebug()))
             )
             {
                listViewFWUpdateModular.Items[modular].Checked = true;

             } else {                          

                listViewFWUpdateModular.Items[modular].Checked = false;
             }
            }
        }

        /// <summary>
        /// 開始韌體更新
        /// <para>偵錯  2012/04/10 DONE</para>
        /// </summary>
        private void buttonFWUpdate_Click(object sender, EventArgs e)
        {
            if (this.PanelPage != 1)
                return;

            if (bkgworkerFWUpdate.IsBusy != true)
            {
                this.ChipUpdate.m_pConnector = DeviceCtrl.pConnector;
                this.ChipUpdate.SetFlashPKGSize( (uint)Convert.ToInt16(comboBoxFWUpdatePackageSize.Text) ) ;
                        
                if (this.ChipUpdate.m_pConnector.ConnectorIsOpen() == false) 
                    this.ChipUpdate.m_pConnector.ConnectorOpen();

                this.TimerCounter = 0 ;
                timerFWUpdate.Start();

                GUIFWUpdateEnable(false);

                bkgworkerFWUpdate.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 更新進行中，介面控件鎖定
        /// </summary>
        /// <param name="enable">true：可啟用  執行之前   false：鎖定  執行進行中</param>
        public void GUIFWUpdateEnable(bool enable)
        {
            if (enable == true)
            {
                buttonFWUpdateVersion.Enabled = true;
                checkBoxFWUpdateConfirm.Enabled = true;
                comboBoxFWUpdatePackageSize.Enabled = true;
                listViewFWUpdateModular.Enabled = true;
                buttonPrevious.Enabled = true;
                buttonNext.Enabled = true;
            }
            else
            {
                buttonFWUpdateVersion.Enabled = false;
                checkBoxFWUpdateConfirm.Enabled = false;
                comboBoxFWUpdatePackageSize.Enabled = false;
                listViewFWUpdateModular.Enabled = false;
                buttonPrevious.Enabled = false;
                buttonNext.Enabled = false;
            }
        }

        /// <summary>
        /// 進度條-更新
        /// <para>每呼叫一次，進度步驟加一並更新步驟文字</para>
        /// </summary>
        private void GUIUpdateExecuteFirmwareUpdate()
        {       
            Invoke((MethodInvoker)delegate
            {
                progressBar2.Value = 0;
                int PV = progressBar1.Value ;
                progressBar1.Value = (PV + 1) ;
                // Each call uses one UpdateString entry and advances progressBar1 by one.
                // ExecuteFirmwareUpdate makes eight calls per module, so UpdateString needs at least
                // eight entries, because ProgressBar throws when Value exceeds Maximum.
                labelFWUpdateString.Text = DeviceCtrl.UpdateString[progressBar1.Value - 1];
                labelFWUpdateStepValue.Text = string.Format("{0} / {1}", progressBar1.Value, DeviceCtrl.UpdateString.Length);
            });
        }

        /// <summary>
        /// 執行韌體更新，更新每一個DSP，流程如下
        /// <para>1.SA模式Reset </para>
        /// <para>2.SA模式強制SA</para>
        /// <para>3.SA模式Debug on。如果上述三項都成功，則進行</para>
        /// <para>開始執行韌體更新，共計有7個動作</para>
        /// <para>1.Reset WaiteForAck</para>
        /// <para>2.SetForceSAMode</para>
        /// <para>3.Debug On</para>
        /// <para>4.Reset</para>
        /// <para>5.Write to RAM</para>
        /// <para>6.Erase All</para>
        /// <para>7.Fast Program Flash Binary</para>
        /// </summary>
        private bool ExecuteFirmwareUpdate(int modular)
        {
            bool ISTrue = true ;

            /*在更新DSP時，因可能需要重算包數，所以每次都重新進行初始化*/
            Invoke((MethodInvoker)delegate
            {
                progressBar2.Minimum = 0;
                // A maximum of 1 makes each single-command step show as either empty or full.
                progressBar2.Maximum = 1;
            });

            this.ChipUpdate.SetCommandSendRetry( 3 ) ;

            //偵測版本重設
            Invoke((MethodInvoker)delegate { this.labelFWUpdateProcessingValue.Text = "" ; });
            GUIUpdateExecuteFirmwareUpdate();


            //切換進度條，進入SA模式
            bool BRet;
            int i;
            GUIUpdateExecuteFirmwareUpdate();
            // The loop makes up to eight reset attempts and stops as soon as ForceSA or DebugOn
            // succeeds. Running through all eight attempts is not treated as failure here, because
            // the DebugOn retries below decide.
            for (i = 0; i < 8; i++)
            {
                DeviceCtrl.ControlUnit.ResetMixerModular(modular, false, 500);  //Reset並要求進入SA模式
                Thread.Sleep(300);                                              //等待 300 毫秒                
                if (this.ChipUpdate.CommandForceSA(800) == ISTrue)               //執行 CommandForceSA 
                    break;                
                Thread.Sleep(500);                                              //等待 500 毫秒
                if (this.ChipUpdate.CommandDebugOn() == ISTrue)                  //執行 CommandDebugOn
                    break;
            }
            
            Thread.Sleep(1500);                                                 //等待 1500 毫秒

            //進入SA模式後
            GUIUpdateExecuteFirmwareUpdate();
            for (i = 0; i < 3; i++)
            {
                if (this.ChipUpdate.CommandDebugOn() == false)                      /*如果失敗，重試三次*/
                {
                    continue;
                }
                Invoke((MethodInvoker)delegate { progressBar2.Value = 1; });                                         //更新進度至100%
                break;
            }

            // i only reaches 3 when all three DebugOn attempts failed, since a success leaves the
            // loop through break.
            if (i == 3) {
               return false;
            }

            GUIUpdateExecuteFirmwareUpdate();
            if ( this.ChipUpdate.CommandReset() == false)                       //執行CommandReset
            {
               return false;
            }
        
            Invoke((MethodInvoker)delegate { progressBar2.Value = 1; });
            GUIUpdateExecuteFirmwareUpdate();
            if ( this.ChipUpdate.CommandRamWrite() == false)                    //執行CommandRamWrite
            {
               return false;
            }

            Invoke((MethodInvoker)delegate { progressBar2.Value = 1; });
            GUIUpdateExecuteFirmwareUpdate();
            if ( this.ChipUpdate.CommandRun() == false)                         //執行CommandRun
            {
               return false;
            }

            Thread.Sleep(800);                                                  //等待 800 毫秒
            Invoke((MethodInvoker)delegate { progressBar2.Value = 1; });
            // The erase is sent only once because its completion is polled through CommandCheckACK
            // below. The retry count goes back to 3 before the flash write.
            this.ChipUpdate.SetCommandSendRetry(1) ;                            //重試一次為SetChipOK
            GUIUpdateExecuteFirmwareUpdate();

            uint i1;
            int i2;
            Invoke((MethodInvoker)delegate
            {
                progressBar2.Minimum = 0;
                progressBar2.Maximum = 31;
            });
            i2 = 0;
            // When the erase gets no immediate answer, the loop waits one second per pass. It asks
            // for the ACK only when i2 is 1, 6, 11, 16, 21, 26 or 31. The bar maximum of 31
            // matches the largest i2 the loop reaches.
            if (this.ChipUpdate.CommandErase() == false)
            {
                BRet = false;
                while (i2 <= 30)
                {
                    i2++;
                    Invoke((MethodInvoker)delegate { progressBar2.Value = i2 ; });
                    Thread.Sleep(1000);                                            //等待 1000 毫秒
                    /*消除指令在TIME=15S時，回應會丟失，所以在TIME=5~30期間都會查詢，*/
                    /*一但消除結束，就知道，不必等到30S，由該函數為主*/
                    if (((i2 % 5) == 1) && (this.ChipUpdate.CommandCheckACK() == ISTrue))
                    {
                        BRet = true;
                        break;
                    }
                }

                if (BRet == false) { 
                    return false;
                }
            }

            i1 = 0;
            GUIUpdateExecuteFirmwareUpdate();
            this.ChipUpdate.SetCommandSendRetry(3);
            this.ChipUpdate.CommandFastFlashPreprocess();
            Invoke((MethodInvoker)delegate
            {
                progressBar2.Minimum = 0;
                // Progress is counted in whole 1024-byte blocks, and the remainder is dropped. For
                // example, 200000 bytes gives a maximum of 195. index/1024 stays within that while the
                // index is no larger than the length.
                progressBar2.Maximum = (int)(this.ChipUpdate.GetFlashFileDataLength() / 1024) ;

                this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", this.ChipUpdate.GetFlashFileDataIndex(), this.ChipUpdate.GetFlashFileDataLength());
            });
            while(true)
            {
                // The loop ends in one of two ways. It succeeds when a write step reports the full
                // file length, and it fails when the index has not moved since the previous pass.
                // i1 starts at 0, so a first step that leaves the index at 0 counts as a stall.
                if ( this.ChipUpdate.CommandFastFlashWriteStep() == this.ChipUpdate.GetFlashFileDataLength() )
                {
                    Invoke((MethodInvoker)delegate { this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", this.ChipUpdate.GetFlashFileDataLength(), this.ChipUpdate.GetFlashFileDataLength()); });
                    BRet = true;
                    break;
                }

                if ( i1 == this.ChipUpdate.GetFlashFileDataIndex() ) 
                {
                   BRet = false;
                   break;
                }

                i1 = this.ChipUpdate.GetFlashFileDataIndex();                
                Invoke((MethodInvoker)delegate
                {
                    progressBar2.Value = (int)(this.ChipUpdate.GetFlashFileDataIndex() / 1024);
                    this.labelFWUpdateProcessingValue.Text = string.Format("{0}/{1}", this.ChipUpdate.GetFlashFileDataIndex(), this.ChipUpdate.GetFlashFileDataLength());
                });
            }
            
            return (BRet);
        }

        /// <summary>
        /// 交給後台執行工作者，執行韌體更新
        /// </summary>
        private void bkgworkerFWUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            bool isTrue = true;
            
            int i1; bool result; int i2;
            FormFactoryReset FormFactoryReset = null;
            int retry;
            
            retry = 0;
            // This switch is static and applies to every control in the process. It is set back when
            // the worker completes, also after DoWork throws. DoWork's writes to controls go to the
            // window's thread all the same (Invoke): under Mono this worker's own writes can end the
            // window's modal loop mid-update.
            Control.CheckForIllegalCrossThreadCalls = false;    //跨執行緒的調用
             
            //清空listView上的訊息
            Invoke((MethodInvoker)delegate
            {
                for (i1 = 0; i1 < 4  ; i1++) { 
                    listViewFWUpdateModular.Items[i1].SubItems[3].Text = "" ;
                    listViewFWUpdateModular.Items[i1].ForeColor = Color.FromArgb( 0 , 0 , 0 ) ;
                }
            });

            DeviceCtrl.ControlUnit.SwitchModular(19) ;                  //強制切換SA模式

            //----------------------------------韌體更新 start
            for (i1 = 0; i1 < DeviceCtrl.MixerUintGroup.Length; i1++)
            {
                // progressBar1 and the step counter restart for each module, so the step display
                // reads per module, not for the whole run.
                Invoke((MethodInvoker)delegate
                {
                    labelFWUpdateString.Text = DeviceCtrl.UpdateString1[0] ;
                    labelFWUpdateString.ForeColor = Color.DarkBlue;
                    progressBar1.Minimum = 0;                
                    progressBar1.Maximum = DeviceCtrl.UpdateString.Length;
                    progressBar1.Value = 0;
                });
                
                // i1 indexes both MixerUintGroup and the four list items, so MixerUintGroup must
                // not have more entries than the list has items.
                if (listViewFWUpdateModular.Items[i1].Checked == isTrue)
                {
                    //詳見GUIUpdateExecuteFirmwareUpdate()
                    result = false;
                    // The module gets up to four attempts, and the SA switch is sent again after
                    // each failure. Modules are numbered from 1 here but from 0 in the list.
                    for (retry = 0; retry < 4; retry++) {
                        Thread.Sleep(200);                                             
                        result = DeviceCtrl.ControlUnit.SwitchModular((byte)(i1 + 1));      //取得SA模式，因為無法直接更新MU，所以會透過CU更新
                        if (result == isTrue)                                       //如果成功，則跳出，否則重新進入SA模式，再進行取得SA模式
                            break;

                        DeviceCtrl.ControlUnit.SwitchModular(19);                   //強制切換SA模式                        
                    }

                    Thread.Sleep(200);
                    if (result == isTrue) result = ExecuteFirmwareUpdate(i1);       //主要更新程式
                    
                    Thread.Sleep(200);
                    DeviceCtrl.ControlUnit.SwitchModular(19);                       //強制切換SA模式

                    if (result == isTrue)
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            listViewFWUpdateModular.Items[i1].ForeColor = Color.FromArgb(0, 0, 255);
                            listViewFWUpdateModular.Items[i1].SubItems[3].Text = "Done";
                        });
                        // This records the file version as the module's version. The
                        // RefreshFWVersionFromDevice call in RunWorkerCompleted then shows it as
                        // current and clears its check without reading the device again.
                        DeviceCtrl.MixerUintGroup[i1].SetVersion(this.ChipUpdate.GetFileFWVersionFunction(), this.ChipUpdate.GetFileFWVersionHardware(), this.ChipUpdate.GetFileFWVersionDebug()) ;

                    }
                    else
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            listViewFWUpdateModular.Items[i1].ForeColor = Color.FromArgb(255, 0, 0);
                            listViewFWUpdateModular.Items[i1].SubItems[3].Text = "Fail";
                        });
                    }
                }
                else
                {
                    Invoke((MethodInvoker)delegate
                    {
                        listViewFWUpdateModular.Items[i1].ForeColor = Color.FromArgb(0, 0, 0);
                        listViewFWUpdateModular.Items[i1].SubItems[3].Text = "";
                    });
                }
            }
            //----------------------------------韌體更新 end
                                                
            Thread.Sleep(1000);                         //等待 1000 毫秒
            DeviceCtrl.ControlUnit.SwitchModular(19);   //強制SA模式
            
            //重啟硬體
            i2 = 3;
            // The modules are restarted in reverse order, 3 down to 0. Each gets up to four
            // attempts 200 ms apart, and a success is followed by a 5 s pause, so this stage alone
            // takes at least 20 s.
            while (i2 >= 0)
            {   retry=0;
                while (retry < 4) {
                    Thread.Sleep(200); 
                    if ( DeviceCtrl.ControlUnit.ResetMixerModular(i2 , true , 800) == isTrue)
                    { 
                        Thread.Sleep(5000); 
                        break; 
                    }
                    retry = retry + 1;
                }
                i2--;
            }

            // The dialog is shown on this window's thread, so its run goes on the program's UI
            // thread (under Mono its log box hangs when scrolled from this worker). Invoke blocks
            // the worker thread, so RunWorkerCompleted (timer stop, controls re-enabled) only runs
            // after the factory-reset dialog closes. The elapsed time keeps counting while the
            // dialog is open.
            Invoke((MethodInvoker)delegate
            {
                FormFactoryReset = new FormFactoryReset();
                FormFactoryReset.DeviceCtrl = DeviceCtrl;
                FormFactoryReset.UpdateCheckListBoxStep();
                FormFactoryReset.ShowDialog() ;
            });
        }

        /// <summary>
        /// 工作者回報，是否已完成
        /// </summary>
        private void bkgworkerFWUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = true;
            timerFWUpdate.Stop();
            GUIFWUpdateEnable(true);
            RefreshFWVersionFromDevice();
            labelFWUpdateString.Text = "FW Update Done" ;
        }
        
        /// <summary>
        /// 時間控制項-Tick
        /// </summary>
        private void timerFWUpdate_Tick(object sender, EventArgs e)
        {
            this.TimerCounter++;
            // TimerCounter counts seconds. 125 shows as "02:05", and minutes above 99 show three
            // digits.
            labelFWUpdateTimeValue.Text = string.Format("{0:d2}:{1:d2}", (this.TimerCounter / 60), (this.TimerCounter % 60));
        }

        /// <summary>
        /// 核取方塊，啟用/禁用下一步驟鈕
        /// </summary>
        private void checkBoxFWUpdateConfirm_CheckedChanged(object sender, EventArgs e)
        {
            bool isTrue = true;
            if (isTrue == this.checkBoxFWUpdateConfirm.Checked) 
                buttonNext.Enabled = true;
            else
                buttonNext.Enabled = false;
        }

        /// <summary>
        /// 更新面板控制項
        /// </summary>
        private void UpdatePanelPageState()
        {
            bool isTrue = true;
            
            //隱藏與顯示控制項           
            for (int i = 0; i < this.PanelPageNumber; i++)
            {
                // Only the page at PanelPage is shown. panelConfigure is not in PanelPageArray and
                // stays hidden.
                if (i != this.PanelPage) PanelPageArray[i].Visible = false;
                else PanelPageArray[i].Visible = true;
            }

            //控制上一步驟鈕控制
            if (PanelPage != 0) buttonPrevious.Enabled = true;
            else buttonPrevious.Enabled = false;

            switch (this.PanelPage)
            {
                case 0:
                    /*韌體版本描述*/
                    buttonFWUpdateVersion.Visible = false;

                    /*選項控制和上一步驟、下一步驟鈕控制*/
                    if (isTrue == this.checkBoxFWUpdateConfirm.Checked)
                        buttonNext.Enabled = true;
                    else
                        buttonNext.Enabled = false;

                    break;
                case 1:
                    /*韌體更新*/
                    buttonFWUpdateVersion.Visible = false;
                    buttonNext.Text = string.Format("Done");
                    // Entering this page re-reads the versions and resets every check box, so any
                    // manual selection is lost on every visit.
                    this.RefreshFWVersionFromDevice();
                    buttonNext.Refresh();
                    break;
                case 2:
                    /*Factory Reset*/
                    buttonFWUpdateVersion.Visible = false;                    
                    buttonFWUpdateVersion.Text = string.Format("Configure");
                    buttonNext.Text = string.Format("Done");
                    buttonNext.Refresh();
                    break;
            }
        }

        /// <summary>
        /// 按鈕-上一步驟
        /// <para>偵錯  2012/04/10 DONE</para>
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if ( PanelPage > 0 )
                this.PanelPage -- ;
                            
            this.UpdatePanelPageState();        //更新面板
        }
        
        /// <summary>
        /// 按鈕-下一步驟/完成
        /// <para>偵錯  2012/04/10 DONE</para>
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            switch (this.PanelPage)
            {
                default:
                   // On the last page (index PanelPageNumber - 1), Next closes the form instead of
                   // advancing.
                   if(PanelPage < (this.PanelPageNumber-1))
                        this.PanelPage++;
                   else
                        Close();
                 break;
            }
            this.UpdatePanelPageState();
        }


        /// <summary>
        /// 檢查韌體是否為最新版，如果為CheckBox為選取則表示可以更新
        /// <para>偵錯  2012/04/10 DONE</para>
        /// </summary>
        /// <returns>
        /// <para>TRUE : 選取的Modular個數大於0</para>
        /// <para>FALSE : 沒有選取Modular</para>
        /// </returns>
        private bool CheckFWUpdateExecute()
        {

            bool isTrue = true;
            if (listViewFWUpdateModular == null)
                return false;

            if (listViewFWUpdateModular.Items == null)
                return false;

            // The first checked item returns true. A null item returns false at once, even if a
            // later item is checked.
            for (int i = 0; i < listViewFWUpdateModular.Items.Count; i++)
            {
                if (listViewFWUpdateModular.Items[i] == null)
                    return false;

                if (listViewFWUpdateModular.Items[i].Checked == isTrue)
                    return true;
            }

             return false;
        }

        private void listViewFWUpdateModular_Click(object sender, EventArgs e)
        {

        }

        private void listViewFWUpdateModular_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        private void listViewFWUpdateModular_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }

        private void progressBarConfigure_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 按鈕 - Firmware Update 
        /// <para>開始韌體更新</para>
        /// <para>偵錯  2012/04/10 DONE</para>        
        /// </summary>        
        private void buttonFWUpdate_Click_1(object sender, EventArgs e)
        {
            // The IsBusy guard ensures RunWorkerAsync is never called on a running worker, which
            // would throw InvalidOperationException.
            if (bkgworkerFWUpdate.IsBusy != true)
            {
                this.ChipUpdate.m_pConnector = DeviceCtrl.pConnector;
                // The combo box is a drop-down list holding 64 to 4096, which all fit in Int16.
                // The constructor selects 1024.
                this.ChipUpdate.SetFlashPKGSize((uint)Convert.ToInt16(comboBoxFWUpdatePackageSize.Text));

                if (this.ChipUpdate.m_pConnector.ConnectorIsOpen() == false)
                    this.ChipUpdate.m_pConnector.ConnectorOpen();

                this.TimerCounter = 0;
                timerFWUpdate.Start();

                GUIFWUpdateEnable(false);

                bkgworkerFWUpdate.RunWorkerAsync();
            }
          
        }

        private void buttonFactoryReset_Click(object sender, EventArgs e)
        {
            int i1, i2, i3;

            if (GUICommandStart() == false)
                return;

            DeviceCtrl.pConnector.ConnectorOpen();
            progressBarConfigure.Minimum = 0;
            // Each configure step of each of the four modules advances the bar by one.
            progressBarConfigure.Maximum = DeviceCtrl.ConfigureString.Length * 4;
            progressBarConfigure.Value = 0;
            textBoxConfigure.Text += "";

            for (i1 = 0; i1 < 4; i1++)
            {
                for (i2 = 0; i2 < DeviceCtrl.ConfigureString.Length; i2++)
                {
                    textBoxConfigure.Text += DeviceCtrl.ConfigureString[i2];
                    if (i2 == 0) textBoxConfigure.Text += string.Format("{0}", (i1 + 1));

                    i3 = 0;
                    // Each step is tried up to three times, 5 s apart. It is reported as Fail only
                    // after three failed calls, and a success on the second or third try still
                    // reports Ok.
                    while (DeviceCtrl.ConfigureMixerModular((uint)i1, (byte)i2) == false)
                    {
                        i3++;
                        Thread.Sleep(5000);
                        if (i3 >= 3) break;
                    }

                    if (i3 >= 3) textBoxConfigure.Text += "...............Fail!";
                    else textBoxConfigure.Text += "................Ok!";
                    textBoxConfigure.Text += "\r\n";

                    // i3 is reused here to hold the current bar value.
                    i3 = progressBarConfigure.Value;
                    progressBarConfigure.Value = i3 + 1;
                    // The loop runs on the UI thread, so an explicit repaint is needed for the
                    // text and bar to update between steps.
                    this.Refresh();
                    Thread.Sleep(200);
                }
            }


            DeviceCtrl.SetAllChannelOutputPanel(0, 0);
            DeviceCtrl.GetCheckModularStatus();
            DeviceCtrl.GetMixerModularFlashData();
            DeviceCtrl.GetMixerModularSRAMData();
            GUICommandEnd();
       
        }

                
    }
}
