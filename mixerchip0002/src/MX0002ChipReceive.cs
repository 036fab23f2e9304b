using System;

namespace mixerchip0002
{
	public partial class MX0002Chip
	{
		/// <summary>
		/// Bits of the 16-bit main border state (mf_MainBorderState, SetMainBorderState). LabelMode
		/// and LabelPosType are fields of several bits; LabelPosType1 to 3 are the values of the
		/// position field (left, middle, right).
		/// </summary>
		public enum BorderState : uint
		{
			BorderEnanble = 0x8000,
			LabelCustom = 0x0100,
			LabelMode = 0x0003,
			LabelPosType = 0x0030,
			LabelPosType1 = 0x0010,
			LabelPosType2 = 0x0020,
			LabelPosType3 = 0x0030,
		}

		/// <summary>The 16-bit masks that clear the BorderState field of the same name.</summary>
		public enum NotBorderState : uint
		{
			BorderEnanble = 0x7FFF,
			LabelCustom = 0xFEFF,
			LabelMode = 0xFFFC,
			LabelPosType = 0xFFCF,
		}

		/// <summary>
		/// Reads the module's reply to the command in m_Command and takes it in. The reply is framed
		/// like a command: byte 0 its length, checksum included, bytes 1 to 7 the command's bytes 1 to
		/// 7, data from byte 8, and a last byte that makes all bytes sum to 0 modulo 256. A short read
		/// or a bad checksum fails the command.
		/// The reads fill the fields from the data (16-bit values high byte first, a window as HStart,
		/// VStart, Width, Height, colours in R, B, G order as they are sent):
		/// 9 version: function, hardware, debug.
		/// 13 flash group 1: panel select, layout mode, main input, sub input, blending (bit 7
		/// background, low bits value), background R, G, B, layout flags (bit 0 main visible, bit 1 sub
		/// visible, bit 2 main on top), main window, sub window.
		/// 14 flash group 2: main then sub colour (brightness byte, then contrast, saturation, hue, user
		/// red, green, blue as 16 bits), then the capture mode as bytes 9 to 28 of SetMainChannelCapture.
		/// 15 flash group 3: main border state (16 bits), modular number, border, title and label colour.
		/// 16 flash group 4: the eight scene modes, each as bytes 9 to 29 of SetPapSceneMode.
		/// 17 RAM group 1: flags (bit 0 main stable, bit 1 sub stable, bit 2 main physical, bit 3 sub
		/// physical), then the main and sub original input, input and output windows.
		/// 50 label text: its length, then the text.
		/// The set commands that keep their arguments in pCMDParam (or pSendArray), and the main window,
		/// panel select, main input, blending and main visible sets from their frame in m_Command,
		/// store them in the matching fields once the module has answered. Scene slots in flash are
		/// 1 to 8 (MixerDev1004SE saves custom layout n in slot n + 1); group 4 reads them in that
		/// order into mf_PapDefineMode[0] to [7].
		/// </summary>
		private bool CommandReceiveData()
		{
			byte[] R = new byte[255];
			byte[] rest = new byte[255];
			if (!m_pConnector.ConnectorRead(R, 1) || R[0] < 2)
			{
				return false;
			}
			if (!m_pConnector.ConnectorRead(rest, (uint)(R[0] - 1)))
			{
				return false;
			}
			Array.Copy(rest, 0, R, 1, R[0] - 1);
			if (Module1.CalculateChecksum(R, (uint)(R[0] - 1)) != R[R[0] - 1])
			{
				return false;
			}
			int p = 8;
			int i;
			switch (m_CommandIndex)
			{
				case 9:
					SetVersion(R[8], R[9], R[10]);
					break;
				case 13:
					mf_PanelSelect = R[p++];
					mf_ImageLayoutMode = R[p++];
					mf_MainChannelInput = R[p++];
					mf_SubChannelInput = R[p++];
					mf_BlendingBackground = (R[p] & 0x80) != 0;
					mf_BlendingValue = (byte)(R[p++] & 0x7f);
					mf_BackgroundColorRed = R[p++];
					mf_BackgroundColorGreen = R[p++];
					mf_BackgroundColorBlue = R[p++];
					ReceiveLayout(R, ref p, mf_PapDefineLayout);
					break;
				case 14:
					ReceiveColor(R, ref p, mf_MainChannelColor);
					ReceiveColor(R, ref p, mf_SubChannelColor);
					ReceiveCapture(R, p, mf_CaptureInput);
					break;
				case 15:
					mf_MainBorderState = Receive16(R, ref p);
					mf_MainBorderModularNumber = R[p++];
					mf_MainBorderColorRed = R[p]; mf_MainBorderColorBlue = R[p + 1]; mf_MainBorderColorGreen = R[p + 2];
					mf_MainTitleTextColorRed = R[p + 3]; mf_MainTitleTextColorBlue = R[p + 4]; mf_MainTitleTextColorGreen = R[p + 5];
					mf_MainLabelTextColorRed = R[p + 6]; mf_MainLabelTextColorBlue = R[p + 7]; mf_MainLabelTextColorGreen = R[p + 8];
					break;
				case 16:
					for (i = 0; i < mf_PapDefineMode.Length; i++)
					{
						ReceiveScene(R, ref p, mf_PapDefineMode[i]);
					}
					break;
				case 17:
					ms_MainImageStable = (R[p] & 1) != 0;
					ms_SubImageStable = (R[p] & 2) != 0;
					ms_MainIsPhyChannel = (R[p] & 4) != 0;
					ms_SubIsPhyChannel = (R[p++] & 8) != 0;
					ReceiveWindow(R, ref p, ms_MainOrgInput);
					ReceiveWindow(R, ref p, ms_SubOrgInput);
					ReceiveWindow(R, ref p, ms_MainInput);
					ReceiveWindow(R, ref p, ms_SubInput);
					ReceiveWindow(R, ref p, ms_MainOutput);
					ReceiveWindow(R, ref p, ms_SubOutput);
					break;
				case 50:
					mf_pMainCustomText = new byte[R[8]];
					Array.Copy(R, 9, mf_pMainCustomText, 0, R[8]);
					break;
				case 1:
					p = 10;
					ReceiveWindow(m_Command, ref p, mf_PapDefineLayout.MainWindow);
					break;
				case 4:
					mf_PanelSelect = m_Command[8];
					break;
				case 5:
					mf_MainChannelInput = m_Command[9];
					break;
				case 0x15:
					mf_BlendingBackground = (m_Command[9] & 0x80) != 0;
					mf_BlendingValue = (byte)(m_Command[9] & 0x7f);
					break;
				case 22:
					mf_PapDefineLayout.MainImageVisible = m_Command[9] != 0;
					break;
				case 3:
					mf_PapDefineLayout.MainWindow.Set((MX0002_Window)pCMDParam1);
					mf_PapDefineLayout.SubWindow.Set((MX0002_Window)pCMDParam2);
					break;
				case 18:
					mf_CaptureInput.Set((MX0002_CaptureMode)pSendArray[0]);
					break;
				case 0x20:
					MX0002_Pap_DefineMode scene = (MX0002_Pap_DefineMode)pCMDParam1;
					if (scene.MainSizePosAct) mf_PapDefineLayout.MainWindow.Set(scene.PapLayout.MainWindow);
					if (scene.SubSizePosAct) mf_PapDefineLayout.SubWindow.Set(scene.PapLayout.SubWindow);
					if (scene.MainInputChannelAct) mf_MainChannelInput = scene.MainChannelInput;
					if (scene.SubInputChannelAct) mf_SubChannelInput = scene.SubChannelInput;
					if (scene.BlendingValueAct)
					{
						mf_BlendingValue = scene.BlendingValue;
						mf_BlendingBackground = scene.BlendingBackground;
					}
					break;
				case 0x21:
					if (m_Command[9] >= 1 && m_Command[9] <= mf_PapDefineMode.Length)
					{
						mf_PapDefineMode[m_Command[9] - 1].Set((MX0002_Pap_DefineMode)pCMDParam1);
					}
					break;
				case 0x23:
					mf_ImageLayoutMode = (byte)pCMDParam1;
					break;
				case 0x24:
					ChannelColor().Brightness = (sbyte)pCMDParam2;
					break;
				case 0x25:
					ChannelColor().Contrast = (int)pCMDParam2;
					break;
				case 0x26:
					ChannelColor().Saturation = (int)pCMDParam2;
					break;
				case 0x27:
					ChannelColor().Hue = (int)pCMDParam2;
					break;
				case 0x28:
					ChannelColor().UserRed = (int)pCMDParam2;
					break;
				case 0x29:
					ChannelColor().UserGreen = (int)pCMDParam2;
					break;
				case 0x2a:
					ChannelColor().UserBlue = (int)pCMDParam2;
					break;
				case 0x2c:
					mf_MainBorderState = (uint)pCMDParam1;
					break;
				case 0x2d:
					mf_MainBorderColorRed = (byte)pCMDParam1; mf_MainBorderColorGreen = (byte)pCMDParam2; mf_MainBorderColorBlue = (byte)pCMDParam3;
					break;
				case 0x2e:
					mf_MainTitleTextColorRed = (byte)pCMDParam1; mf_MainTitleTextColorGreen = (byte)pCMDParam2; mf_MainTitleTextColorBlue = (byte)pCMDParam3;
					break;
				case 0x2f:
					mf_MainLabelTextColorRed = (byte)pCMDParam1; mf_MainLabelTextColorGreen = (byte)pCMDParam2; mf_MainLabelTextColorBlue = (byte)pCMDParam3;
					break;
				case 0x30:
				case 0x31:
					mf_pMainCustomText = (byte[])pCMDParam1;
					break;
				case 0x33:
					mf_MainBorderModularNumber = (byte)pCMDParam1;
					break;
				// The sub input, sub visible and background colour sets store what they sent.
				case 6:
					mf_SubChannelInput = m_Command[9];
					break;
				case 23:
					mf_PapDefineLayout.SubImageVisible = m_Command[9] != 0;
					break;
				case 25:
					mf_BackgroundColorRed = m_Command[9]; mf_BackgroundColorGreen = m_Command[10]; mf_BackgroundColorBlue = m_Command[11];
					break;
			}
			return true;
		}

