using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using midenia;
using jrdresxLib;


namespace ctrlchip0001
{
	/// <summary>
	/// Summary description for CtrlChip0001.
	/// </summary>
	public class CtrlChip0001 : System.IDisposable
	{
		//Chip information
		public byte Version_Header;
		public byte Version_Hardware;
		public byte Version_Degree;
		public byte ModularIndex;

		public byte[] TitleString;
		public byte TemperatureMode;
		public byte DIPSwitchID;
		public byte SerialPortMode;
		public byte[] ModeHeader;
		public bool LockControlBoard;
		
		//Communicate layer
		public midenia.Connector m_pConnector;
		public byte[] Command;
		public bool CommandReceiveEndACK;
		public byte CommandRetryTimes;

		//FW Update data
		public string FilePath;
		public byte FW_FileType;
		public byte[] FW_Data;
		public uint FW_DataIndex;
		public uint FW_ResDataLength;
		public byte[] FW_pChecksum;

		public CtrlChip0001()
		{
			CommandRetryTimes = 3;
			CommandReceiveEndACK = true;
			Command = new byte[30];
			ModeHeader = new byte[4];
			FW_pChecksum = new byte[3];
			TitleString = new byte[16];
		}

		private void ReleaseResources()
		{
		
		}

		[return: MarshalAs(UnmanagedType .U1)]
		public bool CheckChipExist()
		{
			Command[0] = 10;
			Command[7] = 0;
			Command[8] = 0;
			bool bRet;

			// GetVersion reads these shared settings, so they are saved, narrowed for a quick
			// probe (no trailing ack, 2 tries, 500 ms timeout), then restored. An exception inside
			// GetVersion would skip the restore.
			bool tmpCommandReceiveEndACK = CommandReceiveEndACK;
			byte tmpCommandRetryTimes = CommandRetryTimes;
			int tmpReadTimeOut = m_pConnector.port.ReadTimeout ;

			CommandReceiveEndACK = false;
			CommandRetryTimes = 2;
			m_pConnector.port.ReadTimeout = 500;

			bRet = GetVersion() ;

			CommandReceiveEndACK = tmpCommandReceiveEndACK;
			CommandRetryTimes = tmpCommandRetryTimes;
			m_pConnector.port.ReadTimeout = tmpReadTimeOut;

			return (bRet);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LockControlBorad([MarshalAs(UnmanagedType.U1)] bool Lock)
		{
			bool rst = true;
			byte[] receiveData = null;

			receiveData = new byte[1];
			
			Command[0] = 10;
			Command[7] = 0;

			if (Lock == rst)
				Command[8] = 1;
			else
				Command[8] = 2;

			if (CommandTransfer(receiveData, 1) == rst)
			{	
				if(Lock ==rst)
				{
					// Bit 7 of the reply must match the requested state (set when locked, clear
					// when unlocked); the low seven bits become ModularIndex. On a mismatch
					// neither field changes.
					if((receiveData[0] & 0x80) == 0x80)
					{
						this.LockControlBoard = Lock;
						this.ModularIndex = (byte)(receiveData[0] & 0x7f);
						return true;
					}
				}
				else
				{
					if((receiveData[0] & 0x80) == 0x00)
					{
						this.LockControlBoard = Lock;
						this.ModularIndex = (byte)(receiveData[0] & 0x7f);
						return true;
					}	
					
				}

			}
			
			return (false);
		}
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetDipSwitchID()
		{
			bool rst = true;
			byte[] receiveData = null;
            byte ori_DIP = this.DIPSwitchID;
            receiveData = new byte[1];
            // While the query is in flight, 0x55 stands in the switch-ID byte of the frame; the
            // old value comes back on any failure, so only a reply of 0 to 0x0f is ever stored.
            this.DIPSwitchID = 0x55;
			Command[0] = 10;
			Command[7] = 0;
			Command[8] = 3;
            
			if (CommandTransfer(receiveData, 1) == rst)
			{	
				if (receiveData[0] <= 0x0f)
				{
					this.DIPSwitchID = receiveData[0];
					return true;
				}
                else
                {
                    this.DIPSwitchID =ori_DIP ;
                    return false;
                }
			}
            else
            {
                this.DIPSwitchID=ori_DIP ;
                return false;
            }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SwitchModular(byte index)
		{
			bool rst = true;
			byte[] receiveData = null;

			receiveData = new byte[1];
			Command[0] = 10;
			Command[7] = 1;
			Command[8] = index;
			if (CommandTransfer(receiveData, 1) == rst)
			{	
				// The reply counts as success when it echoes the index or is zero; any other byte
				// is a refusal.
				if (index == receiveData[0])
				{
					return true;
				}
				else if (receiveData[0] == 0x0)
				{
					return (true);
				}
                else
                {
                    return (false);
                }
			}
			else
				return false;

		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SwitchModularDisable()
		{
			return(this.SwitchModular(0x14));
        }

       [return: MarshalAs(UnmanagedType.U1)]
		public bool SetTemperatureMode(byte mode)
		{
			bool rst = true;
	

			Command[0] = 11;
			Command[7] = 4;
			Command[8] = 1;
			Command[9] = mode;

			if (CommandTransfer() == rst)
			{	
				// The mode travels in byte 9 of the frame and is recorded here only after the chip
				// acknowledges.
				this.TemperatureMode = mode;
				return true;
			}
			else
				return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetTitleString(byte[] str)
		{
			bool rst = true;

			Command[0] =0x1a;
			Command[7] = 4;
			Command[8] = 3;
			// i runs up to 17, so at most 17 bytes land in Command[9..25]. Because i is a byte, an
			// input longer than 255 would wrap i, but the break at 17 stops the loop first.
			for (byte i=0; i<str.Length; i++)
			{
				if(i >16)
					break;
				Command[9+i] = str[i];
			}

			if(CommandTransfer()  == rst)
				return true;
			else 
				return(false);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetTemperatureMode()
		{
			bool rst = true;
			byte[] receiveData = null;

			receiveData = new byte[1];			
			Command[0] = 10;
			Command[7] = 5;
			Command[8] = 1;
			if (CommandTransfer(receiveData, 1) == rst)
			{	
				this.TemperatureMode = receiveData[0];
				return true;
			}
			else
				return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetTemperatureValue(byte*value)
		{
			bool rst = true;
			byte[] receiveData = null;

			receiveData = new byte[1];			
			Command[0] = 10;
			Command[7] = 5;
			Command[8] = 2;
			if (CommandTransfer(receiveData, 1) == rst)
			{	
				*value = receiveData[0];
				return true;
			}
			else
				return false;
		}

		[return: MarshalAs(UnmanagedType .U1)]
		public bool GetTitleString()
		{
			bool rst = true;
			byte i;
			byte[] receiveData = null;
			receiveData =new byte[16];		
			Command[0] = 10;
			Command[7] = 5;
			Command[8] = 3;


			if (CommandTransfer(receiveData, 16) == rst)
			{	
				for(i=0;i<16;i++)
					this.TitleString[i] = receiveData[i];
				return (true);
			}
			else
				return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetVersion()
		{
			bool rst = true;			
            byte[] receiveData = null;
			receiveData = new byte[3];
			
			Command[0] = 10;
			Command[7] = 5;
			Command[8] = 5;
			if (CommandTransfer(receiveData, 3) == rst)
			{
				this.Version_Header = receiveData[0];
				this.Version_Hardware = receiveData[1];
				this.Version_Degree = receiveData[2];
				return true;
			}
			else
				return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetSerialPortMode()
		{
			bool rst = true;
			byte[] receiveData = null;
			receiveData = new byte[1];
			Command[0] = 10;
			Command[7] = 5;
			Command[8] = 7;
			if (CommandTransfer(receiveData, 1) == rst)
			{	
				this.SerialPortMode = receiveData[0];
				return true;
			}
			else
            {
                return false;
            }
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool EnableAllModular([MarshalAs(UnmanagedType.U1)] bool en)
		{
			bool rst = true;

			Command[0] = 12;
			Command[7] = 6;
            Command[8] = 9;
            Command[9] = 1;
			if (!en )
			{
				Command[10] = (byte)0x00;

			}
			else
			{
				Command[10] = (byte)0xff;				
			}
			if (CommandTransfer()  == rst)
			{	
				return true;
			}
			else
                return (false);
        }
        
        //0x90
		[return: MarshalAs(UnmanagedType.U1)]
        public bool KVMModularEnable ([MarshalAs(UnmanagedType.U1)] bool en)
        {
            bool rst = true;

            Command[0] = (byte)(10);
            Command[7] = 0x90;
            if (en == rst)
                Command[8] = 3;
            else
                Command[8] = 4;
            if (CommandTransfer () == rst)
            {
                return (true);
            }
            else
                return (false);

        }
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CommandTransfer()
		{
			return(this.CommandTransfer(null,0)) ;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CommandTransfer(byte[] receive, byte receivelen)
		{
			bool rst = true;
			byte pX;
			byte[] Ack = null;

			
			if (this.m_pConnector == null)
			{
				return false;				
			}
			if(!m_pConnector.ConnectorIsOpen( ) )
			{
				return false;
			}
			
			Ack = new byte[10];

			pX = 0;
			
			this.Command[1] = this.ModeHeader[0];
			this.Command[2] =this.ModeHeader[1];
			// Bytes 1-4 always carry ModeHeader and byte 6 the current DIPSwitchID, so a caller
			// only fills byte 0 (length), 7, 8 and any payload before sending.
			this.Command[3] =this.ModeHeader[2];
			this.Command[4] =this.ModeHeader[3];
            this.Command[6] =  (byte)this.DIPSwitchID ;
			// Each attempt clears the input buffer first, so a stale byte from a failed try is not
			// read as the next ack. A first ack other than 0x55, or a short read, starts another
			// attempt; after CommandRetryTimes attempts the result is false.
			for (; pX<this.CommandRetryTimes; pX++)
			{
				this.m_pConnector.ConnectorEreaseBuffer();
				// Command[0] holds the frame length plus one, so a value of 10 writes 9 bytes
				// (indices 0-8) and 12 writes 11 bytes (indices 0-10).
				m_pConnector.ConnectorWrite (this.Command,(uint)(this.Command[0]-1));
				if (m_pConnector.ConnectorRead(Ack, 1) == rst)
				{
					if (Ack[0] == 0x55)
					{
						if (receive != null)
						{
							if (!m_pConnector.ConnectorRead(receive, (uint)receivelen))
							{
								continue;
							}
						}
					}
					else
					{
						continue; 
					}
				}
				else
				{
                    continue;
				}
				
				// The trailing ack byte is read but its value is not checked; only its arrival
				// counts. If it never comes there is no retry, only a 500 ms pause and false.
				if (CommandReceiveEndACK == rst)
				{
					if (m_pConnector.ConnectorRead(Ack, 1) == rst)
					{
						return true;
					}
					else
					{
						Thread.Sleep(500);
						return false;
					}
				}
				else
				{
					return true;
				}
			}
			return false;
		}
		//FW Update ---
		public void FWUpdateChecksum(byte[] buf)
		{
			int i;
			
			if (buf == null)
			{
				return;
			}

			// An array length is never negative, so only a null buffer returns early. An empty
			// buffer leaves all three sums at zero.
			if (buf.Length < 0)
			{
				return;
			}

			this.FW_pChecksum[0] = 0;
			this.FW_pChecksum[1] = 0;
			this.FW_pChecksum[2] = 0;
			
			for (i=0; i<buf.Length; i++)
			{
				if (i%2 ==0)
				{
					this.FW_pChecksum[0] = (byte)(FW_pChecksum[0] + (buf[i]&0xf));
					this.FW_pChecksum[1] = (byte)(FW_pChecksum[1] + (buf[i]>>4));
					this.FW_pChecksum[2] = (byte)(FW_pChecksum[2] + ( (byte)(buf[i]<<2) + (byte)(buf[i]>>6) ));
				}
				else
				{
					this.FW_pChecksum[0] = (byte)(this.FW_pChecksum[0] + (buf[i]>>4));
					this.FW_pChecksum[1] = (byte)(this.FW_pChecksum[1] + (buf[i]&0xf));
					this.FW_pChecksum[2] = (byte)(this.FW_pChecksum[2] + ( (byte)(buf[i]>>2) + (byte)(buf[i]<<6) ));
				}
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FWUpdateCheckFile()
		{
			FileStream fs = null;
			string pathResult = null;
			FileToolConverter tool = null;
			tool = new FileToolConverter();
			pathResult = tool.ProcessAppPath(this.FilePath);
			if (!File.Exists(pathResult))
			{
				return (false);
			}
			fs = File.OpenRead(pathResult);
			fs.Seek(0, System.IO.SeekOrigin.Begin);
			// The erase step later sends only the low 16 bits of this length.
			this.FW_ResDataLength = (uint)fs.Length;

			// The buffer is rounded up to a multiple of 128 and always gets at least one padding
			// byte. A file of 128 bytes therefore becomes 256 bytes, and one of 130 bytes becomes
			// 256.
			this.FW_Data=new byte[fs.Length + 128 - (fs.Length%128)];
			
			this.FW_DataIndex = 0;
			while(this.FW_DataIndex<this.FW_Data.Length)
			{
				if (this.FW_DataIndex < fs.Length)
				{
					this.FW_Data[this.FW_DataIndex] = (byte)fs.ReadByte();
					// Each file byte is stored with its nibbles swapped (shift left 4 plus shift
					// right 4, truncated to a byte), plus the low two bytes of its offset. For
					// example, byte 0x12 at offset 0x0103 gives 0x21+0x03+0x01 = 0x25.
					this.FW_Data[this.FW_DataIndex] = (byte)((this.FW_DataIndex & 0xff)+((this.FW_DataIndex >> 8 )&0xff)+(this.FW_Data[this.FW_DataIndex]<<4)+(this.FW_Data[this.FW_DataIndex]>>4));
				}
				else
				{
					// Padding bytes count up from 176 at the first byte past the file, wrapping at
					// 256.
					this.FW_Data[this.FW_DataIndex] =(byte) ( (this.FW_DataIndex - fs.Length + 176)&0xff ); 
				}
				this.FW_DataIndex++;
			}
			fs.Close();
			this.FW_DataIndex = 0;
			return (true);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FWUpdateWaitDeviceboot(int wait_msec)
		{
			bool rst = true;
			byte[] resBuf = null;
			byte[] cmdBuf = null;
			
			byte cnt = 0;
			
			cmdBuf = new byte[4];
			cmdBuf[0] =  (0x00);
			cmdBuf[1] =  (0x00);
			cmdBuf[2] =  (0x00);
			cmdBuf[3] =  (0x00);

			resBuf = new byte[4];
			resBuf[0] =  (0x00);
			resBuf[1] =  (0x00);
			resBuf[2] =  (0x00);
			resBuf[3] =  (0x00);

			if (!m_pConnector.ConnectorIsOpen())
			{
				return (false);
			}
			// The port is reopened at 115200 before listening. Three consecutive zero bytes count
			// as the boot signal and are answered with four zeros. A nonzero byte resets the
			// count. There is no timeout, so a silent device keeps this loop running, and
			// wait_msec is not read.
			m_pConnector.ConnectorClose();
			m_pConnector.port.BaudRate =  (115200);
			m_pConnector.ConnectorOpen();
			while (cnt<3)
			{   
				if (m_pConnector.ConnectorRead(resBuf, 1) == rst )
				{				
					if (resBuf[0] == 0x00)
					{
						cnt++;
						if (cnt == 3)
						{
							m_pConnector.ConnectorWrite(cmdBuf, 4);
							break;
						}
					}
					else
						cnt = 0;
				}
			}
			return (true);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FWUpdateHandShaking()
		{
			bool rst = true;
			byte[] resBuf = null;
			int step;
			int pX, retry;
			int[] BPS_Table = null;
			byte BPS_Index;
			byte[] tmpBuf = null;
			byte[] bpsBuffer = null;

			resBuf = null;
			retry = 0;
			pX = 0 ;
			step = 1;

 			if (!m_pConnector.ConnectorIsOpen())
			{
				return (false);
			}
			BPS_Table = new int[5];
			BPS_Table[0] = 115200; 
			BPS_Table[1]= 57600; 
			BPS_Table[2]= 38400;
			BPS_Table [3]=19200; 
			BPS_Table[4]= 9600;

			BPS_Index = 5;
			tmpBuf = new byte[4];
			tmpBuf[0] = 0;tmpBuf[1] = 0;tmpBuf[2] = 0;tmpBuf[3] = 0;
			resBuf  = new byte[128];
			bpsBuffer = new byte[128];

		bpsBuffer[0]=0xbf;bpsBuffer[1]=0xc7;bpsBuffer[2]=0xc2;bpsBuffer[3]=0x4c;bpsBuffer[4]=0x2c;
bpsBuffer[5]=0x41;bpsBuffer[6]=0x59;bpsBuffer[7]=0xbb;bpsBuffer[8]=0x87;bpsBuffer[9]=0x7b;
bpsBuffer[10]=0x06;bpsBuffer[11]=0xdb;bpsBuffer[12]=0xf0;bpsBuffer[13]=0x28;bpsBuffer[14]=0x88;
bpsBuffer[15]=0x01;bpsBuffer[16]=0xb5;bpsBuffer[17]=0x6e;bpsBuffer[18]=0x34;bpsBuffer[19]=0xbf;
bpsBuffer[20]=0x74;bpsBuffer[21]=0x84;bpsBuffer[22]=0x3a;bpsBuffer[23]=0x14;bpsBuffer[24]=0x80;
bpsBuffer[25]=0x7f;bpsBuffer[26]=0x2a;bpsBuffer[27]=0xe1;bpsBuffer[28]=0x86;bpsBuffer[29]=0x69;
bpsBuffer[30]=0xb7;bpsBuffer[31]=0x9c;bpsBuffer[32]=0x71;bpsBuffer[33]=0x94;bpsBuffer[34]=0xba;
bpsBuffer[35]=0x48;bpsBuffer[36]=0x8a;bpsBuffer[37]=0x2d;bpsBuffer[38]=0x7a;bpsBuffer[39]=0xa5;
bpsBuffer[40]=0xe4;bpsBuffer[41]=0x14;bpsBuffer[42]=0x2a;bpsBuffer[43]=0xa4;bpsBuffer[44]=0xf7;
bpsBuffer[45]=0xeb;bpsBuffer[46]=0xb3;bpsBuffer[47]=0x1d;bpsBuffer[48]=0x8b;bpsBuffer[49]=0x6e;
bpsBuffer[50]=0xb4;bpsBuffer[51]=0xc4;bpsBuffer[52]=0xd8;bpsBuffer[53]=0x02;bpsBuffer[54]=0xc7;
bpsBuffer[55]=0x5a;bpsBuffer[56]=0xeb;bpsBuffer[57]=0x90;bpsBuffer[58]=0x07;bpsBuffer[59]=0x20;
bpsBuffer[60]=0x4b;bpsBuffer[61]=0x93;bpsBuffer[62]=0xcf;bpsBuffer[63]=0x91;bpsBuffer[64]=0xdd;
bpsBuffer[65]=0x70;bpsBuffer[66]=0xc4;bpsBuffer[67]=0x50;bpsBuffer[68]=0x05;bpsBuffer[69]=0x07;
bpsBuffer[70]=0x15;bpsBuffer[71]=0x60;bpsBuffer[72]=0x0e;bpsBuffer[73]=0x87;bpsBuffer[74]=0x01;
bpsBuffer[75]=0x93;bpsBuffer[76]=0xcc;bpsBuffer[77]=0x86;bpsBuffer[78]=0x9a;bpsBuffer[79]=0x45;
bpsBuffer[80]=0x7f;bpsBuffer[81]=0x51;bpsBuffer[82]=0xc9;bpsBuffer[83]=0x49;bpsBuffer[84]=0xfb;
bpsBuffer[85]=0x80;bpsBuffer[86]=0x93;bpsBuffer[87]=0x24;bpsBuffer[88]=0x06;bpsBuffer[89]=0xce;
bpsBuffer[90]=0x9a;bpsBuffer[91]=0x79;bpsBuffer[92]=0x02;bpsBuffer[93]=0x28;bpsBuffer[94]=0xe7;
bpsBuffer[95]=0xc5;bpsBuffer[96]=0xcc;bpsBuffer[97]=0x04;bpsBuffer[98]=0xe6;bpsBuffer[99]=0x4d;
bpsBuffer[100]=0xe3;bpsBuffer[101]=0xf4;bpsBuffer[102]=0xb2;bpsBuffer[103]=0x54;bpsBuffer[104]=0xcd;
bpsBuffer[105]=0x7b;bpsBuffer[106]=0x93;bpsBuffer[107]=0x90;bpsBuffer[108]=0xb6;bpsBuffer[109]=0x1f;
bpsBuffer[110]=0xc6;bpsBuffer[111]=0xdf;bpsBuffer[112]=0x5b;bpsBuffer[113]=0xbf;bpsBuffer[114]=0x7c;
bpsBuffer[115]=0x37;bpsBuffer[116]=0x26;bpsBuffer[117]=0x27;bpsBuffer[118]=0x24;bpsBuffer[119]=0xdb;
bpsBuffer[120]=0x9a;bpsBuffer[121]=0xe2;bpsBuffer[122]=0xed;bpsBuffer[123]=0xd5;bpsBuffer[124]=0xf2;
bpsBuffer[125]=0x4f;bpsBuffer[126]=0x87;bpsBuffer[127]=0xa0;
			

			// Steps 1 to 5 run in order; a failed echo or a timeout counts toward retry, and 500
			// retries give up. Step 1 walks through BPS_Table starting at 115200, reopening the
			// port whenever the rate changes.
			while (step <= 5)
			{
				switch (step - 1)
				{
				case 0x00 : 
					pX = 0;
					BPS_Index++;
					if (BPS_Index >= 5) 
					{
						BPS_Index = 0;
					}

					if (m_pConnector.port.BaudRate != BPS_Table[BPS_Index])
					{
						m_pConnector.ConnectorClose();
						m_pConnector.port.BaudRate =  (BPS_Table[BPS_Index]);
						m_pConnector.ConnectorOpen();
					}
				
					// The rate is accepted only after two full rounds (pX reaching 2). The loop's
					// goto exits leave pX below 2, which keeps step at 1 and the next pass tries
					// the next rate.
					for(pX = 0; pX< 2; pX++)
					{
						m_pConnector.ConnectorWriteChar (0x55);

						if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
						{
							if (resBuf[0] != 0x55)
							{
								retry ++;
								m_pConnector.ConnectorWriteChar (0xff);
								goto exitfor;
							}
							m_pConnector.ConnectorWriteChar (0x00);

						}
						else
							goto exitfor;

						switch (BPS_Index)
						{
						case 0x00 : 
							m_pConnector.ConnectorWriteChar (0xb0);
							break;
						case 0x01 : 
							m_pConnector.ConnectorWriteChar (0xb1);
							break;
						case 0x02 : 
							m_pConnector.ConnectorWriteChar (0xb2);
							break;
						case 0x03 : 
							m_pConnector.ConnectorWriteChar (0xb3);
							break;
						case 0x04 : 
							m_pConnector.ConnectorWriteChar (0xb4);
							break;
						}
						if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
						{
							// The reply must echo the rate code that was sent.
							if(resBuf[0] != (byte)(0xb0 + BPS_Index))
							{
								m_pConnector.ConnectorWriteChar (0xff);
								retry ++;
								goto exitfor;
							}
							m_pConnector.ConnectorWriteChar (0x00);
						}
						else 
						{
							retry ++;
							goto exitfor;
						}

						if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
						{
							tmpBuf[0] = resBuf[0];
							m_pConnector.ConnectorWrite(tmpBuf, 1);
							if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
							{
								if(resBuf[0] != 0x00)
								{
									retry++;
									goto exitfor;
								}
							}
							else
							{
								retry++;
								goto exitfor;
							}

						}
						continue;		
					}
					//end for loop;
exitfor:
					if (pX == 2)
					{
						step++;
					}
					else
					{
						retry++;
					}
					break;
				case 0x01 :
					m_pConnector.ConnectorWriteChar (0x5c);								
					if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
					{
						if (resBuf[0] != 0x5c)
						{
							m_pConnector.ConnectorWriteChar (0xff);
							retry++;
							step =1;
							break;
						}
						m_pConnector.ConnectorWriteChar (0x00);
					}
					else 
					{
						retry++;
						step = 1;
						break;
					}
					step++;
					break;
				case 0x02 :
					// The 128-byte block must come back unchanged; the first mismatch sends 0xff
					// and restarts from speed negotiation.
					m_pConnector.ConnectorWrite (bpsBuffer, 128);
					if (m_pConnector.ConnectorRead(resBuf, 128) == rst)
					{					
						for (pX =0 ;pX < 128; pX++)
						{
							if (bpsBuffer[pX] != resBuf[pX])
							{
								m_pConnector.ConnectorWriteChar (0xff);
								retry++;
								step = 1;
								break;
							}
						}
						if (pX == 128)
						{
							m_pConnector.ConnectorWriteChar (0x00);
							step++;
						}
						else
						{
							retry++;
							step = 1;
							break;
						}
					}
					break;

				case 0x03 :
							
					m_pConnector.ConnectorWriteChar (0x5e);								
					if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
					{
						if (resBuf[0] != 0x5e)
						{
							m_pConnector.ConnectorWriteChar (0xff);
							retry++;
							break;
						}
						m_pConnector.ConnectorWriteChar (0x00);
						// Eight bytes follow the echo; they are read to clear them from the
						// stream, and their values are not used.
						m_pConnector.ConnectorRead(resBuf, 8);
					}
					else 
					{
						retry++;
					break;
					}
					step++;
 					break;
				case 0x04 :
					m_pConnector.ConnectorWriteChar (0xc0);								
					if (m_pConnector.ConnectorRead(resBuf, 1) == rst)
					{
						if (resBuf[0] != 0xc0)
						{
							m_pConnector.ConnectorWriteChar (0xff);
							retry++;
							break;
						}
						m_pConnector.ConnectorWriteChar (0x00);
					}
					else 
					{
						retry++;
						break;
					}
					step++;
					break;
				}


				if (retry >= 500)
				{
					return (false);
				}
			}

			return (true);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FWUpdateEraseFlash()
		{
			byte pX;
			byte [] resBuf = null;
			byte [] reqBuf = null;
			byte [] addr = null;
			int Step;

			Step = 0;
			pX = 0 ;
			reqBuf = new byte[5];
			reqBuf [0] = (0xaa);
			reqBuf [1] = (0x54);
			reqBuf [2] = (0xfe);
			reqBuf [3] = (0xa8);
			reqBuf [4] = (0x52);
			resBuf  = new byte[5];
			// Each step waits for the expected reply before moving on; a failure repeats the same
			// step and counts in pX. The tenth failure returns false, as the flash write gives up
			// after ten failed blocks, and the method returns true only after all five steps pass.
			while (Step <= 4)
			{
				switch (Step)
				{
				case 0: 
					m_pConnector.ConnectorWrite ( reqBuf, 5);
					if (m_pConnector.ConnectorRead(resBuf, 1) == true)
					{				
						if (resBuf[0] != 0x00)
						{
							pX++;
							break;
						}
					}
					else
					{
					   pX ++;
						break;
					}
					Step++;
					break;
				case 1:
					m_pConnector.ConnectorWriteChar ( 0x00);
					if (m_pConnector.ConnectorRead(resBuf, 1) == true)
					{				
						if (resBuf[0] != 0x00)
						{
							pX ++;
							break;
						}
					}
					else
					{
						pX++;
						break;
					}
					Step ++;
					break;
				case 2:
					m_pConnector.ConnectorWriteChar ( 0x00);
					if (m_pConnector.ConnectorRead(resBuf, 1) == true)
					{				
						if (resBuf[0] != 0x00)
						{
							pX++;
							break;
						}
					}
					else
					{
						pX++;
						break;
					}
					Step++;
					break;
				case 3:
					m_pConnector.ConnectorWriteChar ( 0xc2);
					if (m_pConnector.ConnectorRead(resBuf, 1) == true)
					{				
						if (resBuf[0] != 0xc2)
						{
							m_pConnector.ConnectorWriteChar(0xff);
							pX ++;
							break;
						}
						m_pConnector.ConnectorWriteChar(0x00);
					}
					else
					{
						pX++;
						break;
					}
					Step++;
					break;
				case 4:
					addr = new byte[3];
					addr[0] = (byte)( 0 );
					// The address is sent as a zero byte followed by the low and high bytes of the
					// unpadded file length; the chip must echo all three.
					addr[1] = (byte) ((this.FW_ResDataLength) & 0xff) ;
					addr[2] = (byte)( (this.FW_ResDataLength >>8) & 0xff  );
					m_pConnector.ConnectorWrite (addr, 3);
					if (m_pConnector.ConnectorRead(resBuf, 3) == true)
					{
						if(resBuf[0] != addr[0] || resBuf[1] != addr[1] || resBuf[2] != addr[2] )
						{
							m_pConnector.ConnectorWriteChar(0xff);
							pX++;
							break;
						}
						m_pConnector.ConnectorWriteChar(0x00);
					}
					else
					{
						pX++;
						break;
					}
					Step++;
					break;
				}
				if (pX >= 10)
				{
					return (false);
				}
			}
			return (true);
		}

		/// <summary>
		/// Returns 0 on failure, 1 after a block that has more blocks after it, and 2 after the
		/// last block once the 0xca closing echo succeeds. Pass start=true only for the first call,
		/// which rewinds to block 0 and waits for a ready byte of zero.
		/// </summary>
		public byte FWUpdateFlashWriter([MarshalAs(UnmanagedType.U1)] bool start)
		{
			bool rst = true;
			byte [] buf = null;
			byte [] tmp = null;
			uint pX;
			buf = new byte[128];
			tmp = new byte[5];
			if (start == rst)
			{
				this.FW_DataIndex = 0;
				if(m_pConnector.ConnectorRead(tmp, 1) == rst)
				{
					if (tmp[0 ]!= 0x00)
					{
						return (0);
					}
		
				}
				else
					return (0);
			}
			if (this.FW_DataIndex + 128 <= this.FW_Data.Length)
			{
				for (pX = 0; pX < 128; pX ++)
				{
					buf[pX] = FW_Data[this.FW_DataIndex + pX];
				}
			}
			else
			{
				return (0);
			}
			m_pConnector.ConnectorWrite (buf, 128);
			if (m_pConnector.ConnectorRead(tmp, 3) == rst)				
			{
				// The checksum is computed over the block as sent, which is the transformed data,
				// and compared with the three bytes the chip returns.
				this.FWUpdateChecksum(buf);
				if (tmp[0] != this.FW_pChecksum[0] || tmp[1] != this.FW_pChecksum[1] || tmp[2] != this.FW_pChecksum[2])
				{
					m_pConnector.ConnectorWriteChar(0xff) ;
					return(0);
				}
				m_pConnector.ConnectorWriteChar(0x00);
			}
			else 
			{
				return (0);
			}

			// FW_DataIndex moves forward only after a block is confirmed, so after a 0 return the
			// next call resends the same block.
			if (this.FW_DataIndex + 128 < FW_Data.Length) 
			{
				if(m_pConnector.ConnectorRead(tmp, 1) == rst)
				{
					if (tmp[0 ]!= 0x00)
					{
						return (0);
					}
		
				}
				else
					return (0);
				this.FW_DataIndex +=128;
				return (1);
			}
			else
			{
				// After the last block, two status bytes are read and their values are not checked
				// before the closing 0xca exchange.
				if(m_pConnector.ConnectorRead(tmp, 2) != rst)
					return (0);


				m_pConnector.ConnectorWriteChar(0xca); 
				if(m_pConnector.ConnectorRead(tmp, 1) == rst)
				{
					if (tmp[0 ]!= 0xca)
					{
						m_pConnector.ConnectorWriteChar(0xff); 
						return (0);
					}
					m_pConnector.ConnectorWriteChar(0x00); 
		
				}
				else
					return (0);
				this.FW_DataIndex += 128;
				return (2);
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected virtual void Dispose([MarshalAs (UnmanagedType.U1) ]bool disposing)
		{
			if(disposing)
			{
				this.ReleaseResources();
			}
		}
		
		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose (true);
			System.GC.SuppressFinalize (this);
		}

		#endregion
	}
}
