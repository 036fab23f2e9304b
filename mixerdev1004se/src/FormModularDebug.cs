using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using mixerchip0002;
using jrdresxLib;

namespace mixerdev1004se
{
    /// <summary>
    /// Diagnostics window for the mixer unit. Device state codes used throughout: 0 ready, 1 device
    /// not ready, 2 a mixer module is missing, 3 COM port not ready.
    /// </summary>
    public class FormModularDebug : mixerdev1004seBaseForm
    {
        private CheckBox checkBoxIDPassing;
        private MX0002ChipFWUpdate ChipUpdate;
        private Button buttonComPortSetting;
        private Label labelDeviceID;
        private char[] ALNENIX_Check;
        private ComboBox comboBoxDeviceID;
        private Label labelComPort;
        private ComboBox comboBoxComPort;
        private GroupBox groupBox1;
        private Button buttonLinkage;
        private Button buttonFactoryReset;
        private Button buttonDeviceScan;
        private Button buttonFWUpdate;
        private Button buttonAdvanceTesting;
        public MixerDev1004SE_SerialPortData[] ScanPortArrayData;

        private GroupBox groupBoxDeviceState;
        private PictureBox pictureBoxDeviceState;
        private Image image_ok = null;
        private Image image_fail = null;
        private Image image_ModularExist = null;
        private Image image_ModularNotExist = null;
        private Label labelDeviceState;
        private TableLayoutPanel tableLayoutPaneDeviceState;
        private PictureBox pictureBoxModular1;
        private PictureBox pictureBoxModular2;
        private PictureBox pictureBoxModular3;
        private PictureBox pictureBoxHWExistModular3;
        private Label labelModular;
        private Label labelModular1;
        private Label labelModular2;
        private Label labelModular3;
        private Label labelModular4;
        private Label labelHWModeModular;
        private Label labelFWVersionModular;
        private byte FocusModular;
        private Label labelHWModeModular1;
        private Label labelHWModeModular2;
        private Label labelHWModeModular3;
        private Label labelHWModeModular4;
        private Label labelFWVersionModular1;
        private Label labelFWVersionModular2;
        private Label labelFWVersionModular3;
        private Label labelFWVersionModular4;
        private Label labelHWExistModular;
        private Button buttonExecuteSel;
        private ComboBox comboBoxExecuteSel;
        private Label labelExecuteSel;
        /// <summary>
        /// While true, the code itself is changing combo boxes or refreshing data, and the
        /// selection handlers must return early instead of probing the device again.
        /// </summary>
        private bool UIChangeRefreshFlag;
        private PictureBox pictureBoxModular4;
        private PictureBox pictureBoxHWExistModular1;
        private PictureBox pictureBoxHWExistModular2;
        private PictureBox pictureBoxHWExistModular4;
        private ImageList imageListInfo;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Loads the port and module state images and opens the module firmware file, so the
        /// firmware version check has a file version to compare against.
        /// </summary>
        public FormModularDebug()
        {
            this.InitializeComponent();

            this.UIChangeRefreshFlag = false;
            FocusModular = 0;

            FileToolConverter fileToolConverter = new FileToolConverter();

            image_ok = Image.FromFile(fileToolConverter.ProcessAppPath("$App\\Resource\\PortOpen.gif"));
            image_fail = Image.FromFile(fileToolConverter.ProcessAppPath("$App\\Resource\\PortClose.gif"));

            image_ModularExist = Image.FromFile(fileToolConverter.ProcessAppPath("$App\\Resource\\ModularExist.ico"));
            image_ModularNotExist = Image.FromFile(fileToolConverter.ProcessAppPath("$App\\Resource\\ModularNotExist.ico"));
            ChipUpdate = new MX0002ChipFWUpdate();
            ChipUpdate.OpenFile("$App\\FW_MixerModular.GFF");

            // Starts on the first action in the execute selector, so the execute button always has
            // a defined action.
            this.comboBoxExecuteSel.SelectedIndex = 0;
        }

        /// <summary>
        /// Gate for event handlers. Returns false while UIChangeRefreshFlag is set, so programmatic
        /// combo box changes do not start a second device probe. Returns false too when
        /// GUICommandEnd reports failure.
        /// </summary>
        public bool FormModularDebugCommandStart()
        {
            bool Result = true;

            if (this.UIChangeRefreshFlag == true)
            {
                Result = false;
            }
            else if (GUICommandEnd() == false)
            {
                Result = false;
            }
            else
            {
                Result = true;
            }
            return Result;
        }

        public bool FormModularDebugCommandEnd()
        {
            bool Result = this.GUICommandEnd();
            return (Result);
        }

        /// <summary>
        /// Full start-up refresh. The ports are scanned first because the combo box, the status
        /// list and the selection all read ScanPortArrayData.
        /// </summary>
        public void InitConnectorPortArrayData()
        {
            RefreshScanPortArrayDataFromConnector();
            RefreshCOMPortFromScanPortArray();
            RefreshtreeViewInformationFromScanPortArray();
            // Port scanning leaves the connector in use, so it is closed before a port and ID are
            // picked from the scan results.
            DeviceCtrl.pConnector.ConnectorClose();
            SelectComportIDFromPortArrayData();
            // The selection runs twice. The second call also feeds its state code to the status
            // display.
            RefreshDeviceState(SelectComportIDFromPortArrayData());
        }

        /// <summary>
        /// Same as InitConnectorPortArrayData but keeps the existing scan data, then copies the
        /// connector's own port and DIP ID back into the combo boxes.
        /// </summary>
        public void RefreshFromScanPortArrayData()
        {
            RefreshCOMPortFromScanPortArray();
            RefreshtreeViewInformationFromScanPortArray();
            DeviceCtrl.pConnector.ConnectorClose();
            this.SelectComportIDFromPortArrayData();
            RefreshDeviceState(SelectComportIDFromPortArrayData());
            SelectComportIDFromConnector();
        }

        /// <summary>
        /// Walks the four modules and stops at the first module whose firmware does not match the
        /// loaded file. Function and debug numbers must be equal. The hardware number may equal the
        /// file's or be one above it, so file 2.3.1 accepts 2.3.1 and 2.4.1 but not 2.5.1.
        /// </summary>
        public void RefreshFWVersionState()
        {
            for (int i = 0; i < 4; i++)
            {
                if (DeviceCtrl.MixerUintGroup[i].GetVersionFunction() == ChipUpdate.GetFileFWVersionFunction())
                {
                    if (DeviceCtrl.MixerUintGroup[i].GetVersionHardware() == ChipUpdate.GetFileFWVersionHardware())
                    {
                        if (DeviceCtrl.MixerUintGroup[i].GetVersionDebug() == ChipUpdate.GetFileFWVersionDebug())
                        {
                            continue;
                        }
                    }

                    if (DeviceCtrl.MixerUintGroup[i].GetVersionHardware() == (ChipUpdate.GetFileFWVersionHardware() + 1))
                    {
                        if (DeviceCtrl.MixerUintGroup[i].GetVersionDebug() == ChipUpdate.GetFileFWVersionDebug())
                        {
                            continue;
                        }
                    }
                }

                break;
            }
        }