		/// <summary>The colour of the channel in pCMDParam1: 0 the main, any other the sub.</summary>
		private MX0002_ColorData ChannelColor()
		{
			return ((byte)pCMDParam1 == 0) ? mf_MainChannelColor : mf_SubChannelColor;
		}

		private static uint Receive16(byte[] R, ref int p)
		{
			p += 2;
			return (uint)((R[p - 2] << 8) + R[p - 1]);
		}

		private static void ReceiveWindow(byte[] R, ref int p, MX0002_Window window)
		{
			window.HStart = Receive16(R, ref p);
			window.VStart = Receive16(R, ref p);
			window.Width = Receive16(R, ref p);
			window.Height = Receive16(R, ref p);
		}

		private static void ReceiveLayout(byte[] R, ref int p, MX0002_Pap_Layout layout)
		{
			layout.MainImageVisible = (R[p] & 1) != 0;
			layout.SubImageVisible = (R[p] & 2) != 0;
			layout.MainIsTop = (R[p++] & 4) != 0;
			ReceiveWindow(R, ref p, layout.MainWindow);
			ReceiveWindow(R, ref p, layout.SubWindow);
		}

		private static void ReceiveColor(byte[] R, ref int p, MX0002_ColorData color)
		{
			color.Brightness = (sbyte)R[p++];
			color.Contrast = (short)Receive16(R, ref p);
			color.Saturation = (short)Receive16(R, ref p);
			color.Hue = (short)Receive16(R, ref p);
			color.UserRed = (short)Receive16(R, ref p);
			color.UserGreen = (short)Receive16(R, ref p);
			color.UserBlue = (short)Receive16(R, ref p);
		}

