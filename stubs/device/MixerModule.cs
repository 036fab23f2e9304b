// Stand-in for the mixer device (not the product): one mixer module, as MX0002Chip and
// MX0002ChipFWUpdate speak to it. Every frame is byte 0 = its length, the checksum last (the
// two's complement of the byte sum).
//   register read   05 06 AH AL cs             -> 07 06 AH AL VH VL cs (chip id 0x2164 at 0x8002)
//   register write  07 07 AH AL VH VL cs       -> 03 0C F1
//   command         LEN DST FF FF FF 80 GRP CMD [ITEM..] [DATA..] cs
//                   -> 03 0C F1, a reply frame, 03 0D F0
// A reply frame (MX0002Chip.CommandReceiveData) is LEN, the request's bytes 1..7, the data, checksum;
// a set command's reply has no data. The reads answer with data in the order the program takes it:
//   10 02        version: function, hardware, debug ("A00": hardware 0x30)
//   16 01 G      flash data of group G (1..4), from the settings below
//   14 01 01     RAM data: flags (image stable, physical channel: all 0, no video source is
//                connected), then the main and sub original input, input (all 0, no source) and
//                output windows (the layout's main and sub window)
//   11 31 00 07  label text: its length, then the text
// except 10 80 00 (GetTTSNCode, GetTTFWVersion read 27 bytes as they come): LEN 10 80 00, the
// serial number (19 bytes), the version (3), checksum.
// Settings are kept as written, in the flash groups' order (windows as HStart, VStart, Width,
// Height, 16 bits each, high byte first):
//   group 1 (25 bytes)  panel select, layout mode, main input, sub input, blending, background
//                       R G B, layout flags (bit 0 main visible, 1 sub visible, 2 main on top),
//                       main window (8), sub window (8)
//   group 2 (46)        main then sub colour: brightness (1), contrast, saturation, hue, user red,
//                       green, blue (2 each); then the capture mode (20, as SetMainChannelCapture
//                       sends it)
//   group 3 (12)        main border state (2), title module number, border, title and label
//                       colour (3 each, R B G as they are sent)
//   group 4 (168)       scenes 0..7 (21 bytes each, as SavePapSceneModeFlash sends them from its
//                       flags byte)
// A scene set (SetPapSceneMode) or recalled (SetPapSceneModeFlash) takes effect on group 1 for
// the parts its flags name: main/sub window, main/sub input, blending. Scene slots are 1..8
// (MixerDev1004SE saves custom layout n in slot n + 1), kept and read as scenes 0..7.
// The array main window (11 22 80 05: HT HS HE VT VS VE) becomes columns HS..HE of HT and rows
// VS..VE of VT of the panel; panel sizes are those of the program's ResolutionData.
// At start and after a factory reset the module holds panel select 28 (1280x720) and the centre
// colour values of the main window (contrast, saturation, user red, green, blue 256), and the
// capture array 1 of 1.
// Sets that no read returns (PIP position, array, sub and highlight border, HDMI, audio,
// watchdog, heartbeat, ADC) are only acknowledged.
// After a reset through the control board (or the test station's relay) the module boots: for 2 s
// a 0x01 byte (CommandForceSA) is answered 4F 3F and leaves it in its loader; 03 09 F4
// (CommandDebugOn) is acked and the module boots on (the factory reset's configure steps follow
// it, MixerDev1004SE.DebugOnMixerModular). The loader acks every frame whose bytes sum to 0 and
// takes the fast flash packets 03 10 ED ADDR(4) LEN(4) DATA CRC(4) into
// STATE-DIR/moduleN-flash.bin (erased by 05 19 FF FF E4), until the next reset.
using System;
using System.Collections.Generic;

class MixerModule
{
    readonly int number;
    readonly ushort[] registers = new ushort[0x10000];
    byte[] settings = new byte[Size];
    byte[] serialNumber = new byte[19];
    static readonly byte[] Version = { 0x41, 0x30, 0x30 };
    const int G1 = 0, G2 = 25, G3 = 71, G4 = 83, Label = 251, Size = 290, Scene = 21, Colour = 13;
    static readonly int[] Groups = { G1, G2, G3, G4, Label };
    static readonly byte[] Ack = { 0x03, 0x0C, 0xF1 }, EndAck = { 0x03, 0x0D, 0xF0 };

    // key (bytes from GRP on) -> place and size in the settings (none: only acknowledged)
    static readonly Dictionary<string, int[]> Items = new Dictionary<string, int[]>
    {
        ["11 20 80"] = new[] { 1, 1 }, ["11 24"] = new[] { 0, 1 }, ["11 25 01"] = new[] { 2, 1 },
        ["11 25 02"] = new[] { 3, 1 }, ["11 25 03"] = new[] { 2, 2 }, ["11 26 03"] = new[] { 4, 1 },
        ["11 26 07"] = new[] { 5, 3 }, ["11 22 80 01"] = new[] { 9, 8 }, ["11 22 80 02"] = new[] { 17, 8 },
        ["11 22 80 03"] = new[] { 9, 16 }, ["11 27 01"] = new[] { G2 + 2 * Colour, 20 },
        ["11 31 01 05"] = new[] { G3, 2 }, ["11 31 01 04"] = new[] { G3 + 2, 1 },
        ["11 31 01 01"] = new[] { G3 + 3, 3 }, ["11 31 01 02"] = new[] { G3 + 6, 3 },
        ["11 31 01 03"] = new[] { G3 + 9, 3 }, ["11 31 01 06"] = new[] { Label, 39 },
        ["11 21 80 02"] = new int[0], ["11 2b 01"] = new int[0],
        ["11 2c 01"] = new int[0], ["11 2f 00"] = new int[0], ["11 2f 01"] = new int[0],
        ["11 8a 00"] = new int[0], ["11 8a 04"] = new int[0], ["13 80"] = new int[0], ["13 82"] = new int[0],
    };

