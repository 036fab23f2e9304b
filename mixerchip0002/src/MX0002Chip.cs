/*
 * Builds binary command frames for a video mixer chip, sends them through a connector, and holds
 * the chip's layout, capture, color, border and signal settings as public fields. Most command
 * methods fill the shared 50-byte buffer m_Command with a length byte, group and sub-command bytes
 * and a payload, then call CommandExecution. CommandExecution appends a checksum and writes the
 * frame, trying up to three times until the device answers with a fixed three-byte
 * acknowledgement, and then, if enabled, reads a closing acknowledgement. The register, probe and
 * serial-code calls handle the connector themselves. m_pConnector must be set before any command
 * is sent.
 */
using System;
using System.Runtime.InteropServices;
using BaseDeviceClass;
using midenia;
using System.Windows.Forms;
using jrdresxLib;
using System.Diagnostics;
using System.IO.Ports;

namespace mixerchip0002
{
	public partial class MX0002Chip : IDisposable
	{
		public BaseDeviceClass.ResolutionData m_pResolutionData;
		/// <summary>
		/// Cached firmware version bytes, returned by the GetVersion getters and written by
		/// SetVersion and ClearFWVersion.
		/// </summary>
		byte mf_VersionFunction;
		byte mf_VersionHardware;
		byte mf_VersionDebug;
		public byte mf_MainChannelInput;
		public byte mf_SubChannelInput;
		/// <summary>
		/// Both panel-select fields start at 28, set in the constructor.
		/// </summary>
		public byte mf_PanelSelect;
		public byte mf_PrePanelSelect;
		//property
		public MX0002_Pap_Layout mf_PapDefineLayout;
		/// <summary>
		/// The constructor sets this capture mode's array start, end and total to 1 in both
		/// directions.
		/// </summary>
		public MX0002_CaptureMode mf_CaptureInput;
		public MX0002_CaptureMode mf_SubCaptureInput;
		public MX0002_ColorData mf_MainChannelColor;
		public MX0002_ColorData mf_SubChannelColor;
		public uint mf_CropVideoFlag;
		public byte mf_ImageLayoutMode;
		public byte mf_PipPosition;
		public byte mf_PipSize;
		public byte mf_PipHStart;
		public byte mf_PipVStart;
		public byte mf_PapDefineModeIndex;
		/// <summary>
		/// Eight define-mode slots, each created in the constructor so callers can index 0 to 7
		/// without null checks.
		/// </summary>
		public MX0002_Pap_DefineMode[] mf_PapDefineMode;
		public byte mf_CaptureModeIndex;
		public MX0002_CaptureMode[] mf_CaptureMode;
		public byte mf_BlendingValue;
		public bool mf_BlendingBackground;
		public byte mf_BackgroundColorRed;
		public byte mf_BackgroundColorGreen;
		public byte mf_BackgroundColorBlue;
		public uint mf_SubBorderState;
		public uint mf_SubBorderHwidth;
		public uint mf_SubBorderVwidth;
		public byte mf_SubBorderColorRed;
		public byte mf_SubBorderColorGreen;
		public byte mf_SubBorderColorBlue;
		public uint mf_HightlightBorderState;
		public uint mf_HLBorderHwidth;
		public uint mf_HLBorderVwidth;
		public byte mf_HLBorderColorRed;
		public byte mf_HLBorderColorGreen;
		public byte mf_HLBorderColorBlue;
		public uint mf_MainBorderState;
		public byte mf_MainBorderModularNumber;
		public byte mf_MainBorderColorRed;
		public byte mf_MainBorderColorGreen;
		public byte mf_MainBorderColorBlue;
		public byte mf_MainTitleTextColorRed;
		public byte mf_MainTitleTextColorGreen;
		public byte mf_MainTitleTextColorBlue;
		public byte mf_MainLabelTextColorRed;
		public byte mf_MainLabelTextColorGreen;
		public byte mf_MainLabelTextColorBlue;
		public byte[] mf_pMainCustomText;
		public MX0002_Window mf_HLBorderWindow;
		//general signal
		public MX0002_Window ms_MainOrgInput;
		public MX0002_Window ms_SubOrgInput;
		public MX0002_Window ms_MainInput;
		public MX0002_Window ms_SubInput;
		public MX0002_Window ms_MainOutput;
		public MX0002_Window ms_SubOutput;
		public bool ms_MainIsPhyChannel;
		public bool ms_SubIsPhyChannel;
		public bool ms_MainImageStable;
		public bool ms_SubImageStable;
		public bool mc_LayoutChangeQuick;

		/// <summary>
		/// Shared frame buffer for every command sent through CommandExecution. Byte 0 holds the
		/// frame length before the checksum is added. Bytes 2 to 5 are a fixed header written once
		/// in the constructor. Byte 1 and bytes 6 onward are rewritten by each command method.
		/// Positions that a command does not write keep whatever the previous command left there.
		/// </summary>
		public byte[] m_Command;
		/// <summary>
		/// Set by both CommandExecution overloads to the index their caller passes in.
		/// </summary>
		public uint m_CommandIndex;
		/// <summary>
		/// SetMainChannelCapture stores its argument here as a one-element array.
		/// </summary>
		public object[] pSendArray;

		/// <summary>
		/// When false, CommandToConnectorFACK returns at once without reading the closing
		/// acknowledgement. The constructor sets it to true.
		/// </summary>
		public bool CommandFACKEnable;
		/// <summary>
		/// Several setters record their arguments here, boxed, just before sending. For example,
		/// SetLayoutMode stores the mode and SetPapModeDefineSizePos stores both windows. Each
		/// setter first assigns a zero of the argument's type and then the argument itself.
		/// </summary>
		public object pCMDParam1;
		public object pCMDParam2;
		public object pCMDParam3;
		public object pCMDParam4;
		public object pCMDParam5;
		public object pCMDParam6;

		/// <summary>
		/// Transport for all reads and writes. The constructor never assigns it, so it must be set
		/// before any command or probe method is called, or the first connector call throws a
		/// NullReferenceException.
		/// </summary>
		public Connector m_pConnector;

		/// <summary>
		/// Allocates the frame buffer and creates every settings and window object so that none of
		/// those fields starts as null. It then sets the defaults: capture array bounds of 1, quick
		/// layout change off, panel select 28 and the closing acknowledgement enabled.
		/// </summary>
		public MX0002Chip() : base()
		{
			m_Command = new byte[50];
			mf_PapDefineLayout = new MX0002_Pap_Layout();
			mf_CaptureInput = new MX0002_CaptureMode();
			mf_SubCaptureInput = new MX0002_CaptureMode();
			mf_MainChannelColor = new MX0002_ColorData();
			mf_SubChannelColor = new MX0002_ColorData();
			mf_HLBorderWindow = new MX0002_Window();
			mf_pMainCustomText = new byte[0];
			ms_MainOrgInput = new MX0002_Window();
			ms_SubOrgInput = new MX0002_Window();
			ms_MainInput = new MX0002_Window();
			ms_SubInput = new MX0002_Window();
			ms_MainOutput = new MX0002_Window();
			ms_SubOutput = new MX0002_Window();
			// Header bytes 2 to 5 are the same in every frame. Command methods write only byte 0,
			// byte 1 and bytes 6 onward, so these values stay in place for the object's lifetime.
			m_Command[2] = 0xff;
			m_Command[3] = 0xff;
			m_Command[4] = 0xff;
			m_Command[5] = 0x80;
			mf_CaptureInput.HArrayEnd = 1;
			mf_CaptureInput.HArrayStart = 1;
			mf_CaptureInput.HArrayTotal = 1;
			mf_CaptureInput.VArrayEnd = 1;
			mf_CaptureInput.VArrayStart = 1;
			mf_CaptureInput.VArrayTotal = 1;
			mf_PapDefineMode = new MX0002_Pap_DefineMode[8];
			int i = 0;
			while (i < mf_PapDefineMode.Length)
			{
				mf_PapDefineMode[i] = new MX0002_Pap_DefineMode();
				i = i + 1;
			}
			mc_LayoutChangeQuick = false;
			mf_PanelSelect = 28;
			mf_PrePanelSelect = 28;
			CommandFACKEnable = true;
		}

		private void Dispose_MyvarClear()
		{
			//destructed
		}

