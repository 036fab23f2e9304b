/*
 * Keeps two lists of panel layout scene entries: a set of numbered flash slots, and a list of
 * scenes that each live in their own file and are indexed by a table file at SavePath.
 * ReadPCHDDTableFile loads the table's paths and then each scene file. AddPCHDDTableFile appends a
 * scene, creates its file and rewrites the table. Every file step creates its own
 * jrdresxLib.FileToolConverter for that one call and disposes it on the paths that use OpenFile.
 * Scene files hold one name followed by 20 numeric fields, and AddPCHDDFile, WritePCHDDFile and
 * ReadPCHDDFile must keep that same order.
 */
using System;
using System.Runtime.InteropServices;

namespace mixerchip0002
{
    //----------------------------------------------------------------------------
    //
    // PapLayoutSceneTable.cs
    //	パネルレイアウト保存テーブル管理ユーティリティ
    //
    // log 			:2009/09/12 作成
    //
    //----------------------------------------------------------------------------

    public class PapLayoutSceneTable
    {
        /// <summary>
        /// Slots numbered from 1 with default names. SetFlashArraySize rebuilds the whole array, so
        /// earlier entries and their contents are dropped.
        /// </summary>
        public PapLayoutSceneMode[] FlashArray;
        /// <summary>
        /// Stays null until SetPCHDDArraySize or a successful ReadPCHDDTableFile runs. While it is
        /// null, AddPCHDDTableFile returns false, and WritePCHDDTableFile would fail on its Length.
        /// </summary>
        public PapLayoutSceneMode[] PCHDDArray;
        /// <summary>
        /// Path of the table file that lists one scene file path per entry. It is passed as is to
        /// FileToolConverter.OpenFile, "$App" prefix included.
        /// </summary>
        public string SavePath;

