// Stand-in for the mixer device (not the product): one mixer module, as MX0002Chip and
// MX0002ChipFWUpdate speak to it. Every frame is byte 0 = its length, the checksum last (the
// two's complement of the byte sum).
//   register read   05 06 AH AL cs             -> 07 06 AH AL VH VL cs (chip id 0x2164 at 0x8002)
//   register write  07 07 AH AL VH VL cs       -> 03 0C F1
//   command         LEN DST FF FF FF 80 GRP CMD [ITEM..] [DATA..] cs
//                   -> 03 0C F1, [a reply frame for a read], 03 0D F0
// A reply frame is LEN, the request's command bytes listed here, the data, checksum:
//   10 02        version: function, hardware, debug ("A00": hardware 0x30)
//   10 80 00     serial number (19 bytes) then the version (3): 27 bytes in all
//   16 01 G      flash data of group G (1..4), from the settings below
//   14 01 01     RAM data: main input, sub input, then the measured input windows
//                (main, sub: HStart, VStart, Width, Height, 16 bits each, high byte first) and the
//                two image-stable flags: all 0, as no video source is connected
//   11 31 00 07  label text: its length, then the text
// Settings are kept as written, each at its place in the flash groups:
//   group 1 (36 bytes)  0 layout mode, 1 panel select, 2 main input, 3 sub input, 4 PIP position,
//                       5 main window (8), 13 sub window (8), 21 main array (6), 27 blending,
//                       28 main visible, 29 sub visible, 30 main on top, 31 background R G B,
//                       34 HDMI mode, 35 audio source
//   group 2 (189)       scenes 0..7 (21 bytes each, as SavePapSceneModeFlash sends them from its
//                       flags byte), then the scene in use (SetPapSceneMode, or one recalled)
//   group 3 (46)        main capture (20, as SetMainChannelCapture sends it), then for channel 0
//                       and 1: brightness (1), contrast, saturation, hue, user red, green, blue (2 each)
//   group 4 (37)        sub border (8), highlight border (17), main border state (2), main border
//                       colour (3), title colour (3), label colour (3), title module number (1)
// Colours are kept in the order they are sent (R B G for border, title and label).
// After a reset through the control board (or the test station's relay) the module boots: for 2 s
// a 0x01 byte (CommandForceSA) is answered 4F 3F, and 03 09 F4 (CommandDebugOn) is acked; both
// leave it in its loader, which acks every frame whose bytes sum to 0 and takes the fast flash
// packets 03 10 ED ADDR(4) LEN(4) DATA CRC(4) into STATE-DIR/moduleN-flash.bin (erased by
// 05 19 FF FF E4), until the next reset.
using System;
using System.Collections.Generic;

class MixerModule
{
    readonly int number;
    readonly ushort[] registers = new ushort[0x10000];
    byte[] settings = new byte[Size];
    byte[] serialNumber = new byte[19];
    static readonly byte[] Version = { 0x41, 0x30, 0x30 };
    const int G1 = 0, G2 = 36, G3 = 225, G4 = 271, Label = 308, Size = 347, Scene = 21;
    static readonly int[] Groups = { G1, G2, G3, G4, Label };
    static readonly byte[] Ack = { 0x03, 0x0C, 0xF1 }, EndAck = { 0x03, 0x0D, 0xF0 };

