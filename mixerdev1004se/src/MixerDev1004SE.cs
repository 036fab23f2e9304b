/*
 * Drives a mixer device made of one control unit, up to four mixer modules and one video output
 * unit, all sharing a single Connector, with the modules also sharing one ResolutionData. Module
 * slots are created or disposed to match MixerUnitGroupFlag. The slot at array index i is
 * addressed on the hardware by calling ControlUnit.SwitchModular with i+1, pausing 200 ms, then
 * sending the module command. Most setters end with RefreshDataFromUnit, which copies module state
 * into the display-side fields m_pChannel, m_pBkgChannel, m_BkgColor, m_pPanelSelect and
 * m_pLayoutModeDefineGroup. Batch operations turn the modules' command callback off with
 * SetMixerModularCommandFACK(false) and back on before returning. The last slot also carries the
 * background color and the sub channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.IO.Ports;

using jrdresxLib;
using midenia;
using mixerchip0002;
using ctrlchip0001;
using BaseDeviceClass;

namespace mixerdev1004se
{
	/// <summary>
	/// MixerDev1004SE 的摘要描述。
	/// </summary>
	public class MixerDev1004SE : IDisposable 
	{	
		/// <summary>
		/// Model name read as the first entry of the resource file in the constructor; it stays
		/// null when the file cannot be opened.
		/// </summary>
		public string ModelName;
		/// <summary>
		/// Read from the resource file. The value 0x02 selects the all-true ConfigureCheck list;
		/// any other value, including the default 0 left when the file is not opened, sets the last
		/// check entry to false.
		/// </summary>
		public Byte FactoryResetIndex;
		public Byte FirewareUpdateEnable;
        /// <summary>
        /// Four border colors indexed by 0-based module slot; ConfigureMixerModular step 6 sends
        /// BorderColorArray[module] to that module.
        /// </summary>
        public Color[] BorderColorArray;

        /// <summary>
        /// Nine labels whose index matches the step number 0 to 8 of ConfigureMixerModular, paired
        /// by index with ConfigureCheck.
        /// </summary>
        public string[] ConfigureString;
		public bool[] ConfigureCheck;

		/// <summary>
		/// Eight progress labels for the debug, reset and flash-writing sequence; UpdateString1
		/// holds the three wait, success and failure messages.
		/// </summary>
		public string[] UpdateString;
		public string[] UpdateString1;

		/// <summary>
		/// Shared with every present mixer module through SetModularResolutionData; GetPanelWidth
		/// and GetPanelHeight look up the entry chosen by m_pPanelSelect.
		/// </summary>
		public ResolutionData pResolutionData;
		public InputSignalData pChannelInputSignalData;

		/// <summary>
		/// Starts null in a new instance; SetConnectorPointer stores it and hands it to the control
		/// unit, the video output unit and each present module.
		/// </summary>
		public Connector pConnector;
		/// <summary>
		/// Four module slots; slot i is switched in as module number i+1, and a null slot means its
		/// flag was false when SetMixerUnitGroupStatusFromFlag last ran. Most loops skip null
		/// slots, but some methods index slots directly.
		/// </summary>
		public Mixer0002Modular[] MixerUintGroup;
        /// <summary>
        /// One flag per slot; true makes SetMixerUnitGroupStatusFromFlag create the module and its
        /// channel, false makes it dispose and clear them. GetMixerModularNumber rewrites these
        /// flags from hardware probes.
        /// </summary>
        public bool[] MixerUnitGroupFlag;

		/// <summary>
		/// Routes every module command: SwitchModular(n) selects module n (1 to 4 for mixers, 6 for
		/// the video output unit) before the command is sent.
		/// </summary>
		public Ctr0001lModular ControlUnit;
		public VidoeOutput0001Modular VideoOutputUnit;

		// data
		public Byte MixerModularEnableNumber;
		
		/// <summary>
		/// Control unit firmware version bytes, read in this order from the resource file after the
		/// model name and two flag bytes.
		/// </summary>
		public Byte ControlUnit_FWVersion_Header;
		public Byte ControlUnit_FWVersion_Hardware;
		public Byte ControlUnit_FWVersion_Degree;

		/// <summary>
		/// Expected mixer firmware version bytes compared in CheckMixerModuleFWVersion; the
		/// hardware byte also accepts one above its value.
		/// </summary>
		public Byte MixerUnit_FWVersion_Function;
		public Byte MixerUnit_FWVersion_Hardware;
		public Byte MixerUnit_FWVersion_Debug;
		public bool BridgeMode;

		/// <summary>
		/// Panel and resolution selector copied from module 0 by RefreshDataFromUnit; it chooses
		/// the ResolutionData entry used for panel width and height.
		/// </summary>
		public Byte m_pPanelSelect;
		/// <summary>
		/// 0 when no present module reports image layout mode 0, otherwise the 1-based number of
		/// the first module that does.
		/// </summary>
		public Byte m_pLayoutMode;
		
		/// <summary>
		/// Background color built from the last slot's red, green and blue values by
		/// RefreshDataFromUnit.
		/// </summary>
		public Color m_BkgColor;
		/// <summary>
		/// Display view of the last slot's sub channel: input index, sub window and sub visibility,
		/// with blend fixed at 0.
		/// </summary>
		public MixerDev1004SE_Channel m_pBkgChannel;

        /// <summary>
        /// Display view of each module's main channel, kept parallel to MixerUintGroup:
        /// SetMixerUnitGroupStatusFromFlag creates and clears both entries together.
        /// </summary>
        public MixerDev1004SE_Channel[] m_pChannel;
        /// <summary>
        /// Eight layout modes; entry j holds, for each channel i, the visibility and window that
        /// module i stores as its define mode j.
        /// </summary>
        public MixerDev1004SE_DefineMode[] m_pLayoutModeDefineGroup;

		/// <summary>
		/// Construction order matters: modules must exist before RefreshDataFromUnit, which reads
		/// slot 0, and ResolutionData is handed to modules only after they exist.
		/// </summary>
		public MixerDev1004SE()
		{
			FileToolConverter FileHandle = default(FileToolConverter);
			Color[] BorderColor = default(Color[]);
			// Border colors for modules 1 to 4: red, blue, orange (255, 128, 0) and magenta.
			Color color = System.Drawing.Color.FromArgb(0xFF, 0, 0);
			Color color2 = System.Drawing.Color.FromArgb(0, 0, 0xFF);
			Color color3 = System.Drawing.Color.FromArgb(0xFF, 0x80, 0);
			Color color4 = System.Drawing.Color.FromArgb(0xFF, 0, 0xFF);
			String[] strUP = null;
			String[] strUP1 = null;
			string[] strInit = null;
			bool[] bInitCheck = null;
			bool[] bInitCheckWORGB = null;
			IDisposable dispose;
			int index;

			bool bTrue = true;
            
                
			// proccess define
			ControlUnit = new Ctr0001lModular();
			// All four per-slot arrays are sized 4, matching the four module numbers the control
			// unit switches.
			MixerUintGroup = new Mixer0002Modular[4];
			m_pChannel = new MixerDev1004SE_Channel[4];
			MixerUnitGroupFlag = new bool[4];
			m_pBkgChannel = new MixerDev1004SE_Channel();
			VideoOutputUnit = new VidoeOutput0001Modular();

			// Eight entries; RefreshDataFromUnit reads mf_PapDefineMode[j] for j up to this
			// length, so each module must expose at least eight define modes.
			m_pLayoutModeDefineGroup = new MixerDev1004SE_DefineMode[8];

			for(index=0;index<m_pLayoutModeDefineGroup.Length;index++)
			{
				m_pLayoutModeDefineGroup[index] = new MixerDev1004SE_DefineMode();
			}

			// All flags start true, so the following call creates all four modules and channels.
			for(index=0;index<4;index++)
			{
				MixerUnitGroupFlag[index] = true;
			}

			MixerModularEnableNumber = 4;

			// At this point pConnector and pResolutionData are still null, so the modules receive
			// null for both; the resolution data is pushed again below.
			SetMixerUnitGroupStatusFromFlag();

		
			// 建立各個變數關聯
			pResolutionData = new ResolutionData();
			// The shared InputSignalData is given a MixerDev1004SE_InputSignalData instance
			// through Set.
			pChannelInputSignalData = new InputSignalData();

			MixerDev1004SE_InputSignalData tChannelInputSignalData = null;
			tChannelInputSignalData = new MixerDev1004SE_InputSignalData();
			pChannelInputSignalData.Set(tChannelInputSignalData);


			// A new instance has no connector yet, so this branch is skipped during construction.
			if( pConnector != null )
			{
				// 建立硬體介面的關聯點
				SetConnectorPointer( pConnector );
			}
			// pResolutionData was just created, so this runs and replaces the null reference the
			// modules received from SetMixerUnitGroupStatusFromFlag.
			if( pResolutionData != null )
			{
				SetModularResolutionData( pResolutionData );
			}

			// 讀取顯示隻變數
			RefreshDataFromUnit();


			FileHandle = new FileToolConverter();
			// Entries are consumed strictly in order: one string, then five numbers. If OpenFile
			// returns false, the model name stays null and all five bytes stay 0.
			if( FileHandle.OpenFile("$App\\Resource\\DataVariable.txt") == true )
			{
				// 本機種
				ModelName = FileHandle.AnalyseStringDataStr();
				FactoryResetIndex = (byte)FileHandle.AnalyseStringDataVal();
				FirewareUpdateEnable = (byte)FileHandle.AnalyseStringDataVal();

				// FW Version
				
				ControlUnit_FWVersion_Header = (byte)FileHandle.AnalyseStringDataVal();
				ControlUnit_FWVersion_Hardware = (byte)FileHandle.AnalyseStringDataVal();
				ControlUnit_FWVersion_Degree = (byte)FileHandle.AnalyseStringDataVal();
			}


			{
				// Releases the file converter once its values have been read.
				dispose = (IDisposable) FileHandle;
				if(dispose != null)
				{
					dispose.Dispose();
					index = 0;
				}
				else
				{
					index = 0;
				}
			}

			// The array length follows MixerModularEnableNumber while the four assignments use
			// fixed indices 0 to 3, so both must change together.
			BorderColor = new Color[MixerModularEnableNumber];
			BorderColor[0] = color;
			BorderColor[1] = color2;
			BorderColor[2] = color3;
			BorderColor[3] = color4;

			BorderColorArray = BorderColor;

			strUP = new String[8];
			strUP[0] = "Reset Mixer Chip";
			strUP[1] = "Force Firmware Update Mode";
			strUP[2] = "Debug on...";
			strUP[3] = "Reset...";
			strUP[4] = "Write ram data...";
			strUP[5] = "Run...";
			strUP[6] = "Erase flash data...";
			strUP[7] = "Write flash data...";

			UpdateString = strUP;

			strUP1 = new String[3];
			strUP1[0] = "Wait for update...";
			strUP1[1] = "Update successful!";
			strUP1[2] = "Update failed!";

			UpdateString1 = strUP1;

			strInit = new String[9];
			strInit[0] = "# Variable Init";
			strInit[1] = "# Set Serial Port Size";
			strInit[2] = "# Set Serial Port Layer";
			strInit[3] = "# Set Serial Port Path";
			strInit[4] = "# Set Serial Port Visible";
			strInit[5] = "# Set Input Module Title Number";
			strInit[6] = "# Set Input Module Border Color";
			strInit[7] = "# Set Input Module Input DVI";
			strInit[8] = "# Set Border Enable";

			ConfigureString = strInit;

			// Chooses which configuration steps are checked. For example, a file value of 1 gives
			// ConfigureCheck[8] = false, so the border step is unchecked; 0x02 checks all nine.
			if( FactoryResetIndex == 0x02 )
			{
				// Init Check bit
				bInitCheck = new bool[9];
				bInitCheck[0] = bTrue;
				bInitCheck[1] = bTrue;
				bInitCheck[2] = bTrue;
				bInitCheck[3] = bTrue;
				bInitCheck[4] = bTrue;
				bInitCheck[5] = bTrue;
				bInitCheck[6] = bTrue;
				bInitCheck[7] = bTrue;
				bInitCheck[8] = bTrue;
			
				ConfigureCheck = bInitCheck;
			}
			else
			{
				bInitCheckWORGB = new bool[9];
				bInitCheckWORGB[0] = bTrue;
				bInitCheckWORGB[1] = bTrue;
				bInitCheckWORGB[2] = bTrue;
				bInitCheckWORGB[3] = bTrue;
				bInitCheckWORGB[4] = bTrue;
				bInitCheckWORGB[5] = bTrue;
				bInitCheckWORGB[6] = bTrue;
				bInitCheckWORGB[7] = bTrue;
				bInitCheckWORGB[8] = false;
			
				ConfigureCheck = bInitCheckWORGB;
			}
		}


		/// <summary>
		/// Reconciles the slots with MixerUnitGroupFlag. Existing objects in flagged slots are
		/// kept, so repeated calls do not rebuild them. For example, flags {true, true, false,
		/// true} leave slot 2 null, and loops that skip null slots then never address module number
		/// 3. Ends by pushing the current connector and resolution data so newly created modules
		/// receive them.
		/// </summary>
		public void SetMixerUnitGroupStatusFromFlag()
		{
			Boolean bTrue = true;
			Mixer0002Modular tChipPointer;
			MixerDev1004SE_Channel tChannelPointer;
			IDisposable disposer1;
			IDisposable disposer2;
			int index;
			int chip1;
			int chip2;

			// proccess define
			for( index = 0 ; index < 4 ; index++ )
			{
				if( MixerUnitGroupFlag[index] == bTrue )
				{
					if( MixerUintGroup[index] == null )
					{
						// Only absent slots get a new module; an existing module keeps its state.
						MixerUintGroup[index] = new Mixer0002Modular();
					}
				
					if( m_pChannel[index] == null )
					{
						m_pChannel[index] = new MixerDev1004SE_Channel();
					}

					// The stored number is the 0-based slot index, while SwitchModular is called
					// with index + 1.
					MixerUintGroup[index].number = (Byte)index;
				}
				else
				{
					if( MixerUintGroup[index] != null )
					{
						tChipPointer = MixerUintGroup[index];
						{
							// A direct cast is used here, so the module type must implement
							// IDisposable or this line throws InvalidCastException; the channel
							// below uses as, which yields null and skips disposal instead.
							disposer1 = (IDisposable) tChipPointer;
							if(disposer1 != null)
							{
								disposer1.Dispose();
								chip1 = 0;
							}
							else
							{
								chip1 = 0;
							}
						}
					}

					if( m_pChannel[index] != null )
					{
						tChannelPointer = m_pChannel[index];
						{
							disposer2 = tChannelPointer as IDisposable;
							if(disposer2 != null)
							{
								disposer2.Dispose();
								chip2 = 0;
							}
							else
							{
								chip2 = 0;
							}
						}
					}

					// Both slots are cleared after disposal, so later loops treat the module as
					// absent.
					MixerUintGroup[index] = null;
					m_pChannel[index] = null;
				}
			}

			// New modules created above have no connector or resolution data until these two calls
			// run.
			SetConnectorPointer( pConnector );
			SetModularResolutionData( pResolutionData );
		}

		#region GENERAL ATTRIBUTE

		/// <summary>
		/// 設定拉EVENT與訊號處理的通道
		/// </summary>
		/// <param name="pC">Connector*; in; 通道指標</param>
		public void SetConnectorPointer(Connector pC)
		{
			int i;
			// Stores the connector and hands it to the units that exist now; modules created later
			// receive it when SetMixerUnitGroupStatusFromFlag calls this again.
			pConnector = pC;

			ControlUnit.m_pConnector = pC;
			VideoOutputUnit.m_pConnector = pC;


			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					MixerUintGroup[i].m_pConnector = pC;
				}
			}

		}

		/// <summary>
		/// 設定與Mixer Unit的輸出解析度設定關聯
		/// </summary>
		/// <param name="pRes">ResolutionData*; in; </param>
		public void SetModularResolutionData(ResolutionData pRes)
		{
			int i;
			// Stores the resolution data and hands it to present modules only; null slots are left
			// untouched.
			pResolutionData = pRes;

			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					MixerUintGroup[i].m_pResolutionData = pRes;
				}
			}

		}

		/// <summary>
		/// 設定Mixer Unit關閉通道的指令Call Back設定
		/// </summary>
		/// <param name="enable">bit; in; </param>
		public void SetMixerModularCommandFACK([MarshalAs(UnmanagedType.U1)] bool enable)
		{
			// With enable false the last unit in the group is skipped, so only units 0 to 2 have
			// the callback turned off. With true, all four are set. Absent entries are
			// skipped.
			int i;
			int total;
			if( enable == true )
			{
				total = MixerUintGroup.Length;
			}
			else
			{
				total = MixerUintGroup.Length -1;
			}
			

			// Null slots are skipped, so a module created later keeps its own CommandFACKEnable
			// value until the next call.
			for( i = 0 ; i < total ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					MixerUintGroup[i].CommandFACKEnable = enable;
				}
			}
		}


		/// <summary>
		/// 取得有效輸出解析度的寬
		/// </summary>
		/// <returns>UInt32; out; Output Width</returns>
		public int GetPanelWidth()
		{
			int tOutputSizeX;
			// GetArrayDataPos turns the panel select code into an index into ArrayData. The result
			// follows m_pPanelSelect, which is copied from module 0 on each refresh, so the width
			// tracks module 0's panel setting.
			tOutputSizeX = (int)pResolutionData.ArrayData[pResolutionData.GetArrayDataPos((int)m_pPanelSelect)].ActiveWidth;

			return tOutputSizeX;
		}

		/// <summary>
		/// 取得有效輸出解析度的高
		/// </summary>
		/// <returns>UInt32; out; Output Height</returns>
		public int GetPanelHeight()
		{
			int tOutputSizeY;

			// Same lookup as GetPanelWidth, returning the active height of the selected panel
			// entry.
			tOutputSizeY = (int)pResolutionData.ArrayData[pResolutionData.GetArrayDataPos((int)m_pPanelSelect)].ActiveHeight;

			return tOutputSizeY;
		}

		/// <summary>
		/// 將現在的各個參數值更新到顯示用參數
		/// </summary>
		public void RefreshDataFromUnit()
		{
			int i;

			// Reads slot 0 without a null test, so this method expects module 0 to be present.
			m_pPanelSelect = (Byte)MixerUintGroup[0].mf_PanelSelect;

			m_pLayoutMode = 0;

			for(i=0 ; i<MixerUintGroup.Length ; i++)
			{
				// The != 4 test is already implied by == 0, so this picks the first present module
				// whose layout mode is 0. For example, modes {3, 0, 0, 1} give m_pLayoutMode = 2;
				// with no match it stays 0.
				if( (MixerUintGroup[i] != null)
					&& (MixerUintGroup[i].mf_ImageLayoutMode != 4 )
					&& (MixerUintGroup[i].mf_ImageLayoutMode == 0 ) )
				{
					m_pLayoutMode = (byte)(i+1);
					break;
				}
			}


			// The last slot's background color, sub input and sub window feed the background view;
			// the blend value is forced to 0 because it is not taken from the module.
			if(MixerUintGroup[MixerModularEnableNumber-1] != null)
			{
				// Color.FromArgb with three arguments requires each component in 0 to 255 and
				// throws ArgumentException otherwise.
				Color color = Color.FromArgb( (int)(MixerUintGroup[MixerModularEnableNumber-1].mf_BackgroundColorRed), 
					(int)(MixerUintGroup[MixerModularEnableNumber-1].mf_BackgroundColorGreen),
					(int)(MixerUintGroup[MixerModularEnableNumber-1].mf_BackgroundColorBlue));
				m_BkgColor = color;

				m_pBkgChannel.mf_InputSignalIndex = MixerUintGroup[MixerModularEnableNumber-1].mf_SubChannelInput;
				m_pBkgChannel.mf_OutputWindow.Set(MixerUintGroup[MixerModularEnableNumber-1].mf_PapDefineLayout.SubWindow);
				m_pBkgChannel.mf_InputVisible = MixerUintGroup[MixerModularEnableNumber-1].mf_PapDefineLayout.SubImageVisible;
									
				m_pBkgChannel.mf_ImageBlendValue = 0;
			}

			for(i=0 ; i<MixerUintGroup.Length ; i++)
			{
				if( MixerUintGroup[i] != null )
				{
					// Relies on m_pChannel[i] being non-null whenever the module slot is, which
					// SetMixerUnitGroupStatusFromFlag keeps true.
					m_pChannel[i].mf_InputSignalIndex = MixerUintGroup[i].mf_MainChannelInput;
					m_pChannel[i].mf_OutputWindow.Set(MixerUintGroup[i].mf_PapDefineLayout.MainWindow);
					m_pChannel[i].mf_InputVisible = MixerUintGroup[i].mf_PapDefineLayout.MainImageVisible;
					m_pChannel[i].mf_ImageBlendValue = MixerUintGroup[i].mf_BlendingValue;
					
					// Transposes the data: module i's define mode j becomes channel i of layout
					// entry j. After the loop, each layout entry holds all present channels for
					// that mode.
					for(int j=0 ; j<m_pLayoutModeDefineGroup.Length ; j++)
					{
						m_pLayoutModeDefineGroup[j].Group_CH_Visiable[i] = MixerUintGroup[i].mf_PapDefineMode[j].PapLayout.MainImageVisible;
						m_pLayoutModeDefineGroup[j].Group_CH_Window[i].Set( MixerUintGroup[i].mf_PapDefineMode[j].PapLayout.MainWindow );
					}
					
					m_pChannel[i].mf_ChannelColor.Set( MixerUintGroup[i].mf_MainChannelColor );
				}
			}
			// A second pass copies measured input state: the stability flag, the original input
			// window and the current input window.
			for(i=0 ; i<MixerUintGroup.Length ; i++)
			{
				if( MixerUintGroup[i] != null )
				{
					m_pChannel[i].ms_InputStable = MixerUintGroup[i].ms_MainImageStable;
					m_pChannel[i].ms_InputOrgWindow.Set( MixerUintGroup[i].ms_MainOrgInput );
					m_pChannel[i].ms_InputWindow.Set(  MixerUintGroup[i].ms_MainInput );
				}
			}
		}

		#endregion
		#region AVAILABLE

		/// <summary>
		/// 檢查FW的版本是否相符
		/// </summary>
		/// <returns>bit; out</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CheckFWVersion()
		{
			return true;
		}

		#endregion

		#region IDISPOSABLE

		/// <summary>
		///  檢查並釋放目前的資源
		/// </summary>
		public void Dispose()
		{
			// Runs the managed cleanup path and then tells the garbage collector that no
			// finalization is needed for this object.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 當不使用時, 釋放的資源處理
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Cleanup only runs for an explicit Dispose call, never from a finalizer path.
			if( disposing == true )
			{
				Dispose_MyvarClear();
			}
		}
	
		#endregion 
		private void Dispose_MyvarClear()
		{
		}

		#region GENERAL ACCESS

		/// <summary>
		/// 設定背景輸入訊號
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetBkgChannelInputSignal(byte index)
		{
			// The background channel lives on the last module: module number 4 for the switch and
			// slot index 3 for the array.
			byte ModularIndex = MixerModularEnableNumber;

			if( ControlUnit.SwitchModular(ModularIndex) != true )
			{
				return false;
			}

			// Each module command in this class waits 200 ms after the switch before addressing
			// the module.
			Thread.Sleep(200);

			// No null test on the last slot, unlike the per-channel setters.
			if( MixerUintGroup[ModularIndex-1].SetSubChannelInput( index ) != true )
			{
				return false;
			}

			// Refreshing makes m_pBkgChannel show the new sub input index.
			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定背景輸入可視
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetBkgChannelVisible([MarshalAs(UnmanagedType.U1)] bool visible)
		{
			// Same switch-pause-command-refresh sequence as SetBkgChannelInputSignal, but it sets
			// the sub image visibility.
			byte ModularIndex = MixerModularEnableNumber;

			if( ControlUnit.SwitchModular(ModularIndex) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ModularIndex-1].SetPAPSubVisible( visible ) != true )
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定顯示通道的輸出部程參數
		/// </summary>
		/// <param name="channel">byte; in; Channel ID (0~3)</param>
		/// <param name="window">MX0002_Window; in; Output window</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelOutputWindow(byte channel,MX0002_Window window)
		{
			// Channel is a 0-based slot index; values above 3 throw IndexOutOfRangeException and a
			// null slot returns false. Unlike most setters, this does not refresh, so m_pChannel
			// keeps its old window until the next refresh.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetPapModeDefineMain( window ) != true )
				{
					return false;
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 設定顯示通道的輸出資訊資料集
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetAllChannelOutput()
		{
			int i;

			// The callback for modules 0 to 2 stays off for the whole batch, and every exit below
			// turns it back on before returning.
			SetMixerModularCommandFACK(false);

			// Each present module is switched and told to apply its stored PAP define, with a 200
			// ms pause after each step. The first failure ends the batch, leaving earlier modules
			// changed.
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] == null )
				{
					continue;
				}

				if( ControlUnit.SwitchModular( (byte)(i+1) ) != true )
				{
					SetMixerModularCommandFACK(true);
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[i].SetPapModeDefine() != true )
				{
					SetMixerModularCommandFACK(true);
					return false;
				}

				Thread.Sleep(200);

			}

			SetMixerModularCommandFACK(true);

			// The refresh only happens on full success; a failed batch returns before it.
			RefreshDataFromUnit();
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetAllChannelOutputPanel(byte type, byte channel)
		{
			// Delegates unchanged to SetAllChannelOutputPanel_Array.
			bool ibRetFlag = SetAllChannelOutputPanel_Array(type,channel);

			return ibRetFlag;
		}

		//第一個 byte，0 為四等分 ; 1 為左一右三 ; 2 為右一左三 ; 3 為上左下右  ;  4 為上右下左
		//第二個 byte，0 為從左上開始
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetAllChannelOutputPanel_Array(byte type, byte channel)
		{
			bool ibWinFlag = true;
			int ww,hh;
			MX0002_Window window = null;
			int i;
			int index;

			UInt32 mHStart = 0;
			UInt32 mVStart = 0;
			UInt32 mVEnd = 0;
			UInt32 mCenterX = 0;
			UInt32 mCenterY = 0;

			byte winIndex = 0;

			// The callback is turned off for the batch and restored after the loop; the only early
			// return, on a switch failure, restores it first.
			SetMixerModularCommandFACK(false);

			ww = (int)pResolutionData.ArrayData[ pResolutionData.GetArrayDataPos((int)m_pPanelSelect) ].ActiveWidth;
			hh = (int)pResolutionData.ArrayData[ pResolutionData.GetArrayDataPos((int)m_pPanelSelect) ].ActiveHeight;

			// All four module numbers are switched even when a slot is null; a null slot just gets
			// no layout command.
			for(i=0 ; i<4 ; i++)
			{
				if( ControlUnit.SwitchModular((byte)(i+1)) != true )
				{
					SetMixerModularCommandFACK(true);
					return false;
				}

				window = new MX0002_Window();

				Thread.Sleep(200);

				// Swaps positions so that channel takes position 0. Module 0 gets position
				// channel, module channel gets position 0, and the others keep their own index.
				// For example, channel 2 gives modules 0 to 3 positions 2, 1, 0, 3; channel 0
				// leaves every module in its own position.
				index = i;

				if( i == 0 )
				{
				index = channel;
			}
				if( channel == i )
				{
					index = 0;
				}

				// 四等分
				switch( type )
				{
					case 0:
						switch( index )
						{
							case 0:
								winIndex = 2;
								mCenterX = 1;
								mCenterY = 1;
								mHStart = 2;
								mVStart = 1;
								mVEnd = 1;
								break;
							case 1:
								winIndex = 2;
								mCenterX = 2;
								mCenterY = 2;
								mHStart = 2;
								mVStart = 1;
								mVEnd = 1;
								break;
							case 2:
								winIndex = 2;
								mCenterX = 1;
								mCenterY = 1;
								mHStart = 2;
								mVStart = 2;
								mVEnd = 2;
								break;
							case 3:
								winIndex = 2;
								mCenterX = 2;
								mCenterY = 2;
								mHStart = 2;
								mVStart = 2;
								mVEnd = 2;
								break;
						}
						break;
					case 1:
						switch( index )
						{
							case 0:
								winIndex = 3;
								mCenterX = 1;
								mCenterY = 2;
								mHStart = 6;
								mVStart = 2;
								mVEnd = 5;
								break;
							case 1:
								winIndex = 3;
								mCenterX = 3;
								mCenterY = 3;
								mHStart = 6;
								mVStart = 1;
								mVEnd = 2;
								break;
							case 2:
								winIndex = 3;
								mCenterX = 3;
								mCenterY = 3;
								mHStart = 6;
								mVStart = 3;
								mVEnd = 4;
								break;
							case 3:
								winIndex = 3;
								mCenterX = 3;
								mCenterY = 3;
								mHStart = 6;
								mVStart = 5;
								mVEnd = 6;
								break;
						}
						break;
					case 2:
						switch( index )
						{
							case 0:
								winIndex = 3;
								mCenterX = 2;
								mCenterY = 3;
								mHStart = 6;
								mVStart = 2;
								mVEnd = 5;
								break;
							case 1:
								winIndex = 3;
								mCenterX = 1;
								mCenterY = 1;
								mHStart = 6;
								mVStart = 1;
								mVEnd = 2;
								break;
							case 2:
								winIndex = 3;
								mCenterX = 1;
								mCenterY = 1;
								mHStart = 6;
								mVStart = 3;
								mVEnd = 4;
								break;
							case 3:
								winIndex = 3;
								mCenterX = 1;
								mCenterY = 1;
								mHStart = 6;
								mVStart = 5;
								mVEnd = 6;
								break;
						}
						break;
					case 3:
						switch( index )
						{
							case 0:
								winIndex = 6;
								mCenterX = 2;
								mCenterY = 5;
								mHStart = 3;
								mVStart = 2;
								mVEnd = 3;
								break;
							case 1:
								winIndex = 6;
								mCenterX = 1;
								mCenterY = 2;
								mHStart = 3;
								mVStart = 1;
								mVEnd = 1;
								break;
							case 2:
								winIndex = 6;
								mCenterX = 3;
								mCenterY = 4;
								mHStart = 3;
								mVStart = 1;
								mVEnd = 1;
								break;
							case 3:
								winIndex = 6;
								mCenterX = 5;
								mCenterY = 6;
								mHStart = 3;
								mVStart = 1;
								mVEnd = 1;
								break;
						}
						break;
					case 4:
						switch( index )
						{
							case 0:
								winIndex = 6;
								mCenterX = 2;
								mCenterY = 5;
								mHStart = 3;
								mVStart = 1;
								mVEnd = 2;
								break;
							case 1:
								winIndex = 6;
								mCenterX = 1;
								mCenterY = 2;
								mHStart = 3;
								mVStart = 3;
								mVEnd = 3;
								break;
							case 2:
								winIndex = 6;
								mCenterX = 3;
								mCenterY = 4;
								mHStart = 3;
								mVStart = 3;
								mVEnd = 3;
								break;
							case 3:
								winIndex = 6;
								mCenterX = 5;
								mCenterY = 6;
								mHStart = 3;
								mVStart = 3;
								mVEnd = 3;
								break;
						}
						break;
				}

				if( MixerUintGroup[i] != null )
				{
					// Both branches send the same command, and each present module's result
					// overwrites ibWinFlag. The return value therefore reflects the last present
					// module only, and an earlier failure does not stop the loop.
					if( ibWinFlag == true )
					{
						ibWinFlag = MixerUintGroup[i].SetPapModeDefineArrayMain(
							winIndex,
							(byte)mCenterX,
							(byte)mCenterY,
							(byte)mHStart,
							(byte)mVStart,
							(byte)mVEnd
							);
					}
					else
					{
						ibWinFlag = MixerUintGroup[i].SetPapModeDefineArrayMain(
							winIndex,
							(byte)mCenterX,
							(byte)mCenterY,
							(byte)mHStart,
							(byte)mVStart,
							(byte)mVEnd
							);
					}
					// The module places the window on the array itself; its flash gives it back.
					MixerUintGroup[i].GetFlashData((Byte)1);
				}

				Thread.Sleep(200);
			}

			// Callback and display refresh happen even when a module reported failure.
			SetMixerModularCommandFACK(true);
			RefreshDataFromUnit();

			return ibWinFlag;
		}

		/// <summary>
		/// 設定顯示通道隻顯示模式
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelVisible(byte channel, [MarshalAs(UnmanagedType.U1)] bool visible)
		{
			// Channel is a 0-based slot index; for example, channel 4 returns false before any
			// switching.
			if( channel >= MixerUintGroup.Length )
			{
				return false;
			}

		{
			// A null slot is skipped without error, so the method still refreshes and returns
			// true.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetPAPMainVisible( visible ) != true )
				{
					return false;
				}

				Thread.Sleep(200);
			}
		}
			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// 設定輸出通道為全畫面顯
		/// </summary>
		/// <param name="channel">byte; in; 通道(0~3)</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelOutputFull(byte channel)
		{
			// Values above 4 return false before any hardware access.
			if( channel > MixerUintGroup.Length )
			{
				return false;
			}
		
			int i;

			SetMixerModularCommandFACK(false);

			// The chosen channel's module gets SetMainFullScreen and every other present module
			// gets SetSubFullScreen. Each module is switched separately, and any failure restores
			// the callback before returning false.
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					if( i == channel )
					{
						if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
						{
							SetMixerModularCommandFACK(true);
							return false;
						}

						Thread.Sleep(200);

						if( MixerUintGroup[channel].SetMainFullScreen() != true )
						{
							SetMixerModularCommandFACK(true);
							return false;
						}
						Thread.Sleep(200);
					}
					else
					{
						if( ControlUnit.SwitchModular( (byte)(i+1) ) != true )
						{
							SetMixerModularCommandFACK(true);
							return false;
						}

						Thread.Sleep(200);

						if( MixerUintGroup[i].SetSubFullScreen() != true )
						{
							SetMixerModularCommandFACK(true);
							return false;
						}
						Thread.Sleep(200);
					}
				}
			}

			// Here the display refresh runs before the callback is turned back on, the reverse of
			// SetAllChannelOutput.
			RefreshDataFromUnit();
			SetMixerModularCommandFACK(true);
			return true;
		}

		/// <summary>
		/// 設定顯示通道的輸入訊號
		/// </summary>
		/// <param name="channel">byte; in; 通道(0~3)</param>
		/// <param name="index">byte; in; 訊號隻INDEX</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelInputSignal(byte channel, byte index)
		{
			// Channel is a 0-based slot index; a null slot returns false and the refresh shows the
			// new main input index in m_pChannel.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetMainChannelInput( index ) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 對指定的輸入通道做圖色調整
		/// </summary>
		/// <param name="channel">byte; in; 指定的通道</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelImageColorBalance(byte channel)
		{
			// Same switch-pause-command-refresh sequence, sending the color balance command for
			// the module's ADC input.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetColorBalanceADCInputSignal() != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 對指定的輸入通道做圖色調整
		/// </summary>
		/// <param name="channel">byte; in; 指定的通道</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelImageAutoConfigure(byte channel)
		{
			// Same sequence as the color balance setter but with the ADC auto-configure command; a
			// null slot returns false.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetAutoConfigureADC() != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定顯示通道的混色量
		/// </summary>
		/// <param name="channel">byte; in; 通道(0~3)</param>
		/// <param name="degree">byte; in; 混色程度(0~255)</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelImageBlend(byte channel, byte degree, [MarshalAs(UnmanagedType.U1)] bool sw)
		{
			if( MixerUintGroup[channel] != null )
			{
				// With sw false, the switch and both pauses are skipped, so the blend command goes
				// to whichever module the control unit last selected. The caller must already have
				// switched to channel + 1.
				if( sw == true )
				{
					if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
					{
						return false;
					}

					Thread.Sleep(200);
				}

				// Both overloads pass false as the second argument to SetImageBlending.
				if( MixerUintGroup[channel].SetImageBlending( degree, false ) != true )
				{
					return false;
				}
				if( sw == true )
				{
					Thread.Sleep(200);
				}
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定顯示通道的混色量
		/// </summary>
		/// <param name="channel">byte; in; 通道(0~3)</param>
		/// <param name="degree">byte; in; 混色程度(0~255)</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelImageBlend(byte channel, byte degree)
		{
			// Same as the three-argument overload called with sw true.
			if( MixerUintGroup[channel] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(channel+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[channel].SetImageBlending( degree, false ) != true )
				{
					return false;
				}

				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定背景色
		/// </summary>
		/// <param name="color">Color; in;</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetBackgroundColor(Color color)
		{
			// The background color lives on the last slot: index 3, switched as module 4.
			byte ModularIndex = (byte)(MixerModularEnableNumber - 1);

			if( MixerUintGroup[ModularIndex] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ModularIndex+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				// Only the R, G and B bytes of the Color are sent; the alpha channel is dropped.
				if( MixerUintGroup[ModularIndex].SetBackgroundColor(color.R,color.G,color.B) != true )
				{
					return false;
				}

				Thread.Sleep(200);
			}
			else
			{
				return false;
			}
				
			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定輸出解析度和面板種類
		/// </summary>
		/// <param name="confirm">bit; in; Mixer Update->In Panel Resolution, Video Ouput Reset</param>
		/// <param name="select">BYTE; MixModular; 輸出解析度和面板種類 (0~16)</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetPanelSelect([MarshalAs(UnmanagedType.U1)] bool confirm, byte select)
		{
			int i;
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[MixerUintGroup.Length-1-i] != null )
				{
					// Array index Length - 1 - i is paired with module number Length - i, so modules are
					// selected from 4 down to 1 as i counts up.
					if( ControlUnit.SwitchModular( (byte)(MixerUintGroup.Length-i) ) != true )
					{
						// A failure stops the loop with higher-numbered modules already updated;
						// for example, success on 4 and 3 followed by a failure on 2 leaves
						// modules 1 and 2 unchanged.
						return false;
					}

					Thread.Sleep(200);

					if( MixerUintGroup[MixerUintGroup.Length-1-i].SetPanelSelect(confirm,select) != true )
					{
						return false;
					}
					Thread.Sleep(200);
				}
			}
				
			RefreshDataFromUnit();
			return true;
		}
		#endregion
		#region FLASH ACCESS

		/// <summary>
		/// 介面初始化時取得FLASH的資訊 (PIP1)
		/// </summary>
		/// <returns>bit; out</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMixerModularFlashData()
		{
			int i;
			// Loads flash data (selector 0) into each present module. The GetFlashData result is
			// not checked, so only a switch failure returns false.
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					if( ControlUnit.SwitchModular( (byte)(i+1) ) != true )
					{
						return false;
					}

					Thread.Sleep(200);

					MixerUintGroup[i].GetFlashData((Byte)0);

					Thread.Sleep(200);
				}
			}

			RefreshDataFromUnit();
			return true;
		}
		#endregion
		#region SRAM ACCESS

		/// <summary>
		/// 切換開啟後取得SRAM的資訊 (PIP1 or PIP2)
		/// </summary>
		/// <param name="channel">UInt32; in; 通道</param>
		/// <returns>bit; out</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMixerModularSRAMData(UInt32 channel)
		{
			// Channel is a 0-based slot index. An absent slot returns true with nothing read,
			// while a present one returns the module's RAM read result. No refresh follows.
			int i = (int)channel;
			if( MixerUintGroup[i] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(i+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				return MixerUintGroup[i].GetRamData((Byte)1);
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// 切換開啟後取得SRAM的資訊 (PIP1 or PIP2)
		/// </summary>
		/// <returns>bit; out</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMixerModularSRAMData()
		{
			int i;
			// Reads RAM data (selector 1) from each present module, ignoring each read's result,
			// and then refreshes the display fields.
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{
					if( ControlUnit.SwitchModular( (byte)(i+1) ) != true )
					{
						return false;
					}

					Thread.Sleep(200);

					MixerUintGroup[i].GetRamData((Byte)1);

					Thread.Sleep(200);
				}
			}

			RefreshDataFromUnit();
			return true;
		}
		#endregion


		#region GET HARDWARE AND FW (Detection Function)

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CheckModularExist(
			byte ModularIndex,
			[MarshalAs(UnmanagedType.U1)] bool state)
		{
			// Probes through a temporary chip object on the shared connector after switching to
			// ModularIndex + 1. ModularIndex is 0-based and its slot must be non-null, because the
			// result is stored on the module.
			bool bTrue = true;
			MX0002Chip chip = null;
			chip = new MX0002Chip();
			chip.m_pConnector = pConnector;

			if( ControlUnit.SwitchModular((byte)(ModularIndex+1)) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			MixerUintGroup[ModularIndex].ModularExist = chip.CheckChipExist();

			// The firmware version is fetched only when the caller asks for it and the probe found
			// the module.
			if( state == bTrue && bTrue == MixerUintGroup[ModularIndex].ModularExist )
			{
				MixerUintGroup[ModularIndex].GetFWVersionFromDevice();
			}
			
			return MixerUintGroup[ModularIndex].ModularExist;
		}

		/// <summary>
		/// 偵測Chip是否存在，是否要 裝置上版本資訊 到模組變數內
		/// </summary>
		/// <param name="state">bit, is whether to query the FW version</param>
		/// <returns>回傳是否有查詢到模組存在裝置</returns> 
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CheckDeviceExist([MarshalAs(UnmanagedType.U1)] bool state)
		{
			int i;
			int total = MixerUintGroup.Length;
			// Only the control unit is probed. When it is missing, all four slots are marked
			// absent and their firmware versions are cleared; when it is present, module state is
			// left as it was.
			bool bFlag = ControlUnit.CheckChipExist();
			if( bFlag == false )
			{
				for( i = 0 ; i < total ; i++ )
				{
					MixerUintGroup[i].ModularExist = false;
					MixerUintGroup[i].ClearFWVersion();
				}
			}

			return bFlag;
		}

		/// <summary>
		/// 查詢Mixer Unit的組數
		/// </summary>
		/// <param name="update">bit; in; 更新模組的內建變數</param>
		/// <returns>bit; out; 模組列表已更新</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMixerModularNumber([MarshalAs(UnmanagedType.U1)] bool update)
		{
			bool bTrue = true;
			int i;
			MX0002Chip tchip = null;

			// One temporary chip object probes each of the four switch positions in turn,
			// independent of which slots exist.
			tchip = new MX0002Chip();
			tchip.m_pConnector = pConnector;

			for(i=0;i<4;i++)
			{
				// A switch failure returns false with flags only partly rewritten; for example, a
				// failure at module 3 leaves flags 0 and 1 updated and flags 2 and 3 unchanged.
				if( ControlUnit.SwitchModular((byte)(i+1)) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( tchip.CheckChipExist() == bTrue )
				{
					MixerUnitGroupFlag[i] = true;
				}
				else
				{
					MixerUnitGroupFlag[i] = false;
				}

				Thread.Sleep(200);
			}

			// With update true, the slots are rebuilt to match the new flags; either way the
			// method reports true once probing finished.
			if( update == bTrue )
			{
				SetMixerUnitGroupStatusFromFlag();
				return true;
			}
			
			return true;
		}

		/// <summary>
		/// 查詢Mixer Unit的FW版本
		/// </summary>
		/// <returns>bit; out; 查詢結果</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetMixerModularFWVersion()
		{
			bool bTrue = true;
			int i;
			int OPCode;

			for(i=0 ; i<MixerUintGroup.Length ; i++)
			{
				if( MixerUintGroup[i] != null )
				{
					if( ControlUnit.SwitchModular((byte)(i+1)) != true )
					{
						return false;
					}

					Thread.Sleep(200);

					// A successful version read marks the module present and maps its hardware
					// code to a mode: 0x30 gives 1, 0x31 gives 2, anything else 0. A failed read
					// sets mode 0 and leaves ModularExist unchanged.
					if( MixerUintGroup[i].GetFWVersionFromDevice() == bTrue )
					{
						MixerUintGroup[i].ModularExist = true;
						OPCode = MixerUintGroup[i].GetVersionHardware();

						switch(OPCode)
						{
							case 0x30:
								MixerUintGroup[i].ModularMode = 1;
								break;
							case 0x31:
								MixerUintGroup[i].ModularMode = 2;
								break;
							default :
								MixerUintGroup[i].ModularMode = 0;
								break;
						}
					}
					else
					{
						MixerUintGroup[i].ModularMode = 0;
					}

					Thread.Sleep(200);
				}
			}

			RefreshDataFromUnit();

			return true;
		}

		/// <summary>
		/// 查詢顯像模組的FW版本
		/// </summary>
		/// <returns>bit; out; 查詢結果</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetVideoOutputModularFWVersion()
		{
			// The video output unit is selected as module number 6.
			if( ControlUnit.SwitchModular((byte)(6)) != true )
			{
				return false;
			}

			Thread.Sleep(200);
			

			bool bFlag = VideoOutputUnit.GetVideoOutputFWVersion();

			// Deselects all modules after the query; this is skipped when the switch itself
			// failed.
			ControlUnit.SwitchModularDisable();
			
			return bFlag;
		}
		#endregion

		#region CHECK MODULAR STATUS

		/// <summary>
		/// 檢查各個FROONT END 模組與解析度輸出模組的運作狀態
		/// </summary>
		/// <returns>bit; out; 模組運作狀態</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetCheckModularStatus()
		{
			bool bFlag = true;
			int i;
			int H18OPCode;
			bool bTrue = true;

			// A missing control unit ends the check at once, without probing any module.
			if( ControlUnit.CheckChipExist() != true )
			{
				ControlUnit.ModularExist = false;

				return false;
			}
			else
			{
				ControlUnit.ModularExist = true;
			}

			Thread.Sleep(200);
			
			for(i=0 ; i<MixerUintGroup.Length ; i++)
			{
				// Every switch position 1 to 4 is selected even for a null slot; a switch failure
				// returns false immediately.
				if( ControlUnit.SwitchModular((byte)(i+1)) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[i] != null )
				{
					// Uses the same hardware code mapping as GetMixerModularFWVersion. When the
					// version read fails, a chip probe decides presence; a missing module clears
					// bFlag but the loop continues, so all modules are checked. Null slots do not
					// affect the result.
					if( MixerUintGroup[i].GetFWVersionFromDevice() == bTrue )
					{
						MixerUintGroup[i].ModularExist = true;
						H18OPCode = MixerUintGroup[i].GetVersionHardware();

						switch(H18OPCode)
						{
							case 0x30:
								MixerUintGroup[i].ModularMode = 1;
								break;
							case 0x31:
								MixerUintGroup[i].ModularMode = 2;
								break;
							default :
								MixerUintGroup[i].ModularMode = 0;
								break;
						}
					}
					else
					{
						MixerUintGroup[i].ModularMode = 0;

						if( MixerUintGroup[i].CheckChipExist() == bTrue )
						{
							MixerUintGroup[i].ModularExist = true;
						}
						else
						{
							MixerUintGroup[i].ModularExist = false;
							bFlag = false;
						}
					}
				}
			}

			return bFlag;
		}

		#endregion 
		#region DEBUG MODE FOR UNIT (RESET, DEBUG ON, CPU COMMUNICATION)

		/// <summary>
		/// 進行各個MIXER單元特定工作
		/// </summary>
		/// <param name="module">UINT32; in; 模組編號</param>
		/// <param name="step">byte; in; 執行工作步驟</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ConfigureMixerModular(UInt32 module, byte step)
		{
			// Runs one step of the module set-up sequence on 0-based slot module. It does not
			// switch modules itself, so the caller must already have selected module number module
			// + 1. Step numbers match the ConfigureString and ConfigureCheck entries.
			bool bTrue = true; 

			MX0002_Window Window = null;

			MX0002ChipFWUpdate ChipFWUpdate = null;
			ChipFWUpdate = new MX0002ChipFWUpdate();
			ChipFWUpdate.m_pConnector = pConnector;

			// step 0 : 進行FR作動
			// step 1 : 設定初始輸出為全畫面
			// step 2 : 活動視窗在上
			// step 3 : 設定第二通道為KEY頭唱道
			// step 4 : 設定第二通道輸出視窗打開
			// step 5 : 設定字幕隻說明
			// step 6 : 輸入顏色設定
			// step 7 : 設定第一通道為版頭印刷道
			// step 8 : 設定邊框可視


			switch( step )
			{
					#region SWITCH STEP
				case 0:		// step 0
					// After a successful factory reset, the method blocks for 8 seconds before
					// reporting success.
					if( MixerUintGroup[module].SetFactoryReset() == bTrue )
					{
						Thread.Sleep(8000);
					}
					else
					{
						return false;
					}

					return true;
				case 1:		// step 1
					// Reloads the module's flash data and refreshes, so the panel size below comes
					// from the current panel select. It then sets the sub window to the whole
					// panel starting at (0, 0).
					if( MixerUintGroup[module].GetFlashData((Byte)0) == bTrue )
					{
						RefreshDataFromUnit();
						Window = new MX0002_Window();
						Window.HStart = 0;
						Window.VStart = 0;
						Window.Width = (UInt32)GetPanelWidth();
						Window.Height = (UInt32)GetPanelHeight();

						return MixerUintGroup[module].SetPapModeDefineSub(Window);
					}
					else
					{
						return false;
					}
				case 2:		// step 2
					return MixerUintGroup[module].SetPAPImageToTop((Byte)(0));
				case 3:		// step 3
					// Steps 3 and 7 set fixed input codes, 25 for the sub channel and 27 for the
					// main channel.
					return MixerUintGroup[module].SetSubChannelInput((Byte)(25));
				case 4:		// step 4
					return MixerUintGroup[module].SetPAPSubVisible( true );
				case 5:		// step 5
					// The title number sent is the 1-based module number.
					return MixerUintGroup[module].SetMainTitleModularNumber(  (Byte)(module+1) );
				case 6:		// step 6
					// Slot module's color from BorderColorArray, so module must be 0 to 3.
					return MixerUintGroup[module].SetMainBorderColor( BorderColorArray[module].R , BorderColorArray[module].G , BorderColorArray[module].B );
				case 7:		// step 7
					return MixerUintGroup[module].SetMainChannelInput((Byte)(27));
				case 8:		// step 8
					// Step 8 writes the fixed border state value 0xC000.
					return MixerUintGroup[module].SetMainBorderState((UInt32)(0xC000));
					#endregion
				// Any step above 8 returns false with no hardware access.
				default:
					return false;

			}
		}
		
		/// <summary>
		/// 除錯功能控制負責組別
		/// </summary>
		/// <param name="module">byte; in; 模組ID</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DebugOnMixerModular(byte module)
		{
			bool bTrue = true; 
			byte timeout;
			MX0002ChipFWUpdate ChipFWUpdate = null;
			ChipFWUpdate = new MX0002ChipFWUpdate();
			ChipFWUpdate.m_pConnector = pConnector;

			timeout = 0;

			// The reset is requested through the control unit with the arguments true and 500.
			// After a 1 s pause, debug-on is tried up to 8 times at 500 ms intervals, about 4 s in
			// all. The method returns false when the reset fails or all attempts fail.
			if( ControlUnit.ResetMixerModular(module,true,500) == bTrue )
			{
				Thread.Sleep(1000);
				while(timeout<8)
				{
					if( ChipFWUpdate.CommandDebugOn() == bTrue )
					{
						return true;
					}
					Thread.Sleep(500);
					timeout += 1;
				}
			}

			return false;
		}
		#endregion

		#region CUSTOM LAYOUT

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetAllChannelCustomLayout(byte mode)
		{
			int i;
			MX0002_Pap_DefineMode papdefine = null;

			// Refreshes first so m_pLayoutModeDefineGroup holds the modules' current define modes
			// before entry mode is read; mode must be 0 to 7.
			RefreshDataFromUnit();


			// A single define object is reused for every module. Only main visibility and window
			// change per module, and of the act flags only DynamicScalarAct and MainSizePosAct are
			// set.
			papdefine = new MX0002_Pap_DefineMode();

			papdefine.BlendingValueAct = false;
			papdefine.DynamicScalarAct = true;
			papdefine.MainSizePosAct = true;
			papdefine.MainInputChannelAct = false;

			papdefine.SubSizePosAct = false;
			papdefine.SubInputChannelAct = false;
			
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{

					if( ControlUnit.SwitchModular((byte)(i+1)) != true )
					{
						return false;
					}

					Thread.Sleep(200);


					papdefine.PapLayout.MainImageVisible = m_pLayoutModeDefineGroup[mode].Group_CH_Visiable[i];
					papdefine.PapLayout.MainWindow.Set( m_pLayoutModeDefineGroup[mode].Group_CH_Window[i] );
					
					papdefine.PapLayout.SubImageVisible = true;
					papdefine.PapLayout.MainIsTop = true;

					// The scene command's result is ignored, so only a switch failure makes this
					// method return false.
					MixerUintGroup[i].SetPapSceneMode(papdefine);

					Thread.Sleep(200);
				}
			}

			RefreshDataFromUnit();

			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SaveAllChannelCustomLayout(byte mode)
		{
			int i;
			MX0002_Pap_DefineMode papdefine = null;
			
			// Refreshes so m_pChannel holds each module's live visibility and window, which are
			// saved rather than the layout entries.
			RefreshDataFromUnit();

			papdefine = new MX0002_Pap_DefineMode();

			papdefine.BlendingValueAct = false;
			papdefine.DynamicScalarAct = true;
			papdefine.MainSizePosAct = true;
			papdefine.MainInputChannelAct = false;

			papdefine.SubSizePosAct = false;
			papdefine.SubInputChannelAct = false;
			
			for( i = 0 ; i < MixerUintGroup.Length ; i++ )
			{
				if( MixerUintGroup[i] != null )
				{

					if( ControlUnit.SwitchModular((byte)(i+1)) != true )
					{
						return false;
					}

					Thread.Sleep(200);

					papdefine.PapLayout.MainImageVisible = m_pChannel[i].mf_InputVisible;
					papdefine.PapLayout.SubImageVisible = true;
					papdefine.PapLayout.MainIsTop = true;
					papdefine.PapLayout.MainWindow.Set( m_pChannel[i].mf_OutputWindow );

					// The flash slot is mode + 1, so mode 0 is saved as slot 1. The save result is
					// ignored.
					MixerUintGroup[i].SavePapSceneModeFlash( papdefine, (byte)(mode+1) );

					Thread.Sleep(200);
				}
			}

			RefreshDataFromUnit();

			return true;
		}
		#endregion

		#region Bridge Testing Mode

		/// <summary>
		/// 設定OSD CH4 作為顯示函式路徑顯示區域
		/// 設定第三，四分割顯示Function Path作為測試用
		/// </summary>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetBridgeTestingMode()
		{
			int i;

			// All four slots are used without null tests. Each module is put into main full screen
			// with main input 2, and the first failure returns false, leaving earlier modules
			// changed. No refresh follows.
			for( i = 0 ; i < 4 ; i++ )
			{
				if( ControlUnit.SwitchModular((byte)(i+1)) != true )
				{
					return false;
				}
				Thread.Sleep(200);

				if( MixerUintGroup[i].SetMainFullScreen() != true )
				{
					return false;
				}
				Thread.Sleep(200);

				if( (i != 3) )
				{
					if( MixerUintGroup[i].SetMainChannelInput(2) != true )
					{
						return false;
					}
					Thread.Sleep(200);
				}
				else
				{
					if( MixerUintGroup[i].SetMainChannelInput(2) != true )
					{
						return false;
					}
					Thread.Sleep(200);
				}
			}

			return true;			
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CloseBridgeTestingMode()
		{
			int i;

			// Undoes the bridge test on all four modules: reapplies the stored PAP define, sets
			// main input 2 and writes 0 to register 0x8274. It refreshes only after all four
			// succeed.
			for( i = 0 ; i < 4 ; i++ )
			{
				if( ControlUnit.SwitchModular((byte)(i+1)) != true )
				{
					return false;
				}
				Thread.Sleep(200);

				if( MixerUintGroup[i].SetPapModeDefine() != true )
				{
					return false;
				}
				Thread.Sleep(200);

				if( MixerUintGroup[i].SetMainChannelInput(2) != true )
				{
					return false;
				}
				Thread.Sleep(200);

				if( MixerUintGroup[i].FastWriteRegisterValue(0x8274,0) != true )
				{
					return false;
				}
			}

			RefreshDataFromUnit();

			return true;			
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetBridgeTestingLocation(byte location)
		{
			int i;

			// Location is a 1-based module number, and only modules 1 to location are touched. The
			// module at location gets 0x20 written to register 0x8274 and the modules before it
			// get 0. For example, location 3 leaves module 4 unchanged, and location 0 does
			// nothing and returns true.
			for( i = 0 ; i < location ; i++ )
			{
				if( i+1 == location )
				{
					if( ControlUnit.SwitchModular((byte)(i+1)) != true )
					{
						return false;
					}
					Thread.Sleep(200);

					if( MixerUintGroup[i].FastWriteRegisterValue(0x8274,0x20) != true )
					{
						return false;
					}

					// Slot index 3 receives main input 23, and the other slots receive 25.
					if( (i != 3) )
					{
						if( MixerUintGroup[i].SetMainChannelInput(25) != true )
						{
							return false;
						}
						Thread.Sleep(200);
					}
					else
					{
						if( MixerUintGroup[i].SetMainChannelInput(23) != true )
						{
							return false;
						}
						Thread.Sleep(200);
					}
				}
				else
				{
					if( ControlUnit.SwitchModular((byte)(i+1)) != true )
					{
						return false;
					}
					Thread.Sleep(200);

					if( MixerUintGroup[i].FastWriteRegisterValue(0x8274,0) != true )
					{
						return false;
					}

					if( (i != 3) )
					{
						if( MixerUintGroup[i].SetMainChannelInput(25) != true )
						{
							return false;
						}
						Thread.Sleep(200);
					}
					else
					{
						if( MixerUintGroup[i].SetMainChannelInput(23) != true )
						{
							return false;
						}
						Thread.Sleep(200);
					}
				}
			}

			return true;			
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelPattern(byte channel, byte mode)
		{
			// Here channel is a 1-based module number, passed straight to the switch, with the
			// array slot at channel - 1.
			if( ControlUnit.SwitchModular( channel ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			// The mode is ORed with 0x20 before writing; for example, mode 3 writes 0x23 to
			// register 0x8274.
			if( MixerUintGroup[ channel-1 ].FastWriteRegisterValue(0x8274,(uint)(mode|0x20)) != true )
			{
				return false;
			}

			return true;			
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelPaternColor(byte RedSetting,byte GreenSetting,byte BlueSetting)
		{


			return false;		
		}

		#endregion 

		/// <summary>
		/// Channel 亮度設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">Brightness設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorBrightness(byte ch,sbyte value)
		{
			// Each color setter follows the same switch-pause-command-refresh sequence on 0-based
			// slot ch, passes 0 as the module call's first argument, and returns false for a null
			// slot. Brightness takes a signed byte, while the other color setters take int values.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorBrightness(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel 對比設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">Contrast設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorContrast(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the contrast value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorContrast(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel 飽和度設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">Saturation設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorSaturation(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the saturation value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorSaturation(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel HUE設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">Hue設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorHue(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the hue value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorHue(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel RGB R 設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">RGB R設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorUserRed(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the user red value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorUserRed(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel RGB G 設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">RGB G設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorUserGreen(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the user green value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorUserGreen(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}
		/// <summary>
		/// Channel RGB B 設定
		/// </summary>
		/// <param name="ch">指定Channel</param>
		/// <param name="value">RGB B設定值</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelColorUserBlue(byte ch,int value)
		{
			// Same sequence as the brightness setter, forwarding the user blue value.
			if( MixerUintGroup[ch] != null )
			{
				if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
				{
					return false;
				}

				Thread.Sleep(200);

				if( MixerUintGroup[ch].SetChannelColorUserBlue(0,value) != true )
				{
					return false;
				}
				Thread.Sleep(200);
			}
			else
			{
				return false;
			}

			RefreshDataFromUnit();
			return true;
		}

		/// <summary>
		/// 設定OSD顯示Channel 的顯示狀態或PIP Channel 是否開啟或關閉
		/// <remarks>12bit設定</remarks>
		/// </summary>
		/// <param name="ch">指定Channel (0~3)</param>
		/// <param name="state">0x0000(關閉) / 0x8FFF(開啟)</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelBorderState(byte ch,UInt32 state)
		{
			// The border and text setters from here on index the slot without a null test and do
			// not refresh, so the display fields are not updated by them.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainBorderState(state) != true )
			{
				return false;
			}


			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelBorderColor(byte ch,byte R, byte G, byte B)
		{
			// Switches to module ch + 1 and forwards the three color bytes as the main border
			// color.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainBorderColor(R,G,B) != true )
			{
				return false;
			}


			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelTitleTextColor(byte ch,byte R, byte G, byte B)
		{
			// Switches to module ch + 1 and forwards the three color bytes as the main title text
			// color.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainTitleTextColor(R,G,B) != true )
			{
				return false;
			}


			return true;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelLabelTextColor(byte ch,byte R, byte G, byte B)
		{
			// Switches to module ch + 1 and forwards the three color bytes as the main label text
			// color.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainLabelTextColor(R,G,B) != true )
			{
				return false;
			}


			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelLabelText(byte ch,string str,byte length)
		{
			// The string and byte array overloads both forward the text together with the caller's
			// length to the module's SetMainLabelText.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainLabelText(str,length) != true )
			{
				return false;
			}


			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelLabelText(byte ch, byte[] pArray,byte length)
		{
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainLabelText(pArray,length) != true )
			{
				return false;
			}


			return true;
		}

		/// <summary>
		/// 設定Title 顯示模組編號
		/// </summary>
		/// <param name="ch">指定Channel所在模組</param>
		/// <param name="num">指定Channel所在模組編號</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetChannelTitleModularNumber(byte ch,byte num)
		{
			// Switches to module ch + 1 and sends num as the number shown in that channel's title.
			if( ControlUnit.SwitchModular( (byte)(ch+1) ) != true )
			{
				return false;
			}

			Thread.Sleep(200);

			if( MixerUintGroup[ch].SetMainTitleModularNumber(num) != true )
			{
				return false;
			}


			return true;
		}

		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CheckMixerModuleFWVersion()
		{
			int i;
			// Compares each of the four slots with the expected bytes without switching modules or
			// testing for null. Function and debug must match exactly, while hardware may equal
			// the expected value or one above it; for example, an expected value of 0x30 accepts
			// 0x30 or 0x31. The first mismatch returns false.
			for(i=0;i<MixerUintGroup.Length;i++)
			{
				if( ( MixerUintGroup[i].GetVersionFunction() != MixerUnit_FWVersion_Function )
					||( MixerUintGroup[i].GetVersionHardware() != MixerUnit_FWVersion_Hardware && MixerUintGroup[i].GetVersionHardware() != MixerUnit_FWVersion_Hardware+1 )
					||( MixerUintGroup[i].GetVersionDebug() != MixerUnit_FWVersion_Debug ) )
				{
					return false;
				}
			}

			return true;
		}
	}
}
