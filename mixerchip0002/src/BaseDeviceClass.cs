using System;

namespace BaseDeviceClass
{
	/// <summary>One output resolution: active size in pixels and refresh rate in Hz.</summary>
	public class ResolutionStruct
	{
		public uint ActiveWidth;
		public uint ActiveHeight;
		public uint Frequency;

		public ResolutionStruct(uint width, uint height, uint frequency)
		{
			ActiveWidth = width;
			ActiveHeight = height;
			Frequency = frequency;
		}
	}

	/// <summary>
	/// The output resolutions a module can drive. ArrayIndex holds the panel select code the
	/// device takes (MX0002Chip.SetPanelSelect) for the ArrayData entry at the same position.
	/// The sizes are the main window's resolution menu. Of the codes, only 24 (1920x1080, the
	/// factory high resolution test) and 28 (1280x720, the module's start value) come from the
	/// program; the others are assumed and must match the module firmware.
	/// </summary>
	public class ResolutionData
	{
		public ResolutionStruct[] ArrayData;
		public byte[] ArrayIndex;

		public ResolutionData()
		{
			ArrayData = new ResolutionStruct[]
			{
				new ResolutionStruct(800, 600, 60),
				new ResolutionStruct(1024, 768, 60),
				new ResolutionStruct(1280, 720, 60),
				new ResolutionStruct(1280, 1024, 60),
				new ResolutionStruct(1366, 768, 60),
				new ResolutionStruct(1440, 900, 60),
				new ResolutionStruct(1400, 1050, 60),
				new ResolutionStruct(1600, 1200, 60),
				new ResolutionStruct(1920, 1080, 60),
				new ResolutionStruct(1920, 1200, 60),
			};
			ArrayIndex = new byte[] { 3, 7, 28, 13, 17, 18, 15, 20, 24, 26 };
		}

		/// <summary>Position in ArrayData of the entry whose code is index, or -1 if none.</summary>
		public int GetArrayDataPos(int index)
		{
			return Array.IndexOf(ArrayIndex, (byte)index);
		}
	}

	/// <summary>One input signal type: its name and signal kind (1 digital, 2 analog).</summary>
	public class InputSignalStruct
	{
		public string InputSignalName;
		public int InputSignalType;

		public InputSignalStruct(string name, int type)
		{
			InputSignalName = name;
			InputSignalType = type;
		}
	}

	/// <summary>
	/// The input signal types of a channel. ArrayIndex holds the input code the device takes for
	/// the ArrayData entry at the same position.
	/// </summary>
	public class InputSignalData
	{
		public InputSignalStruct[] ArrayData;
		public byte[] ArrayIndex;

		public InputSignalData()
		{
			ArrayData = new InputSignalStruct[0];
			ArrayIndex = new byte[0];
		}

		public void Set(InputSignalData src)
		{
			ArrayData = (InputSignalStruct[])src.ArrayData.Clone();
			ArrayIndex = (byte[])src.ArrayIndex.Clone();
		}

		/// <summary>Position in ArrayData of the entry whose code is index, or -1 if none.</summary>
		public int GetArrayDataPos(int index)
		{
			return Array.IndexOf(ArrayIndex, (byte)index);
		}
	}

	public class WindowRectangle
	{
		public uint HStart;
		public uint VStart;
		public uint Width;
		public uint Height;
	}

	/// <summary>Maps rectangles from an InWidth x InHeight area onto an OutWidth x OutHeight one.</summary>
	public class ScalarBKGConverter
	{
		public uint InWidth;
		public uint InHeight;
		public uint OutWidth;
		public uint OutHeight;
		public uint ScalarType;
	}

	public class CMath
	{
		/// <summary>
		/// Scales src from the converter's input area to its output area, each axis on its own
		/// (ScalarType 0, a full stretch). A 100x50 area onto 200x200 doubles HStart and Width and
		/// quadruples VStart and Height.
		/// </summary>
		public void ScalarRect(ScalarBKGConverter param, WindowRectangle src, ref WindowRectangle dest)
		{
			dest.HStart = (uint)((ulong)src.HStart * param.OutWidth / param.InWidth);
			dest.VStart = (uint)((ulong)src.VStart * param.OutHeight / param.InHeight);
			dest.Width = (uint)((ulong)src.Width * param.OutWidth / param.InWidth);
			dest.Height = (uint)((ulong)src.Height * param.OutHeight / param.InHeight);
		}
	}
}
