using System;

namespace mixerchip0002
{
	/// <summary>
	/// A window on the panel in pixels. MX0002Chip sends each field as 16 bits, high byte first.
	/// </summary>
	public class MX0002_Window
	{
		public uint HStart;
		public uint VStart;
		public uint Width;
		public uint Height;

		public void Set(MX0002_Window src)
		{
			HStart = src.HStart;
			VStart = src.VStart;
			Width = src.Width;
			Height = src.Height;
		}
	}

	/// <summary>
	/// The colour adjustments of one channel, as sent by MX0002Chip.SetChannelColor*.
	/// </summary>
	public class MX0002_ColorData
	{
		public sbyte Brightness;
		public int Contrast;
		public int Saturation;
		public int Hue;
		public int UserRed;
		public int UserGreen;
		public int UserBlue;

		/// <summary>
		/// A colour starts at the module's neutral values (the centre of the main window's ranges),
		/// until the module's own data is read.
		/// </summary>
		public MX0002_ColorData()
		{
			Contrast = Saturation = UserRed = UserGreen = UserBlue = 256;
		}

		public void Set(MX0002_ColorData src)
		{
			Brightness = src.Brightness;
			Contrast = src.Contrast;
			Saturation = src.Saturation;
			Hue = src.Hue;
			UserRed = src.UserRed;
			UserGreen = src.UserGreen;
			UserBlue = src.UserBlue;
		}
	}

	/// <summary>
	/// The capture (crop) settings of the main channel, as sent by MX0002Chip.SetMainChannelCapture.
	/// A Direct flag true means extend, false means shrink. PercentMode 1 is total percent, 0 array
	/// percent.
	/// </summary>
	public class MX0002_CaptureMode
	{
		public bool CaptureAllFunction;
		public bool CaptureArrayFunction;
		public bool CapturePercentFunction;
		public bool CapturePixelFunction;
		public byte PercentMode;
		public byte HArrayTotal;
		public byte HArrayStart;
		public byte HArrayEnd;
		public byte VArrayTotal;
		public byte VArrayStart;
		public byte VArrayEnd;
		public byte PercentTop;
		public byte PercentBottom;
		public byte PercentLeft;
		public byte PercentRight;
		public bool PercentTopDirect;
		public bool PercentBottomDirect;
		public bool PercentLeftDirect;
		public bool PercentRightDirect;
		public uint PixelTop;
		public uint PixelBottom;
		public uint PixelLeft;
		public uint PixelRight;
		public bool PixelTopDirect;
		public bool PixelBottomDirect;
		public bool PixelLeftDirect;
		public bool PixelRightDirect;

		public void Set(MX0002_CaptureMode src)
		{
			CaptureAllFunction = src.CaptureAllFunction;
			CaptureArrayFunction = src.CaptureArrayFunction;
			CapturePercentFunction = src.CapturePercentFunction;
			CapturePixelFunction = src.CapturePixelFunction;
			PercentMode = src.PercentMode;
			HArrayTotal = src.HArrayTotal;
			HArrayStart = src.HArrayStart;
			HArrayEnd = src.HArrayEnd;
			VArrayTotal = src.VArrayTotal;
			VArrayStart = src.VArrayStart;
			VArrayEnd = src.VArrayEnd;
			PercentTop = src.PercentTop;
			PercentBottom = src.PercentBottom;
			PercentLeft = src.PercentLeft;
			PercentRight = src.PercentRight;
			PercentTopDirect = src.PercentTopDirect;
			PercentBottomDirect = src.PercentBottomDirect;
			PercentLeftDirect = src.PercentLeftDirect;
			PercentRightDirect = src.PercentRightDirect;
			PixelTop = src.PixelTop;
			PixelBottom = src.PixelBottom;
			PixelLeft = src.PixelLeft;
			PixelRight = src.PixelRight;
			PixelTopDirect = src.PixelTopDirect;
			PixelBottomDirect = src.PixelBottomDirect;
			PixelLeftDirect = src.PixelLeftDirect;
			PixelRightDirect = src.PixelRightDirect;
		}
	}

	/// <summary>
	/// The PAP layout of the two images of one module: their windows, visibility and which is on top.
	/// </summary>
	public class MX0002_Pap_Layout
	{
		public MX0002_Window MainWindow;
		public MX0002_Window SubWindow;
		public bool MainImageVisible;
		public bool SubImageVisible;
		public bool MainIsTop;

