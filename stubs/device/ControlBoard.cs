// Stand-in for the mixer device (not the product): the control board, as CtrlChip0001 and
// Ctr0001lModular speak to it. A frame is byte 0 = bytes sent + 1, bytes 1-4 the mode header
// 'M' 'X' 16 4, byte 6 the DIP switch ID (0x55 reaches any board), bytes 7/8 the command, then
// the payload. An accepted frame is answered 0x55, the reply bytes, then the end ack 0x55.
using System;
using System.Threading;

class ControlBoard
{
    public byte DipSwitchID;
    public byte SerialPortMode = 1;
    public byte ModularSwitch;
    public bool Locked, DebugMode, KvmEnabled, ModulesEnabled;
    public byte TemperatureMode;
    public byte Temperature = 25;          // what its sensor reads: room temperature, no heat source here
    public byte[] Title = new byte[16];
    public byte[] ButtonLeds = { 0xff, 0xff };
    public byte VfdAllLight;
    static readonly byte[] Version = { 1, 0, 0 };
    static readonly byte[] ButtonModularVersion = { 1, 0 }, KvmModularVersion = { 1, 0 };

    public void Frame(byte[] f)
    {
        if (f.Length < 9 || f[1] != 'M' || f[2] != 'X' || f[3] != 16 || f[4] != 4) return;
        if (f[6] != DipSwitchID && f[6] != 0x55) return;
        byte[] reply = Command(f[7], f[8], f);
        if (reply == null) return;
        var o = new byte[reply.Length + 2];
        o[0] = 0x55; reply.CopyTo(o, 1); o[o.Length - 1] = 0x55;
        Line.Write(o);
    }

    static byte[] B(params byte[] b) => b;

    byte[] Command(byte c7, byte c8, byte[] f)
    {
        int n = f.Length;
        switch (c7 << 8 | c8)
        {
            case 0x0001: Locked = true; return B((byte)(0x80 | ModularSwitch));
            case 0x0002: Locked = false; return B(ModularSwitch);
            case 0x0003: return B(DipSwitchID);
            case 0x0004 when n >= 12:
                // Reset a mixer module: 1, 2, 3, 6 name modules 1..4; the board answers once done.
                int dev = Array.IndexOf(new byte[] { 1, 2, 3, 6 }, f[9]);
                if (dev < 0) return null;
                Thread.Sleep(f[10] << 8 | f[11]);
                Program.Modules[dev]?.Reboot();
                return B();
            case 0x0006 when n >= 10: DebugMode = f[9] != 0; return B();
            case 0x0401 when n >= 10: TemperatureMode = f[9]; return B();
            case 0x0403 when n >= 25: Array.Copy(f, 9, Title, 0, 16); return B();
            case 0x0501: return B(TemperatureMode);
            case 0x0502: return B(Temperature);
            case 0x0503: return (byte[])Title.Clone();
            case 0x0505: return (byte[])Version.Clone();
            case 0x0507: return B(SerialPortMode);
            case 0x0603 when n >= 10: return B((byte)(f[9] >= 1 && f[9] <= 4 && Program.Modules[f[9] - 1] != null ? 1 : 0));
            case 0x0604: return B(1);
            case 0x0609 when n >= 11 && f[9] == 1: ModulesEnabled = f[10] != 0; return B();
            case 0x9000: return B(1, KvmModularVersion[0], KvmModularVersion[1]);
            case 0x9003: KvmEnabled = true; return B();
            case 0x9004: KvmEnabled = false; return B();
            case 0x9100: return B(1, ButtonModularVersion[0], ButtonModularVersion[1]);
            case 0x9101 when n >= 11: ButtonLeds = B(f[9], f[10]); return B();
            case 0x9102 when n >= 10: VfdAllLight = f[9]; return B();
        }
        if (c7 == 1) { ModularSwitch = c8; return B(c8); }
        return null;
    }

    /// <summary>A front-panel key (its number, 0x80 added on release; 0 for the IR receiver) or
    /// an IR remote code, sent by the board itself while in debug mode
    /// (Ctr0001lModular.ReceiveDebugModularData): 0A 'B' 'T' 'N' KEY REPEAT CODE(4).</summary>
    public void ButtonEvent(byte key, bool repeat, byte[] code)
    {
        if (!DebugMode) { Console.Error.WriteLine("not in debug mode: key/ir not sent"); return; }
        var f = new byte[] { 10, (byte)'B', (byte)'T', (byte)'N', key, (byte)(repeat ? 1 : 0), 0, 0, 0, 0 };
        code.CopyTo(f, 6);
        Line.Write(f);
    }

