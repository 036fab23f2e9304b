using System;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
namespace midenia
{
    /// <summary>
    /// Wraps one serial port and one TCP client behind a single API; ConnectorSel picks the
    /// transport for each call, and every method reports success as a bool.
    /// </summary>
    public class Connector : IDisposable 
    {
        


        public readonly SerialPort port;           
        public string IPAddress;
        public UInt32 IPPortNumber;
        public TcpClient tcpClient;
        public UInt32 ReadRetryTimes;
        public Byte ConnectorSel;
        public NetworkStream tcpStream;

        /// <summary>
        /// Starts on the serial transport, with a bounded read timeout so a silent line fails after
        /// ReadRetryTimes timeouts instead of waiting for ever.
        /// </summary>
        public Connector()
        {
            port = new SerialPort();
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            tcpClient = new TcpClient();
            ReadRetryTimes = 3;
            ConnectorSel = 0;
        }


        /// <summary>
        /// Booleans are marshalled as one byte, so native callers see 0 or 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetPortDTRState()
        {
            Boolean PortDTRState=port.DtrEnable;
            return PortDTRState;
        }
        public void SetPortDTRState([MarshalAs(UnmanagedType.U1)] Boolean en)
        {
            port.DtrEnable=en;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetPortRTSState()
        {
            Boolean PortRTSState=port.RtsEnable;
            return PortRTSState;
        }
        public void SetPortRTSState([MarshalAs(UnmanagedType.U1)] Boolean en)
        {
            port.RtsEnable=en;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetBreakState()
        {
            Boolean PortBreakState=port.BreakState;
            return PortBreakState;
        }
        public void SetBreakState([MarshalAs(UnmanagedType.U1)] Boolean en)
        {
            port.BreakState=en;
        }
        public String GetPortName()
        {
            String PortName=port.PortName;
            return PortName;
        }
        public void SetPortName(String name)
        {
            port.PortName=name;
        }
        /// <summary>
        /// SerialPort uses -1 for an infinite timeout, which this cast returns as 4294967295;
        /// passing that value back to the setter casts it to -1 again.
        /// </summary>
        public UInt32 GetPortReadTimeout()
        {
            UInt32 PortReadTimeout=(UInt32)port.ReadTimeout;
            return PortReadTimeout;
        }
        public void SetPortReadTimeout(UInt32 time)
        {
            port.ReadTimeout=(int)time;
        }
        public UInt32  GetPortWriteTimeout()
        {
            UInt32 PortWriteTimeout=(UInt32)port.WriteTimeout;
            return PortWriteTimeout;
        }
        public void SetPortWriteTimeout(UInt32 time)
        {
            port.WriteTimeout=(int)time;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorOpen()
        {
            // 0 selects serial and 1 selects TCP; any other value falls back to serial, as in
            // every dispatcher below.
            switch (ConnectorSel)
                {
                case 0:
                    return RS232Open();                    
                case 1:
                    return TCPClientOpen();            
                default:
                    return RS232Open();                   
                }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorClose()
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232Close();                    
                case 1:
                    return TCPClientClose();            
                default:
                    return RS232Close();                   
                }            
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorIsOpen()
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232IsOpen();                    
                case 1:
                    return TCPClientIsOpen();            
                default:
                    return RS232IsOpen();                   
                }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorEreaseBuffer()
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232EreaseBuffer();                    
                case 1:
                    return TCPClientEreaseBuffer();            
                default:
                    return  RS232EreaseBuffer();                   
                }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorRead (Byte [] ReadArray,UInt32 ReadNumber)
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232Read(ReadArray, ReadNumber);                    
                case 1:
                    return TCPClientRead(ReadArray, ReadNumber);            
                default:
                    return RS232Read(ReadArray, ReadNumber);                  
                }

        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorWrite(Byte[] WriteArray, UInt32 WriteNumber)
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232Write(WriteArray, WriteNumber);                    
                case 1:
                    return TCPClientWrite(WriteArray, WriteNumber);            
                default:
                    return RS232Write(WriteArray, WriteNumber);                  
                }
        }
       
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorWrite(Byte[] WriteArray,UInt32 start, UInt32 WriteNumber)
        {
            switch (ConnectorSel)
                {
                case 0:
                    return RS232Write(WriteArray,start, WriteNumber);                    
                case 1:
                    return TCPClientWrite(WriteArray, start, WriteNumber);            
                default:
                    return RS232Write(WriteArray, start, WriteNumber);                  
                }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ConnectorWriteChar(Byte value)
        {
             // The byte is wrapped in a one-element array so it goes through the normal write
             // paths.
             Byte [] WriteArray=null;
             WriteArray = new  Byte[1];
             WriteArray[0] = value;
             switch (ConnectorSel)
                {
                case 0:
                    return RS232Write(WriteArray, 1);                    
                case 1:
                    return TCPClientWrite(WriteArray, 1);            
                default:
                    return RS232Write(WriteArray, 1);                  
                }
        }        

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientOpen()
        {
            // A null address is refused before Connect is tried.
            if (null == IPAddress)
            {
                return false;
            }
            try
            {
                tcpClient.Connect(IPAddress,(int) IPPortNumber);   
            }
            catch (ArgumentNullException f)
            {
                return false;

            }
            catch (ArgumentOutOfRangeException e)
            {
                return false;
            }
            catch (SocketException e)
            {
                return false;
            }
            // The stream is taken only after a successful connect, so reads and writes before that
            // see a null stream and return false.
            tcpStream = tcpClient.GetStream();
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientClose()
        {
           
            tcpClient.Close();
            // A closed TcpClient cannot connect again, and its stream is gone with it.
            tcpClient = new TcpClient();
            tcpStream = null;
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientWrite(Byte[] WriteArray, UInt32 WriteNumber)
        {
            if (tcpStream == null)
            {
                return false;
            }           
            tcpStream.Write(WriteArray, 0, (int) WriteNumber);
           
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientWrite(Byte[] WriteArray, UInt32 start, UInt32 WriteNumber)
        {
            if (tcpStream == null)
            {
                return false;
            }
            tcpStream.Write(WriteArray, (int) start, (int) WriteNumber);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientRead(Byte[] ReadArray, UInt32 ReadNumber)
        {
             if (tcpStream == null)
            {
                return false;
            }
            UInt32 ReadLen = 0;
            UInt32 ReadRetry = 0;
            // Waits for exactly ReadNumber bytes as the serial read does: each wait lasts the
            // port's read timeout, and the ReadRetryTimes-th wait without a byte returns false.
            while (ReadLen != ReadNumber)
            {
                if (false == tcpClient.Client.Poll(port.ReadTimeout * 1000, SelectMode.SelectRead))
                {
                    ReadRetry++;
                    if (ReadRetry >= ReadRetryTimes)
                    {
                        return false;
                    }
                    continue;
                }
                try
                {
                    int Count = tcpStream.Read(ReadArray, (int)ReadLen, (int)(ReadNumber - ReadLen));
                    // A closed connection reads no byte.
                    if (Count == 0)
                    {
                        return false;
                    }
                    ReadLen += (UInt32)Count;
                }
                catch (ArgumentOutOfRangeException e)
                {
                    return false;
                }
            }
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientIsOpen()
        {
            // TCPClientClose starts a new, unconnected client, so the client always holds a socket.
            return tcpClient.Client.Connected;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TCPClientEreaseBuffer()
        {
            if (tcpStream == null)
            {
                return false;
            }
            tcpStream.Flush();   
            // Drops the received bytes not yet read, as the serial erase does.
            Byte[] Unread = new Byte[256];
            while (tcpStream.DataAvailable)
            {
                tcpStream.Read(Unread, 0, Unread.Length);
            }
            return true;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232Open()
        {
            // Opening an already open port throws, so an open port is closed first and Open always
            // starts it afresh.
            if (port.IsOpen == true)
            {
                port.Close();
            }
            try
            {
                port.Open();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
           

        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232Close()
        {
            if (port.IsOpen == true)
            {
                port.Close();
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232Write(Byte[] WriteArray,UInt32 start, UInt32 WriteNumber)
        {
            try
            {
                port.Write(WriteArray, (int) start, (int) WriteNumber);
                return true;
            }
            catch (TimeoutException e)
            {
                return false;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232Write(Byte[] WriteArray, UInt32 WriteNumber)
        {
            try
            {
                port.Write(WriteArray, 0, (int) WriteNumber);
                return true;
            }
            catch (TimeoutException e)
            {
                return false;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232Read(Byte[] ReadArray, UInt32 ReadNumber)
        {

            UInt32 ReadLen = 0;
            UInt32 ReadRetry = 0;
            // Loops until exactly ReadNumber bytes have arrived; a ReadNumber of 0 returns true at
            // once.
            while (ReadLen != ReadNumber)
            {
                try
                {
                    // Each Read may return fewer bytes than asked, so the running total is both
                    // the next offset and what is subtracted from the request. Example: for 10
                    // bytes, a first read of 4 leaves the next call reading 6 at offset 4.
                    ReadLen += (UInt32)port.Read(ReadArray, (int)ReadLen, (int)(ReadNumber - ReadLen));
                }
                catch (TimeoutException e)
                {
                    // Timeouts are counted over the whole call and are not reset by progress; with
                    // ReadRetryTimes 3 the third timeout returns false, and 0 or 1 fail on the
                    // first.
                    ReadRetry++;
                    if (ReadRetry >= ReadRetryTimes)
                    {
                        return false;
                    }
                }

            }

            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean RS232IsOpen()
        {
            Boolean IsOpen=port.IsOpen;
            return IsOpen;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RS232EreaseBuffer()
        {
            // Drops both unsent and unread bytes.
            port.DiscardOutBuffer();
            port.DiscardInBuffer();
            return true;
        }
       

        #region  Dispose
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        public void DisposeManaged()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManaged();
                }
                finally
                {
                    // The port is disposed even if DisposeManaged throws.
                    port.Dispose();
                }
            }
        }
        #endregion
    }

}