    public bool Loader;
    DateTime bootUntil;
    public bool InBootWindow => DateTime.Now < bootUntil;

    static readonly Dictionary<byte, int[]> Panels = new Dictionary<byte, int[]>
    {
        [3] = new[] { 800, 600 }, [7] = new[] { 1024, 768 }, [28] = new[] { 1280, 720 }, [13] = new[] { 1280, 1024 },
        [17] = new[] { 1366, 768 }, [18] = new[] { 1440, 900 }, [15] = new[] { 1400, 1050 }, [20] = new[] { 1600, 1200 },
        [24] = new[] { 1920, 1080 }, [26] = new[] { 1920, 1200 },
    };

    public MixerModule(int number)
    {
        this.number = number;
        registers[0x8002] = 0x2164;
        Defaults();
    }

    /// <summary>The settings a factory reset leaves (the reset command, or the DIP switch).</summary>
    public void Defaults()
    {
        settings = new byte[Size];
        settings[0] = 28;
        for (int ch = 0; ch < 2; ch++)
            foreach (int k in new[] { 1, 3, 7, 9, 11 }) settings[G2 + ch * Colour + k] = 1;   // 256, high byte
        for (int k = 2; k < 8; k++) settings[G2 + 2 * Colour + k] = 1;   // capture array 1 of 1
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
        else if (n == 3 && f[1] == 0x09 && InBootWindow) Line.Write(Ack);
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
        byte[] data = new byte[0];
        string key = Hex(c, c.Length);
        if (key.StartsWith("10 80 00"))
        {
            var sn = Concat(new byte[] { 27, 0x10, 0x80, 0 }, Concat(Concat(serialNumber, Version), new byte[1]));
            sn[26] = Program.Checksum(sn, 26);
            Line.Write(Ack); Line.Write(sn); Line.Write(EndAck);
            return;
        }
        if (key.StartsWith("10 02")) data = Version;
        else if (key.StartsWith("11 31 00 07")) data = Slice(Label, 1 + Math.Min((int)settings[Label], 38));
        else if (key.StartsWith("16 01") && c.Length >= 3 && c[2] >= 1 && c[2] <= 4) data = Slice(Groups[c[2] - 1], Groups[c[2]] - Groups[c[2] - 1]);
        else if (key.StartsWith("14 01 01")) data = Concat(new byte[33], Slice(9, 16));
        else if (!Set(c)) return;
        Line.Write(Ack);
        var r = new byte[8 + data.Length + 1];
        r[0] = (byte)r.Length;
        Array.Copy(f, 1, r, 1, 7);
        data.CopyTo(r, 8);
        r[r.Length - 1] = Program.Checksum(r, r.Length - 1);
        Line.Write(r);
        Line.Write(EndAck);
    }

    bool Set(byte[] c)
    {
        string key = Hex(c, c.Length);
        if (key.StartsWith("10 10")) { Defaults(); return true; }                                     // factory reset
        if (key.StartsWith("11 25 00")) { var t = settings[2]; settings[2] = settings[3]; settings[3] = t; return true; }
        if (c.Length >= 22 && key.StartsWith("10 80 01")) { Array.Copy(c, 3, serialNumber, 0, 19); return true; }
        if (c.Length >= 4 && key.StartsWith("11 26 0") && c[2] >= 4 && c[2] <= 6)
        {
            int bit = 1 << (c[2] - 4);
            settings[8] = (byte)((c[3] & 1) != 0 ? settings[8] | bit : settings[8] & ~bit);
            return true;
        }
        if (c.Length >= 24 && key.StartsWith("11 2a 01")) { UseScene(c, 3); return true; }
        if (c.Length >= 25 && key.StartsWith("11 2a 02") && c[3] >= 1 && c[3] <= 8) { Put(G4 + (c[3] - 1) * Scene, Scene, c, 4); return true; }
        if (c.Length >= 4 && key.StartsWith("11 2a 04") && c[3] >= 1 && c[3] <= 8) { UseScene(settings, G4 + (c[3] - 1) * Scene); return true; }
        if (c.Length >= 10 && key.StartsWith("11 22 80 05") && Panels.TryGetValue(settings[0], out var panel) && c[4] > 0 && c[7] > 0)
        {
            int[] w = { panel[0] * (c[5] - 1) / c[4], panel[1] * (c[8] - 1) / c[7], panel[0] * (c[6] - c[5] + 1) / c[4], panel[1] * (c[9] - c[8] + 1) / c[7] };
            for (int k = 0; k < 4; k++) { settings[9 + 2 * k] = (byte)(w[k] >> 8); settings[10 + 2 * k] = (byte)w[k]; }
            return true;
        }
        if (c.Length >= 5 && key.StartsWith("11 30") && c[2] < 2 && c[3] >= 1 && c[3] <= 7)
        {
            int at = G2 + c[2] * Colour + (c[3] == 1 ? 0 : 2 * c[3] - 3);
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

    /// <summary>A scene (flags, layout flags, main and sub window, main and sub input, blending)
    /// takes effect on group 1 for the parts its flags name.</summary>
    void UseScene(byte[] s, int at)
    {
        byte flags = s[at];
        var scene = new byte[Scene];
        Array.Copy(s, at, scene, 0, Scene);
        if ((flags & 1) != 0) Array.Copy(scene, 2, settings, 9, 8);
        if ((flags & 2) != 0) Array.Copy(scene, 10, settings, 17, 8);
        if ((flags & 4) != 0) settings[2] = scene[18];
        if ((flags & 8) != 0) settings[3] = scene[19];
        if ((flags & 0x20) != 0) settings[4] = scene[20];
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