        /// <summary>
        /// Redraws the module table from the values cached in DeviceCtrl. Nothing is sent to the
        /// device here.
        /// </summary>
        public void RefreshDeviceStateFromDevice()
        {
            bool Exist = true;
            this.pictureBoxModular1.Image = null;
            this.pictureBoxModular2.Image = null;
            this.pictureBoxModular3.Image = null;
            this.pictureBoxModular4.Image = null;
            this.labelModular1.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular2.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular3.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular4.ForeColor = Color.FromArgb(0,0,0);
            // FocusModular outside 0..3 falls back to highlighting module 1.
            switch(this.FocusModular)
            {
                case 0:
                    this.labelModular1.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 1:
                    this.labelModular2.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 2:
                    this.labelModular3.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 3:
                    this.labelModular4.ForeColor = Color.FromArgb(0,0,255);
                    break;
                default:
                    this.labelModular1.ForeColor = Color.FromArgb(0,0,255);
                    break;
            }
            // A function version of 0 means the module never reported a version, so "Unknow" is
            // shown in place of "V 0.x.y".
            if (DeviceCtrl.MixerUintGroup[0].GetVersionFunction() == 0)
            {
                this.labelFWVersionModular1.Text = String.Format("Unknow");
            }
            else
            {
                this.labelFWVersionModular1.Text = String.Format("V {0}.{1}.{2}", DeviceCtrl.MixerUintGroup[0].GetVersionFunction(), DeviceCtrl.MixerUintGroup[0].GetVersionHardware(), DeviceCtrl.MixerUintGroup[0].GetVersionDebug());
            }
            if (DeviceCtrl.MixerUintGroup[1].GetVersionFunction() == 0)
            {
                this.labelFWVersionModular2.Text = String.Format("Unknow");
            }
            else
            {
                this.labelFWVersionModular2.Text = String.Format("V {0}.{1}.{2}", DeviceCtrl.MixerUintGroup[1].GetVersionFunction(), DeviceCtrl.MixerUintGroup[1].GetVersionHardware(), DeviceCtrl.MixerUintGroup[1].GetVersionDebug());
            }
            if (DeviceCtrl.MixerUintGroup[2].GetVersionFunction() == 0)
            {
                this.labelFWVersionModular3.Text = String.Format("Unknow");
            }
            else
            {
                this.labelFWVersionModular3.Text = String.Format("V {0}.{1}.{2}", DeviceCtrl.MixerUintGroup[2].GetVersionFunction(), DeviceCtrl.MixerUintGroup[2].GetVersionHardware(), DeviceCtrl.MixerUintGroup[2].GetVersionDebug());
            }
            if (DeviceCtrl.MixerUintGroup[3].GetVersionFunction() == 0)
            {
                this.labelFWVersionModular4.Text = String.Format("Unknow");
            }
            else
            {
                this.labelFWVersionModular4.Text = String.Format("V {0}.{1}.{2}", DeviceCtrl.MixerUintGroup[3].GetVersionFunction(), DeviceCtrl.MixerUintGroup[3].GetVersionHardware(), DeviceCtrl.MixerUintGroup[3].GetVersionDebug());
            }
            // A mode value that matches none of the three cases leaves the previous mode text in
            // place.
            if (DeviceCtrl.MixerUintGroup[0].ModularExist == Exist)
            {
                this.pictureBoxHWExistModular1.Image = this.image_ModularExist;
                switch (DeviceCtrl.MixerUintGroup[0].ModularMode)
                {
                    case (byte)(MX0002ChipDefine.ModularMode.UNKNOW):
                        this.labelHWModeModular1.Text = String.Format("UnKnow");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.NORMAL):
                        this.labelHWModeModular1.Text = String.Format("Normal");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.SDIMODE):
                        this.labelHWModeModular1.Text = String.Format("SDI");
                        break;
                }
            }
            else
            {
                this.pictureBoxHWExistModular1.Image = this.image_ModularNotExist;
                this.labelHWModeModular1.Text = String.Format("UnKnow");
            }
            if (DeviceCtrl.MixerUintGroup[1].ModularExist == Exist)
            {
                this.pictureBoxHWExistModular2.Image = this.image_ModularExist;
                switch (DeviceCtrl.MixerUintGroup[1].ModularMode)
                {
                    case (byte)(MX0002ChipDefine.ModularMode.UNKNOW):
                        this.labelHWModeModular2.Text = String.Format("UnKnow");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.NORMAL):
                        this.labelHWModeModular2.Text = String.Format("Normal");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.SDIMODE):
                        this.labelHWModeModular2.Text = String.Format("SDI");
                        break;
                }
            }
            else
            {
                this.labelHWModeModular2.Text = String.Format("UnKnow");
                this.pictureBoxHWExistModular2.Image = this.image_ModularNotExist;
            }
            if (DeviceCtrl.MixerUintGroup[2].ModularExist == Exist)
            {
                switch (DeviceCtrl.MixerUintGroup[2].ModularMode)
                {
                    case (byte)(MX0002ChipDefine.ModularMode.UNKNOW):
                        this.labelHWModeModular3.Text = String.Format("UnKnow");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.NORMAL):
                        this.labelHWModeModular3.Text = String.Format("Normal");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.SDIMODE):
                        this.labelHWModeModular3.Text = String.Format("SDI");
                        break;
                }

                this.pictureBoxHWExistModular3.Image = this.image_ModularExist;
            }
            else
            {
                this.labelHWModeModular3.Text = String.Format("UnKnow");
                this.pictureBoxHWExistModular3.Image = this.image_ModularNotExist;
            }
            if (DeviceCtrl.MixerUintGroup[3].ModularExist == Exist)
            {
                switch (DeviceCtrl.MixerUintGroup[3].ModularMode)
                {
                    case (byte)(MX0002ChipDefine.ModularMode.UNKNOW):
                        this.labelHWModeModular4.Text = String.Format("UnKnow");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.NORMAL):
                        this.labelHWModeModular4.Text = String.Format("Normal");
                        break;
                    case (byte)(MX0002ChipDefine.ModularMode.SDIMODE):
                        this.labelHWModeModular4.Text = String.Format("SDI");
                        break;
                }

                this.pictureBoxHWExistModular4.Image = this.image_ModularExist;
            }
            else
            {
                this.pictureBoxHWExistModular4.Image = this.image_ModularNotExist;
                this.labelHWModeModular4.Text = String.Format("UnKnow");
            }
            // Runs after the labels are filled, so the version comparison reads the same cached
            // values that are on screen.
            RefreshFWVersionState();
        }

        public void RefreshChannelStateFromDevice()
        {
            this.labelModular1.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular2.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular3.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular4.ForeColor = Color.FromArgb(0,0,0);
            switch(this.FocusModular)
            {
                case 0:
                    this.labelModular1.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 1:
                    this.labelModular2.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 2:
                    this.labelModular3.ForeColor = Color.FromArgb(0,0,255);
                    break;
                case 3:
                    this.labelModular4.ForeColor = Color.FromArgb(0,0,255);
                    break;
                default:
                    this.labelModular1.ForeColor = Color.FromArgb(0,0,255);
                    break;
            }
        }

        /// <summary>
        /// Copies the port and device ID chosen in the GUI onto the connector. Returns 3 if no port
        /// is selected, 1 if no ID is selected, otherwise 0. The connector is closed first because
        /// the port name is changed here.
        /// </summary>
        private byte SelectConnectorIDParamFormGUI()
        {
            DeviceCtrl.pConnector.ConnectorClose();
            if (this.comboBoxComPort.SelectedIndex >= 0)
            {
                this.DeviceCtrl.pConnector.port.PortName = this.comboBoxComPort.Text;
            }
            else
            {
                return (byte)(3);
            }

            if (this.comboBoxDeviceID.SelectedIndex >= 0)
            {
                // Index 16 maps to 0x55. That is the same ID the device scan uses to address the
                // controller before its real DIP ID is known.
                if(this.comboBoxDeviceID.SelectedIndex == 16)
                {
                    this.DeviceCtrl.ControlUnit.DIPSwitchID = 0x55;
                }
                else
                {
                    this.DeviceCtrl.ControlUnit.DIPSwitchID = Convert.ToByte(this.comboBoxDeviceID.SelectedIndex);
                }
            }
            else
            {
                return (byte)(1);
            }

            return (byte)(0);
        }

        /// <summary>
        /// Reverse of SelectConnectorIDParamFormGUI. The DIP ID is used as a combo index, so it
        /// must be within 0..15 to match an item.
        /// </summary>
        private void SelectComportIDFromConnector()
        {
            this.comboBoxComPort.Text = this.DeviceCtrl.pConnector.port.PortName;
            this.comboBoxDeviceID.SelectedIndex = this.DeviceCtrl.ControlUnit.DIPSwitchID;
        }

        /// <summary>
        /// Picks the first port and device ID the scan found, and returns its state code. Returns 3
        /// if no port could be opened, and 1 if ports opened but no device ID answered.
        /// </summary>
        private byte SelectComportIDFromPortArrayData()
        {
            bool Exist = true;
            int i;
            for (i = 0; i < this.ScanPortArrayData.Length; ++i)
            {
                if (this.ScanPortArrayData[i].IsHandle == Exist)
                {
                    break;
                }
            }
            // No port opened. The first port is shown anyway, if there is one, so the combo box is
            // not left empty.
            if (i == this.ScanPortArrayData.Length)
            {
                if (this.ScanPortArrayData.Length > 0)
                {
                    this.comboBoxComPort.Text = this.ScanPortArrayData[0].Name;
                }
                this.comboBoxDeviceID.SelectedIndex = 0;
                return (byte)(3);
            }
            else
            {
                for (i = 0; i < this.ScanPortArrayData.Length; ++i)
                {
                    for (int j = 0; j < this.ScanPortArrayData[i].DeviceIDArray.Length; ++j)
                    {
                        if (this.ScanPortArrayData[i].DeviceIDArray[j] != null)
                        {
                            byte UIState;
                            // The flag keeps the combo box changes below from running the
                            // selection handlers and probing the device again.
                            this.UIChangeRefreshFlag = true;
                            this.comboBoxComPort.Text = this.ScanPortArrayData[i].Name;
                            this.comboBoxDeviceID.SelectedIndex = j;
                            this.DeviceCtrl.pConnector.port.PortName = this.comboBoxComPort.Text;
                            this.DeviceCtrl.ControlUnit.DIPSwitchID = Convert.ToByte(j);
                            this.UIChangeRefreshFlag = false;

                            // Any one missing module of the four turns the result into 2. All four
                            // present gives 0.
                            UIState = 0;
                            if (this.ScanPortArrayData[i].DeviceIDArray[j][0] == false)
                            {
                                UIState = 2;
                            }
                            if (this.ScanPortArrayData[i].DeviceIDArray[j][1] == false)
                            {
                                UIState = 2;
                            }
                            if (this.ScanPortArrayData[i].DeviceIDArray[j][2] == false)
                            {
                                UIState = 2;
                            }
                            if (this.ScanPortArrayData[i].DeviceIDArray[j][3] == false)
                            {
                                UIState = 2;
                            }
                            return (UIState);
                        }
                    }
                }
                this.UIChangeRefreshFlag = true;
                if (this.ScanPortArrayData.Length >= 1)
                {
                    this.comboBoxComPort.Text = this.ScanPortArrayData[0].Name;
                    this.comboBoxDeviceID.SelectedIndex = 0;
                }
                this.UIChangeRefreshFlag = false;
                return (byte)(1);
            }
        }

        private void RefreshDeviceState(byte state)
        {
            switch (state)
            {
                case 0:
                    this.pictureBoxDeviceState.Image = image_ok;
                    this.labelDeviceState.Text = "Device Ready!";
                    break;
                case 1:
                    this.pictureBoxDeviceState.Image = image_fail;
                    this.labelDeviceState.Text = "Device Not Ready!";
                    break;
                case 2:
                    this.pictureBoxDeviceState.Image = image_fail;
                    this.labelDeviceState.Text = "Device Modular Error!";
                    break;
                case 3:
                    this.pictureBoxDeviceState.Image = image_fail;
                    this.labelDeviceState.Text = "COM Port Not Ready!";
                    break;
            }
        }


        /// <summary>
        /// Rebuilds ScanPortArrayData from the system port list. A port counts as handled if it can
        /// be opened. The connector is reused for each port, then closed and set back to the port
        /// it had before.
        /// </summary>
        private void RefreshScanPortArrayDataFromConnector()
        {
            int count;
            string[] portNames = null;
            string portNameNow = null;
            portNames = System.IO.Ports.SerialPort.GetPortNames();
            this.ScanPortArrayData = new MixerDev1004SE_SerialPortData[portNames.Length];
            portNameNow = this.DeviceCtrl.pConnector.port.PortName;

            for (count = 0; count < portNames.Length; ++count)
            {
                this.ScanPortArrayData[count] = new MixerDev1004SE_SerialPortData();
                this.ScanPortArrayData[count].Name = portNames[count];
                this.DeviceCtrl.pConnector.ConnectorClose();
                this.DeviceCtrl.pConnector.port.PortName = this.ScanPortArrayData[count].Name;
                this.ScanPortArrayData[count].IsHandle = this.DeviceCtrl.pConnector.ConnectorOpen();
            }
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.DeviceCtrl.pConnector.port.PortName = portNameNow;
        }

        /// <summary>
        /// Probes the selected port and device ID, and stores the result in ScanPortArrayData. The
        /// connector is closed at the end. Returns a state code.
        /// </summary>
        private byte DetectDevice()
        {
            byte ReturnState, State;
            bool ConnectorState = false;
            int DeviceID;
            byte PortIndex;
            byte DIPID;
            if(this.comboBoxComPort.SelectedIndex >= 0)
            {
                PortIndex = (byte)(this.comboBoxComPort.SelectedIndex);
            }
            else
            {
                return (byte)(3);
            }

            // With no scanned ports, PortIndex has no entry to index into.
            if (this.ScanPortArrayData.Length == 0)
            {
                return (byte)(3);
            }

            // Writes the GUI selection to the connector before opening it. A non-zero result is
            // returned as it stands.
            State = SelectConnectorIDParamFormGUI();
            if(State != 0)
            {
                return (State);
            }
            ReturnState = State;

            // The open result is stored per port, so later cached lookups see whether the port
            // failed.
            ConnectorState = this.DeviceCtrl.pConnector.ConnectorOpen();
            if (ConnectorState == true)
            {
                this.ScanPortArrayData[PortIndex].IsHandle = true;
            }
            else
            {
                this.ScanPortArrayData[PortIndex].IsHandle = false;
                ReturnState = (byte)(3);
            }

            if (this.comboBoxDeviceID.SelectedIndex >= 0)
            {
                DIPID = (byte)(this.comboBoxDeviceID.SelectedIndex);
            }
            else
            {
                return (byte)(1);
            }

            if (ConnectorState == true)
            {
                ConnectorState = this.DeviceCtrl.CheckDeviceExist(false);
                if (ConnectorState == false)
                {
                    ReturnState = (byte)(1);
                }
            }
            // The entry for this ID is created only once the device has answered, so a null entry
            // keeps meaning "no device at this ID".
            if ((ConnectorState == true) && (this.ScanPortArrayData[PortIndex].DeviceIDArray[DIPID] == null))
            {
                this.ScanPortArrayData[PortIndex].CreateDevice(DIPID);
            }
            if (ConnectorState == true)
            {
                // Pause before the module queries, the same 200 ms delay used between device
                // commands elsewhere.
                System.Threading.Thread.Sleep(200);
                for (DeviceID = 0; DeviceID < 4; ++DeviceID)
                {
                    // Every module is checked even after one is missing, so the cache holds all
                    // four results. Firmware versions are read only for modules that answered.
                    this.ScanPortArrayData[PortIndex].DeviceIDArray[DIPID][DeviceID] = this.DeviceCtrl.CheckModularExist((byte)(DeviceID), false);
                    if (this.ScanPortArrayData[PortIndex].DeviceIDArray[DIPID][DeviceID] == false)
                    {
                        ReturnState = (byte)(2);
                    }
                    else
                    {
                        this.DeviceCtrl.GetMixerModularFWVersion();
                    }
                }

            }
            this.DeviceCtrl.pConnector.ConnectorClose();
            // When the port cannot be opened, every cached device ID for that port is cleared, all
            // 16.
            if (ReturnState == 3)
            {
                for (DeviceID = 0; DeviceID < 16; ++DeviceID)
                {
                    this.ScanPortArrayData[PortIndex].DeviceIDArray[DeviceID] = null;
                }
            }
            return (ReturnState);
        }

        /// <summary>
        /// Works out the state code from cached scan data only, with no port access. Selection
        /// handlers compare this with a live DetectDevice result.
        /// </summary>
        private byte GetDeviceStateFromScanPortArray()
        {
            byte DeviceID, PortIndex;
            if (this.comboBoxComPort.SelectedIndex >= 0)
            {
                PortIndex = (byte)(this.comboBoxComPort.SelectedIndex);
            }
            else
            {
                return (byte)(3);
            }

            if (this.ScanPortArrayData.Length == 0)
            {
                return (byte)(3);
            }
            if (this.ScanPortArrayData[PortIndex].IsHandle == false)
            {
                return (byte)(3);
            }

            byte DIPID;
            if (this.comboBoxDeviceID.SelectedIndex >= 0)
            {
                DIPID = (byte)(this.comboBoxDeviceID.SelectedIndex);
            }
            else
            {
                return (byte)(1);
            }

            if (this.ScanPortArrayData[PortIndex].DeviceIDArray[DIPID] == null)
            {
                return (byte)(1);
            }

            for (DeviceID = 0; DeviceID < 4; ++DeviceID)
            {
                if (this.ScanPortArrayData[PortIndex].DeviceIDArray[DIPID][DeviceID] == false)
                {
                    return (byte)(2);
                }
            }
            return (byte)(0);
        }

        /// <summary>
        /// Deep scan of every port that opened. The device is first addressed as 0x55 to reach the
        /// controller. Its serial port mode then decides between reading its single DIP ID or
        /// polling IDs 0..15. The port name and DIP ID are saved before the scan and restored after
        /// it.
        /// </summary>
        private void RefreshScanPortArrayDataFromDevice()
        {
            bool CorrectSwitch = true;
            int count;
            int i;
            int DIPSwitchID;
            string PortNameNow = null;
            byte SwitchIDNow;
            PortNameNow = this.DeviceCtrl.pConnector.port.PortName;
            SwitchIDNow = this.DeviceCtrl.ControlUnit.DIPSwitchID;
            
            for (count = 0; count < this.ScanPortArrayData.Length; ++count)
            {
                if (this.ScanPortArrayData[count].IsHandle == CorrectSwitch)
                {
                    this.DeviceCtrl.pConnector.ConnectorClose();
                    this.DeviceCtrl.pConnector.port.PortName = this.ScanPortArrayData[count].Name;
                    this.DeviceCtrl.pConnector.ConnectorOpen();

                    this.DeviceCtrl.ControlUnit.DIPSwitchID = 0x55;
                    // Each device command is preceded by a 200 ms pause.
                    System.Threading.Thread.Sleep(200);
                    // No controller answered at 0x55, so this port is skipped. Its existing cache
                    // entries are left as they are.
                    if (this.DeviceCtrl.ControlUnit.CheckChipExist() == false)
                    {
                        continue;
                    }
                    System.Threading.Thread.Sleep(200);
                    if (this.DeviceCtrl.ControlUnit.GetSerialPortMode() == CorrectSwitch)
                    {
                        // In single port, multiple ID mode the controller reports its own DIP ID,
                        // and only that ID is filled in.
                        if (this.DeviceCtrl.ControlUnit.SerialPortMode == (byte)(MX0002ChipDefine.SerialPortMode.SinglePortMulipleID))
                        {
                            System.Threading.Thread.Sleep(200);
                            if (this.DeviceCtrl.ControlUnit.GetDipSwitchID() == CorrectSwitch)
                            {
                                this.ScanPortArrayData[count].CreateDevice(this.DeviceCtrl.ControlUnit.DIPSwitchID);
                                for (int j = 0; j < 4; ++j)
                                {
                                    this.ScanPortArrayData[count].DeviceIDArray[this.DeviceCtrl.ControlUnit.DIPSwitchID][j] = this.DeviceCtrl.CheckModularExist((byte)(j), false);
                                }
                            }
                        }
                        else 
                        {
                            // In the other mode each of the 16 IDs is tried in turn. IDs that do
                            // not answer are set to null, so stale entries from an earlier scan
                            // are removed.
                            for (DIPSwitchID = 0; DIPSwitchID < 16; ++DIPSwitchID)
                            {
                                this.DeviceCtrl.ControlUnit.DIPSwitchID = (byte)(DIPSwitchID);
                                System.Threading.Thread.Sleep(200);
                                if (this.DeviceCtrl.ControlUnit.CheckChipExist() == CorrectSwitch)
                                {
                                    this.ScanPortArrayData[count].CreateDevice((byte)(DIPSwitchID));
                                    System.Threading.Thread.Sleep(200);
                                    for (i = 0; i < 4; ++i)
                                    {
                                        this.ScanPortArrayData[count].DeviceIDArray[DIPSwitchID][i] = this.DeviceCtrl.CheckModularExist((byte)(i), false);
                                    }
                                }
                                else
                                {
                                    this.ScanPortArrayData[count].DeviceIDArray[DIPSwitchID] = null;
                                }

                            }
                        }
                    }
                }
            }
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.DeviceCtrl.pConnector.port.PortName = PortNameNow;
            this.DeviceCtrl.ControlUnit.DIPSwitchID = SwitchIDNow;
        }

        /// <summary>
        /// Rebuilds the port combo box. The flag keeps Items.Clear from running the selection
        /// handler on the now empty list.
        /// </summary>
        private void RefreshCOMPortFromScanPortArray()
        {
            int i;
            Object UIText = null;

            this.UIChangeRefreshFlag = true;
            this.comboBoxComPort.Items.Clear();
            for (i = 0; i < this.ScanPortArrayData.Length; ++i)
            {
                UIText = this.ScanPortArrayData[i].Name;
                this.comboBoxComPort.Items.Add(UIText);
            }
            this.UIChangeRefreshFlag = false;
        }

        /// <summary>
        /// Builds a status text for each port, device ID and module. ModularID starts at 0xFF, so
        /// the first found device wraps it to 0.
        /// </summary>
        private void RefreshtreeViewInformationFromScanPortArray()
        {
            bool CorrectSwitch = true;
            int i;
            int j;
            string UIText = null;
            byte ModularID = 0xFF;

            this.UIChangeRefreshFlag = true;
            for (i = 0; i < this.ScanPortArrayData.Length; ++i)
            {
                if (this.ScanPortArrayData[i].IsHandle == CorrectSwitch)
                {
                    UIText = this.ScanPortArrayData[i].Name + " - ready!";
                }
                else
                {
                    UIText = this.ScanPortArrayData[i].Name + " - opening!";
                }
                ModularID = 0xFF;
                for (j = 0; j < 16; ++j)
                {
                    if (this.ScanPortArrayData[i].DeviceIDArray[j] != null)
                    {
                        UIText = String.Format("Device - ID: {0}", j);
                        ModularID++;

                        for (byte count = 0; count < 4; ++count)
                        {
                            if (this.ScanPortArrayData[i].DeviceIDArray[j][count] == CorrectSwitch)
                            {
                                UIText = String.Format("Modular {0}", count + 1) + " - exist";
                            }
                            else
                            {
                                UIText = String.Format("Modular {0}", count + 1) + " - not exist";
                            }
                        }
                    }
                }
            }
            this.UIChangeRefreshFlag = false;
        }


        #region "Dispose"

        /// <summary>
        /// Standard dispose pattern. base.Dispose runs even if disposing the components throws.
        /// </summary>
        protected override void Dispose(bool Param)
        {
            if (Param == true)
            {
                try
                {
                    if (this.components != null)
                    {
                        System.IDisposable disposeComponent = this.components;
                        if (disposeComponent != null)
                        {
                            disposeComponent.Dispose();
                        }
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #endregion


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModularDebug));
            this.groupBoxDeviceState = new System.Windows.Forms.GroupBox();
            this.tableLayoutPaneDeviceState = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxModular4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular3 = new System.Windows.Forms.PictureBox();
            this.labelModular = new System.Windows.Forms.Label();
            this.labelModular1 = new System.Windows.Forms.Label();
            this.labelModular2 = new System.Windows.Forms.Label();
            this.labelModular3 = new System.Windows.Forms.Label();
            this.labelModular4 = new System.Windows.Forms.Label();
            this.labelHWModeModular = new System.Windows.Forms.Label();
            this.labelFWVersionModular = new System.Windows.Forms.Label();
            this.labelHWModeModular1 = new System.Windows.Forms.Label();
            this.labelHWModeModular2 = new System.Windows.Forms.Label();
            this.labelHWModeModular3 = new System.Windows.Forms.Label();
            this.labelHWModeModular4 = new System.Windows.Forms.Label();
            this.labelFWVersionModular1 = new System.Windows.Forms.Label();
            this.labelFWVersionModular2 = new System.Windows.Forms.Label();
            this.labelFWVersionModular3 = new System.Windows.Forms.Label();
            this.labelFWVersionModular4 = new System.Windows.Forms.Label();
            this.labelHWExistModular = new System.Windows.Forms.Label();
            this.pictureBoxHWExistModular1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHWExistModular4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeviceState = new System.Windows.Forms.PictureBox();
            this.labelDeviceState = new System.Windows.Forms.Label();
            this.buttonExecuteSel = new System.Windows.Forms.Button();
            this.comboBoxExecuteSel = new System.Windows.Forms.ComboBox();
            this.labelExecuteSel = new System.Windows.Forms.Label();
            this.imageListInfo = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxIDPassing = new System.Windows.Forms.CheckBox();
            this.buttonComPortSetting = new System.Windows.Forms.Button();
            this.labelDeviceID = new System.Windows.Forms.Label();
            this.comboBoxDeviceID = new System.Windows.Forms.ComboBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonLinkage = new System.Windows.Forms.Button();
            this.buttonFactoryReset = new System.Windows.Forms.Button();
            this.buttonDeviceScan = new System.Windows.Forms.Button();
            this.buttonFWUpdate = new System.Windows.Forms.Button();
            this.buttonAdvanceTesting = new System.Windows.Forms.Button();
            this.groupBoxDeviceState.SuspendLayout();
            this.tableLayoutPaneDeviceState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceState)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDeviceState
            // 
            this.groupBoxDeviceState.Controls.Add(this.tableLayoutPaneDeviceState);
            this.groupBoxDeviceState.Location = new System.Drawing.Point(12, 111);
            this.groupBoxDeviceState.Name = "groupBoxDeviceState";
            this.groupBoxDeviceState.Size = new System.Drawing.Size(454, 167);
            this.groupBoxDeviceState.TabIndex = 0;
            this.groupBoxDeviceState.TabStop = false;
            this.groupBoxDeviceState.Text = "Device State";
            // 
            // tableLayoutPaneDeviceState
            // 
            this.tableLayoutPaneDeviceState.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPaneDeviceState.ColumnCount = 5;
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPaneDeviceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxModular4, 0, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxModular1, 0, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxModular2, 0, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxModular3, 0, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular, 1, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular1, 1, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular2, 1, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular3, 1, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelModular4, 1, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular, 3, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular, 4, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular1, 3, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular2, 3, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular3, 3, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWModeModular4, 3, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular1, 4, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular2, 4, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular3, 4, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelFWVersionModular4, 4, 4);
            this.tableLayoutPaneDeviceState.Controls.Add(this.labelHWExistModular, 2, 0);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular1, 2, 1);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular2, 2, 2);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular3, 2, 3);
            this.tableLayoutPaneDeviceState.Controls.Add(this.pictureBoxHWExistModular4, 2, 4);
            this.tableLayoutPaneDeviceState.Location = new System.Drawing.Point(17, 21);
            this.tableLayoutPaneDeviceState.Name = "tableLayoutPaneDeviceState";
            this.tableLayoutPaneDeviceState.RowCount = 5;
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPaneDeviceState.Size = new System.Drawing.Size(422, 133);
            this.tableLayoutPaneDeviceState.TabIndex = 77;
            // 
            // pictureBoxModular4
            // 
            this.pictureBoxModular4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular4.Location = new System.Drawing.Point(5, 109);
            this.pictureBoxModular4.Name = "pictureBoxModular4";
            this.pictureBoxModular4.Size = new System.Drawing.Size(30, 19);
            this.pictureBoxModular4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModular4.TabIndex = 69;
            this.pictureBoxModular4.TabStop = false;
            // 
            // pictureBoxModular1
            // 
            this.pictureBoxModular1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxModular1.Image")));
            this.pictureBoxModular1.Location = new System.Drawing.Point(5, 31);
            this.pictureBoxModular1.Name = "pictureBoxModular1";
            this.pictureBoxModular1.Size = new System.Drawing.Size(30, 18);
            this.pictureBoxModular1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModular1.TabIndex = 43;
            this.pictureBoxModular1.TabStop = false;
            // 
            // pictureBoxModular2
            // 
            this.pictureBoxModular2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular2.Location = new System.Drawing.Point(5, 57);
            this.pictureBoxModular2.Name = "pictureBoxModular2";
            this.pictureBoxModular2.Size = new System.Drawing.Size(30, 18);
            this.pictureBoxModular2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModular2.TabIndex = 44;
            this.pictureBoxModular2.TabStop = false;
            // 
            // pictureBoxModular3
            // 
            this.pictureBoxModular3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular3.Location = new System.Drawing.Point(5, 83);
            this.pictureBoxModular3.Name = "pictureBoxModular3";
            this.pictureBoxModular3.Size = new System.Drawing.Size(30, 18);
            this.pictureBoxModular3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxModular3.TabIndex = 45;
            this.pictureBoxModular3.TabStop = false;
            // 
            // labelModular
            // 
            this.labelModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular.AutoSize = true;
            this.labelModular.Location = new System.Drawing.Point(43, 8);
            this.labelModular.Name = "labelModular";
            this.labelModular.Size = new System.Drawing.Size(48, 12);
            this.labelModular.TabIndex = 51;
            this.labelModular.Text = "Modular:";
            // 
            // labelModular1
            // 
            this.labelModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular1.AutoSize = true;
            this.labelModular1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular1.ForeColor = System.Drawing.Color.Blue;
            this.labelModular1.Location = new System.Drawing.Point(43, 34);
            this.labelModular1.Name = "labelModular1";
            this.labelModular1.Size = new System.Drawing.Size(85, 12);
            this.labelModular1.TabIndex = 52;
            this.labelModular1.Text = "Mixer Modular 1";
            this.labelModular1.Click += new System.EventHandler(this.labelModular_Click);
            // 
            // labelModular2
            // 
            this.labelModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular2.AutoSize = true;
            this.labelModular2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular2.Location = new System.Drawing.Point(43, 60);
            this.labelModular2.Name = "labelModular2";
            this.labelModular2.Size = new System.Drawing.Size(85, 12);
            this.labelModular2.TabIndex = 53;
            this.labelModular2.Text = "Mixer Modular 2";
            this.labelModular2.Click += new System.EventHandler(this.labelModular_Click);
            // 
            // labelModular3
            // 
            this.labelModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular3.AutoSize = true;
            this.labelModular3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular3.Location = new System.Drawing.Point(43, 86);
            this.labelModular3.Name = "labelModular3";
            this.labelModular3.Size = new System.Drawing.Size(85, 12);
            this.labelModular3.TabIndex = 54;
            this.labelModular3.Text = "Mixer Modular 3";
            this.labelModular3.Click += new System.EventHandler(this.labelModular_Click);
            // 
            // labelModular4
            // 
            this.labelModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelModular4.AutoSize = true;
            this.labelModular4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelModular4.Location = new System.Drawing.Point(43, 112);
            this.labelModular4.Name = "labelModular4";
            this.labelModular4.Size = new System.Drawing.Size(85, 12);
            this.labelModular4.TabIndex = 55;
            this.labelModular4.Text = "Mixer Modular 4";
            this.labelModular4.Click += new System.EventHandler(this.labelModular_Click);
            // 
            // labelHWModeModular
            // 
            this.labelHWModeModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular.AutoSize = true;
            this.labelHWModeModular.Location = new System.Drawing.Point(244, 8);
            this.labelHWModeModular.Name = "labelHWModeModular";
            this.labelHWModeModular.Size = new System.Drawing.Size(57, 12);
            this.labelHWModeModular.TabIndex = 56;
            this.labelHWModeModular.Text = "HW Mode:";
            // 
            // labelFWVersionModular
            // 
            this.labelFWVersionModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular.AutoSize = true;
            this.labelFWVersionModular.Location = new System.Drawing.Point(332, 8);
            this.labelFWVersionModular.Name = "labelFWVersionModular";
            this.labelFWVersionModular.Size = new System.Drawing.Size(64, 12);
            this.labelFWVersionModular.TabIndex = 57;
            this.labelFWVersionModular.Text = "FW Version:";
            // 
            // labelHWModeModular1
            // 
            this.labelHWModeModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular1.AutoSize = true;
            this.labelHWModeModular1.Location = new System.Drawing.Point(244, 34);
            this.labelHWModeModular1.Name = "labelHWModeModular1";
            this.labelHWModeModular1.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular1.TabIndex = 58;
            this.labelHWModeModular1.Text = "Unknow";
            // 
            // labelHWModeModular2
            // 
            this.labelHWModeModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular2.AutoSize = true;
            this.labelHWModeModular2.Location = new System.Drawing.Point(244, 60);
            this.labelHWModeModular2.Name = "labelHWModeModular2";
            this.labelHWModeModular2.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular2.TabIndex = 59;
            this.labelHWModeModular2.Text = "Unknow";
            // 
            // labelHWModeModular3
            // 
            this.labelHWModeModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular3.AutoSize = true;
            this.labelHWModeModular3.Location = new System.Drawing.Point(244, 86);
            this.labelHWModeModular3.Name = "labelHWModeModular3";
            this.labelHWModeModular3.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular3.TabIndex = 60;
            this.labelHWModeModular3.Text = "Unknow";
            // 
            // labelHWModeModular4
            // 
            this.labelHWModeModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWModeModular4.AutoSize = true;
            this.labelHWModeModular4.Location = new System.Drawing.Point(244, 112);
            this.labelHWModeModular4.Name = "labelHWModeModular4";
            this.labelHWModeModular4.Size = new System.Drawing.Size(45, 12);
            this.labelHWModeModular4.TabIndex = 61;
            this.labelHWModeModular4.Text = "Unknow";
            // 
            // labelFWVersionModular1
            // 
            this.labelFWVersionModular1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular1.AutoSize = true;
            this.labelFWVersionModular1.Location = new System.Drawing.Point(332, 34);
            this.labelFWVersionModular1.Name = "labelFWVersionModular1";
            this.labelFWVersionModular1.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular1.TabIndex = 62;
            this.labelFWVersionModular1.Text = "Unknow";
            // 
            // labelFWVersionModular2
            // 
            this.labelFWVersionModular2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular2.AutoSize = true;
            this.labelFWVersionModular2.Location = new System.Drawing.Point(332, 60);
            this.labelFWVersionModular2.Name = "labelFWVersionModular2";
            this.labelFWVersionModular2.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular2.TabIndex = 63;
            this.labelFWVersionModular2.Text = "Unknow";
            // 
            // labelFWVersionModular3
            // 
            this.labelFWVersionModular3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular3.AutoSize = true;
            this.labelFWVersionModular3.Location = new System.Drawing.Point(332, 86);
            this.labelFWVersionModular3.Name = "labelFWVersionModular3";
            this.labelFWVersionModular3.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular3.TabIndex = 64;
            this.labelFWVersionModular3.Text = "Unknow";
            // 
            // labelFWVersionModular4
            // 
            this.labelFWVersionModular4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFWVersionModular4.AutoSize = true;
            this.labelFWVersionModular4.Location = new System.Drawing.Point(332, 112);
            this.labelFWVersionModular4.Name = "labelFWVersionModular4";
            this.labelFWVersionModular4.Size = new System.Drawing.Size(45, 12);
            this.labelFWVersionModular4.TabIndex = 65;
            this.labelFWVersionModular4.Text = "Unknow";
            // 
            // labelHWExistModular
            // 
            this.labelHWExistModular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHWExistModular.AutoSize = true;
            this.labelHWExistModular.Location = new System.Drawing.Point(153, 8);
            this.labelHWExistModular.Name = "labelHWExistModular";
            this.labelHWExistModular.Size = new System.Drawing.Size(52, 12);
            this.labelHWExistModular.TabIndex = 66;
            this.labelHWExistModular.Text = "HW State:";
            // 
            // pictureBoxHWExistModular1
            // 
            this.pictureBoxHWExistModular1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular1.Image")));
            this.pictureBoxHWExistModular1.Location = new System.Drawing.Point(153, 31);
            this.pictureBoxHWExistModular1.Name = "pictureBoxHWExistModular1";
            this.pictureBoxHWExistModular1.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular1.TabIndex = 67;
            this.pictureBoxHWExistModular1.TabStop = false;
            // 
            // pictureBoxHWExistModular2
            // 
            this.pictureBoxHWExistModular2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular2.Image")));
            this.pictureBoxHWExistModular2.Location = new System.Drawing.Point(153, 57);
            this.pictureBoxHWExistModular2.Name = "pictureBoxHWExistModular2";
            this.pictureBoxHWExistModular2.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular2.TabIndex = 68;
            this.pictureBoxHWExistModular2.TabStop = false;
            // 
            // pictureBoxHWExistModular3
            // 
            this.pictureBoxHWExistModular3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular3.Image")));
            this.pictureBoxHWExistModular3.Location = new System.Drawing.Point(153, 83);
            this.pictureBoxHWExistModular3.Name = "pictureBoxHWExistModular3";
            this.pictureBoxHWExistModular3.Size = new System.Drawing.Size(83, 18);
            this.pictureBoxHWExistModular3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular3.TabIndex = 46;
            this.pictureBoxHWExistModular3.TabStop = false;
            // 
            // pictureBoxHWExistModular4
            // 
            this.pictureBoxHWExistModular4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHWExistModular4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHWExistModular4.Image")));
            this.pictureBoxHWExistModular4.Location = new System.Drawing.Point(153, 109);
            this.pictureBoxHWExistModular4.Name = "pictureBoxHWExistModular4";
            this.pictureBoxHWExistModular4.Size = new System.Drawing.Size(83, 19);
            this.pictureBoxHWExistModular4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHWExistModular4.TabIndex = 70;
            this.pictureBoxHWExistModular4.TabStop = false;
            // 
            // pictureBoxDeviceState
            // 
            this.pictureBoxDeviceState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxDeviceState.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeviceState.Image")));
            this.pictureBoxDeviceState.Location = new System.Drawing.Point(40, 317);
            this.pictureBoxDeviceState.Name = "pictureBoxDeviceState";
            this.pictureBoxDeviceState.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxDeviceState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDeviceState.TabIndex = 76;
            this.pictureBoxDeviceState.TabStop = false;
            this.pictureBoxDeviceState.Visible = false;
            // 
            // labelDeviceState
            // 
            this.labelDeviceState.AutoSize = true;
            this.labelDeviceState.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDeviceState.ForeColor = System.Drawing.Color.Blue;
            this.labelDeviceState.Location = new System.Drawing.Point(89, 325);
            this.labelDeviceState.Name = "labelDeviceState";
            this.labelDeviceState.Size = new System.Drawing.Size(109, 16);
            this.labelDeviceState.TabIndex = 75;
            this.labelDeviceState.Text = "Device ready!";
            this.labelDeviceState.Visible = false;
            // 
            // buttonExecuteSel
            // 
            this.buttonExecuteSel.Location = new System.Drawing.Point(332, 314);
            this.buttonExecuteSel.Name = "buttonExecuteSel";
            this.buttonExecuteSel.Size = new System.Drawing.Size(127, 27);
            this.buttonExecuteSel.TabIndex = 81;
            this.buttonExecuteSel.Text = "Execute";
            this.buttonExecuteSel.UseVisualStyleBackColor = true;
            this.buttonExecuteSel.Visible = false;
            this.buttonExecuteSel.Click += new System.EventHandler(this.buttonExecuteSel_Click);
            // 
            // comboBoxExecuteSel
            // 
            this.comboBoxExecuteSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExecuteSel.FormattingEnabled = true;
            this.comboBoxExecuteSel.Items.AddRange(new object[] {
            "Device Linkage",
            "Factory Reset",
            "Modular Configure"});
            this.comboBoxExecuteSel.Location = new System.Drawing.Point(139, 325);
            this.comboBoxExecuteSel.Name = "comboBoxExecuteSel";
            this.comboBoxExecuteSel.Size = new System.Drawing.Size(187, 20);
            this.comboBoxExecuteSel.TabIndex = 80;
            this.comboBoxExecuteSel.Visible = false;
            // 
            // labelExecuteSel
            // 
            this.labelExecuteSel.AutoSize = true;
            this.labelExecuteSel.Location = new System.Drawing.Point(49, 329);
            this.labelExecuteSel.Name = "labelExecuteSel";
            this.labelExecuteSel.Size = new System.Drawing.Size(84, 12);
            this.labelExecuteSel.TabIndex = 79;
            this.labelExecuteSel.Text = "Execute Selecter:";
            this.labelExecuteSel.Visible = false;
            // 
            // imageListInfo
            // 
            this.imageListInfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInfo.ImageStream")));
            this.imageListInfo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListInfo.Images.SetKeyName(0, "MX_1004_FirmwareUpdate.ico");
            this.imageListInfo.Images.SetKeyName(1, "Hard Drive_ico_1.ico");
            this.imageListInfo.Images.SetKeyName(2, "1265080386_kcmpci.png");
            this.imageListInfo.Images.SetKeyName(3, "hotplug_dll_Ico12_ico_Ico1.ico");
            this.imageListInfo.Images.SetKeyName(4, "shell32_dll_Ico92_ico_Ico1.ico");
            // 
            // checkBoxIDPassing
            // 
            this.checkBoxIDPassing.AutoSize = true;
            this.checkBoxIDPassing.Checked = true;
            this.checkBoxIDPassing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIDPassing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxIDPassing.Location = new System.Drawing.Point(301, 60);
            this.checkBoxIDPassing.Name = "checkBoxIDPassing";
            this.checkBoxIDPassing.Size = new System.Drawing.Size(146, 16);
            this.checkBoxIDPassing.TabIndex = 87;
            this.checkBoxIDPassing.Text = "Enable Device ID Passing.";
            this.checkBoxIDPassing.UseVisualStyleBackColor = true;
            this.checkBoxIDPassing.CheckedChanged += new System.EventHandler(this.checkBoxIDPassing_CheckedChanged);
            // 
            // buttonComPortSetting
            // 
            this.buttonComPortSetting.Location = new System.Drawing.Point(301, 30);
            this.buttonComPortSetting.Name = "buttonComPortSetting";
            this.buttonComPortSetting.Size = new System.Drawing.Size(138, 23);
            this.buttonComPortSetting.TabIndex = 88;
            this.buttonComPortSetting.Text = "Com Port Setting";
            this.buttonComPortSetting.UseVisualStyleBackColor = true;
            this.buttonComPortSetting.Click += new System.EventHandler(this.buttonComPortSetting_Click);
            // 
            // labelDeviceID
            // 
            this.labelDeviceID.AutoSize = true;
            this.labelDeviceID.Location = new System.Drawing.Point(15, 59);
            this.labelDeviceID.Name = "labelDeviceID";
            this.labelDeviceID.Size = new System.Drawing.Size(55, 12);
            this.labelDeviceID.TabIndex = 84;
            this.labelDeviceID.Text = "Device ID:";
            // 
            // comboBoxDeviceID
            // 
            this.comboBoxDeviceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceID.FormattingEnabled = true;
            this.comboBoxDeviceID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F"});
            this.comboBoxDeviceID.Location = new System.Drawing.Point(80, 56);
            this.comboBoxDeviceID.Name = "comboBoxDeviceID";
            this.comboBoxDeviceID.Size = new System.Drawing.Size(127, 20);
            this.comboBoxDeviceID.TabIndex = 86;
            this.comboBoxDeviceID.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPort_SelectedIndexChanged);
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(15, 33);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(56, 12);
            this.labelComPort.TabIndex = 83;
            this.labelComPort.Text = "Com Port: ";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(80, 30);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(127, 20);
            this.comboBoxComPort.TabIndex = 85;
            this.comboBoxComPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPort_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelComPort);
            this.groupBox1.Controls.Add(this.checkBoxIDPassing);
            this.groupBox1.Controls.Add(this.comboBoxComPort);
            this.groupBox1.Controls.Add(this.buttonComPortSetting);
            this.groupBox1.Controls.Add(this.buttonDeviceScan);
            this.groupBox1.Controls.Add(this.comboBoxDeviceID);
            this.groupBox1.Controls.Add(this.labelDeviceID);
            this.groupBox1.Location = new System.Drawing.Point(12, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(454, 89);
            this.groupBox1.TabIndex = 89;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Com Port";
            // 
            // buttonLinkage
            // 
            this.buttonLinkage.Location = new System.Drawing.Point(29, 284);
            this.buttonLinkage.Name = "buttonLinkage";
            this.buttonLinkage.Size = new System.Drawing.Size(114, 27);
            this.buttonLinkage.TabIndex = 90;
            this.buttonLinkage.Text = "Linkage";
            this.buttonLinkage.UseVisualStyleBackColor = true;
            this.buttonLinkage.Click += new System.EventHandler(this.buttonLinkage_Click);
            // 
            // buttonFactoryReset
            // 
            this.buttonFactoryReset.Location = new System.Drawing.Point(149, 284);
            this.buttonFactoryReset.Name = "buttonFactoryReset";
            this.buttonFactoryReset.Size = new System.Drawing.Size(114, 27);
            this.buttonFactoryReset.TabIndex = 91;
            this.buttonFactoryReset.Text = "Factory Reset";
            this.buttonFactoryReset.UseVisualStyleBackColor = true;
            this.buttonFactoryReset.Click += new System.EventHandler(this.buttonFactoryReset_Click);
            // 
            // buttonDeviceScan, buttonFWUpdate, buttonAdvanceTesting
            // 
            this.buttonDeviceScan.Location = new System.Drawing.Point(213, 29);
            this.buttonDeviceScan.Name = "buttonDeviceScan";
            this.buttonDeviceScan.Size = new System.Drawing.Size(82, 23);
            this.buttonDeviceScan.Text = "Scan";
            this.buttonDeviceScan.Click += new System.EventHandler(this.buttonDeviceScan_Click);
            this.buttonFWUpdate.Location = new System.Drawing.Point(269, 284);
            this.buttonFWUpdate.Name = "buttonFWUpdate";
            this.buttonFWUpdate.Size = new System.Drawing.Size(90, 27);
            this.buttonFWUpdate.Text = "FW Update";
            this.buttonFWUpdate.Click += new System.EventHandler(this.buttonFWUpdate_Click);
            this.buttonAdvanceTesting.Location = new System.Drawing.Point(365, 284);
            this.buttonAdvanceTesting.Name = "buttonAdvanceTesting";
            this.buttonAdvanceTesting.Size = new System.Drawing.Size(100, 27);
            this.buttonAdvanceTesting.Text = "Advance Testing";
            this.buttonAdvanceTesting.Click += new System.EventHandler(this.buttonAdvanceTesting_Click);
            // 
            // FormModularDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 349);
            this.Controls.Add(this.buttonFactoryReset);
            this.Controls.Add(this.buttonFWUpdate);
            this.Controls.Add(this.buttonAdvanceTesting);
            this.Controls.Add(this.buttonLinkage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBoxDeviceState);
            this.Controls.Add(this.groupBoxDeviceState);
            this.Controls.Add(this.labelDeviceState);
            this.Controls.Add(this.labelExecuteSel);
            this.Controls.Add(this.comboBoxExecuteSel);
            this.Controls.Add(this.buttonExecuteSel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModularDebug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advance Setting";
            this.groupBoxDeviceState.ResumeLayout(false);
            this.tableLayoutPaneDeviceState.ResumeLayout(false);
            this.tableLayoutPaneDeviceState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWExistModular4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceState)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Full rescan: open ports, then devices on each port, then the selection and a live
        /// detect. Refresh between steps repaints the window during the slow probe.
        /// </summary>
        private void buttonDeviceScan_Click(object sender, EventArgs e)
        {
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.RefreshScanPortArrayDataFromConnector();
            this.RefreshCOMPortFromScanPortArray();
            this.Refresh();
            this.RefreshScanPortArrayDataFromDevice();
            this.Refresh();
            this.RefreshtreeViewInformationFromScanPortArray();
            this.Refresh();
            this.RefreshDeviceState(SelectComportIDFromPortArrayData());

            this.DetectDevice();
            this.RefreshDeviceStateFromDevice();
            this.Refresh();
            this.FormModularDebugCommandEnd();
        }

        /// <summary>
        /// Reads controller and module versions before the dialog opens, so it shows current
        /// values.
        /// </summary>
        private void buttonFWUpdate_Click(object sender, EventArgs e)
        {
            FormGerneralFirmwareUpdate FWUpdateGUI = new FormGerneralFirmwareUpdate();
            FWUpdateGUI.ShowInTaskbar = false;
            FWUpdateGUI.DeviceCtrl = this.DeviceCtrl;

            this.DeviceCtrl.ControlUnit.GetVersion();
            this.DeviceCtrl.GetMixerModularFWVersion();
            FWUpdateGUI.RefreshFWVersionFromDevice();
            FWUpdateGUI.ShowDialog(this);
        }

        /// <summary>
        /// Shared handler for the four module labels. FocusModular becomes the 0-based index of the
        /// clicked label, and only that label is blue.
        /// </summary>
        private void labelModular_Click(object sender, EventArgs e)
        {
            Label labelSetting;
            labelSetting = (Label)(sender);
            this.labelModular2.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular3.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular4.ForeColor = Color.FromArgb(0,0,0);
            this.labelModular1.ForeColor = Color.FromArgb(0,0,0);
            if(this.labelModular1 == labelSetting)
            {
                this.FocusModular = 0;
                this.labelModular1.ForeColor = Color.FromArgb(0,0,255);
            }
            if(this.labelModular2 == labelSetting)
            {
                this.FocusModular = 1;
                this.labelModular2.ForeColor = Color.FromArgb(0,0,255);
            }
            if(this.labelModular3 == labelSetting)
            {
                this.FocusModular = 2;
                this.labelModular3.ForeColor = Color.FromArgb(0,0,255);
            }
            if(this.labelModular4 == labelSetting)
            {
                this.FocusModular = 3;
                this.labelModular4.ForeColor = Color.FromArgb(0,0,255);
            }
            this.RefreshDeviceTestState();
        }

        private void comboBoxComPortID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            byte ScanDeviceState;
            byte DetectDeviceState;

            // The status list is rebuilt only when the live result differs from the cached one.
            ScanDeviceState = GetDeviceStateFromScanPortArray();
            DetectDeviceState = DetectDevice();
            if(ScanDeviceState != DetectDeviceState)
            {
                this.RefreshtreeViewInformationFromScanPortArray();
            }
            this.RefreshDeviceState(DetectDeviceState);
            this.RefreshDeviceStateFromDevice();
            this.FormModularDebugCommandEnd();
        }



        private void buttonAdvanceTesting_Click(object sender, EventArgs e)
        {
            FormAdvanceTesting FormAdvanceTestingGUI = new FormAdvanceTesting();
            FormAdvanceTestingGUI.ShowInTaskbar = false;
            FormAdvanceTestingGUI.DeviceCtrl = this.DeviceCtrl;
            FormAdvanceTestingGUI.ShowDialog(this);
        }

        /// <summary>
        /// The device ID can be chosen only while ID passing is enabled.
        /// </summary>
        private void checkBoxIDPassing_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxIDPassing.Checked == false)
            {
                this.comboBoxDeviceID.Enabled = false;
            }
            else
            {
                this.comboBoxDeviceID.Enabled = true;
            }
        }


        private void groupBoxFWUpdate_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler for both the port and the device ID combo boxes. Each change probes the device
        /// live.
        /// </summary>
        private void comboBoxComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            byte ScanDeviceState;
            byte DetectDeviceState;

            ScanDeviceState = GetDeviceStateFromScanPortArray();
            DetectDeviceState = DetectDevice();
            if (ScanDeviceState != DetectDeviceState)
            {
                this.RefreshtreeViewInformationFromScanPortArray();
            }
            this.RefreshDeviceState(DetectDeviceState);
            this.RefreshDeviceStateFromDevice();
            this.FormModularDebugCommandEnd();
        }

        /// <summary>
        /// Formats the resolution, input signal and channel texts. RightCount 4 gives the entries
        /// "Channel 1 (Full)" to "Channel 4 (Full)".
        /// </summary>
        public void RefreshFromData()
        {
            int count;
            String UIText = null;
            Object UIDataItem = null;
            int RightCount = 4;

            this.UIChangeRefreshFlag = true;
            for (count = 0; count < this.DeviceCtrl.pResolutionData.ArrayData.Length; ++count)
            {
                UIText = String.Format("{0} x {1} ({2}Hz)", this.DeviceCtrl.pResolutionData.ArrayData[count].ActiveWidth, this.DeviceCtrl.pResolutionData.ArrayData[count].ActiveHeight, this.DeviceCtrl.pResolutionData.ArrayData[count].Frequency);
                UIDataItem = UIText;
            }
            for (count = 0; count < this.DeviceCtrl.pChannelInputSignalData.ArrayData.Length; ++count)
            {
                UIDataItem = this.DeviceCtrl.pChannelInputSignalData.ArrayData[count].InputSignalName;
            }
            UIText = String.Format("All Channel (PAP)");
            UIDataItem = UIText;
            for (count = 0; count < RightCount; ++count)
            {
                UIText = String.Format("Channel {0} (Full)", count + 1);
                UIDataItem = UIText;
            }
            this.UIChangeRefreshFlag = false;
        }

        /// <summary>
        /// The flag is set while unit data is refreshed, so any control updates this causes do not
        /// start device commands.
        /// </summary>
        public void RefreshDeviceTestState()
        {
            this.UIChangeRefreshFlag = true;
            this.DeviceCtrl.RefreshDataFromUnit();
            this.UIChangeRefreshFlag = false;
        }

        /// <summary>
        /// After the serial port dialog, the connector's port and ID are copied back into the GUI
        /// and the device is probed again.
        /// </summary>
        private void buttonComPortSetting_Click(object sender, EventArgs e)
        {
            midenia.FormSerialPort FormSerialPortGUI = new midenia.FormSerialPort();
            FormSerialPortGUI.ConnectorCtrl = this.DeviceCtrl.pConnector;
            FormSerialPortGUI.RefreshFromData();
            FormSerialPortGUI.ShowDialog(this);
            this.SelectComportIDFromConnector();
            this.DetectDevice();
            this.RefreshDeviceStateFromDevice();
        }

        private void comboBoxTestingReaolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ComBoxSetting = null;
            ComBoxSetting = (ComboBox)(sender);
            if(this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.DeviceCtrl.pConnector.ConnectorOpen();
            // The selected index is mapped through ArrayIndex to the device's resolution code.
            this.DeviceCtrl.SetPanelSelect(true, this.DeviceCtrl.pResolutionData.ArrayIndex[ComBoxSetting.SelectedIndex]);
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.FormModularDebugCommandEnd();
        }

        private void comboBoxDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ComBoxSetting = null;
            ComBoxSetting = (ComboBox)(sender);
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.DeviceCtrl.pConnector.ConnectorOpen();
            // Index 0 is "All Channel (PAP)". Index n is channel n-1 at full size.
            if (ComBoxSetting.SelectedIndex == 0)
            {
                this.DeviceCtrl.SetAllChannelOutput();
            }
            else
            {
                this.DeviceCtrl.SetChannelOutputFull((byte)(ComBoxSetting.SelectedIndex - 1));
            }
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.FormModularDebugCommandEnd();
        }

        private void comboBoxTestingInputSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ComBoxSetting = null;
            ComBoxSetting = (ComboBox)(sender);
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.DeviceCtrl.pConnector.ConnectorOpen();
            // The signal is applied to the module last clicked in the table.
            this.DeviceCtrl.SetChannelInputSignal(FocusModular, this.DeviceCtrl.pChannelInputSignalData.ArrayIndex[ComBoxSetting.SelectedIndex]);
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.FormModularDebugCommandEnd();
        }

        private void ClearpictrueBoxModularImage()
        {
            this.pictureBoxModular1.Image = null;
            this.pictureBoxModular2.Image = null;
            this.pictureBoxModular3.Image = null;
            this.pictureBoxModular4.Image = null;
            this.pictureBoxModular1.Refresh();
            this.pictureBoxModular2.Refresh();
            this.pictureBoxModular3.Refresh();
            this.pictureBoxModular4.Refresh();
        }

        /// <summary>
        /// Shows pass or fail for one module, 0-based. Any other channel value changes nothing.
        /// </summary>
        private void SetpictureBoxModularImage(byte channel, bool image)
        {
            bool Exist = true;
            switch (channel)
            {
                case 0:
                    if (image == Exist)
                    {
                        this.pictureBoxModular1.Image = image_ok;
                    }
                    else
                    {
                        this.pictureBoxModular1.Image = image_fail;
                    }
                    this.Refresh();
                    break;
                case 1:
                    if (image == Exist)
                    {
                        this.pictureBoxModular2.Image = image_ok;
                    }
                    else
                    {
                        this.pictureBoxModular2.Image = image_fail;
                    }
                    this.Refresh();
                    break;
                case 2:
                    if (image == Exist)
                    {
                        this.pictureBoxModular3.Image = image_ok;
                    }
                    else
                    {
                        this.pictureBoxModular3.Image = image_fail;
                    }
                    this.pictureBoxModular3.Refresh();
                    break;
                case 3:
                    if (image == Exist)
                    {
                        this.pictureBoxModular4.Image = image_ok;
                    }
                    else
                    {
                        this.pictureBoxModular4.Image = image_fail;
                    }
                    this.pictureBoxModular4.Refresh();
                    break;
            }
        }


        /// <summary>
        /// Runs the chosen action on each module: 0 link test, 1 factory reset, 2 test pattern.
        /// Each module is switched to by its 1-based number on the controller.
        /// </summary>
        private void buttonExecuteSel_Click(object sender, EventArgs e)
        {
            bool Exist = true;
            int count;
            bool State = true;
            mixerchip0002.MX0002_Window TestWindow = null;
            // Images are cleared before the gate check, so a blocked click still empties the pass
            // or fail column.
            this.ClearpictrueBoxModularImage();
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.DeviceCtrl.pConnector.ConnectorOpen();
            State = true;

            switch (this.comboBoxExecuteSel.SelectedIndex)
            {
                case 0:
                    for (count = 0; count < this.DeviceCtrl.MixerUintGroup.Length; ++count)
                    {
                        State = this.DeviceCtrl.ControlUnit.SwitchModular((byte)(count + 1));
                        System.Threading.Thread.Sleep(200);
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].CheckChipExist();
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].GetFlashData((byte)(MX0002ChipDefine.PanelMode.Default));
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].GetRamData((byte)(MX0002ChipDefine.PanelMode.Default));
                        }
                        System.Threading.Thread.Sleep(200);
                        this.SetpictureBoxModularImage((byte)(count), State);
                    }
                    this.RefreshDeviceTestState();
                    break;
                case 1:
                    for (count = 0; count < this.DeviceCtrl.MixerUintGroup.Length; ++count)
                    {
                        // In cases 1 and 2 State is not set from SwitchModular and is not reset
                        // for each module, so once a module fails every later module shows failure
                        // without being queried.
                        this.DeviceCtrl.ControlUnit.SwitchModular((byte)(count + 1));
                        System.Threading.Thread.Sleep(200);
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].CheckChipExist();
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].SetFactoryReset();
                        }
                        System.Threading.Thread.Sleep(200);
                        this.SetpictureBoxModularImage((byte)(count), State);
                    }
                    this.RefreshDeviceTestState();
                    break;
                case 2:
                    for (count = 0; count < this.DeviceCtrl.MixerUintGroup.Length; ++count)
                    {
                        this.DeviceCtrl.ControlUnit.SwitchModular((byte)(count + 1));
                        System.Threading.Thread.Sleep(200);
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].CheckChipExist();
                        }

                        TestWindow = new mixerchip0002.MX0002_Window();
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].GetFlashData((byte)(MX0002ChipDefine.PanelMode.Default));
                        }
                        // The test window covers the whole panel: origin 0,0 and the panel's width
                        // and height.
                        TestWindow.HStart = 0;
                        TestWindow.VStart = 0;
                        TestWindow.Width = (uint)(this.DeviceCtrl.GetPanelWidth());
                        TestWindow.Height = (uint)(this.DeviceCtrl.GetPanelHeight());
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].SetPapModeDefineSub(TestWindow);
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].SetPAPImageToTop((byte)(MX0002ChipDefine.PapImageMode.Mode_Main));
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].SetSubChannelInput((byte)(MX0002ChipDefine.SubTestPattern.RGB));
                        }
                        if (State == Exist)
                        {
                            State = this.DeviceCtrl.MixerUintGroup[count].SetPAPSubVisible(true);
                        }

                        System.Threading.Thread.Sleep(200);
                        this.SetpictureBoxModularImage((byte)(count), State);
                    }
                    break;
            }
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.FormModularDebugCommandEnd();
        }

        /// <summary>
        /// Link test for each module: switch to it, confirm the chip, then read flash and RAM data.
        /// State starts fresh from SwitchModular for each module, so one failure does not carry
        /// over to the next.
        /// </summary>
        private void buttonLinkage_Click(object sender, EventArgs e)
        {
            bool Exist = true;
            int count;
            bool State = true;
            this.ClearpictrueBoxModularImage();
            if (this.FormModularDebugCommandStart() == false)
            {
                return;
            }
            this.DeviceCtrl.pConnector.ConnectorOpen();
            State = true;

            for (count = 0; count < this.DeviceCtrl.MixerUintGroup.Length; ++count)
            {
                State = this.DeviceCtrl.ControlUnit.SwitchModular((byte)(count + 1));
                // 200 ms settle time after switching modules, before the chip is queried.
                System.Threading.Thread.Sleep(200);
                if (State == Exist)
                {
                    State = this.DeviceCtrl.MixerUintGroup[count].CheckChipExist();
                }
                if (State == Exist)
                {
                    State = this.DeviceCtrl.MixerUintGroup[count].GetFlashData((byte)(MX0002ChipDefine.PanelMode.Default));
                }
                if (State == Exist)
                {
                    State = this.DeviceCtrl.MixerUintGroup[count].GetRamData((byte)(MX0002ChipDefine.PanelMode.Default));
                }
                System.Threading.Thread.Sleep(200);
                this.SetpictureBoxModularImage((byte)(count), State);
            }
            this.RefreshDeviceTestState();
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.FormModularDebugCommandEnd();
        }

        /// <summary>
        /// Opens the factory reset dialog with this form's device controller.
        /// </summary>
        private void buttonFactoryReset_Click(object sender, EventArgs e)
        {
            FormFactoryReset FormFactoryResetGUI = new FormFactoryReset();
            FormFactoryResetGUI.DeviceCtrl = this.DeviceCtrl;
            FormFactoryResetGUI.UpdateCheckListBoxStep();

            FormFactoryResetGUI.ShowDialog();
        }

    }
}
