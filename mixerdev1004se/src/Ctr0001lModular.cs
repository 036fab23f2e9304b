/*
 * Sends commands through an inherited control-chip link to find and drive attached button, KVM,
 * mixer and video-output modules. The constructor fills ModeHeader and Command[5]. Each method
 * then writes Command[0] and selector bytes from Command[7] onward, calls the inherited
 * CommandTransfer and copies reply bytes into public fields. All methods share the one Command
 * buffer, so each call overwrites bytes an earlier call set, and bytes it leaves alone keep their
 * old values. The two all-light methods send nothing until SetDebugMode(true) has succeeded,
 * because DebugMode only changes on a successful transfer.
 */
using System;
using System.Windows.Forms;
using ctrlchip0001;
using System.Runtime.InteropServices;

namespace mixerdev1004se
{
    public class Ctr0001lModular : CtrlChip0001
    {
        //Control Chip 0001's Modular
        public bool ModularExist;//0:no 1:exist
        /// <summary>
        /// Set by GetButtonModularFWVersion from the first reply byte, where 1 means the module
        /// answered as present.
        /// </summary>
        public bool ButtonModularExist;//0:no 1:exist
        /// <summary>
        /// Set the same way by GetKVMModularFWVersion.
        /// </summary>
        public bool KVMModularExist;//0:no 1:exist
        public bool DebugMode;
        public byte BM_Firmware_Function;
        public byte BM_Firmware_Debug;
        public byte KM_Firmware_Function;
        public byte KM_Firmware_Debug;
        /// <summary>
        /// Four bytes copied from a debug packet by ReceiveDebugModularData.
        /// </summary>
        public byte[] BTN_IRCode;
        /// <summary>
        /// Its length of 15 is also the largest packet length ReceiveDebugModularData accepts.
        /// </summary>
        public byte[] DebugReceive;
        public bool BTN_IR_Reapter;
        public byte BTN_Index;

