/*
 * Drives a video-output module over a Connector that the caller must assign to m_pConnector and
 * open before use. CommandTransfer stamps bytes 1 to 3 of Command with "OUT", sends Command[0]
 * bytes and retries up to CommandRetryTimes, accepting a reply only when it begins with 0x55.
 * GetVideoOutputFWVersion uses it to read three version bytes and records whether the module
 * answered.
 */
using System;
using System.Runtime.InteropServices;
using midenia;

namespace mixerdev1004se
{
    public class VidoeOutput0001Modular : IDisposable
    {
        public Connector m_pConnector;//port,baudrate
        public bool VideoOutputModularExist;//0:no 1:exist
        public byte VM_Firmware_Function;
        public byte VM_Firmware_Hardware;
        public byte VM_Firmware_Debug;
        //command
        public byte[] Command;

        /// <summary>
        /// When true, CommandTransfer also reads one end byte after the reply.
        /// </summary>
        public bool CommandReceiveEndACK;
        public byte CommandRetryTimes;

        public VidoeOutput0001Modular()
        {
            Command = new byte[20];
            CommandRetryTimes = 3;
            CommandReceiveEndACK = true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommandTransfer()
        {
            return CommandTransfer(null, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CommandTransfer(byte[] receive, byte receivelen)
        {
            bool recvok = true;
            byte counter;
            byte[] rbuff = null;

            if (m_pConnector == null)
            {
                return false;
            }

            rbuff = new byte[0xA];
            counter = 0;

            if (!m_pConnector.ConnectorIsOpen()) return false;
            Command[1] = 0x4f; Command[2] = 0x55; Command[3] = 0x54;
            // Each attempt clears the input buffer first, so stale bytes from a failed attempt are
            // not read as this reply. With CommandRetryTimes of 0 nothing is sent and false is
            // returned.
            for (counter = 0; counter < CommandRetryTimes; counter++)
            {
                m_pConnector.ConnectorEreaseBuffer();
                m_pConnector.ConnectorWrite(Command, Command[0]);
                // A missing first byte, a first byte other than 0x55, or a short payload read all
                // start the next attempt.
                if (m_pConnector.ConnectorRead(rbuff, 1) == recvok)
                {
                    if (rbuff[0] == 0x55)
                    {
                        if (receive != null)
                        {
                            if (m_pConnector.ConnectorRead(receive, receivelen) != true)
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                    if (CommandReceiveEndACK == true)
                    {
                        // A missing end byte only adds a 500 ms pause; the call still returns true
                        // because the reply already arrived.
                        if (m_pConnector.ConnectorRead(rbuff, 1) != recvok)
                        {
                            System.Threading.Thread.Sleep(500);
                        }
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    continue;
                }
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetVideoOutputFWVersion()
        {
            bool recvok = true;
            byte[] receive = null;

            receive = new byte[0x5];

            // Six bytes are written, Command[0] to Command[5], with [4] and [5] as the command
            // code.
            Command[0] = 0x06;


            Command[4] = 0x00;//command
            Command[5] = 0x00;

            // Reply bytes are function, hardware and debug version; the existence flag simply
            // follows whether this transfer succeeded.
            if (CommandTransfer(receive, 0x3) == recvok)
            {
                VM_Firmware_Function = receive[0];
                VM_Firmware_Hardware = receive[1];
                VM_Firmware_Debug = receive[2];
                VideoOutputModularExist = true;
                return true;
            }
            else
            {
                VideoOutputModularExist = false;
                return false;
            }

        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }

        /// <summary>
        /// Calls the empty virtual Dispose(bool) and stops finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