    // key (bytes from GRP on) -> place and size in the settings
    static readonly Dictionary<string, int[]> Items = new Dictionary<string, int[]>
    {
        ["11 20 80"] = new[] { 0, 1 }, ["11 24"] = new[] { 1, 1 }, ["11 25 01"] = new[] { 2, 1 },
        ["11 25 02"] = new[] { 3, 1 }, ["11 25 03"] = new[] { 2, 2 }, ["11 21 80 02"] = new[] { 4, 1 },
        ["11 22 80 01"] = new[] { 5, 8 }, ["11 22 80 02"] = new[] { 13, 8 }, ["11 22 80 03"] = new[] { 5, 16 },
        ["11 22 80 05"] = new[] { 21, 6 }, ["11 26 03"] = new[] { 27, 1 }, ["11 26 04"] = new[] { 28, 1 },
        ["11 26 05"] = new[] { 29, 1 }, ["11 26 06"] = new[] { 30, 1 }, ["11 26 07"] = new[] { 31, 3 },
        ["11 2f 01"] = new[] { 34, 1 }, ["11 2f 00"] = new[] { 35, 1 },
        ["11 2a 01"] = new[] { G2 + 8 * Scene, Scene }, ["11 27 01"] = new[] { G3, 20 },
        ["11 2b 01 00"] = new[] { G4, 8 }, ["11 2c 01"] = new[] { G4 + 8, 17 },
        ["11 31 01 05"] = new[] { G4 + 25, 2 }, ["11 31 01 01"] = new[] { G4 + 27, 3 },
        ["11 31 01 02"] = new[] { G4 + 30, 3 }, ["11 31 01 03"] = new[] { G4 + 33, 3 },
        ["11 31 01 04"] = new[] { G4 + 36, 1 }, ["11 31 01 06"] = new[] { Label, 39 },
        ["11 8a 00"] = new int[0], ["11 8a 04"] = new int[0], ["13 80"] = new int[0], ["13 82"] = new int[0],
    };

    public bool Loader;
    DateTime bootUntil;
    public bool InBootWindow => DateTime.Now < bootUntil;

    public MixerModule(int number)
    {
        this.number = number;
        registers[0x8002] = 0x2164;
    }

    public void Reboot() { Loader = false; bootUntil = DateTime.Now.AddSeconds(2); }

    public void EnterLoader() { Loader = true; bootUntil = DateTime.MinValue; }

    public void Frame(byte[] f)
    {
        int n = f.Length;
        if (n == 5 && f[1] == 6)
        {
            ushort v = registers[f[2] << 8 | f[3]];
            var r = new byte[] { 7, 6, f[2], f[3], (byte)(v >> 8), (byte)v, 0 };
            r[6] = Program.Checksum(r, 6);
            Line.Write(r);
        }
        else if (n == 7 && f[1] == 7)
        {
            registers[f[2] << 8 | f[3]] = (ushort)(f[4] << 8 | f[5]);
            Line.Write(Ack);
        }
        else if (n == 3 && f[1] == 0x09 && InBootWindow) { EnterLoader(); Line.Write(Ack); }
        else if (n >= 8 && f[2] == 0xff && f[3] == 0xff && f[4] == 0xff && f[5] == 0x80) Command(f);
    }

    void Command(byte[] f)
    {
        int n = f.Length - 1;           // without the checksum
        var c = new byte[n - 6];
        Array.Copy(f, 6, c, 0, c.Length);
        if (c.Length >= 3 && c[0] == 0x11 && c[1] == 0x22) c[2] &= 0xBF;   // the quick-change flag
        // A read is known by its first bytes; what follows them in the frame is left over from
        // earlier frames in the caller's buffer.
        byte[] data = null;
        string key = Hex(c, c.Length);
        int k = 0;
        if (key.StartsWith("10 02")) { k = 2; data = Version; }
        else if (key.StartsWith("10 80 00")) { k = 3; data = Concat(serialNumber, Version); }
        else if (key.StartsWith("11 31 00 07")) { k = 4; data = Slice(Label, 1 + Math.Min((int)settings[Label], 38)); }
        else if (key.StartsWith("16 01") && c.Length >= 3 && c[2] >= 1 && c[2] <= 4) { k = 3; data = Slice(Groups[c[2] - 1], Groups[c[2]] - Groups[c[2] - 1]); }
        else if (key.StartsWith("14 01 01")) { k = 3; data = Concat(Slice(2, 2), new byte[18]); }
        else if (!Set(c)) return;
        Line.Write(Ack);
        if (data != null)
        {
            var r = new byte[1 + k + data.Length + 1];
            r[0] = (byte)r.Length;
            Array.Copy(c, 0, r, 1, k);
            data.CopyTo(r, 1 + k);
            r[r.Length - 1] = Program.Checksum(r, r.Length - 1);
            Line.Write(r);
        }
        Line.Write(EndAck);
    }