		/// <summary>
		/// Sends the frame already built in m_Command and reports whether the device acknowledged
		/// it. CommandPreprogress appends the checksum and checks the port. Each of up to three
		/// attempts then clears the input buffer, writes the whole frame and looks for the 03 0C F1
		/// acknowledgement. On the first acknowledged attempt, CommandReceiveData must also
		/// succeed, or the method returns false at once without the closing steps. Otherwise it
		/// returns true only if some attempt was acknowledged.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandExecution(uint CMDIndex)
		{
			bool result = true;
			bool bret = false;
			m_CommandIndex = CMDIndex;
			// CommandPreprogress increments byte 0 and writes the checksum even when it then
			// returns false for a closed port, so byte 0 must be rebuilt before the frame is sent
			// again.
			if (!CommandPreprogress())
			{
				return false;
			}
			CommandToConnStart();

			// Each retry resends the same bytes, checksum included, because the frame is not
			// rebuilt between attempts.
			for (int i = 0; i < 3; i++)
			{
				if (CommandToConnector() == result)
				{
					if (!CommandReceiveData())
					{
						return false;
					}

					bret = true;
					break;
				}
				else
				{
					bret = false;
				}
			}

			// Runs after the loop whether or not an attempt succeeded, so even after three failed
			// attempts the device is still read for a closing acknowledgement before false is
			// returned.
			CommandToConnectorFACK();
			CommandToConnEnd();

			return bret;
		}

		/// <summary>
		/// Variant for commands whose reply has a variable length, returned into RBuf. It sends the
		/// frame once with no retry loop. It reads one length byte into RBuf[0], fails if RBuf is
		/// shorter than that length, then reads length minus 1 more bytes into RBuf[1] onward. For
		/// example, a reply starting with 6 reads 5 further bytes into RBuf[1] to RBuf[5].
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandExecution(uint CMDIndex, byte[] RBuf)
		{
			int i;
			byte[] R_Buffer = null;

			// R_Buffer has RBuf's size, so both reads fit whenever the length check passes.
			R_Buffer = new byte[RBuf.Length];

			m_CommandIndex = CMDIndex;
			if (!CommandPreprogress())
			{
				return false;
			}
			CommandToConnector();
			if (!m_pConnector.ConnectorRead(R_Buffer, 1))
			{
				return false;
			}

			RBuf[0] = R_Buffer[0];
			// The length byte counts itself, so a reply of length n fits only when RBuf holds at
			// least n bytes.
			if (RBuf.Length < RBuf[0])
			{
				return false;
			}

			// The second read fills R_Buffer from index 0, over the length byte already saved in
			// RBuf[0]. That is why the copy below shifts each byte up by one.
			if (!m_pConnector.ConnectorRead(R_Buffer, (uint)(R_Buffer[0] - 1)))
			{
				return false;
			}
			for (i = 0; i < RBuf[0] - 1; i++)
			{
				RBuf[i + 1] = R_Buffer[i];
			}
			CommandToConnectorFACK();

			return true;
		}