		public MX0002_Pap_Layout()
		{
			MainWindow = new MX0002_Window();
			SubWindow = new MX0002_Window();
		}

		public void Set(MX0002_Pap_Layout src)
		{
			MainWindow.Set(src.MainWindow);
			SubWindow.Set(src.SubWindow);
			MainImageVisible = src.MainImageVisible;
			SubImageVisible = src.SubImageVisible;
			MainIsTop = src.MainIsTop;
		}
	}

	/// <summary>
	/// A PAP scene: the layout plus inputs and blending, each part applied only when its Act flag
	/// is set (MX0002Chip.SetPapSceneMode).
	/// </summary>
	public class MX0002_Pap_DefineMode
	{
		public MX0002_Pap_Layout PapLayout;
		public byte MainChannelInput;
		public byte SubChannelInput;
		public byte BlendingValue;
		public bool BlendingBackground;
		public bool MainSizePosAct;
		public bool SubSizePosAct;
		public bool MainInputChannelAct;
		public bool SubInputChannelAct;
		public bool DynamicScalarAct;
		public bool BlendingValueAct;

		public MX0002_Pap_DefineMode()
		{
			PapLayout = new MX0002_Pap_Layout();
		}

		public void Set(MX0002_Pap_DefineMode src)
		{
			PapLayout.Set(src.PapLayout);
			MainChannelInput = src.MainChannelInput;
			SubChannelInput = src.SubChannelInput;
			BlendingValue = src.BlendingValue;
			BlendingBackground = src.BlendingBackground;
			MainSizePosAct = src.MainSizePosAct;
			SubSizePosAct = src.SubSizePosAct;
			MainInputChannelAct = src.MainInputChannelAct;
			SubInputChannelAct = src.SubInputChannelAct;
			DynamicScalarAct = src.DynamicScalarAct;
			BlendingValueAct = src.BlendingValueAct;
		}
	}

	/// <summary>
	/// One entry of PapLayoutSceneTable: a named scene kept in a device flash slot (SaveIndex) or
	/// in a file on the PC (SavePath). SceneData stays null until the table gives it one.
	/// </summary>
	public class PapLayoutSceneMode
	{
		public string Name;
		public string SavePath;
		public uint SaveIndex;
		public MX0002_Pap_DefineMode SceneData;

		public void Set(PapLayoutSceneMode src)
		{
			Name = src.Name;
			SavePath = src.SavePath;
			SaveIndex = src.SaveIndex;
			SceneData = null;
			if (src.SceneData != null)
			{
				SceneData = new MX0002_Pap_DefineMode();
				SceneData.Set(src.SceneData);
			}
		}
	}

	public class MX0002ChipDefine
	{
		/// <summary>Hardware mode of a module, from its hardware version (0x30 normal, 0x31 SDI).</summary>
		public enum ModularMode : byte
		{
			UNKNOW = 0,
			NORMAL = 1,
			SDIMODE = 2,
		}

		/// <summary>The control board's serial port mode; 1 is one port with several DIP IDs.</summary>
		public enum SerialPortMode : byte
		{
			SinglePortMulipleID = 1,
		}

		/// <summary>Data group for GetFlashData/GetRamData; 0 reads every group.</summary>
		public enum PanelMode : byte
		{
			Default = 0,
		}

		/// <summary>Channel for SetPAPImageToTop; 0 puts the main image on top.</summary>
		public enum PapImageMode : byte
		{
			Mode_Main = 0,
		}

		/// <summary>Sub channel test pattern inputs for SetSubChannelInput.</summary>
		public enum SubTestPattern : byte
		{
			RGB = 25,
		}
	}

	public class Module1
	{
		/// <summary>
		/// The byte that makes the first length bytes of buf sum to 0 modulo 256 (the two's
		/// complement of their sum). For 05 06 80 02 it is 0x73.
		/// </summary>
		public static byte CalculateChecksum(byte[] buf, uint length)
		{
			int sum = 0;
			for (uint i = 0; i < length; i++)
			{
				sum += buf[i];
			}
			return (byte)(0x100 - (sum & 0xff));
		}
	}
}
