/*
 * Reads a firmware image file and pushes its contents to a device over the serial link held in
 * m_pConnector, with every command expected to be answered by a fixed three-byte acknowledgement.
 * OpenFile parses the image layout: a 4-byte big-endian header length, the header itself, a 4-byte
 * description length, the description, and then data blocks. CommandFastFlashWrite first positions
 * the shared stream fr at the data blocks through CommandFastFlashPreprocess, then calls
 * CommandFastFlashWriteStep repeatedly. Each step sends one chunk of the current block, which is
 * tracked in the static FlashPackageInfo. CommandForceSA temporarily reopens the port at 19200
 * baud to poll for one of two byte sequences, and a second class holds a fixed 32-byte table.
 */
using System;
using midenia;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using jrdresxLib;

namespace mixerchip0002
{
    /// <summary>
    /// Holds the current data block's target address, its length, and how many of its bytes have
    /// already been sent; because it is static, every MX0002ChipFWUpdate instance shares the same
    /// values.
    /// </summary>
    internal static class FlashPackageInfo
    {
        public static UInt32 Address;
        public static UInt32 Length;
        public static UInt32 Offset;
    }

    public class MX0002ChipFWUpdate : IDisposable
    {
        /// <summary>
        /// Starts as null in the constructor and must be assigned before any Command method runs,
        /// since they all use it directly.
        /// </summary>
        public Connector m_pConnector;
        /// <summary>
        /// Holds one flash package: bytes 0..2 are the command header, 3..6 the address, 7..10 the
        /// payload size, then the payload, then 4 CRC bytes; 3+4+4+4 gives the extra 15 bytes
        /// beyond the payload.
        /// </summary>
        public byte[] FlashPKGCommand = null;

        private uint FlashFileHeaderLength;
        /// <summary>
        /// Read from header bytes 4..7; CommandFastFlashWrite treats a step that returns this value
        /// as completion.
        /// </summary>
        private uint FlashFileDataLength;
        /// <summary>
        /// Counts payload bytes acknowledged so far; resetting it to zero makes the next step reset
        /// FlashPackageInfo.
        /// </summary>
        private uint FlashFileDataIndex;
        private string FileFWDescript;
        private byte FileFWVersionFunction;
        private byte FileFWVersionHardware;
        private byte FileFWVersionDebug;
        private UInt32 FileFWReleaseYear;
        private UInt32 FileFWReleaseMonth;
        private UInt32 FileFWReleaseDate;
        private byte FileHeaderModularType;
        /// <summary>
        /// Receives the block offset in effect just before each successful package send.
        /// </summary>
        public uint test;

        string FilePath;

        /// <summary>
        /// Maximum payload per flash package, 1024 unless SetFlashPKGSize changes it.
        /// </summary>
        private UInt32 FlashPKGSize;
        /// <summary>
        /// The open image stream shared by OpenFile, CommandFastFlashPreprocess and
        /// CommandFastFlashWriteStep; null means no image is open.
        /// </summary>
        System.IO.FileStream fr = null;

        private bool ReadyUpdate;
        /// <summary>
        /// Used only by the two-argument CommandSned, which sends the RAM and flash packages; the
        /// one-argument overload makes a single attempt.
        /// </summary>
        private uint CommandSendRetry;