    bool Set(byte[] c)
    {
        string key = Hex(c, c.Length);
        if (key.StartsWith("10 10")) { settings = new byte[Size]; return true; }                      // factory reset
        if (key.StartsWith("11 25 00")) { var t = settings[2]; settings[2] = settings[3]; settings[3] = t; return true; }
        if (c.Length >= 22 && key.StartsWith("10 80 01")) { Array.Copy(c, 3, serialNumber, 0, 19); return true; }
        if (c.Length >= 4 && key.StartsWith("11 2a 02") && c[3] < 8) { Put(G2 + c[3] * Scene, Scene, c, 4); return true; }
        if (c.Length == 4 && key.StartsWith("11 2a 04") && c[3] < 8) { Array.Copy(settings, G2 + c[3] * Scene, settings, G2 + 8 * Scene, Scene); return true; }
        if (c.Length >= 5 && key.StartsWith("11 30") && c[2] < 2 && c[3] >= 1 && c[3] <= 7)
        {
            int at = G3 + 20 + c[2] * 13 + (c[3] == 1 ? 0 : 2 * c[3] - 3);
            Put(at, c[3] == 1 ? 1 : 2, c, 4);
            return true;
        }
        for (int k = Math.Min(c.Length, 4); k >= 2; k--)
            if (Items.TryGetValue(Hex(c, k), out var item))
            {
                if (item.Length == 2) Put(item[0], item[1], c, k);
                return true;
            }
        return false;
    }

    void Put(int at, int size, byte[] c, int from)
    {
        Array.Clear(settings, at, size);
        Array.Copy(c, from, settings, at, Math.Min(size, c.Length - from));
    }

    /// <summary>The loader: frames whose bytes sum to 0; the fast flash packet carries its data
    /// after the 3-byte command.</summary>
    public void LoaderFrame(byte b0, byte b1)
    {
        var rest = Line.Read(b0 - 2, 100);
        if (rest == null) return;
        var f = new byte[b0];
        f[0] = b0; f[1] = b1; rest.CopyTo(f, 2);
        if (Program.Checksum(f, f.Length) != 0) return;
        if (Hex(f, f.Length) == "05 19 ff ff e4") Program.SaveImage($"module{number}-flash.bin", 0, new byte[0], 0, 0, true);
        if (Hex(f, f.Length) == "03 10 ed")
        {
            var head = Line.Read(8, 500);
            if (head == null) return;
            uint addr = (uint)(head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
            int len = head[4] << 24 | head[5] << 16 | head[6] << 8 | head[7];
            if (len < 0 || len > 0x10000) return;
            var data = Line.Read(len + 4, 500);
            if (data == null || Crc16(data, len) != (uint)(data[len] << 24 | data[len + 1] << 16 | data[len + 2] << 8 | data[len + 3])) return;
            Program.SaveImage($"module{number}-flash.bin", addr, data, 0, len, false);
        }
        Line.Write(Ack);
    }

    static ushort Crc16(byte[] b, int n)
    {
        ushort crc = 0x1021;
        for (int i = 0; i < n; i++)
        {
            byte hi = b[i];
            for (int bit = 0; bit < 8; bit++, hi <<= 1)
            {
                bool flag = ((hi ^ (crc >> 8)) & 0x80) != 0;
                crc <<= 1;
                if (flag) crc ^= 0x1021;
            }
        }
        return crc;
    }

    byte[] Slice(int at, int n) { var r = new byte[n]; Array.Copy(settings, at, r, 0, n); return r; }

    static byte[] Concat(byte[] a, byte[] b) { var r = new byte[a.Length + b.Length]; a.CopyTo(r, 0); b.CopyTo(r, a.Length); return r; }

    static string Hex(byte[] b, int n) => BitConverter.ToString(b, 0, n).Replace('-', ' ').ToLowerInvariant();
}