		/// <summary>
		/// Finishes the frame. Byte 0 is raised by one to count the checksum byte, and
		/// Module1.CalculateChecksum over the bytes before that position is stored in the last
		/// slot. For example, GetFWVersionFromDevice sets byte 0 to 8. Here it becomes 9, the
		/// checksum of the first 8 bytes goes into byte 8, and CommandToConnector writes 9 bytes.
		/// The method returns false when the connector is not open, after the buffer has already
		/// been changed.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandPreprogress()
		{
			m_Command[0] = (byte) ((int) (m_Command[0] + 1));
			m_Command[m_Command[0] - 1] = Module1.CalculateChecksum(m_Command, (uint)(m_Command[0] - 1));

			if (!m_pConnector.ConnectorIsOpen())
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Makes one send attempt. It clears pending input, writes as many bytes of m_Command as
		/// byte 0 says, and reads exactly three bytes. It succeeds only if those bytes are 03 0C
		/// F1. A failed read or any other three bytes returns false, so CommandExecution can try
		/// again.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandToConnector()
		{
			byte[] iBuff = null;
			string[] aryList = null;

			iBuff = new byte[5];
			aryList = System.IO.Ports.SerialPort.GetPortNames();

			// Clearing first keeps a stale reply from an earlier attempt from being taken as this
			// attempt's acknowledgement.
			m_pConnector.ConnectorEreaseBuffer();

			m_pConnector.ConnectorWrite(m_Command, (uint)m_Command[0]);
			if (m_pConnector.ConnectorRead(iBuff, 3) == false)
			{
				return false;
			}

			if (iBuff[0] != 0x03 || iBuff[1] != 0x0C || iBuff[2] != 0xF1)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Reads the closing three-byte reply that follows a command, which is expected to be 03 0D
		/// F0. When CommandFACKEnable is false, nothing is read and true is returned. Any such
		/// reply then stays in the input buffer until the next CommandToConnector clears it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandToConnectorFACK()
		{
			byte[] iBuff = null;

			if (CommandFACKEnable == false)
			{
				return true;
			}
			iBuff = new byte[5];
			if (m_pConnector.ConnectorRead(iBuff, 3) == false)
			{
				return false;
			}

			if (iBuff[0] != 0x03 || iBuff[1] != 0x0D || iBuff[2] != 0xF0)
			{
				return false;
			}

			return false;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandToConnStart()
		{
			bool bret = false;
			return bret;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool CommandToConnEnd()
		{
			bool bret = false;
			return bret;
		}
		/// <summary>
		/// Probes for the chip by sending a fixed five-byte read request and reading a seven-byte
		/// reply. The request has the same layout as in FastReadRegisterValue: length, opcode, two
		/// address bytes, checksum. It returns true only when all seven reply bytes equal the
		/// expected table, value bytes included, so any other register content counts as no chip.
		/// It bypasses m_Command and CommandExecution, so there is no retry and no closing
		/// acknowledgement.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool CheckChipExist()
		{
			byte[] CMD_Buffer = null, CMD_READ = null;
			byte[] result_Buffer = null;
			bool bret;
			int nret;

			CMD_Buffer = null;
			CMD_READ = new byte[5] { (byte) 5, (byte) 6, (byte) 0x80, (byte) 0x02, (byte) 0x73 };
			result_Buffer = new byte[7];
			CMD_Buffer = new byte[7] { (byte) 7, (byte) 6, (byte) 0x80, (byte) 0x02, (byte) 0x21, (byte) 0x64, (byte) 0xec };

			// Pending input is dropped first so that only the reply to this request is compared.
			m_pConnector.ConnectorEreaseBuffer();
			m_pConnector.ConnectorWrite(CMD_READ, (uint)CMD_READ.Length);
			if (!m_pConnector.ConnectorRead(result_Buffer, (uint)result_Buffer.Length))
			{
				bret = false;
			}
			else
			{
				for (nret = 0; nret < CMD_Buffer.Length; nret++)
				{
					if (result_Buffer[nret] != CMD_Buffer[nret])
					{
						bret = false;
						return bret;
					}
				}
				bret = true;
			}
			return bret;
		}
		/// <summary>
		/// Requests the firmware version with group 0x10, sub-command 0x02 and no payload, passing
		/// index 9 to CommandExecution. This method itself does not write the cached version
		/// fields.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetFWVersionFromDevice()
		{
			bool breult;
			m_Command[0] = 0x08;
			m_Command[1] = 0x02;
			m_Command[6] = 0x10;
			m_Command[7] = 0x02;
			breult = CommandExecution(9);
			return breult;
		}

		/// <summary>
		/// Zeroes the three cached version bytes returned by the GetVersion getters. No device
		/// traffic.
		/// </summary>
		public void ClearFWVersion()
		{
			mf_VersionFunction = 0;
			mf_VersionHardware = 0;
			mf_VersionDebug = 0;
		}
		/// <summary>
		/// Uses the same empty-payload frame as the version request but with sub-command 0x10,
		/// passing index 0x22.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetFactoryReset()
		{
			bool breult;
			m_Command[0] = 0x08;
			m_Command[1] = 0x02;
			m_Command[6] = 0x10;
			m_Command[7] = 0x10;
			breult = CommandExecution(0x22);
			return breult;
		}
		/// <summary>
		/// Reads flash data groups using group 0x16, sub-command 0x01 and the group number in byte
		/// 8. Groups 1 to 4 map to indices 13 to 16 and are sent once each. Group 0 reads all four
		/// in order and then the main label text, stopping at the first failure. Any other group
		/// sends nothing and returns true.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetFlashData(byte group)
		{
			bool bret;
			m_Command[0] = 0x09;
			m_Command[1] = 0x02;
			m_Command[6] = 0x16;
			m_Command[7] = 0x01;
			m_Command[8] = group;
			switch (group)
			{
				case 0:
					// Byte 0 is reset before every send because CommandPreprogress increments it.
					// After the first send it is 10. Sending again without resetting it would make
					// it 11 and pull a stale byte into the frame.
					m_Command[0] = 0x09;
					m_Command[8] = 0x01;
					if (!CommandExecution(13))
					{
						bret = false;
						break;
					}
					m_Command[0] = 0x09;
					m_Command[8] = 0x02;
					if (!CommandExecution(14))
					{
						bret = false;
						break;
					}
					m_Command[0] = 0x09;
					m_Command[8] = 0x03;
					if (!CommandExecution(15))
					{
						bret = false;
						break;
					}
					m_Command[0] = 0x09;
					m_Command[8] = 0x04;
					if (!CommandExecution(16))
					{
						bret = false;
						break;
					}
					// GetMainLabelText overwrites bytes 6, 7 and 9 with its own group and item, so
					// it must stay after the four flash reads that rely on those bytes.
					if (!GetMainLabelText())
					{
						bret = false;
						break;
					}
					bret = true;
					break;
				case 1:
					bret = CommandExecution(13);
					break;
				case 2:
					bret = CommandExecution(14);
					break;
				case 3:
					bret = CommandExecution(15);
					break;
				case 4:
					bret = CommandExecution(16);
					break;
				default:
					bret = true;
					break;
			}
			return bret;
		}
		/// <summary>
		/// Reads RAM data using group 0x14 and sub-command 0x01. Only group 1 is sent, with index
		/// 17. Every other group returns true without sending.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetRamData(byte group)
		{
			bool bret;
			m_Command[0] = 0x09;
			m_Command[1] = 0x02;
			m_Command[6] = 0x14;
			m_Command[7] = 0x01;
			m_Command[8] = group;
			switch (group)
			{
				case 1:
					bret = CommandExecution(17);
					break;
				default:
					bret = true;
					break;
			}
			return bret;
		}
		/// <summary>
		/// Selects both inputs in one frame: mode byte 3, then the main and sub inputs, under group
		/// 0x11, sub-command 0x25. The next three setters use modes 1, 2 and 0. subInput is
		/// truncated to its low byte, so 0x105 is sent as 0x05.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelInput(byte mainInput, uint subInput)
		{
			bool breult;
			m_Command[0] = 0x0b;
			m_Command[1] = 0x02;
			m_Command[6] = 0x11;
			m_Command[7] = 0x25;
			m_Command[8] = 0x03;
			m_Command[9] = mainInput;
			m_Command[10] = (byte) subInput;
			breult = CommandExecution(7);
			return breult;
		}
		/// <summary>
		/// Mode 1 of the input command. RAM group 1 is read back through GetRamData(1) only after
		/// the device acknowledges the change. A failed read-back makes the whole call return
		/// false.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainChannelInput(byte input)
		{
			bool breult;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x25;
			m_Command[8] = 0x01;
			m_Command[9] = input;

			if (!CommandExecution(5))
			{
				breult = false;
			}
			else
			{
				breult = GetRamData(1);
			}
			return breult;
		}
		/// <summary>
		/// Mode 2 of the same input command. Unlike the main-channel setter, it reads nothing back.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetSubChannelInput(byte input)
		{
			bool breult;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x25;
			m_Command[8] = 0x02;
			m_Command[9] = input;
			breult = CommandExecution(6);
			return breult;
		}
		/// <summary>
		/// Mode 0 with no input byte, so the frame is one byte shorter than the single-channel
		/// setters.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetSWAPChannelInput()
		{
			bool breult;
			m_Command[0] = 9;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x25;
			m_Command[8] = 0;
			breult = CommandExecution(8);
			return breult;
		}
		/// <summary>
		/// Sends the panel number in byte 8 under sub-command 0x24, passing index 4. The
		/// mf_PanelSelect fields are not changed here.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPanelSelect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool confirm, byte select)
		{
			bool breult;
			m_Command[0] = 9;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x24;
			m_Command[8] = select;
			breult = CommandExecution(4);
			return breult;
		}
		/// <summary>
		/// Sends sub-command 0x20 with the fixed byte 0x80 followed by the mode, passing index
		/// 0x23, and keeps the mode in pCMDParam1. The wrappers below pass 0 for main full screen,
		/// 1 for sub full screen, 2 and 3 for the large and small PIP modes, 4 for side by side and
		/// 5 for the define mode.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetLayoutMode(byte Mode)
		{
			bool breult;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x20;
			m_Command[8] = 0x80;
			m_Command[9] = Mode;
			pCMDParam1 = (byte)0;
			pCMDParam1 = Mode;
			breult = CommandExecution(0x23);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainFullScreen()
		{
			bool breult;
			breult = SetLayoutMode(0);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetSubFullScreen()
		{
			bool breult;
			breult = SetLayoutMode(1);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipLargeMode()
		{
			bool breult;
			breult = SetLayoutMode(2);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipSmallMode()
		{
			bool breult;
			breult = SetLayoutMode(3);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipModeRotate()
		{
			bool breult;
			breult = false;
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipModePosition(byte HStart, byte VStart)
		{
			bool breult;
			breult = false;
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipModeSizePos(byte size, byte HStart, byte VStart)
		{
			bool breult;
			breult = false;
			return breult;
		}
		/// <summary>
		/// Selects a preset PIP position: sub-command 0x21, fixed byte 0x80, option 2, then pos,
		/// passing index 0.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPipModeDefPosition(byte pos)
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x21;
			m_Command[8] = 0x80;
			m_Command[9] = 2;
			m_Command[10] = pos;
			breult = CommandExecution(0);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeSidebySide()
		{
			bool breult;
			breult = SetLayoutMode(4);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefine()
		{
			bool breult;
			breult = SetLayoutMode(5);
			return breult;
		}
		/// <summary>
		/// Sets the main window for the define mode with option 1 of sub-command 0x22. HStart,
		/// VStart, Width and Height are each sent as 16 bits, high byte first. For example, a Width
		/// of 1920 (0x0780) goes out as 0x07, 0x80. Any bits above 16 are dropped.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefineMain(MX0002_Window window)
		{
			bool result = true;
			m_Command[0] = 18;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x22;
			m_Command[8] = 0x80;

			// With mc_LayoutChangeQuick on, 0x40 is added so byte 8 becomes 0xC0 instead of 0x80.
			// The sub-window and size/position setters apply the same rule.
			if (mc_LayoutChangeQuick == result)
			{
				m_Command[8] += 0x40;
			}

			m_Command[9] = 1;
			m_Command[10] = (byte) (window.HStart >> 8);
			m_Command[11] = (byte) (window.HStart & 0xff);
			m_Command[12] = (byte) (window.VStart >> 8);
			m_Command[13] = (byte) (window.VStart & 0xff);
			m_Command[14] = (byte) (window.Width >> 8);
			m_Command[15] = (byte) (window.Width & 0xff);
			m_Command[16] = (byte) (window.Height >> 8);
			m_Command[17] = (byte) (window.Height & 0xff);
			if (!CommandExecution(1))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Same as SetPapModeDefineMain, except that option 2 targets the sub window and index 2 is
		/// passed.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefineSub(MX0002_Window window)
		{
			bool result = true;
			m_Command[0] = 18;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x22;
			m_Command[8] = 0x80;
			if (mc_LayoutChangeQuick == result)
			{
				m_Command[8] += 0x40;
			}
			m_Command[9] = 2;
			m_Command[10] = (byte) (window.HStart >> 8);
			m_Command[11] = (byte) (window.HStart & 0xff);
			m_Command[12] = (byte) (window.VStart >> 8);
			m_Command[13] = (byte) (window.VStart & 0xff);
			m_Command[14] = (byte) (window.Width >> 8);
			m_Command[15] = (byte) (window.Width & 0xff);
			m_Command[16] = (byte) (window.Height >> 8);
			m_Command[17] = (byte) (window.Height & 0xff);
			if (!CommandExecution(2))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Option 5 of sub-command 0x22 sends the six bytes HT, HS, HE, VT, VS, VE in that order
		/// and copies them, in the same order, into pCMDParam1 to pCMDParam6. The quick-change rule
		/// is not applied here, so byte 8 is always 0x80.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefineArrayMain(byte HT, byte HS, byte HE, byte VT, byte VS, byte VE)
		{
			bool breult;
			m_Command[0] = 17;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x22;
			m_Command[8] = 0x80;
			m_Command[9] = 5;
			m_Command[10] = HT;
			m_Command[11] = HS;
			m_Command[12] = HE;
			m_Command[13] = VT;
			m_Command[14] = VS;
			m_Command[15] = VE;
			pCMDParam1 = (byte)0;
			pCMDParam2 = (byte)0;
			pCMDParam3 = (byte)0;
			pCMDParam4 = (byte)0;
			pCMDParam5 = (byte)0;
			pCMDParam6 = (byte)0;
			pCMDParam1 = HT;
			pCMDParam2 = HS;
			pCMDParam3 = HE;
			pCMDParam4 = VT;
			pCMDParam5 = VS;
			pCMDParam6 = VE;
			breult = CommandExecution(0x2b);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefineArraySub(byte HT, byte HS, byte HE, byte VT, byte VS, byte VE)
		{
			bool breult;
			breult = false;
			return breult;
		}
		/// <summary>
		/// Option 3 sends both windows in one frame: main window in bytes 10 to 17 and sub window
		/// in bytes 18 to 25. Each field is 16 bits, high byte first, for 26 bytes before the
		/// checksum. Both window objects are kept in pCMDParam1 and pCMDParam2.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapModeDefineSizePos(MX0002_Window MainWin, MX0002_Window SubWin)
		{
			bool result = true;
			m_Command[0] = 26;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x22;
			m_Command[8] = 0x80;
			if (mc_LayoutChangeQuick == result)
			{
				m_Command[8] += 0x40;
			}
			m_Command[9] = 3;
			m_Command[10] = (byte) (MainWin.HStart >> 8);
			m_Command[11] = (byte) (MainWin.HStart & 0xff);
			m_Command[12] = (byte) (MainWin.VStart >> 8);
			m_Command[13] = (byte) (MainWin.VStart & 0xff);
			m_Command[14] = (byte) (MainWin.Width >> 8);
			m_Command[15] = (byte) (MainWin.Width & 0xff);
			m_Command[16] = (byte) (MainWin.Height >> 8);
			m_Command[17] = (byte) (MainWin.Height & 0xff);
			m_Command[18] = (byte) (SubWin.HStart >> 8);
			m_Command[19] = (byte) (SubWin.HStart & 0xff);
			m_Command[20] = (byte) (SubWin.VStart >> 8);
			m_Command[21] = (byte) (SubWin.VStart & 0xff);
			m_Command[22] = (byte) (SubWin.Width >> 8);
			m_Command[23] = (byte) (SubWin.Width & 0xff);
			m_Command[24] = (byte) (SubWin.Height >> 8);
			m_Command[25] = (byte) (SubWin.Height & 0xff);
			pCMDParam1 = MainWin;
			pCMDParam2 = SubWin;

			if (CommandExecution(3) == false)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Applies a full scene directly, with action 1 of sub-command 0x2A. Byte 9 is a bit mask
		/// of the parts the scene changes: 1 main size/position, 2 sub size/position, 4 main input,
		/// 8 sub input, 0x10 dynamic scalar, 0x20 blending value. Byte 10 packs 1 main visible, 2
		/// sub visible and 4 main on top. Both windows, both inputs and the blending byte follow.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapSceneMode(MX0002_Pap_DefineMode param)
		{
			bool result = true;
			m_Command[0] = 0x1f;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2a;
			m_Command[8] = 1;
			int mainSizePosFlag;
			if (param.MainSizePosAct == result)
			{
				mainSizePosFlag = 1;
			}
			else
			{
				mainSizePosFlag = 0;
			}
			int subSizePosFlag;
			if (param.SubSizePosAct == result)
			{
				subSizePosFlag = 2;
			}
			else
			{
				subSizePosFlag = 0;
			}
			int mainInputFlag;
			if (param.MainInputChannelAct == result)
			{
				mainInputFlag = 4;
			}
			else
			{
				mainInputFlag = 0;
			}
			int subInputFlag;
			if (param.SubInputChannelAct == result)
			{
				subInputFlag = 8;
			}
			else
			{
				subInputFlag = 0;
			}
			int dynamicScalarFlag;
			if (param.DynamicScalarAct == result)
			{
				dynamicScalarFlag = 0x10;
			}
			else
			{
				dynamicScalarFlag = 0;
			}
			int blendingValueFlag;
			if (param.BlendingValueAct == result)
			{
				blendingValueFlag = 0x20;
			}
			else
			{
				blendingValueFlag = 0;
			}
			// The flags are distinct bits, so adding them is the same as OR-ing them. With
			// MainSizePosAct and BlendingValueAct set, the byte is 1 + 0x20 = 0x21.
			m_Command[9] = (byte) (mainSizePosFlag + subSizePosFlag + mainInputFlag + subInputFlag + dynamicScalarFlag + blendingValueFlag);
			int mainVisibleFlag;
			if (param.PapLayout.MainImageVisible == result)
			{
				mainVisibleFlag = 1;
			}
			else
			{
				mainVisibleFlag = 0;
			}
			int subVisibleFlag;
			if (param.PapLayout.SubImageVisible == result)
			{
				subVisibleFlag = 2;
			}
			else
			{
				subVisibleFlag = 0;
			}
			int mainTopFlag;
			if (param.PapLayout.MainIsTop == result)
			{
				mainTopFlag = 4;
			}
			else
			{
				mainTopFlag = 0;
			}
			m_Command[10] = (byte) (mainVisibleFlag + subVisibleFlag + mainTopFlag);
			m_Command[11] = (byte) (param.PapLayout.MainWindow.HStart >> 8);
			m_Command[12] = (byte) (param.PapLayout.MainWindow.HStart & 0xff);
			m_Command[13] = (byte) (param.PapLayout.MainWindow.VStart >> 8);
			m_Command[14] = (byte) (param.PapLayout.MainWindow.VStart & 0xff);
			m_Command[15] = (byte) (param.PapLayout.MainWindow.Width >> 8);
			m_Command[16] = (byte) (param.PapLayout.MainWindow.Width & 0xff);
			m_Command[17] = (byte) (param.PapLayout.MainWindow.Height >> 8);
			m_Command[18] = (byte) (param.PapLayout.MainWindow.Height & 0xff);
			m_Command[19] = (byte) (param.PapLayout.SubWindow.HStart >> 8);
			m_Command[20] = (byte) (param.PapLayout.SubWindow.HStart & 0xff);
			m_Command[21] = (byte) (param.PapLayout.SubWindow.VStart >> 8);
			m_Command[22] = (byte) (param.PapLayout.SubWindow.VStart & 0xff);
			m_Command[23] = (byte) (param.PapLayout.SubWindow.Width >> 8);
			m_Command[24] = (byte) (param.PapLayout.SubWindow.Width & 0xff);
			m_Command[25] = (byte) (param.PapLayout.SubWindow.Height >> 8);
			m_Command[26] = (byte) (param.PapLayout.SubWindow.Height & 0xff);
			m_Command[27] = param.MainChannelInput;
			m_Command[28] = param.SubChannelInput;
			int blendingBackgroundFlag;
			if (param.BlendingBackground == result)
			{
				blendingBackgroundFlag = 0x80;
			}
			else
			{
				blendingBackgroundFlag = 0;
			}
			// Bit 7 carries the background-blending flag and BlendingValue is added below it, so
			// only values up to 0x7F keep the two apart. Background on with value 10 gives 0x8A.
			m_Command[29] = (byte) (blendingBackgroundFlag + param.BlendingValue);
			pCMDParam1 = param;
			// A frame length of 0x1F becomes 32, with the checksum at byte 31.
			if (CommandExecution(0x20) == false)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Recalls the stored scene in slot index, using action 4 of sub-command 0x2A and passing
		/// index 0x1F.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPapSceneModeFlash(byte index)
		{
			bool breult;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2a;
			m_Command[8] = 4;
			m_Command[9] = index;
			breult = CommandExecution(0x1f);
			return breult;
		}
		/// <summary>
		/// Stores a scene into slot index, using action 2. The encoding matches SetPapSceneMode,
		/// but index takes byte 9. Every later field therefore sits one byte further on, and the
		/// length starts at 0x20 instead of 0x1F.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SavePapSceneModeFlash(MX0002_Pap_DefineMode param, byte index)
		{
			bool result = true;
			m_Command[0] = 0x20;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2a;
			m_Command[8] = 2;
			m_Command[9] = index;
			int mainSizePosFlag;
			if (param.MainSizePosAct == result)
			{
				mainSizePosFlag = 1;
			}
			else
			{
				mainSizePosFlag = 0;
			}
			int subSizePosFlag;
			if (param.SubSizePosAct == result)
			{
				subSizePosFlag = 2;
			}
			else
			{
				subSizePosFlag = 0;
			}
			int mainInputFlag;
			if (param.MainInputChannelAct == result)
			{
				mainInputFlag = 4;
			}
			else
			{
				mainInputFlag = 0;
			}
			int subInputFlag;
			if (param.SubInputChannelAct == result)
			{
				subInputFlag = 8;
			}
			else
			{
				subInputFlag = 0;
			}
			int dynamicScalarFlag;
			if (param.DynamicScalarAct == result)
			{
				dynamicScalarFlag = 0x10;
			}
			else
			{
				dynamicScalarFlag = 0;
			}
			int blendingValueFlag;
			if (param.BlendingValueAct == result)
			{
				blendingValueFlag = 0x20;
			}
			else
			{
				blendingValueFlag = 0;
			}
			m_Command[10] = (byte) (mainSizePosFlag + subSizePosFlag + mainInputFlag + subInputFlag + dynamicScalarFlag + blendingValueFlag);
			int mainVisibleFlag;
			if (param.PapLayout.MainImageVisible == result)
			{
				mainVisibleFlag = 1;
			}
			else
			{
				mainVisibleFlag = 0;
			}
			int subVisibleFlag;
			if (param.PapLayout.SubImageVisible == result)
			{
				subVisibleFlag = 2;
			}
			else
			{
				subVisibleFlag = 0;
			}
			int mainTopFlag;
			if (param.PapLayout.MainIsTop == result)
			{
				mainTopFlag = 4;
			}
			else
			{
				mainTopFlag = 0;
			}
			m_Command[11] = (byte) (mainVisibleFlag + subVisibleFlag + mainTopFlag);
			m_Command[12] = (byte) (param.PapLayout.MainWindow.HStart >> 8);
			m_Command[13] = (byte) (param.PapLayout.MainWindow.HStart & 0xff);
			m_Command[14] = (byte) (param.PapLayout.MainWindow.VStart >> 8);
			m_Command[15] = (byte) (param.PapLayout.MainWindow.VStart & 0xff);
			m_Command[16] = (byte) (param.PapLayout.MainWindow.Width >> 8);
			m_Command[17] = (byte) (param.PapLayout.MainWindow.Width & 0xff);
			m_Command[18] = (byte) (param.PapLayout.MainWindow.Height >> 8);
			m_Command[19] = (byte) (param.PapLayout.MainWindow.Height & 0xff);
			m_Command[20] = (byte) (param.PapLayout.SubWindow.HStart >> 8);
			m_Command[21] = (byte) (param.PapLayout.SubWindow.HStart & 0xff);
			m_Command[22] = (byte) (param.PapLayout.SubWindow.VStart >> 8);
			m_Command[23] = (byte) (param.PapLayout.SubWindow.VStart & 0xff);
			m_Command[24] = (byte) (param.PapLayout.SubWindow.Width >> 8);
			m_Command[25] = (byte) (param.PapLayout.SubWindow.Width & 0xff);
			m_Command[26] = (byte) (param.PapLayout.SubWindow.Height >> 8);
			m_Command[27] = (byte) (param.PapLayout.SubWindow.Height & 0xff);
			m_Command[28] = param.MainChannelInput;
			m_Command[29] = param.SubChannelInput;
			int blendingBackgroundFlag;
			if (param.BlendingBackground == result)
			{
				blendingBackgroundFlag = 0x80;
			}
			else
			{
				blendingBackgroundFlag = 0;
			}
			m_Command[30] = (byte) (blendingBackgroundFlag + param.BlendingValue);
			pCMDParam1 = param;
			if (!CommandExecution(0x21))
			{
				return false;
			}

			return true;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetCaptureInputModeFlash(byte index)
		{
			bool breult;
			breult = false;
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetCaptureInputModeFlssh(MX0002_CaptureMode param)
		{
			bool breult;
			breult = false;
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SaveCaptureInputModeFlash(MX0002_CaptureMode param, byte index)
		{
			bool breult;
			breult = false;
			return breult;
		}
		/// <summary>
		/// Sends main-channel capture settings under sub-command 0x27, option 1. Byte 9 is a
		/// direction mask: 1, 2, 4 and 8 for the percent top, bottom, left and right flags, and
		/// 0x10 to 0x80 for the pixel ones. Byte 10 is a function mask: 1 all, 2 array, 4 percent,
		/// 8 pixel, and 0x10 for a percent mode of 1. Array bounds, four percent bytes and four
		/// 16-bit pixel values follow.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainChannelCapture(MX0002_CaptureMode param)
		{
			bool result = true;
			pSendArray = new object[1];
			pSendArray[0] = param;
			m_Command[0] = 0x1d;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x27;
			m_Command[8] = 1;
			// Bytes 9 and 10 are zeroed first and then replaced by the masks computed below.
			m_Command[9] = 0;
			m_Command[10] = (byte)0;
			int percentTopFlag;
			if (param.PercentTopDirect == result)
			{
				percentTopFlag = 1;
			}
			else
			{
				percentTopFlag = 0;
			}
			int percentBottomFlag;
			if (param.PercentBottomDirect == result)
			{
				percentBottomFlag = 2;
			}
			else
			{
				percentBottomFlag = 0;
			}
			int percentLeftFlag;
			if (param.PercentLeftDirect == result)
			{
				percentLeftFlag = 4;
			}
			else
			{
				percentLeftFlag = 0;
			}
			int percentRightFlag;
			if (param.PercentRightDirect == result)
			{
				percentRightFlag = 8;
			}
			else
			{
				percentRightFlag = 0;
			}
			int pixelTopFlag;
			if (param.PixelTopDirect == result)
			{
				pixelTopFlag = 16;
			}
			else
			{
				pixelTopFlag = 0;
			}
			int pixelBottomFlag;
			if (param.PixelBottomDirect == result)
			{
				pixelBottomFlag = 32;
			}
			else
			{
				pixelBottomFlag = 0;
			}
			int pixelLeftFlag;
			if (param.PixelLeftDirect == result)
			{
				pixelLeftFlag = 0x40;
			}
			else
			{
				pixelLeftFlag = 0;
			}
			int pixelRightFlag;
			if (param.PixelRightDirect == result)
			{
				pixelRightFlag = 0x80;
			}
			else
			{
				pixelRightFlag = 0;
			}
			m_Command[9] = (byte) (percentTopFlag + percentBottomFlag + percentLeftFlag + percentRightFlag + pixelTopFlag + pixelBottomFlag + pixelLeftFlag + pixelRightFlag);
			int captureAllFlag;
			if (param.CaptureAllFunction == result)
			{
				captureAllFlag = 1;
			}
			else
			{
				captureAllFlag = 0;
			}
			int captureArrayFlag;
			if (param.CaptureArrayFunction == result)
			{
				captureArrayFlag = 2;
			}
			else
			{
				captureArrayFlag = 0;
			}
			int capturePercentFlag;
			if (param.CapturePercentFunction == result)
			{
				capturePercentFlag = 4;
			}
			else
			{
				capturePercentFlag = 0;
			}
			int capturePixelFlag;
			if (param.CapturePixelFunction == result)
			{
				capturePixelFlag = 8;
			}
			else
			{
				capturePixelFlag = 0;
			}
			int percentModeFlag;
			// Only a PercentMode of exactly 1 sets 0x10. Zero and every other value leave the bit
			// clear.
			if (param.PercentMode == 1)
			{
				percentModeFlag = 16;
			}
			else
			{
				percentModeFlag = 0;
			}
			m_Command[10] = (byte) (captureAllFlag + captureArrayFlag + capturePercentFlag + capturePixelFlag + percentModeFlag);
			m_Command[11] = (byte) param.HArrayTotal;
			m_Command[12] = param.HArrayStart;
			m_Command[13] = param.HArrayEnd;
			m_Command[14] = param.VArrayTotal;
			m_Command[15] = param.VArrayStart;
			m_Command[16] = param.VArrayEnd;
			m_Command[17] = param.PercentTop;
			m_Command[18] = param.PercentBottom;
			m_Command[19] = param.PercentLeft;
			m_Command[20] = param.PercentRight;
			// Pixel values go high byte first, so a PixelTop of 300 (0x012C) becomes 0x01, 0x2C.
			m_Command[21] = (byte) (param.PixelTop >> 8 & 0xff);
			m_Command[22] = (byte) (param.PixelTop & 0xff);
			m_Command[23] = (byte) (param.PixelBottom >> 8 & 0xff);
			m_Command[24] = (byte) (param.PixelBottom & 0xff);
			m_Command[25] = (byte) (param.PixelLeft >> 8 & 0xff);
			m_Command[26] = (byte) (param.PixelLeft & 0xff);
			m_Command[27] = (byte) (param.PixelRight >> 8 & 0xff);
			m_Command[28] = (byte) (param.PixelRight & 0xff);
			// A frame length of 0x1D becomes 30, with the checksum at byte 29.
			if (!CommandExecution(18))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Uses group 0x13 with sub-command 0x80 and no payload, passing index 0x13.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetColorBalanceADCInputSignal()
		{
			bool breult;
			m_Command[0] = 8;
			m_Command[1] = 2;
			m_Command[6] = 0x13;
			m_Command[7] = 0x80;
			breult = CommandExecution(0x13);
			return breult;
		}
		/// <summary>
		/// Uses group 0x13 with sub-command 130 (0x82) and no payload, passing index 20.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetAutoConfigureADC()
		{
			bool breult;
			m_Command[0] = 8;
			m_Command[1] = 2;
			m_Command[6] = 0x13;
			m_Command[7] = 130;
			breult = CommandExecution(20);
			return breult;
		}
		/// <summary>
		/// Option 3 of sub-command 38 (0x26) sends the blending level in the low bits of byte 9 and
		/// the background-blending flag in bit 7.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetImageBlending(byte value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool BKGBlending)
		{
			bool result = true;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 38;
			m_Command[8] = 3;
			// Levels above 15 are clamped, so 20 becomes 15. With BKGBlending true, the byte then
			// becomes 0x8F.
			if (value <= 15)
			{
				m_Command[9] = value;
			}
			else
			{
				m_Command[9] = 15;
			}
			if (BKGBlending == result)
			{
				m_Command[9] |= (byte) 0x80;
			}
			else
			{
				// A clamped level never has bit 7 set, so with the flag off the byte equals the
				// level alone.
				m_Command[9] &= (byte) 0x7f;
			}
			bool breult = CommandExecution(0x15);
			return breult;
		}
		/// <summary>
		/// Option 4 of sub-command 0x26 sends 1 for visible and 0 for hidden, passing index 22.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPAPMainVisible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool visible)
		{
			bool result = true;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 38;
			m_Command[8] = 4;
			int visibleFlag;
			if (visible == result)
			{
				visibleFlag = 1;
			}
			else
			{
				visibleFlag = 0;
			}
			m_Command[9] = (byte) visibleFlag;
			bool breult = CommandExecution(22);
			return breult;
		}
		/// <summary>
		/// Option 5, for the sub image, with the same 1 or 0 encoding, passing index 23.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPAPSubVisible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool visible)
		{
			bool result = true;
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 38;
			m_Command[8] = 5;
			int visibleFlag;
			if (visible == result)
			{
				visibleFlag = 1;
			}
			else
			{
				visibleFlag = 0;
			}
			m_Command[9] = (byte) visibleFlag;
			bool breult = CommandExecution(23);
			return breult;
		}
		/// <summary>
		/// Option 6: channel 0 sends 1, and every other channel value sends 0.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPAPImageToTop(byte channel)
		{
			m_Command[0] = 10;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 38;
			m_Command[8] = 6;
			int topFlag;
			if (channel == 0)
			{
				topFlag = 1;
			}
			else
			{
				topFlag = 0;
			}
			m_Command[9] = (byte) topFlag;
			bool breult = CommandExecution(24);
			return breult;
		}
		/// <summary>
		/// Option 7 sends R, G and B masked to their top 5, 6 and 5 bits. For example, 0xFF, 0x7F,
		/// 0x0F become 0xF8, 0x7C, 0x08.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetBackgroundColor(byte R, byte G, byte B)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 38;
			m_Command[8] = 7;
			m_Command[9] = (byte) (R & 0xf8);
			m_Command[10] = (byte) (G & 0xfc);
			m_Command[11] = (byte) (B & 0xf8);
			breult = CommandExecution(25);
			return breult;
		}
		/// <summary>
		/// Option 1 of sub-command 0x2B. Byte 9 is a fixed 0, then come the enable flag, the
		/// horizontal and vertical widths as 16 bits high byte first, and the color masked as in
		/// SetBackgroundColor. Widths above 0xFFFF lose their upper bits, so 0x10005 is sent as
		/// 0x00, 0x05.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetSubBorderParameter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Enable, uint Hwidth, uint Vwidth, byte ColorR, byte ColorG, byte ColorB)
		{
			bool result = true;
			m_Command[0] = 18;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2b;
			m_Command[8] = 1;
			m_Command[9] = 0;
			int enableFlag;
			if (Enable == result)
			{
				enableFlag = 1;
			}
			else
			{
				enableFlag = 0;
			}
			m_Command[10] = (byte) enableFlag;
			m_Command[11] = (byte) (Hwidth >> 8);
			m_Command[12] = (byte) (Hwidth & 0xff);
			m_Command[13] = (byte) (Vwidth >> 8);
			m_Command[14] = (byte) (Vwidth & 0xff);
			m_Command[15] = (byte) (ColorR & 0xf8);
			m_Command[16] = (byte) (ColorG & 0xfc);
			m_Command[17] = (byte) (ColorB & 0xf8);
			bool breult = CommandExecution(26);
			return breult;
		}
		/// <summary>
		/// Option 1 of sub-command 44 (0x2C). State, both widths and the four window fields go out
		/// as 16 bits each, high byte first, followed by the masked color. That is 27 bytes before
		/// the checksum.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHightLightBorderParameter(uint State, uint Hwidth, uint Vwidth, byte ColorR, byte ColorG, byte ColorB, MX0002_Window window)
		{
			bool breult;
			m_Command[0] = 27;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 44;
			m_Command[8] = 1;
			m_Command[9] = (byte) (State >> 8);
			m_Command[10] = (byte) (State & 0xff);
			m_Command[11] = (byte) (Hwidth >> 8);
			m_Command[12] = (byte) (Hwidth & 0xff);
			m_Command[13] = (byte) (Vwidth >> 8);
			m_Command[14] = (byte) (Vwidth & 0xff);
			m_Command[15] = (byte) (window.HStart >> 8);
			m_Command[16] = (byte) (window.HStart & 0xff);
			m_Command[17] = (byte) (window.VStart >> 8);
			m_Command[18] = (byte) (window.VStart & 0xff);
			m_Command[19] = (byte) (window.Width >> 8);
			m_Command[20] = (byte) (window.Width & 0xff);
			m_Command[21] = (byte) (window.Height >> 8);
			m_Command[22] = (byte) (window.Height & 0xff);
			m_Command[23] = (byte) (ColorR & 0xf8);
			m_Command[24] = (byte) (ColorG & 0xfc);
			m_Command[25] = (byte) (ColorB & 0xf8);
			breult = CommandExecution(27);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHightLightBorderColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Enable, byte ColorR, byte ColorG, byte ColorB)
		{
			bool breult;
			breult = CommandExecution(0x1d);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHightLightBorderWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Enable, uint Hwidth, uint Vwidth)
		{
			bool breult;
			breult = CommandExecution(30);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHighLightBorderWindow(MX0002_Window window)
		{
			bool breult;
			breult = CommandExecution(0x1c);
			return breult;
		}
		/// <summary>
		/// Sub-command 0x30 for channel ch. Property 1 is brightness, sent as one signed byte, so
		/// -10 goes out as 0xF6. Properties 2 to 7 in the setters below send 16-bit values instead.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorBrightness(byte ch, sbyte value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 1;
			m_Command[10] = (byte) value;
			pCMDParam1 = (byte)0;
			pCMDParam2 = (sbyte)0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x24);
			return breult;
		}
		/// <summary>
		/// Property 2 sends value as 16 bits, high byte first, and only bits 0 to 15 survive. For
		/// example, 300 is sent as 0x01, 0x2C and -1 as 0xFF, 0xFF.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorContrast(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 2;
			// Shifting as uint or as int leaves the same bits 8 to 15, so this form and the plain
			// shift in the setters below produce identical bytes.
			m_Command[10] = (byte) ((int) ((uint) value >> 8));
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x25);
			return breult;
		}
		/// <summary>
		/// Property 3, using the same 16-bit encoding, passing index 0x26.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorSaturation(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 3;
			m_Command[10] = (byte) (value >> 8);
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x26);
			return breult;
		}
		/// <summary>
		/// Property 4, using the same 16-bit encoding, passing index 0x27.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorHue(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 4;
			m_Command[10] = (byte) (value >> 8);
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x27);
			return breult;
		}
		/// <summary>
		/// Property 5, using the same 16-bit encoding, passing index 40.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorUserRed(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 5;
			m_Command[10] = (byte) (value >> 8);
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(40);
			return breult;
		}
		/// <summary>
		/// Property 6, using the same 16-bit encoding, passing index 0x29.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorUserGreen(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 6;
			m_Command[10] = (byte) (value >> 8);
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x29);
			return breult;
		}
		/// <summary>
		/// Property 7, using the same 16-bit encoding, passing index 0x2A.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetChannelColorUserBlue(byte ch, int value)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x30;
			m_Command[8] = ch;
			m_Command[9] = 7;
			m_Command[10] = (byte) (value >> 8);
			m_Command[11] = (byte) (value & 0xff);
			pCMDParam1 = (byte)0;
			pCMDParam2 = 0;
			pCMDParam1 = ch;
			pCMDParam2 = value;
			breult = CommandExecution(0x2a);
			return breult;
		}
		/// <summary>
		/// Writes one 16-bit register value outside the m_Command path, using its own seven-byte
		/// frame: length 7, byte 7, address high and low, value high and low, checksum. Only the
		/// low 16 bits of add and value are sent, so address 0x1234 goes out as 0x12, 0x34. Success
		/// needs the same 03 0C F1 reply as CommandToConnector, with no retry and no closing
		/// acknowledgement.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool FastWriteRegisterValue(uint add, uint value)
		{
			byte[] W_Buffer = null;
			byte[] R_Buffer = null;

			W_Buffer = new byte[7]
					   {
					   (byte) 7,
					   (byte) 7,
					   (byte) 0x80,
					   (byte) 2,
					   (byte) 0x80,
					   (byte) 0,
					   (byte) 0x73
			   };
			R_Buffer = new byte[3];
			// The template's bytes 2 to 6 are replaced here before the checksum is computed over
			// the first six bytes.
			W_Buffer[2] = (byte) (add >> 8);
			W_Buffer[3] = (byte) (add & 0xff);
			W_Buffer[4] = (byte) (value >> 8);
			W_Buffer[5] = (byte) (value & 0xff);
			W_Buffer[6] = Module1.CalculateChecksum(W_Buffer, (uint)(W_Buffer[0] - 1));
			m_pConnector.ConnectorEreaseBuffer();
			m_pConnector.ConnectorWrite(W_Buffer, (uint)W_Buffer.Length);
			if (!m_pConnector.ConnectorRead(R_Buffer, (uint)R_Buffer.Length))
			{
				return false;
			}

			if (R_Buffer[0] != 0x03 || R_Buffer[1] != 0x0C || R_Buffer[2] != 0xF1)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Reads one 16-bit register value. The five-byte request carries the address and a freshly
		/// computed checksum. The seven-byte reply must have 6 in byte 1 and echo the address in
		/// bytes 2 and 3. Bytes 4 and 5 form the value, high byte first. value must point to
		/// writable memory, and it is written only on success.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool FastReadRegisterValue(uint add, uint* value)
		{
			byte[] CMD_READ = null;
			byte[] result_Buffer = null;

			CMD_READ = new byte[5] { (byte) 5, (byte) 6, (byte) 0x80, (byte) 0x02, (byte) 0x73 };
			result_Buffer = new byte[7];
			CMD_READ[2] = (byte) (add >> 8);
			CMD_READ[3] = (byte) (add & 0xff);
			CMD_READ[4] = Module1.CalculateChecksum(CMD_READ, (uint)CMD_READ[0] - 1);
			m_pConnector.ConnectorEreaseBuffer();
			m_pConnector.ConnectorWrite(CMD_READ, (uint)CMD_READ.Length);
			if (!m_pConnector.ConnectorRead(result_Buffer, (uint)result_Buffer.Length))
			{
				return false;
			}

			// The echo check rejects a reply for another address. Reply byte 0 and byte 6 are not
			// examined. For example, bytes 4 and 5 of 0x01, 0x2C store 300.
			if (result_Buffer[1] != 6 || result_Buffer[2] != (add >> 8) || result_Buffer[3] != (add & 0xff))
			{
				return false;
			}

			*((int*)value) = (result_Buffer[4] << 8) + result_Buffer[5];
			return true;
		}

		/// <summary>
		/// Item 5 of sub-command 0x31, option 1, sends state as 16 bits, high byte first, and keeps
		/// it in pCMDParam1.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainBorderState(uint state)
		{
			bool breult;
			m_Command[0] = 13;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 5;
			m_Command[10] = (byte) (state >> 8);
			m_Command[11] = (byte) (state & 0xff);

			pCMDParam1 = 0u;
			pCMDParam1 = state;
			breult = CommandExecution(0x2c);
			return breult;
		}
		/// <summary>
		/// Item 1 of the same command. The color bytes go out in R, B, G order, while pCMDParam1 to
		/// pCMDParam3 keep R, G, B.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainBorderColor(byte R, byte G, byte B)
		{
			bool breult;
			m_Command[0] = 14;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 1;
			m_Command[10] = R;
			m_Command[11] = B;
			m_Command[12] = G;
			pCMDParam1 = (byte)0;
			pCMDParam2 = (byte)0;
			pCMDParam3 = (byte)0;
			pCMDParam1 = R;
			pCMDParam2 = G;
			pCMDParam3 = B;
			breult = CommandExecution(0x2d);
			return breult;
		}
		/// <summary>
		/// Item 2, with the same R, B, G byte order as the border color, passing index 0x2E.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainTitleTextColor(byte R, byte G, byte B)
		{
			bool breult;
			m_Command[0] = 14;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 2;
			m_Command[10] = R;
			m_Command[11] = B;
			m_Command[12] = G;
			pCMDParam1 = (byte)0;
			pCMDParam2 = (byte)0;
			pCMDParam3 = (byte)0;
			pCMDParam1 = R;
			pCMDParam2 = G;
			pCMDParam3 = B;
			breult = CommandExecution(0x2e);
			return breult;
		}
		/// <summary>
		/// Item 3, with the same R, B, G byte order, passing index 0x2F.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainLabelTextColor(byte R, byte G, byte B)
		{
			bool breult;
			m_Command[0] = 14;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 3;
			m_Command[10] = R;
			m_Command[11] = B;
			m_Command[12] = G;
			pCMDParam1 = (byte)0;
			pCMDParam2 = (byte)0;
			pCMDParam3 = (byte)0;
			pCMDParam1 = R;
			pCMDParam2 = G;
			pCMDParam3 = B;
			breult = CommandExecution(0x2f);
			return breult;
		}
		/// <summary>
		/// Item 6 sends a length byte and then length characters, each cast to a byte so only the
		/// low 8 bits of each char survive. str needs at least length characters. Byte 0 becomes
		/// length + 12 once the checksum is added, so length can be at most 38 to fit the 50-byte
		/// buffer. The bytes are also copied into a new array held in pCMDParam1.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainLabelText(string str, byte length)
		{
			bool breult;
			byte[] v = null;
			m_Command[0] = (byte) (length + 11);
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 6;
			m_Command[10] = length;

			pCMDParam1 = new byte[length];
			v = (byte[])pCMDParam1;

			for (int i = 0; i < length; i++)
			{
				m_Command[11 + i] = (byte)str[i];
				v[i] = (byte)str[i];
			}

			breult = CommandExecution(0x31);
			return breult;
		}
		/// <summary>
		/// Builds the same frame from a byte array but passes index 0x30 instead of 0x31. pArray
		/// needs at least length bytes, and the same limit of 38 applies. Array.Copy gives
		/// pCMDParam1 its own copy.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainLabelText(byte[] pArray, byte length)
		{
			bool breult;
			m_Command[0] = (byte) (length + 11);
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 6;
			m_Command[10] = length;

			for (int i = 0; i < length; i++)
			{
				m_Command[i + 11] = pArray[i];
			}

			pCMDParam1 = new byte[length];
			Array.Copy(pArray, (byte[])pCMDParam1, length);
			breult = CommandExecution(0x30);
			return breult;
		}
		/// <summary>
		/// Item 7 with byte 8 set to 0, passing index 50. GetFlashData calls it at the end of a
		/// group 0 read.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetMainLabelText()
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 0;
			m_Command[9] = 7;
			breult = CommandExecution(50);
			return breult;
		}
		/// <summary>
		/// Item 4 sends one number byte and keeps it in pCMDParam1.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetMainTitleModularNumber(byte num)
		{
			bool breult;
			m_Command[0] = 12;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x31;
			m_Command[8] = 1;
			m_Command[9] = 4;
			m_Command[10] = num;
			pCMDParam1 = (byte)0;
			pCMDParam1 = num;
			breult = CommandExecution(0x33);
			return breult;
		}
		/// <summary>
		/// Uses 1 in byte 1 rather than the 2 used by the mixer settings. Option 4 of sub-command
		/// 0x8A carries 1 to enable and 0 to disable.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetTTWatchDogEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
		{
			bool result = true;
			m_Command[0] = 11;
			m_Command[1] = 1;
			m_Command[6] = 0x11;
			m_Command[7] = 0x8a;
			m_Command[8] = 4;
			if (enable == result)
			{
				m_Command[9] = 1;
			}
			else
			{
				m_Command[9] = 0;
			}
			bool breult = CommandExecution(0);
			return breult;
		}
		/// <summary>
		/// Option 0 of the same 0x8A command, with no payload.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHeartbeatSignal()
		{
			m_Command[0] = 10;
			m_Command[1] = 1;
			m_Command[6] = 0x11;
			m_Command[7] = 0x8a;
			m_Command[8] = 0;
			bool breult = CommandExecution(0);
			return breult;
		}
		/// <summary>
		/// Sub-command 0x2F with bytes 8 and 9 both set to 1.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHDMIMode()
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2f;
			m_Command[8] = 1;
			m_Command[9] = 1;
			breult = CommandExecution(0);
			return breult;
		}
		/// <summary>
		/// With byte 8 set to 0, sub-command 0x2F selects an audio source in byte 9: 3 here, 2 in
		/// SetRLAudio and 1 in SetPCAudio.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetHDMIAudio()
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2f;
			m_Command[8] = 0;
			m_Command[9] = 3;
			breult = CommandExecution(0);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetRLAudio()
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2f;
			m_Command[8] = 0;
			m_Command[9] = 2;
			breult = CommandExecution(0);
			return breult;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetPCAudio()
		{
			bool breult;
			m_Command[0] = 11;
			m_Command[1] = 2;
			m_Command[6] = 0x11;
			m_Command[7] = 0x2f;
			m_Command[8] = 0;
			m_Command[9] = 1;
			breult = CommandExecution(0);
			return breult;
		}
		/// <summary>
		/// Writes a 19-byte (0x13) code from pData[0] to pData[18] into bytes 9 to 27, so pData
		/// must hold at least 19 bytes. A byte 0 of 0x1D becomes 30, with the checksum at byte 29.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool SetTTSNCode(byte[] pData)
		{
			m_Command[0] = 0x1d;
			m_Command[1] = 1;
			m_Command[6] = 0x10;
			m_Command[7] = 0x80;
			m_Command[8] = 1;
			for (int i = 0; i < 0x13; i++)
			{
				m_Command[i + 9] = pData[i];
			}
			bool breult = CommandExecution(0);

			return breult;
		}
		/// <summary>
		/// Runs the send-and-retry sequence itself instead of calling CommandExecution, because the
		/// reply is a fixed 27-byte block read straight after the acknowledgement. Bytes 4 to 22 of
		/// that block are copied to pData[0] to pData[18], so pData needs 19 bytes. GetTTFWVersion
		/// sends the same request frame.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetTTSNCode(byte[] pData)
		{
			bool result = true;
			int i;
			bool bret = false;

			bret = false;
			byte[] buffer = null;

			buffer = new byte[255];

			m_Command[0] = 10;
			m_Command[1] = 1;
			m_Command[6] = 0x10;
			m_Command[7] = 0x80;
			m_Command[8] = 0;

			if (CommandPreprogress() == false)
			{
				return false;
			}
			CommandToConnStart();
			for (i = 0; i < 3; i++)
			{
				if (CommandToConnector() == result)
				{
					if (m_pConnector.ConnectorRead(buffer, 27) == false)
					{
						return false;
					}
					// The copy reuses i and leaves it at 19, which also ends the retry loop after
					// the first successful read.
					for (i = 0; i < 19; i++)
					{
						pData[i] = buffer[i + 4];
					}
					bret = true;
				}
				else
				{
					bret = false;
				}
			}
			CommandToConnectorFACK();
			CommandToConnEnd();
			return bret;
		}
		/// <summary>
		/// Sends the same request as GetTTSNCode and reads the same 27-byte block, but copies bytes
		/// 23 to 25 (from 0x17) into pData[0] to pData[2].
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool GetTTFWVersion(byte[] pData)
		{
			bool result = true;
			int i;
			bool bret = false;
			byte[] buffer = null;

			bret = false;

			buffer = new byte[255];

			m_Command[0] = 10;
			m_Command[1] = 1;
			m_Command[6] = 0x10;
			m_Command[7] = 0x80;
			m_Command[8] = 0;
			if (CommandPreprogress() == false)
			{
				return false;
			}

			CommandToConnStart();
			for (i = 0; i < 3; i++)
			{
				if (CommandToConnector() == result)
				{
					if (m_pConnector.ConnectorRead(buffer, 27) == false)
					{
						return false;
					}

					// Reusing i leaves it at 3, which ends the retry loop after the first
					// successful read.
					for (i = 0; i < 3; i++)
					{
						pData.SetValue(buffer[i + 0x17], i);
					}

					bret = true;
				}
				else
				{
					bret = false;
				}
			}
			CommandToConnectorFACK();
			CommandToConnEnd();
			return bret;
		}

		/// <summary>
		/// Returns the cached function version byte without any device traffic.
		/// </summary>
		public byte GetVersionFunction()
		{
			byte bret;

			bret = mf_VersionFunction;
			return bret;
		}

		public byte GetVersionHardware()
		{
			byte bret;

			bret = mf_VersionHardware;
			return bret;
		}

		public byte GetVersionDebug()
		{
			byte bret;

			bret = mf_VersionDebug;
			return bret;
		}

		/// <summary>
		/// Stores the three version bytes that the getters above return.
		/// </summary>
		public void SetVersion(byte Fun, byte Hard, byte Debug)
		{
			mf_VersionFunction = Fun;
			mf_VersionHardware = Hard;
			mf_VersionDebug = Debug;
		}

		/// <summary>
		/// Dispose pattern: only the managed path, with disposing true, calls Dispose_MyvarClear.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				Dispose_MyvarClear();
			}
		}

		/// <summary>
		/// Runs the managed cleanup and suppresses finalization for this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