        public MX0002ChipFWUpdate()
        {
            ReadyUpdate = false;

            FlashPKGSize = 1024;
            m_pConnector = null;
            // With the default size this allocates 1024 + 15 = 1039 bytes.
            FlashPKGCommand = new byte[FlashPKGSize + 15];
            fr = null;
            CommandSendRetry = 3;
        }
        private void DisposeManaged()
        {

        }
        /// <summary>
        /// These getters return what the last successful OpenFile parsed, and zero before any file
        /// has been opened.
        /// </summary>
        public byte GetFileFWVersionFunction()
        {
            return FileFWVersionFunction;
        }
        public byte GetFileFWVersionHardware()
        {
            return FileFWVersionHardware;
        }
        public byte GetFileFWVersionDebug()
        {
            return FileFWVersionDebug;
        }
        public UInt32 GetFileFWReleaseYear()
        {
            return FileFWReleaseYear;
        }
        public UInt32 GetFileFWReleaseMonth()
        {
            return FileFWReleaseMonth;
        }
        public UInt32 GetFileFWReleaseDate()
        {
            return FileFWReleaseDate;
        }
        public uint GetFlashFileDataLength()
        {
            return FlashFileDataLength;
        }
        public uint GetFlashFileDataIndex()
        {
            return FlashFileDataIndex;
        }
        public string GetFileFWDescript()
        {
            return FileFWDescript;
        }
        /// <summary>
        /// After this call fr is null, so CommandFastFlashPreprocess returns false and
        /// CommandFastFlashWriteStep returns 0 until OpenFile succeeds again.
        /// </summary>
        public void CloseFile()
        {
            if (fr != null)
            {
                fr.Dispose();
                fr = null;
            }
        }
        public bool OpenFile(  string  FilePath)
        {
            FileToolConverter pFileTool = null;
            string strAbsFilePath = null;
            byte[] HeaderBitstream = null;
            byte[] HeaderByte = null;
            byte[] ByteString = null;
            char[] CharString = null;
            UInt32 Count;
            UInt32 Index;
            pFileTool = new FileToolConverter();
            // Resolves the given path through FileToolConverter.ProcessAppPath before checking
            // whether the file exists.
            strAbsFilePath = pFileTool.ProcessAppPath(FilePath);

            // On a missing file, any previously opened image is closed, so the getters keep old
            // header values while no stream is open.
            if (!File.Exists(strAbsFilePath))
            {
                if (fr != null)
                {
                    CloseFile();
                }

                return false;
            }
            fr = File.OpenRead(strAbsFilePath);
            this.FilePath = FilePath;
            HeaderByte = new byte[4];
            fr.Read(HeaderByte, 0, 4);
            // Big-endian, so the bytes 00 00 00 20 give a header length of 32.
            FlashFileHeaderLength = AByteToULong(HeaderByte);

            HeaderBitstream = new byte[FlashFileHeaderLength];
            fr.Read(HeaderBitstream, 0, HeaderBitstream.Length);


            // The header array excludes the 4-byte length prefix, so header offset 4 is file
            // offset 8.
            FlashFileDataLength = AByteToULong(HeaderBitstream, 4);
            FlashFileDataIndex = 0;

            fr.Read(HeaderByte, 0, 4);
            Count = AByteToULong(HeaderByte);
            ByteString = new byte[Count];
            fr.Read(ByteString, 0, ByteString.Length);
            CharString = new char[Count];

            // Each byte is widened straight to a char, so the description holds exactly one char
            // per file byte; CommandFastFlashPreprocess relies on this to compute the data offset.
            for (Index = 0; Index < ByteString.Length; Index++)
            {
                CharString[Index] = (char)ByteString[Index];
            }

            FileFWDescript = new string(CharString);
            // The year byte is stored relative to 1900, so a stored 124 becomes 2024.
            FileFWReleaseYear = HeaderBitstream[8] + 1900u;
            FileFWReleaseMonth = HeaderBitstream[9];
            FileFWReleaseDate = HeaderBitstream[10];
            FileFWVersionFunction = HeaderBitstream[12];
            FileFWVersionHardware = HeaderBitstream[13];
            FileFWVersionDebug = HeaderBitstream[14];
            FileHeaderModularType = HeaderBitstream[19];
            return true;
        }
        public bool ExecuteFWUpdate()
        {
            bool ret = false;


            return ret;
        }
        /// <summary>
        /// Saves the port's baud rate and read timeout, reopens the port at 19200 baud with a zero
        /// read timeout, and then writes a 0x01 byte up to ms times, sleeping 4 ms after each write
        /// and reading one byte. It returns true once either expected byte sequence has arrived,
        /// and false after six unrelated bytes or when the loop runs out.
        /// </summary>
        public bool CommandForceSA(uint ms)
        {
            bool ret = true;
            byte count;
            byte count2;
            byte[] CommandData;
            byte[] ReadData;
            bool ConnectFlag;
            int n;
            int length;

            byte[] Trash = new byte[1];


            ReadData =  new byte[3];
            ConnectFlag = false;
            length = 0;
            count = 0;
            count2 = 0;

            Trash[0] = 0x01;

            System.Int32 BaudRate, ReadTimeout;

            BaudRate = m_pConnector.port.BaudRate;
            ReadTimeout = m_pConnector.port.ReadTimeout;

            // ret is still true here, so the port is closed only when it is currently open.
            if(m_pConnector.ConnectorIsOpen() == ret)
            {
                m_pConnector.ConnectorClose();
            }
            m_pConnector.port.BaudRate = 19200;
            m_pConnector.port.ReadTimeout = 0;
            m_pConnector.ConnectorOpen();

         
            for ( n = 0; n < ms; n++ )
            {
                m_pConnector.ConnectorWrite(Trash, 1);
                System.Threading.Thread.Sleep(4);
                // count follows the sequence 0x63, 0x2D, 0x0D, 0xFF and count2 follows 0x4F, 0x3F.
                // While count is between 1 and 3, the count branches take every byte, so count2
                // only advances when count is 0 and the byte is not 0x63.
                if(m_pConnector.ConnectorRead(ReadData, 1) == ret)
                {
                    if(count == 0 && ReadData[0] == 0x63)
                    {
                        count++;
                        continue;
                    }
                    else if(count == 1)
                    {
                        if(ReadData[0] == 0x2D)
                        {
                            count++;
                            continue;
                        }
                        else
                        {
                            count = 0;
                        }
                    }
                    else if(count == 2)
                    {
                        if(ReadData[0] == 0x0D)
                        {
                            count++;
                            continue;
                        }
                        else
                        {
                            count = 0;
                        }
                    }
                    else if(count == 3)
                    {
                        if(ReadData[0] == 0xff)
                        {
                            count++;
                            continue;
                        }
                        else
                        {
                            count = 0;
                        }
                    }
                    else if(count2 == 0 && ReadData[0] == 0x4F)
                    {
                        count2++;
                        continue;
                    }
                    else if(count2 == 1)
                    {
                        if(ReadData[0] == 0x3F)
                        {
                            count2++;
                            continue;
                        }
                        else
                        {
                            count2 = 0;
                        }
                    }
                    else
                    {
                        // Reached only when neither sequence is partly matched and the byte starts
                        // neither one; a mismatch in the middle of a sequence resets that counter
                        // without adding here.
                        length++;
                    }
                    
                    
                }
                if(count >= 4)
                {
                    ConnectFlag = true;
                    break;
                }
                if(count2 >= 2)
                {
                    ConnectFlag = true;
                    break;
                }
                if(length >= 6)
                {
                    ConnectFlag = false;
                    break;
                }


            }

            // The port is reopened with the saved baud rate and timeout whatever the outcome, so
            // callers get their original settings back.
            m_pConnector.ConnectorClose();

            m_pConnector.port.BaudRate = BaudRate;
            m_pConnector.port.ReadTimeout = ReadTimeout;

            m_pConnector.ConnectorOpen();
            
            return ConnectFlag;
        }
        /// <summary>
        /// The first byte of each fixed command equals its total length, and all of its bytes sum
        /// to zero modulo 256; for example 0x03 + 0x09 + 0xF4 = 0x100.
        /// </summary>
        public bool CommandDebugOn()
        {

            byte[] CommandPackage ;
            CommandPackage = new byte[3];
            CommandPackage[0] = 0x03;
            CommandPackage[1] = 0x09;
            CommandPackage[2] = 0xF4;

            bool ret;
            ret = CommandSned(CommandPackage);

            return ret;
        }
        public bool CommandReset()
        {
            byte[] CommandPackage;
            // Four bytes with 0x04 first; 0x04 + 0x20 + 0x00 + 0xDC = 0x100.
            CommandPackage = new byte[4] { 0x04, 0x20, 0x00, 0xdc };

            bool ret;
            ret = CommandSned(CommandPackage);
            return ret;
        }
        /// <summary>
        /// Sends a RAM image loaded from a fixed path under $App\Firmware. The file starts with a
        /// 2-byte big-endian offset to the first package and a 1-byte package count. Each package
        /// then begins with its own length byte, and that length counts the length byte itself.
        /// </summary>
        public bool CommandRamWrite()
        {
            FileToolConverter pFileTool = null;
            string strAbsFilePath = null;
            byte[] CommandPackage;
            // This local stream shadows the field fr, so sending the RAM image does not move the
            // flash image's read position.
            System.IO.FileStream fr;
            bool ret ;
            UInt32 i;
            UInt32 PackageCount;
            UInt32 PackageIndex;
            UInt32 PackageLength;
            UInt32 count;

            pFileTool = new FileToolConverter();
            strAbsFilePath = pFileTool.ProcessAppPath("$App\\" + "Firmware\\MixerModular_RAM.GFR");
            CommandPackage = new byte[255];
            fr = null;
            PackageLength = 0;
            PackageCount = 0;
            PackageIndex = 0;
            count = 0;

            if (!File.Exists(strAbsFilePath))
            {
                ret = false;
            }
            else
            {
                fr = File.OpenRead(strAbsFilePath);
                fr.Read(CommandPackage, 0, 2);
                PackageLength = (((UInt32)CommandPackage[0]) << 8) + CommandPackage[1];
                fr.Read(CommandPackage, 0, 1);
                PackageCount = CommandPackage[0];
                // PackageLength temporarily holds the offset read from the first two bytes; for
                // example 00 10 seeks to byte 16.
                fr.Seek(PackageLength, System.IO.SeekOrigin.Begin);
                do
                {
                    fr.Read(CommandPackage, 0, 1);
                    PackageLength = CommandPackage[0];
                    // The length byte stays at index 0 and the rest follows it, so the buffer is
                    // sent exactly as stored; a length of at most 255 fits the 255-byte buffer.
                    fr.Read(CommandPackage, 1, (int)PackageLength - 1);

                    if (CommandSned(CommandPackage, PackageLength) == true)
                    {
                        PackageIndex++;
                    }
                    else
                    {
                        // count totals failures across the whole file rather than consecutive
                        // ones, so the fifth failed package anywhere aborts the transfer.
                        count++;
                        if (count >= 5)
                        {
                            fr.Dispose();
                            return false;
                        }
                        // Steps back over the package just read, so the next iteration rereads and
                        // resends the same package.
                        fr.Seek(-(long)PackageLength, System.IO.SeekOrigin.Current);
                    }
                } while (PackageIndex < PackageCount);
                fr.Dispose();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Five bytes with 0x05 first; 0x05 + 0x1D + 0x05 + 0x00 + 0xD9 = 0x100.
        /// </summary>
        public bool CommandRun()
        {

            byte[] CommandPackage ;
            CommandPackage = new byte[5];
            CommandPackage[0] = 0x05;
            CommandPackage[1] = 0x1D;
            CommandPackage[2] = 0x05;
            CommandPackage[3] = 0x00;
            CommandPackage[4] = 0xD9;

            bool ret;
            ret = CommandSned(CommandPackage);
            return ret;
        }
        /// <summary>
        /// 0x05 + 0x19 + 0xFF + 0xFF + 0xE4 = 0x300, which is zero modulo 256 like the other fixed
        /// commands.
        /// </summary>
        public bool CommandErase()
        {

            byte[] CommandPackage;
            CommandPackage = new byte[5];
            CommandPackage[0] = 0x05;
            CommandPackage[1] = 0x19;
            CommandPackage[2] = 0xFF;
            CommandPackage[3] = 0xFF;
            CommandPackage[4] = 0xE4;


            bool ret;
            ret = CommandSned(CommandPackage);

            return ret;
        }
        /// <summary>
        /// Decodes four bytes starting at offset as a big-endian value, for example 12 34 56 78
        /// gives 0x12345678. Null or arrays shorter than 4 give 0, but the length check ignores
        /// offset, so callers must keep offset + 3 inside the array.
        /// </summary>
        public UInt32 AByteToULong(byte[] abyte, uint offset)
        {
            uint @ulong;
            if( abyte == null )
            {
                @ulong = 0;
            }
            else if(abyte.Length < 4)
            {
                @ulong = 0;
            }
            else
            {
                @ulong = (((UInt32)abyte[offset]) << 24) +
                            (((UInt32)abyte[offset + 1]) << 16) +
                            (((UInt32)abyte[offset + 2]) << 8) +
                            (abyte[offset + 3]) ;
            }
            return @ulong;
        }
        /// <summary>
        /// Same big-endian decoding as the overload above, always from index 0.
        /// </summary>
        public UInt32 AByteToULong(byte[] abyte)
        {
            uint @ulong;
            if (abyte == null)
            {
                @ulong = 0;
            }
            else if (abyte.Length < 4)
            {
                @ulong = 0;
            }
            else
            {
                @ulong = (((UInt32)abyte[0]) << 24) +
                           (((UInt32)abyte[1]) << 16) +
                           (((UInt32)abyte[2]) << 8) +
                           (abyte[3]);
            }
            return @ulong;
        }
        /// <summary>
        /// Writes the value big-endian into the first four bytes, so 0x00000400 becomes 00 00 04
        /// 00; it returns false and writes nothing for null or short arrays.
        /// </summary>
        public bool ULongToAByte(byte[] abyte, UInt32 @ulong)
        {
            if (abyte == null)
            {
                return false;
            }
            else if (abyte.Length < 4)
            {
                return false;
            }
            abyte[0] = (byte)(@ulong >> 24);
            abyte[1] = (byte)(@ulong >> 16);
            abyte[2] = (byte)(@ulong >> 8);
            abyte[3] = (byte)@ulong;

            return true;
        }
        /// <summary>
        /// Requires an open image. It copies the fixed command header into FlashPKGCommand[0..2],
        /// which no step overwrites, so the header must be written again after SetFlashPKGSize
        /// replaces the buffer.
        /// </summary>
        public bool CommandFastFlashPreprocess()
        {
            byte[] CommandPackage = null;
            uint i = 0;

            if (fr == null)
            {
                return false;
            }


            CommandPackage = new byte[3];
            CommandPackage[0] = 0x03;
            CommandPackage[1] = 0x10;
            CommandPackage[2] = 0xED;

            for (i = 0; i < CommandPackage.Length; i++)
            {
                FlashPKGCommand[i] = CommandPackage[i];
            }

            UInt32 offset;
            // The offset skips the 4-byte length prefix, the header, the 4-byte description length
            // and the description; a 32-byte header with a 10-char description gives 4 + 32 + 4 +
            // 10 = 50.
            offset = FlashFileHeaderLength + 8 + (uint)FileFWDescript.Length;
            fr.Seek(offset, System.IO.SeekOrigin.Begin);
            FlashFileDataIndex = 0;


            return true;

        }
        /// <summary>
        /// Sends at most one package and returns the running FlashFileDataIndex. It returns 0
        /// without an open file, FlashFileDataLength when the end header is reached, and the
        /// unchanged index when the send fails.
        /// </summary>
        public UInt32 CommandFastFlashWriteStep()
        {

            byte[] tmpABYTE = null;
            UInt32 PackageLength;

            UInt32 i;
            if (fr == null)
            {
                return 0;
            }
            tmpABYTE = new byte[4];
            // At the start of a transfer the block state is zeroed, so Offset equals Length and
            // the next test reads the first block header.
            if (FlashFileDataIndex == 0)
            {
                FlashPackageInfo.Address = 0;
                FlashPackageInfo.Length = 0;
                FlashPackageInfo.Offset = 0;
            }
            // Once the current block has been fully sent, the next 8 bytes are read as the new
            // block's big-endian address and length.
            if (FlashPackageInfo.Offset == FlashPackageInfo.Length)
            {
                fr.Read(tmpABYTE, 0, 4);
                FlashPackageInfo.Address = AByteToULong(tmpABYTE);
                fr.Read(tmpABYTE, 0, 4);
                FlashPackageInfo.Length = AByteToULong(tmpABYTE);
                FlashPackageInfo.Offset = 0;
            }
            // A block header whose address equals its length, such as all zeros, ends the transfer
            // by reporting the full data length.
            if (FlashPackageInfo.Address == FlashPackageInfo.Length)
            {
                return FlashFileDataLength;
            }
            // Blocks are split into FlashPKGSize chunks; a 2500-byte block with size 1024 goes out
            // as 1024, 1024 and then 2500 - 2048 = 452 bytes.
            if (FlashPackageInfo.Offset + FlashPKGSize <= FlashPackageInfo.Length)
            {
                PackageLength = FlashPKGSize;
            }
            else
            {
                PackageLength = FlashPackageInfo.Length - FlashPackageInfo.Offset;
            }
            //offset

            ULongToAByte(tmpABYTE, FlashPackageInfo.Address + FlashPackageInfo.Offset);
            // Bytes 3..6 carry the device address of this chunk, which is the block address plus
            // the bytes of the block already sent.
            for (i = 0; i < 4; i++)
            {
                FlashPKGCommand[i + 3] = tmpABYTE[i];
            }
            //pkg size
            ULongToAByte(tmpABYTE, PackageLength);
            // Bytes 7..10 carry the payload length.
            for (i = 0; i < 4; i++)
            {
                FlashPKGCommand[i + 7] = tmpABYTE[i];
            }			// pkg data
            fr.Read(FlashPKGCommand, 11, (int)PackageLength);

            //crc 
            ULongToAByte(tmpABYTE, calculate_crc_16(FlashPKGCommand, PackageLength, 11));
            // The CRC covers only the payload starting at index 11; because it is 16-bit, the
            // first two of these four bytes are always zero.
            for (i = 0; i < 4; i++)
            {
                FlashPKGCommand[PackageLength + 11 + i] = tmpABYTE[i];
            }

            // The full package is the payload plus 15 bytes. On failure the counters stay as they
            // were, which CommandFastFlashWrite detects as a stalled index.
            if (CommandSned(FlashPKGCommand, PackageLength + 15) == false)
            {
                return FlashFileDataIndex;
            }
            test = FlashPackageInfo.Offset;
            FlashPackageInfo.Offset += PackageLength;
            FlashFileDataIndex += PackageLength;
            return FlashFileDataIndex;
        }
        /// <summary>
        /// Loops over steps until the index reaches FlashFileDataLength and returns true, or until
        /// a step returns the same index as the one before and returns false. Because lastStepIndex
        /// starts at 0, a first step that fails at index 0 also ends with false.
        /// </summary>
        public bool CommandFastFlashWrite()
        {
            uint lastStepIndex;
            uint stepIndex;
            if (CommandFastFlashPreprocess() == false)
            {
                return false;
            }
            lastStepIndex = 0;
            for (; ; )
            {
                stepIndex = CommandFastFlashWriteStep();
                if (FlashFileDataLength == stepIndex)
                {
                    return true;
                }
                if (lastStepIndex == stepIndex)
                {
                    return false;
                }
                lastStepIndex = stepIndex;
            }

        }
        public uint GetFlashPKGSize()
        {
            return FlashPKGSize;
        }
        /// <summary>
        /// Replaces the package buffer, which drops the command header, so
        /// CommandFastFlashPreprocess must run afterwards; CommandFastFlashWrite already does this.
        /// </summary>
        public void SetFlashPKGSize(uint num)
        {
            FlashPKGSize = num;
            FlashPKGCommand = new byte[FlashPKGSize + 15];
        }
        /// <summary>
        /// The length is clamped to the buffer size. Both port buffers are cleared, then the data
        /// is written up to CommandSendRetry times with a 500 ms pause after each missing or wrong
        /// acknowledgement. A failed write returns false at once, and a retry count of 0 sends
        /// nothing and returns false.
        /// </summary>
        private bool CommandSned(byte[] buf, UInt32 length)
        {
            UInt32 i;
            int len = (int)length;

            if ((UInt32)buf.Length >= length)
            {
                len = (int)length;
            }
            else
            {
                len = buf.Length;
            }

            uint resend_count = 0;
            if (buf == null)
            {
                return false;
            }
            m_pConnector.port.DiscardOutBuffer();
            m_pConnector.port.DiscardInBuffer();
            while (resend_count < CommandSendRetry)
            {
                if (m_pConnector.ConnectorWrite(buf, (UInt32)len) == false)
                {
                    return false;
                }
                if (CommandCheckACK() == false)
                {
                    Thread pCurrThread = Thread.CurrentThread;
                    Thread.Sleep(500);
                    resend_count++;
                    continue;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Clears both port buffers and makes a single write-and-acknowledge attempt, with no
        /// retry.
        /// </summary>
        private bool CommandSned(byte[] buf)
        {
            if (buf == null)
            {
                return false;
            }
            m_pConnector.port.DiscardOutBuffer();
            m_pConnector.port.DiscardInBuffer();
            if (m_pConnector.ConnectorWrite(buf, (uint)buf.Length) == false)
            {
                return false;
            }
            return CommandCheckACK();
        }
        public void SetCommandSendRetry(uint num)
        {
            CommandSendRetry = num;
            return;
        }
        /// <summary>
        /// Reads three bytes and accepts only the exact reply 03 0C F1, which also sums to zero
        /// modulo 256. A read failure or any differing byte gives false, and how long the read
        /// waits depends on the port's read timeout.
        /// </summary>
        public bool CommandCheckACK()
        {
            byte[] ReadData = null;
            byte[] acktemp = null;
            ReadData = new byte[3];
            acktemp = new byte[3];
            acktemp[0] = 0x03;
            acktemp[1] = 0x0c;
            acktemp[2] = 0xf1;




            if (m_pConnector.ConnectorRead(ReadData, 3) == false)
            {
                return false;
            }
            for (int i = 0; i < 3; i++)
            {
                if (ReadData[i] != acktemp[i])
                {
                    return false;
                }
            }
            return true;
        }
        private bool RamPackageSend(byte[] buf)
        {
            bool ret = false;
            return ret;
        }
        private bool FastFlashWrite(byte[] buf)
        {
            bool ret = false;
            return ret;
        }




        /// <summary>
        /// Follows the standard dispose pattern: the managed path runs only when called with true,
        /// and Dispose() also suppresses finalization.
        /// </summary>
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                DisposeManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// MSB-first CRC-16 with polynomial 0x1021, starting from 0x1021, over buf_size bytes
        /// beginning at offset. For each bit, the top bit of the data byte XOR the CRC decides
        /// whether the polynomial is applied after the shift. An empty range returns 0x1021
        /// unchanged.
        /// </summary>
        private ushort calculate_crc_16(byte[] buf, uint buf_size, uint offset)
        {

            byte bit_i, crc_hi, flag;
            ushort crc;
            uint temp = buf_size;


            crc = 0x1021;
            while (buf_size > 0)
            {
                crc_hi = buf[offset + (temp - buf_size)];
                for (bit_i = 8; bit_i > 0; bit_i--)
                {
                    flag = (byte)(crc_hi ^ (crc >> 8));
                    crc <<= 1;
                    if ((flag & 0x80) != 0)
                        crc ^= 0x1021;
                    crc_hi <<= 1;
                }
                buf_size--;
            }
            return crc;
        }
        /// <summary>
        /// Gives the same result as the offset overload called with offset 0.
        /// </summary>
        private ushort calculate_crc_16(byte[] buf, uint buf_size)
        {

            byte bit_i, crc_hi, flag;
            ushort crc;
            uint temp = buf_size;


            crc = 0x1021;
            while (buf_size > 0)
            {
                crc_hi = buf[(temp - buf_size)];
                for (bit_i = 8; bit_i > 0; bit_i--)
                {
                    flag = (byte)(crc_hi ^ (crc >> 8));
                    crc <<= 1;
                    if ((flag & 0x80) != 0)
                        crc ^= 0x1021;
                    crc_hi <<= 1;
                }
                buf_size--;
            }
            return crc;
        }
    }

    /// <summary>
    /// Holds a public static 32-byte table that the static constructor fills once before the class
    /// is first used; because the array itself is shared, any writes to it are visible to all
    /// users.
    /// </summary>
    public class MX0002ChipExtenalDevice
    {
        public static byte[] CommandData_RelayRest;

        static MX0002ChipExtenalDevice( )
        {
            CommandData_RelayRest = new byte[32]
                    {
	            0x20, 0xA1, 0x44, 0x31, 0x2F, 0x11, 0xA1, 0x61,
	            0xA4, 0x7A, 0x62, 0x26, 0xF1, 0xA1, 0x21, 0x1A,
	            0xA1, 0xAA, 0xFA, 0xAF, 0x02, 0xFF, 0x01, 0xFF,
	            0xAA, 0xAA, 0x55, 0x55, 0xAA, 0xAA, 0xFF, 0xFF
                    };


        }

        public MX0002ChipExtenalDevice()
        {
           
        }

        
    }

}