		private static void ReceiveCapture(byte[] R, int p, MX0002_CaptureMode c)
		{
			c.PercentTopDirect = (R[p] & 1) != 0; c.PercentBottomDirect = (R[p] & 2) != 0;
			c.PercentLeftDirect = (R[p] & 4) != 0; c.PercentRightDirect = (R[p] & 8) != 0;
			c.PixelTopDirect = (R[p] & 0x10) != 0; c.PixelBottomDirect = (R[p] & 0x20) != 0;
			c.PixelLeftDirect = (R[p] & 0x40) != 0; c.PixelRightDirect = (R[p++] & 0x80) != 0;
			c.CaptureAllFunction = (R[p] & 1) != 0; c.CaptureArrayFunction = (R[p] & 2) != 0;
			c.CapturePercentFunction = (R[p] & 4) != 0; c.CapturePixelFunction = (R[p] & 8) != 0;
			c.PercentMode = (byte)((R[p++] & 0x10) != 0 ? 1 : 0);
			c.HArrayTotal = R[p++]; c.HArrayStart = R[p++]; c.HArrayEnd = R[p++];
			c.VArrayTotal = R[p++]; c.VArrayStart = R[p++]; c.VArrayEnd = R[p++];
			c.PercentTop = R[p++]; c.PercentBottom = R[p++]; c.PercentLeft = R[p++]; c.PercentRight = R[p++];
			c.PixelTop = Receive16(R, ref p); c.PixelBottom = Receive16(R, ref p);
			c.PixelLeft = Receive16(R, ref p); c.PixelRight = Receive16(R, ref p);
		}

		private static void ReceiveScene(byte[] R, ref int p, MX0002_Pap_DefineMode s)
		{
			s.MainSizePosAct = (R[p] & 1) != 0; s.SubSizePosAct = (R[p] & 2) != 0;
			s.MainInputChannelAct = (R[p] & 4) != 0; s.SubInputChannelAct = (R[p] & 8) != 0;
			s.DynamicScalarAct = (R[p] & 0x10) != 0; s.BlendingValueAct = (R[p++] & 0x20) != 0;
			ReceiveLayout(R, ref p, s.PapLayout);
			s.MainChannelInput = R[p++];
			s.SubChannelInput = R[p++];
			s.BlendingBackground = (R[p] & 0x80) != 0;
			s.BlendingValue = (byte)(R[p++] & 0x7f);
		}
	}
}