    /// <summary>The board's boot loader after power-up (CtrlChip0001.FWUpdate*): it sends zero
    /// bytes until the program answers with zeros, then takes the handshake, the erase and the
    /// image blocks. The image is written to STATE-DIR/control-firmware.bin as the file held it.</summary>
    public void FirmwareLoader()
    {
        int zeros = 0;
        for (int t = 0; t < 200 && zeros < 4; t++)
        {
            Line.Write(0x00);
            for (int c; zeros < 4 && (c = Line.Next(50)) >= 0;) zeros = c == 0 ? zeros + 1 : 0;
        }
        if (zeros < 4) return;
        for (;;)
        {
            int b = Line.Next(10000);
            if (b < 0) return;
            if (b == 0x55)
            {
                Line.Write(0x55);
                if (Line.Next() != 0x00) continue;
                int code = Line.Next();
                if (code < 0xb0 || code > 0xb4) continue;
                Line.Write((byte)code);
                if (Line.Next() != 0x00) continue;
                Line.Write((byte)code);
                if (Line.Next() == code) Line.Write(0x00);
            }
            else if (b == 0x5c)
            {
                Line.Write(0x5c);
                if (Line.Next() != 0x00) continue;
                var block = Line.Read(128);
                if (block != null) { Line.Write(block); Line.Next(); }
            }
            else if (b == 0x5e) { Line.Write(0x5e); if (Line.Next() == 0x00) Line.Write(new byte[8]); }
            else if (b == 0xc0) { Line.Write(0xc0); Line.Next(); }
            else if (b == 0xaa)
            {
                var req = Line.Read(4);
                if (req == null || req[0] != 0x54 || req[1] != 0xfe || req[2] != 0xa8 || req[3] != 0x52) continue;
                if (EraseAndWrite()) return;
            }
        }
    }

    bool EraseAndWrite()
    {
        Line.Write(0x00);
        if (Line.Next() != 0x00) return false;
        Line.Write(0x00);
        if (Line.Next() != 0x00) return false;
        Line.Write(0x00);
        if (Line.Next() != 0xc2) return false;
        Line.Write(0xc2);
        if (Line.Next() != 0x00) return false;
        var addr = Line.Read(3);
        if (addr == null) return false;
        Line.Write(addr);
        if (Line.Next() != 0x00) return false;
        int length = addr[1] | addr[2] << 8, blocks = length / 128 + 1;
        var image = new byte[blocks * 128];
        Line.Write(0x00);
        for (int i = 0; i < blocks; i++)
        {
            var blk = Line.Read(128, 2000);
            if (blk == null) return false;
            Line.Write(BlockChecksum(blk));
            if (Line.Next(2000) != 0x00) return false;
            blk.CopyTo(image, i * 128);
            if (i < blocks - 1) { Line.Write(0x00); continue; }
            Save(image, length);
            Line.Write(0x00, 0x00);
            if (Line.Next(2000) != 0xca) return false;
            Line.Write(0xca);
            Line.Next();
        }
        return true;
    }

    /// <summary>Undoes the sending form (each byte nibble-swapped plus the low two bytes of its
    /// offset) and keeps the image as the file held it.</summary>
    static void Save(byte[] image, int length)
    {
        var file = new byte[length];
        for (int i = 0; i < length; i++)
        {
            int v = (image[i] - (i & 0xff) - ((i >> 8) & 0xff)) & 0xff;
            file[i] = (byte)(v << 4 | v >> 4);
        }
        Program.SaveImage("control-firmware.bin", 0, file, 0, file.Length, true);
    }

    static byte[] BlockChecksum(byte[] buf)
    {
        var s = new byte[3];
        for (int i = 0; i < buf.Length; i++)
        {
            byte b = buf[i];
            if (i % 2 == 0) { s[0] += (byte)(b & 0xf); s[1] += (byte)(b >> 4); s[2] += (byte)((byte)(b << 2) + (byte)(b >> 6)); }
            else { s[0] += (byte)(b >> 4); s[1] += (byte)(b & 0xf); s[2] += (byte)((byte)(b >> 2) + (byte)(b << 6)); }
        }
        return s;
    }
}
