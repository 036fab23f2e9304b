using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace mixerdev1004se
{
    public class FormScanRS232_485 : mixerdev1004seBaseForm
    {
        char[] ALNENIX_Check;
        Image image_ok = null;
        Image image_fail = null;
        Boolean UIChangeRefreshFlag;
        private System.Windows.Forms.CheckBox checkBoxIDPassing;
        private MixerDev1004SE_SerialPortData[] ScanPortArrayData;
        private System.Windows.Forms.ImageList imageListInfo;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBarScan;
        private System.Windows.Forms.ComboBox comboBoxDeviceID;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDeviceScan;
        private System.Windows.Forms.TreeView treeViewInformation;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonOK_Linkage;
        private System.Windows.Forms.Label labelDeviceState;
        private System.Windows.Forms.PictureBox pictureBoxDeviceState;
        private System.Windows.Forms.Button buttonAdvanceSetting;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.IContainer components;


        public FormScanRS232_485()
        {
            // disposing_flag is set only after every step succeeds. If loading the images or
            // building the controls throws, the finally block disposes the base form before the
            // exception propagates.
            Boolean disposing_flag = false;

            try
            {
                InitializeComponent();
                UIChangeRefreshFlag = false;
                jrdresxLib.FileToolConverter m_FileToolLib = null;

                m_FileToolLib = new jrdresxLib.FileToolConverter();

                image_ok = Image.FromFile(m_FileToolLib.ProcessAppPath(@"$App\Resource\PortOpen.gif"));
                image_fail = Image.FromFile(m_FileToolLib.ProcessAppPath(@"$App\Resource\PortClose.gif")); ;

                char a = 'J';
                char b = 'E';
                char c = 'S';
                char d = 'S';
                char e = 'E';
                ALNENIX_Check = new char[5];
                ALNENIX_Check[0] = a;
                ALNENIX_Check[1] = b;
                ALNENIX_Check[2] = c;
                ALNENIX_Check[3] = d;
                ALNENIX_Check[4] = e;

                disposing_flag = true;
            }
            finally
            {
                if (!disposing_flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Managed components are disposed only when called with disposing true. The base form is
        /// disposed in both paths, even if releasing the components throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Dispose_MyvarClear();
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

        #region Command
        [return: MarshalAs(UnmanagedType.U1)]
        public bool FormScanRS232_485CommandStart()
        {
            Boolean result_OK = true;

            // While a refresh routine sets UIChangeRefreshFlag, events raised by its own control
            // changes are ignored. Without this, filling the combo boxes or tree would re-enter
            // device probing.
            if (UIChangeRefreshFlag == result_OK)
            {
                return false;
            }
            if (!this.GUICommandStart())
            {
                return false;
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FormScanRS232_485CommandEnd()
        {
            return this.GUICommandEnd();
        }

        /// <summary>
        /// Initial fill of the form: it checks which ports open, lists them, draws the tree, closes
        /// the connector, and then selects a port and ID and shows their status.
        /// </summary>
        public void InitConnectorPortArrayData()
        {
            RefreshScanPortArrayDataFromConnector();
            RefreshCOMPortFromScanPortArray();
            RefreshtreeViewInformationFromScanPortArray();
            this.DeviceCtrl.pConnector.ConnectorClose();
            SelectComportIDFromPortArrayData();
            RefreshDeviceState(SelectComportIDFromPortArrayData());
        }
        #endregion
        #region Function
        /// <summary>
        /// Copies the selected port name and unit ID into DeviceCtrl. The result is 3 if no port is
        /// selected, 1 if no ID is selected, and 0 otherwise. The connector is left closed, so the
        /// caller must open it.
        /// </summary>
        byte SelectConnectorIDParamFormGUI()
        {

            Boolean result_OK = true;

            this.DeviceCtrl.pConnector.ConnectorClose();

            if (comboBoxComPort.SelectedIndex >= 0)
            {
                this.DeviceCtrl.pConnector.port.PortName = comboBoxComPort.Text;
            }
            else
            {
                return 3;
            }


            

            if (comboBoxDeviceID.SelectedIndex >= 0)
            {               
                if (checkBoxIDPassing.Checked == result_OK)
                {
                    this.DeviceCtrl.ControlUnit.DIPSwitchID =  Convert.ToByte(comboBoxDeviceID.SelectedIndex);
                }
                else
                {
                    // Without ID passing, the fixed address 85 is used instead of the selected ID.
                    this.DeviceCtrl.ControlUnit.DIPSwitchID = 85;
                }
            }
            else
            {
                return 1;
            }

            return 0;
        }

        byte SelectComportIDFromPortArrayData()
        {
            Boolean result_OK = true;
            //1.Find Select Port Data
            int it = 0;
            for (it = 0; it < this.ScanPortArrayData.Length; it++)
            {
                if (this.ScanPortArrayData[it].IsHandle == result_OK)
                {
                    break;
                }
            }


            if (it == this.ScanPortArrayData.Length)
            {
                if (this.ScanPortArrayData.Length > 0)
                {
                    comboBoxComPort.Text = this.ScanPortArrayData[0].Name;
                }
                comboBoxDeviceID.SelectedIndex = 0;
                return 3;
            }
            //2.Check device exist
            for (it = 0; it < this.ScanPortArrayData.Length; it++)
            {
                for (int id = 0; id < this.ScanPortArrayData[it].DeviceIDArray.Length; id++)
                {
                    if (this.ScanPortArrayData[it].DeviceIDArray[id] != null)
                    {
                        // The combo changes below would fire
                        // comboBoxComPortID_SelectedIndexChanged, which probes the hardware.
                        // Raising the flag makes FormScanRS232_485CommandStart refuse that nested
                        // call.
                        UIChangeRefreshFlag = true;
                        comboBoxComPort.Text = this.ScanPortArrayData[it].Name;
                        comboBoxDeviceID.SelectedIndex = id;
                        UIChangeRefreshFlag = false;

                        // Picks the first unit found, scanning ports and then IDs from 0 upward.
                        // Status is 2 if any of its four modules is reported missing, and 0 if all
                        // four exist.
                        for (int m = 0; m < 4; m++)
                        {
                            if (this.ScanPortArrayData[it].DeviceIDArray[id][m] == false)
                            {
                                return 2;
                            }
                        }

                        return 0;

                    }
                }
            }

            // No unit was found on any opened port. Fall back to the first port and ID 0 under the
            // refresh guard, and report status 1.
            UIChangeRefreshFlag = true;
            if (this.ScanPortArrayData.Length >= 1)
            {
                comboBoxComPort.Text = this.ScanPortArrayData[0].Name;
            }
            comboBoxDeviceID.SelectedIndex = 0;
            UIChangeRefreshFlag = false;
            return 1;
        }
        /// <summary>
        /// Status codes shared by every check in this form: 0 unit and all modules present, 1 no
        /// unit answered, 2 a module is missing, 3 the port cannot be used. Any other value leaves
        /// the icon and text unchanged.
        /// </summary>
        void RefreshDeviceState(byte state)
        {
            switch (state)
            {
                case 0:
                    pictureBoxDeviceState.Image = this.image_ok;
                    labelDeviceState.Text = "Device Ready!";
                    break;
                case 1:
                    pictureBoxDeviceState.Image = this.image_fail;
                    labelDeviceState.Text = "Device Not Ready!";
                    break;
                case 2:
                    pictureBoxDeviceState.Image = this.image_fail;
                    labelDeviceState.Text = "Device Modular Error!";
                    break;
                case 3:
                    pictureBoxDeviceState.Image = this.image_fail;
                    labelDeviceState.Text = "COM Port Not Ready!";
                    break;
            }
        }

        /// <summary>
        /// Rebuilds ScanPortArrayData from the ports Windows lists. Each port is marked usable only
        /// if it can be opened right now, so a port held by another program shows as not ready. Any
        /// unit data from an earlier scan is discarded.
        /// </summary>
        void RefreshScanPortArrayDataFromConnector()
        {
            string[] string_array = null;
            string original_pc_port_name = null;

            //1.Get Com Port
            string_array = System.IO.Ports.SerialPort.GetPortNames();

            this.ScanPortArrayData = new MixerDev1004SE_SerialPortData[string_array.Length];

            //2.Check Com port is available 
            original_pc_port_name = this.DeviceCtrl.pConnector.port.PortName;
            for (int i = 0; i < string_array.Length; i++)
            {
                ScanPortArrayData[i] = new MixerDev1004SE_SerialPortData();

                ScanPortArrayData[i].Name = string_array[i];

                // Only one port is open at a time. The previous one is closed before the name
                // changes.
                this.DeviceCtrl.pConnector.ConnectorClose();
                this.DeviceCtrl.pConnector.port.PortName = ScanPortArrayData[i].Name;

                ScanPortArrayData[i].IsHandle = this.DeviceCtrl.pConnector.ConnectorOpen();
            }

            this.DeviceCtrl.pConnector.ConnectorClose();
            this.DeviceCtrl.pConnector.port.PortName = original_pc_port_name;

        }

        /// <summary>
        /// Probes the port and ID currently selected in the combo boxes and records the result in
        /// ScanPortArrayData. The connector is always closed before a value is returned from the
        /// later steps.
        /// </summary>
        byte DetectDevice()
        {
            Boolean result_OK = true;
            Boolean resultFlag = false;
            byte state;
            byte comport_len;


            if (comboBoxComPort.SelectedIndex >= 0)
            {
                comport_len = (byte)comboBoxComPort.SelectedIndex;
            }
            else
            {
                return 3;
            }

            if (ScanPortArrayData.Length == 0)
            {
                return 3;
            }

            state = SelectConnectorIDParamFormGUI();
            if (state != 0)
            {
                return state;
            }


            resultFlag = this.DeviceCtrl.pConnector.ConnectorOpen();
            if (resultFlag == result_OK)
            {
                ScanPortArrayData[comport_len].IsHandle = true;
            }
            else
            {
                ScanPortArrayData[comport_len].IsHandle = false;
                state = 3;
            }

            byte dev_len;
            if (comboBoxDeviceID.SelectedIndex >= 0)
            {
                if (checkBoxIDPassing.Checked == result_OK)
                {
                    dev_len = (byte)comboBoxDeviceID.SelectedIndex;
                }
                else
                {
                    // Without ID passing the board is reached at 85, and its result is kept in
                    // the slot of ID 0, the one GetDeviceStateFromScanPortArray reads.
                    dev_len = 0;
                }
            }
            else
            {
                return 1;
            }

            if (resultFlag == result_OK)
            {
                resultFlag = this.DeviceCtrl.CheckDeviceExist(false);
                if (resultFlag == false)
                {
                    state = 1;
                }
            }

            // A unit that answers but was missed by the scan gets its slot created here, so later
            // lookups by ID find it.
            if (resultFlag == result_OK)
            {
                if (ScanPortArrayData[comport_len].DeviceIDArray[dev_len] == null)
                {
                    ScanPortArrayData[comport_len].CreateDevice(dev_len);
                }
            }

            if (resultFlag == result_OK)
            {
                this.DeviceCtrl.GetCheckModularStatus();
            }

            this.DeviceCtrl.pConnector.ConnectorClose();

            // A port that fails to open loses all 16 of its recorded units, so the tree no longer
            // shows stale devices for it.
            if (state == 3)
            {

                for (int id = 0; id < 16; id++)
                {
                    ScanPortArrayData[comport_len].DeviceIDArray[id] = null;
                }
            }


            return state;
        }

        /// <summary>
        /// Computes a status only from stored scan data, without touching the hardware. It is used
        /// to tell whether DetectDevice changed anything.
        /// </summary>
        byte GetDeviceStateFromScanPortArray()
        {

            Boolean result_OK = true;
            byte comport_len;
            byte id_select;
            byte state_len;

            if (comboBoxComPort.SelectedIndex >= 0)
            {
                comport_len = (byte)comboBoxComPort.SelectedIndex;
            }
            else
            {
                return 3;
            }

            if (ScanPortArrayData.Length == 0)
            {
                return 3;
            }
            else if (ScanPortArrayData[comport_len].IsHandle == false)
            {
                return 3;
            }

            if (checkBoxIDPassing.Checked == result_OK)
            {
                if (comboBoxDeviceID.SelectedIndex >= 0)
                {
                    id_select = (byte)comboBoxDeviceID.SelectedIndex;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                // With ID passing off, the stored entry for ID 0 is consulted.
                id_select = 0;
            }

            if (ScanPortArrayData[comport_len].DeviceIDArray[id_select] == null)
            {
                return 1;
            }

            for (state_len = 0; state_len < 4; state_len++)
            {
                if (ScanPortArrayData[comport_len].DeviceIDArray[id_select][state_len] == false)
                {
                    return 2;
                }
            }
            return 0;
        }

        void RefreshScanPortArrayDataFromDevice()
        {
            Boolean result_OK = true;

            int comport_len;
            int id_len;
            int modular_len;
            int progress_current_value;
            string original_pc_port_name = null;
            byte BeforeDipSwitchID;

            // Saved so that they can be put back after every port has been visited.
            original_pc_port_name = this.DeviceCtrl.pConnector.port.PortName;
            BeforeDipSwitchID = this.DeviceCtrl.ControlUnit.DIPSwitchID;
            for (comport_len = 0; comport_len < this.ScanPortArrayData.Length; comport_len++)
            {
                if (ScanPortArrayData[comport_len].IsHandle == result_OK)
                {
                    this.DeviceCtrl.pConnector.ConnectorClose();
                    this.DeviceCtrl.pConnector.port.PortName = ScanPortArrayData[comport_len].Name;
                    this.DeviceCtrl.pConnector.ConnectorOpen();

                    // 85 is the ID used when ID passing is off. Here it serves as the address for
                    // the first probe, before the unit's real DIP switch ID is known.
                    this.DeviceCtrl.ControlUnit.DIPSwitchID = 85;

                    // The 200 ms sleeps space out successive requests on the serial line before
                    // each query.
                    System.Threading.Thread.Sleep(200);
                    if (this.DeviceCtrl.ControlUnit.CheckChipExist() == false)
                    {
                        this.progressBarScan.Value += 16;
                        this.progressBarScan.Refresh();
                        continue;
                    }
                    System.Threading.Thread.Sleep(200);
                    if (this.DeviceCtrl.ControlUnit.GetSerialPortMode() == true)
                    {
                        // Mode 1 means one unit reports its own DIP switch ID, so only that ID is
                        // recorded. Otherwise each of IDs 0 to 15 is polled in turn, and the slots
                        // of IDs that do not answer are cleared.
                        if (this.DeviceCtrl.ControlUnit.SerialPortMode == 1)
                        {
                            System.Threading.Thread.Sleep(200);
                            if (this.DeviceCtrl.ControlUnit.GetDipSwitchID() == true)
                            {
                                ScanPortArrayData[comport_len].CreateDevice(this.DeviceCtrl.ControlUnit.DIPSwitchID);

                                for (modular_len = 0; modular_len < 4; modular_len++)
                                {
                                    ScanPortArrayData[comport_len].DeviceIDArray[this.DeviceCtrl.ControlUnit.DIPSwitchID][modular_len] = this.DeviceCtrl.CheckModularExist((byte)modular_len, false);
                                }
                                this.progressBarScan.Value += 16;
                            }
                        }
                        else
                        {
                            for (id_len = 0; id_len < 16; id_len++)
                            {
                                this.DeviceCtrl.ControlUnit.DIPSwitchID = (byte)id_len;
                                System.Threading.Thread.Sleep(200);
                                if (this.DeviceCtrl.ControlUnit.CheckChipExist() == result_OK)
                                {
                                    ScanPortArrayData[comport_len].CreateDevice((byte)id_len);
                                    System.Threading.Thread.Sleep(200);
                                    for (modular_len = 0; modular_len < 4; modular_len++)
                                    {
                                        ScanPortArrayData[comport_len].DeviceIDArray[id_len][modular_len] = this.DeviceCtrl.CheckModularExist((byte)modular_len, false);
                                    }
                                }
                                else
                                {
                                    ScanPortArrayData[comport_len].DeviceIDArray[id_len] = null;
                                }

                                // One progress step per polled ID, so 16 per port, matching the
                                // budget set in buttonDeviceScan_Click.
                                progress_current_value = progressBarScan.Value++;
                                progressBarScan.Refresh();
                            }
                        }
                    }

                }
                else
                {
                    this.progressBarScan.Value += 16;
                    this.progressBarScan.Refresh();
                }
            }

            // Restore the port name and DIP switch ID that were in use before the scan, so the
            // scan does not change the selected connection.
            this.DeviceCtrl.pConnector.ConnectorClose();
            this.DeviceCtrl.pConnector.port.PortName = original_pc_port_name;
            this.DeviceCtrl.ControlUnit.DIPSwitchID = BeforeDipSwitchID;
        }
        void RefreshCOMPortFromScanPortArray()
        {
            int comport;
            object all = null;

            UIChangeRefreshFlag = true;
            this.comboBoxComPort.Items.Clear();

            for (comport = 0; comport < this.ScanPortArrayData.Length; comport++)
            {
                all = this.ScanPortArrayData[comport].Name;
                comboBoxComPort.Items.Add(all);
            }
            UIChangeRefreshFlag = false;
        }
        void RefreshtreeViewInformationFromScanPortArray()
        {
            Boolean resultFlag = true;
            int com_port;
            int idlen;
            int model_len;
            byte treeViewIndex;
            string node_string = null;

            // treeViewIndex is a byte starting at 255, so the first ++ wraps it to 0. It then
            // counts the unit nodes actually added under this port. For example, with units at IDs
            // 2 and 7, their nodes are index 0 and 1, not 2 and 7.
            treeViewIndex = 255;

            UIChangeRefreshFlag = true;
            treeViewInformation.Nodes.Clear();

            for (com_port = 0; com_port < ScanPortArrayData.Length; com_port++)
            {
                if (ScanPortArrayData[com_port].IsHandle == resultFlag)
                {
                    node_string = ScanPortArrayData[com_port].Name + " - ready!";
                }
                else
                {
                    node_string = ScanPortArrayData[com_port].Name + " - opening!";
                }

                treeViewInformation.Nodes.Add(node_string);
                treeViewInformation.Nodes[com_port].ImageIndex = 0;
                treeViewInformation.Nodes[com_port].SelectedImageIndex = 0;
                // Reset per port, because unit node indexes restart under each port node.
                treeViewIndex = 255;
                for (idlen = 0; idlen < 16; idlen++)
                {
                    if (ScanPortArrayData[com_port].DeviceIDArray[idlen] != null)
                    {
                        node_string = string.Format("Device - ID: {0}", idlen);
                        treeViewInformation.Nodes[com_port].Nodes.Add(node_string);
                        ++treeViewIndex;
                        treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].ImageIndex = 1;
                        treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].SelectedImageIndex = 1;

                        for (model_len = 0; model_len < 4; model_len++)
                        {
                            if (ScanPortArrayData[com_port].DeviceIDArray[idlen][model_len] == resultFlag)
                            {
                                node_string = string.Format("Modular {0}", model_len + 1) + " - exist";
                            }
                            else
                            {
                                node_string = string.Format("Modular {0}", model_len + 1) + " - not exist";
                            }
                            treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].Nodes.Add(node_string);

                            if (ScanPortArrayData[com_port].DeviceIDArray[idlen][model_len] == resultFlag)
                            {
                                // Image indexes follow imageListInfo: 0 port, 1 unit, 2 module
                                // present, 3 module absent.
                                treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].Nodes[model_len].ImageIndex = 2;
                                treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].Nodes[model_len].SelectedImageIndex = 2;
                            }
                            else
                            {
                                treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].Nodes[model_len].ImageIndex = 3;
                                treeViewInformation.Nodes[com_port].Nodes[treeViewIndex].Nodes[model_len].SelectedImageIndex = 3;
                            }
                        }

                    }
                }
            }
            UIChangeRefreshFlag = false;
        }
        #endregion




        #region Dispose
        void Dispose_MyvarClear()
        {
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScanRS232_485));
            this.progressBarScan = new System.Windows.Forms.ProgressBar();
            this.comboBoxDeviceID = new System.Windows.Forms.ComboBox();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDeviceScan = new System.Windows.Forms.Button();
            this.treeViewInformation = new System.Windows.Forms.TreeView();
            this.imageListInfo = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonOK_Linkage = new System.Windows.Forms.Button();
            this.labelDeviceState = new System.Windows.Forms.Label();
            this.pictureBoxDeviceState = new System.Windows.Forms.PictureBox();
            this.buttonAdvanceSetting = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxIDPassing = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceState)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarScan
            // 
            this.progressBarScan.Location = new System.Drawing.Point(11, 225);
            this.progressBarScan.Name = "progressBarScan";
            this.progressBarScan.Size = new System.Drawing.Size(329, 15);
            this.progressBarScan.TabIndex = 57;
            this.progressBarScan.Visible = false;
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
            this.comboBoxDeviceID.Location = new System.Drawing.Point(89, 315);
            this.comboBoxDeviceID.Name = "comboBoxDeviceID";
            this.comboBoxDeviceID.Size = new System.Drawing.Size(91, 20);
            this.comboBoxDeviceID.TabIndex = 55;
            this.comboBoxDeviceID.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPortID_SelectedIndexChanged);
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(89, 279);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(91, 20);
            this.comboBoxComPort.TabIndex = 54;
            this.comboBoxComPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPortID_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 12);
            this.label10.TabIndex = 53;
            this.label10.Text = "Device ID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "Com Port: ";
            // 
            // buttonDeviceScan
            // 
            this.buttonDeviceScan.Location = new System.Drawing.Point(233, 0);
            this.buttonDeviceScan.Name = "buttonDeviceScan";
            this.buttonDeviceScan.Size = new System.Drawing.Size(108, 20);
            this.buttonDeviceScan.TabIndex = 50;
            this.buttonDeviceScan.Text = "Scan";
            this.buttonDeviceScan.UseVisualStyleBackColor = true;
            this.buttonDeviceScan.Click += new System.EventHandler(this.buttonDeviceScan_Click);
            // 
            // treeViewInformation
            // 
            this.treeViewInformation.ImageIndex = 0;
            this.treeViewInformation.ImageList = this.imageListInfo;
            this.treeViewInformation.Location = new System.Drawing.Point(11, 26);
            this.treeViewInformation.Name = "treeViewInformation";
            this.treeViewInformation.SelectedImageIndex = 0;
            this.treeViewInformation.Size = new System.Drawing.Size(329, 210);
            this.treeViewInformation.TabIndex = 49;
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonDeviceScan);
            this.groupBox3.Controls.Add(this.progressBarScan);
            this.groupBox3.Controls.Add(this.treeViewInformation);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 246);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Scan Information";
            // 
            // buttonOK_Linkage
            // 
            this.buttonOK_Linkage.Location = new System.Drawing.Point(263, 384);
            this.buttonOK_Linkage.Name = "buttonOK_Linkage";
            this.buttonOK_Linkage.Size = new System.Drawing.Size(89, 23);
            this.buttonOK_Linkage.TabIndex = 64;
            this.buttonOK_Linkage.Text = "OK";
            this.buttonOK_Linkage.UseVisualStyleBackColor = true;
            this.buttonOK_Linkage.Click += new System.EventHandler(this.buttonOK_Linkage_Click);
            // 
            // labelDeviceState
            // 
            this.labelDeviceState.AutoSize = true;
            this.labelDeviceState.BackColor = System.Drawing.SystemColors.Control;
            this.labelDeviceState.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDeviceState.ForeColor = System.Drawing.Color.Blue;
            this.labelDeviceState.Location = new System.Drawing.Point(42, 391);
            this.labelDeviceState.Name = "labelDeviceState";
            this.labelDeviceState.Size = new System.Drawing.Size(109, 16);
            this.labelDeviceState.TabIndex = 65;
            this.labelDeviceState.Text = "Device ready!";
            // 
            // pictureBoxDeviceState
            // 
            this.pictureBoxDeviceState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxDeviceState.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeviceState.Image")));
            this.pictureBoxDeviceState.Location = new System.Drawing.Point(12, 383);
            this.pictureBoxDeviceState.Name = "pictureBoxDeviceState";
            this.pictureBoxDeviceState.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxDeviceState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDeviceState.TabIndex = 66;
            this.pictureBoxDeviceState.TabStop = false;
            // 
            // buttonAdvanceSetting
            // 
            this.buttonAdvanceSetting.Location = new System.Drawing.Point(208, 333);
            this.buttonAdvanceSetting.Name = "buttonAdvanceSetting";
            this.buttonAdvanceSetting.Size = new System.Drawing.Size(132, 23);
            this.buttonAdvanceSetting.TabIndex = 67;
            this.buttonAdvanceSetting.Text = "Advance Setting";
            this.buttonAdvanceSetting.UseVisualStyleBackColor = true;
            this.buttonAdvanceSetting.Click += new System.EventHandler(this.buttonAdvanceSetting_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(206, 279);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 47);
            this.label4.TabIndex = 68;
            this.label4.Text = "# When the modulars have any problems, use the advance setting for fixed.";
            // 
            // checkBoxIDPassing
            // 
            this.checkBoxIDPassing.Checked = true;
            this.checkBoxIDPassing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIDPassing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxIDPassing.Location = new System.Drawing.Point(12, 341);
            this.checkBoxIDPassing.Name = "checkBoxIDPassing";
            this.checkBoxIDPassing.Size = new System.Drawing.Size(166, 15);
            this.checkBoxIDPassing.TabIndex = 69;
            this.checkBoxIDPassing.Text = "Enable Device ID Passing.";
            this.checkBoxIDPassing.UseVisualStyleBackColor = true;
            this.checkBoxIDPassing.CheckedChanged += new System.EventHandler(this.checkBoxIDPassing_CheckedChanged);
            // 
            // FormScanRS232_485
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(368, 419);
            this.Controls.Add(this.checkBoxIDPassing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonAdvanceSetting);
            this.Controls.Add(this.pictureBoxDeviceState);
            this.Controls.Add(this.labelDeviceState);
            this.Controls.Add(this.buttonOK_Linkage);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxComPort);
            this.Controls.Add(this.comboBoxDeviceID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(267, 266);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScanRS232_485";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial Port";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormScanRS232_485_HelpButtonClicked);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormScanRS232_485_KeyPress);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        /// <summary>
        /// The scan runs on the UI thread. The explicit Refresh calls repaint the progress bar
        /// between the blocking stages.
        /// </summary>
        private void buttonDeviceScan_Click(object sender, EventArgs e)
        {
            if (FormScanRS232_485CommandStart() == false)
            {
                return;
            }
            //1.Refresh Port
            RefreshScanPortArrayDataFromConnector();
            RefreshCOMPortFromScanPortArray();
            progressBarScan.Visible = true;
            progressBarScan.Minimum = 0;
            // Each port is budgeted 16 steps: one per probed ID, or a single +16 when a port is
            // skipped or answers in mode 1. The extra 4 cover the four stage increments in this
            // handler. For example, 3 ports give a maximum of 3*16+4 = 52.
            progressBarScan.Maximum = ((ScanPortArrayData.Length * 16) + 4);
            progressBarScan.Value = 0;
            int progress_current_value = progressBarScan.Value++;
            this.Refresh();

            //2.Refresh device
            RefreshScanPortArrayDataFromDevice();
            progress_current_value = progressBarScan.Value++;
            this.Refresh();

            //3.Refresh UI data.
            RefreshtreeViewInformationFromScanPortArray();
            progress_current_value = progressBarScan.Value++;
            this.Refresh();

            // The status shown comes from the scan results. DetectDevice then probes the chosen
            // port and ID again, and its return value is not displayed.
            RefreshDeviceState(SelectComportIDFromPortArrayData());

            this.DetectDevice();


            progress_current_value = progressBarScan.Value++;
            progressBarScan.Visible = false;
            this.Refresh();

            FormScanRS232_485CommandEnd();
        }

        private void buttonOK_Linkage_Click(object sender, EventArgs e)
        {
            Boolean result_OK = true;
            Boolean result = false;

            byte ExitState= 0;
            if (FormScanRS232_485CommandStart() == false)
            {
                return;
            }

            
            // The returned status is not checked. A missing selection shows up as a failure to
            // open the port.
            SelectConnectorIDParamFormGUI();


            result = this.DeviceCtrl.pConnector.ConnectorOpen();

            if (result == false)
            {
                ExitState = 3;
            }


            // Stored (flash) settings are read first, and live (SRAM) settings only if that read
            // succeeded. Any failure stops the sequence with status 1.
            if(result == result_OK)
            {
                result= this.DeviceCtrl.GetMixerModularFlashData();
                if (result == false)
                {
                    ExitState = 1;
                }
            }


            if(result== result_OK)
            {
               result= this.DeviceCtrl.GetMixerModularSRAMData();
               if (result == false)
               {
                   ExitState = 1;
               }
            }



            FormScanRS232_485CommandEnd();
            // On success the dialog closes with OK. The connector is closed only on the failure
            // path.
            if(result== result_OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the port is released and the cause is shown with the shared status
                // codes.
                this.DeviceCtrl.pConnector.ConnectorClose();
                RefreshDeviceState(ExitState);
            }
        }

        private void comboBoxComPortID_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte beforeState;
            if (FormScanRS232_485CommandStart() == false)
            {
                return;
            }

            beforeState = GetDeviceStateFromScanPortArray();

            byte state = DetectDevice();


            // The tree is rebuilt only when the probe result differs from what the stored data
            // implied, which avoids redrawing it on every selection.
            if (beforeState != state)
            {
                RefreshtreeViewInformationFromScanPortArray();
            }
            RefreshDeviceState(state);
            FormScanRS232_485CommandEnd();
        }

        #endregion

        private void FormScanRS232_485_HelpButtonClicked(object sender, CancelEventArgs e)
        {

        }

        static byte length = 0;

        /// <summary>
        /// Each key that matches the next character of ALNENIX_Check advances the shared position,
        /// and a mismatch resets it to 0. Completing all five characters closes the dialog with OK.
        /// The counter is static, so progress is shared by every instance of this form.
        /// </summary>
        private void FormScanRS232_485_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ALNENIX_Check[length] == e.KeyChar)
            {
                ++length;
                if (length == ALNENIX_Check.Length)
                {
                    length = 0;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                length = 0;
            }
        }




        private void buttonAdvanceSetting_Click(object sender, EventArgs e)
        {
            FormModularDebug FormMD = null;

            FormMD = new FormModularDebug();
            FormMD.ShowInTaskbar = false;
            // The debug form works on the same array and connector. Its array is taken back
            // afterwards, and the tree and status are rebuilt from it.
            FormMD.ScanPortArrayData = this.ScanPortArrayData;
            FormMD.DeviceCtrl = this.DeviceCtrl;
            FormMD.RefreshFromScanPortArrayData();
            FormMD.RefreshDeviceStateFromDevice();
            FormMD.RefreshFromData();
            FormMD.ShowDialog(this);
            this.ScanPortArrayData = FormMD.ScanPortArrayData;
            RefreshtreeViewInformationFromScanPortArray();
            RefreshDeviceState(SelectComportIDFromPortArrayData());
        }

        private void checkBoxIDPassing_CheckedChanged(object sender, EventArgs e)
        {
            // Only the first port's IdPassing flag is updated. The check guards against the case
            // before a scan, when there are no ports.
            Boolean has_port = this.ScanPortArrayData != null && this.ScanPortArrayData.Length > 0;

            if (checkBoxIDPassing.Checked == false)
            {
                this.comboBoxDeviceID.Enabled = false;
                if (has_port && this.ScanPortArrayData[0] != null)
                {
                    this.ScanPortArrayData[0].IdPassing = false;
                }
            }
            else
            {
                this.comboBoxDeviceID.Enabled = true;
                if (has_port && this.ScanPortArrayData[0] != null)
                {
                    this.ScanPortArrayData[0].IdPassing = true;
                }
            }
        }



    }
}