        /// <summary>
        /// After construction FlashArray holds five slots, "Flash 1" to "Flash 5", and PCHDDArray
        /// is still null.
        /// </summary>
        public PapLayoutSceneTable()
        {
            PCHDDArray = null;
            FlashArray = null;
            // 初期化
            SetFlashArraySize(5);
            SavePath = "$App\\" + ("OpData\\" + "PapLayoutModeTable.txt");
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFlashArraySize(UInt32 number)
        {
            UInt32 LoopCounter;
            // リサイズ
            if (FlashArray != null)
            {
                FlashArray = null;
            }
            FlashArray = new PapLayoutSceneMode[number];
            for (LoopCounter = 0; LoopCounter < FlashArray.Length; LoopCounter++)
            {
                // 生成
                FlashArray[LoopCounter] = new PapLayoutSceneMode();
                // 内容初期化
                FlashArray[LoopCounter].SaveIndex = LoopCounter + 1;
                // The name is built from SaveIndex rather than LoopCounter, so the visible number
                // is one-based and matches the index.
                FlashArray[LoopCounter].Name = "Flash " + FlashArray[LoopCounter].SaveIndex.ToString();
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPCHDDArraySize(UInt32 number)
        {
            UInt32 LoopCounter;
            // リサイズ
            if (PCHDDArray != null)
            {
                PCHDDArray = null;
            }
            PCHDDArray = new PapLayoutSceneMode[number];
            for (LoopCounter = 0; LoopCounter < PCHDDArray.Length; LoopCounter++)
            {
                // 生成
                PCHDDArray[LoopCounter] = new PapLayoutSceneMode();
                PCHDDArray[LoopCounter].SceneData = new MX0002_Pap_DefineMode();
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddPCHDDTableFile(PapLayoutSceneMode data)
        {
            if (PCHDDArray == null)
            {
                return false;
            }
            // のリサイズ
            Array.Resize(ref PCHDDArray, PCHDDArray.Length + 1);
            // 生成
            PCHDDArray[PCHDDArray.Length - 1] = new PapLayoutSceneMode();
            // 内容初期化
            PCHDDArray[PCHDDArray.Length - 1].Set(data);
            // 実体生成
            AddPCHDDFile(data);
            // テーブル更新
            WritePCHDDTableFile();
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReadPCHDDTableFile()
        {
            uint i;
            uint TmpDimension = 0;
            jrdresxLib.FileToolConverter Func = null;
            // インスタンス化
            Func = new jrdresxLib.FileToolConverter();
            if (Func.OpenFile(SavePath) == true)
            {
                // ファイル数を取得
                TmpDimension = (uint)Func.GetFileLineNumber();
                // リサイズ
                SetPCHDDArraySize(TmpDimension);
                // ファイルパスを読み込み
                for (i = 0; i < TmpDimension; i++)
                {
                    // Successive calls on the same open converter are relied on to return
                    // successive table entries, in file order.
                    PCHDDArray[i].SavePath = Func.AnalyseStringDataStr();
                }
                for (i = 0; i < TmpDimension; i++)
                {
                    // The result is not checked. An entry whose file fails to open keeps the
                    // default SceneData from SetPCHDDArraySize and has no name read.
                    ReadPCHDDFile(PCHDDArray[i]);
                }
                ((IDisposable)Func).Dispose();
                return true;
            }
            ((IDisposable)Func).Dispose();
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WritePCHDDTableFile()
        {
            uint i;
            jrdresxLib.FileToolConverter Func = null;
            Func = new jrdresxLib.FileToolConverter();
            if (Func.OpenFile(SavePath) == true)
            {
                for (i = 0; i < PCHDDArray.Length; i++)
                {
                    if (Func.WriteStringDataStr(PCHDDArray[i].SavePath) == false)
                    {
                        Func.WriteStringTitleDataStr("#[File Path]" + "Data:", PCHDDArray[i].SavePath);
                    }
                }
                // Called once, after all entries, and only when the open succeeded. The table
                // write depends on this step to finish.
                Func.CopyBufFile();
                ((IDisposable)Func).Dispose();
                return true;
            }
            ((IDisposable)Func).Dispose();
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReadPCHDDFile(PapLayoutSceneMode data)
        {
            jrdresxLib.FileToolConverter Func = null;
            Func = new jrdresxLib.FileToolConverter();
            if (Func.OpenFile(data.SavePath) == true)
            {
                // 名前を
                data.Name = Func.AnalyseStringDataStr();
                // パネルの矩形
                data.SceneData.PapLayout.MainWindow.HStart = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.MainWindow.VStart = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.MainWindow.Width = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.MainWindow.Height = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.SubWindow.HStart = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.SubWindow.VStart = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.SubWindow.Width = (uint)Func.AnalyseStringDataVal();
                data.SceneData.PapLayout.SubWindow.Height = (uint)Func.AnalyseStringDataVal();
                // Only a stored 1 gives true. Any other value, such as 2, gives false.
                data.SceneData.PapLayout.MainImageVisible = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.PapLayout.SubImageVisible = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.PapLayout.MainIsTop = (Func.AnalyseStringDataVal() == 1) ? true : false;
                // ブレンド度
                data.SceneData.BlendingValue = (byte)Func.AnalyseStringDataVal();
                data.SceneData.BlendingBackground = (Func.AnalyseStringDataVal() == 1) ? true : false;
                // 入力チャンネル
                data.SceneData.MainChannelInput = (byte)Func.AnalyseStringDataVal();
                data.SceneData.SubChannelInput = (byte)Func.AnalyseStringDataVal();
                data.SceneData.MainSizePosAct = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.SubSizePosAct = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.BlendingValueAct = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.MainInputChannelAct = (Func.AnalyseStringDataVal() == 1) ? true : false;
                data.SceneData.SubInputChannelAct = (Func.AnalyseStringDataVal() == 1) ? true : false;
                ((IDisposable)Func).Dispose();
                return true;
            }
            ((IDisposable)Func).Dispose();
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddPCHDDFile(PapLayoutSceneMode data)
        {
            jrdresxLib.FileToolConverter Func = null;
            Func = new jrdresxLib.FileToolConverter();
            if (Func.CreateFile(data.SavePath) == true)
            {
                // 名前を
                Func.WriteStringTitleDataStr("#[String]" + "Scene Name:", data.Name);
                // パネルの矩形
                Func.WriteStringTitleDataVal("#[Value]" + "Main HStart:", (int)data.SceneData.PapLayout.MainWindow.HStart);
                Func.WriteStringTitleDataVal("#[Value]" + "Main VStart:", (int)data.SceneData.PapLayout.MainWindow.VStart);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Width:", (int)data.SceneData.PapLayout.MainWindow.Width);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Height:", (int)data.SceneData.PapLayout.MainWindow.Height);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub HStart:", (int)data.SceneData.PapLayout.SubWindow.HStart);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub VStart:", (int)data.SceneData.PapLayout.SubWindow.VStart);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Width:", (int)data.SceneData.PapLayout.SubWindow.Width);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Height:", (int)data.SceneData.PapLayout.SubWindow.Height);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Visible:", (data.SceneData.PapLayout.MainImageVisible == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Visible:", (data.SceneData.PapLayout.SubImageVisible == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Is Top:", (data.SceneData.PapLayout.MainIsTop == true) ? 1 : 0);
                // ブレンド度
                Func.WriteStringTitleDataVal("#[Value]" + "Blend Degree:", (int)data.SceneData.BlendingValue);
                Func.WriteStringTitleDataVal("#[Value]" + "Disable Background Blend:", (data.SceneData.BlendingBackground == true) ? 1 : 0);
                // 入力チャンネル
                Func.WriteStringTitleDataVal("#[Value]" + "Main Input Index:", (int)data.SceneData.MainChannelInput);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Input Index:", (int)data.SceneData.SubChannelInput);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Size Act:", (data.SceneData.MainSizePosAct == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Size Act:", (data.SceneData.SubSizePosAct == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Blend Act:", (data.SceneData.BlendingValueAct == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Main Input Act:", (data.SceneData.MainInputChannelAct == true) ? 1 : 0);
                Func.WriteStringTitleDataVal("#[Value]" + "Sub Input Act:", (data.SceneData.SubInputChannelAct == true) ? 1 : 0);
                ((IDisposable)Func).Dispose();
                return true;
            }
            Func = null;
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WritePCHDDFile(PapLayoutSceneMode data)
        {
            jrdresxLib.FileToolConverter Func = null;
            Func = new jrdresxLib.FileToolConverter();
            if (Func.OpenFile(data.SavePath) == true)
            {
                // 名前を
                Func.WriteStringDataStr(data.Name);
                // パネルの矩形
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.MainWindow.HStart);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.MainWindow.VStart);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.MainWindow.Width);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.MainWindow.Height);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.SubWindow.HStart);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.SubWindow.VStart);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.SubWindow.Width);
                Func.WriteStringDataVal((int)data.SceneData.PapLayout.SubWindow.Height);
                Func.WriteStringDataVal((data.SceneData.PapLayout.MainImageVisible == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.PapLayout.SubImageVisible == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.PapLayout.MainIsTop == true) ? 1 : 0);
                // ブレンド度
                Func.WriteStringDataVal((int)data.SceneData.BlendingValue);
                Func.WriteStringDataVal((data.SceneData.BlendingBackground == true) ? 1 : 0);
                // 入力チャンネル
                Func.WriteStringDataVal((int)data.SceneData.MainChannelInput);
                Func.WriteStringDataVal((int)data.SceneData.SubChannelInput);
                Func.WriteStringDataVal((data.SceneData.MainSizePosAct == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.SubSizePosAct == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.BlendingValueAct == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.MainInputChannelAct == true) ? 1 : 0);
                Func.WriteStringDataVal((data.SceneData.SubInputChannelAct == true) ? 1 : 0);
                Func.CopyBufFile();
                ((IDisposable)Func).Dispose();
                return true;
            }
            ((IDisposable)Func).Dispose();
            return false;
        }

        /// <summary>
        /// Returns 0 for a null array, so callers can loop on the count without a null check.
        /// </summary>
        public int GetFlashArrayNumber()
        {
            if (FlashArray == null)
            {
                return 0;
            }
            return FlashArray.Length;
        }

        /// <summary>
        /// Same rule as GetFlashArrayNumber: 0 while PCHDDArray is null, and otherwise the current
        /// length, which AddPCHDDTableFile grows by one per call.
        /// </summary>
        public int GetPCHDDArrayNumber()
        {
            if (PCHDDArray == null)
            {
                return 0;
            }
            return PCHDDArray.Length;
        }
    }
}