        public Ctr0001lModular()
        {
            // On any failure the partly built object is disposed and the exception is rethrown to
            // the caller.
            try
            {
                ModeHeader[0] = Convert.ToByte('M');
                ModeHeader[1] = Convert.ToByte('X');
                ModeHeader[2] = 16;
                ModeHeader[3] = 4;

                Command[5] = 1;
                DIPSwitchID = 0x00;
                ModularExist = false;
                DebugMode = false;
                BTN_IRCode = new byte[4];
                DebugReceive = new byte[15];
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReceiveDebugModularData()
        {
            bool recvok = true;

            // Reads a 4-byte header: byte 0 is the total packet length, which must not exceed the
            // 15-byte buffer, and bytes 1 to 3 must spell "BTN".
            if(m_pConnector.ConnectorRead(DebugReceive,4) == recvok 
                && (DebugReceive[0] <= DebugReceive.Length)
                && DebugReceive[1] == (byte)'B' && DebugReceive[2] == (byte)'T' && DebugReceive[3] == (byte)'N')
            {
                // Reads the rest of the packet into the start of the same buffer, overwriting the
                // header; a length byte of 10 reads 6 more bytes.
                if (m_pConnector.ConnectorRead(DebugReceive, (uint)(DebugReceive[0] - 4)) == recvok)
                {
                    // In the body, byte 0 is the button index, byte 1 is the repeater flag (any
                    // nonzero value means true) and bytes 2 to 5 are the IR code.
                    BTN_Index = DebugReceive[0];
                    if (DebugReceive[1] == 0)
                    {
                        BTN_IR_Reapter = false;
                    }
                    else
                    {
                        BTN_IR_Reapter = true;
                    }
                    
                    BTN_IRCode[0] = DebugReceive[2];
                    BTN_IRCode[1] = DebugReceive[3];
                    BTN_IRCode[2] = DebugReceive[4];
                    BTN_IRCode[3] = DebugReceive[5];
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetVFDAllLight([MarshalAs(UnmanagedType.U1)] bool light)
        {
            bool recvok = true;
            // Returns false without sending while debug mode is off.
            if(!DebugMode)
            {
                return false;
            }

            // Command[0] rises by one for each byte used past Command[8]: 0x0A up to [8], 0x0B up
            // to [9], 0x0C up to [10] and 13 up to [11].
            Command[0] = 0x0B;
            Command[7] = 0x91;
            Command[8] = 0x02;
            if (!light)
            {
                Command[9] = 0;
            }
            else
            {
                Command[9] = 1;
            }

            if (CommandTransfer() == recvok)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetButtonLEDAllLight([MarshalAs(UnmanagedType.U1)] bool light)
        {
            bool recvok = true;
            if (!DebugMode)
            {
                return false;
            }

            Command[0] = 0x0C;
            Command[7] = 0x91;
            Command[8] = 0x01;
            // The flag is inverted on the wire here: off sends 255 in both bytes and on sends 0.
            if (!light)
            {
                Command[9] = 255;
                Command[10] = 255;
            }
            else
            {
                Command[9] = 0;
                Command[10] = 0;
            }

            if (CommandTransfer() == recvok)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetDebugMode([MarshalAs(UnmanagedType.U1)] bool mode)
        {
            bool recvok = true;
            Command[0] = 0x0B;
            Command[7] = 0x00;
            Command[8] = 0x06;

            // mode == recvok is true only when mode is true, so true sends 1 and false sends 0.
            if (mode == recvok)
            {
                Command[9] = 0x01;
            }
            else
            {
                Command[9] = 0x00;
            }

            // DebugMode follows the request only when the transfer succeeds; on failure it keeps
            // its old value.
            if (CommandTransfer() == recvok)
            {
                DebugMode = mode;
                return true;
            }
            else
            {
                return false;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetButtonModularFWVersion()
        {
            bool recvok = true;
            byte[] receive = null;

            receive = new byte[0x5];

            Command[0] = 0x0A;
            Command[7] = 0x91;
            Command[8] = 0x00;

            // Three reply bytes: presence flag, function version and debug version. The method
            // returns true whenever the transfer works, even if the module is absent, so callers
            // must check ButtonModularExist.
            if (CommandTransfer(receive, 0x3) == recvok)
            {
                if (receive[0] == 1)
                {
                    ButtonModularExist = true;
                }
                else
                {
                    ButtonModularExist = false;
                }
                BM_Firmware_Function = receive[1];
                BM_Firmware_Debug = receive[2];
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckControlMixerModular(byte CH)
        {
            bool recvok = true;
            byte[] receive = null;

            receive = new byte[0x5];

            Command[0] = 0x0B;
            Command[7] = 0x06;
            Command[8] = 0x03;

            // Only channels 1 to 4 are sent; any other value returns false before the transfer,
            // though Command[0], [7] and [8] have already been overwritten.
            switch(CH)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    break;
                default:
                    return false;
            }

            Command[9] = CH;

            // True only when the transfer works and the single reply byte is 1; a failed transfer
            // and an absent module both give false.
            if (CommandTransfer(receive, 0x1) == recvok)
            {
                if (receive[0] == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckControlVideoOutputModular()
        {
            bool recvok = true;
            byte[] receive = null;

            receive = new byte[0x5];

            Command[0] = 0x0A;
            Command[7] = 0x06;
            Command[8] = 0x04;

            // Same pattern as the mixer check, but with no channel byte.
            if (CommandTransfer(receive, 0x1) == recvok)
            {
                if (receive[0] == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetKVMModularFWVersion()
        {
            bool recvok = true;
            byte[] receive = null;

            receive = new byte[0x5];

            Command[0] = 0x0A;
            Command[7] = 0x90;
            Command[8] = 0x00;

            // Same reply layout as the button version query; true only means the transfer worked.
            if (CommandTransfer(receive, 0x3) == recvok)
            {
                if (receive[0] == 1)
                {
                    KVMModularExist = true;
                }
                else
                {
                    KVMModularExist = false;
                }

                KM_Firmware_Function = receive[1];
                KM_Firmware_Debug = receive[2];
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ResetMixerModular(int index, [MarshalAs(UnmanagedType.U1)] bool EndACK, uint time)
        {
            bool recvok = true;

            Command[0] = 13;
            Command[7] = 0x00;
            Command[8] = 0x04;
            // Index 0 to 3 maps to Command[9] values 1, 2, 3 and 6.
            switch (index)//Controller 基本上是執行後才回傳因此不同於MX0002 回傳訊息後原本會斷線
            {
                case 0:
                     Command[9] = 0x01;//dev4
                     break;
                case 1:
                     Command[9] = 0x02;//dev5
                     break;
                case 2:
                     Command[9] = 0x03;//dev6
                     break;
                case 3:
                     Command[9] = 0x06;//dev7
                     break;
            }

            // Time is sent as two big-endian bytes and any bits above 16 are dropped; for example
            // 1000 (0x03E8) gives 0x03 then 0xE8.
            Command[10] = (byte)((time >> 8) & 0xFF);
            Command[11] = (byte)(time & 0xFF);

            // Clearing the flag lets the transfer finish without waiting for the end
            // acknowledgement; the saved value is restored on both result paths so later commands
            // are unaffected.
            bool original = CommandReceiveEndACK;
            if (!EndACK)
            {
                CommandReceiveEndACK = false;
            }

            if (CommandTransfer() == recvok)
            {
                CommandReceiveEndACK = original;
                return true;
            }
            else
            {
                CommandReceiveEndACK = original;
                return false;
            }
        }
    }
}
