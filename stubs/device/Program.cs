// Stand-in for the mixer device (not the product). It answers the byte protocol that the
// program's own classes speak (CtrlChip0001/Ctr0001lModular, MX0002Chip, MX0002ChipFWUpdate,
// VidoeOutput0001Modular), keeps what is written to it and answers reads from that state.
// A frame it does not know gets no answer, as a device that ignores it.
//
//   mono MixerDeviceStandIn.exe PTY-END [--tcp PORT] [--modules N] [--dip ID] [--port-mode M]
//                               [--direct] [--dir STATE-DIR]
//
// --modules: mixer modules fitted (1..4, default 4); --dip: DIP switch ID (default 0);
// --port-mode: serial port mode the board reports (default 1: one unit, it reports its own ID);
// --direct: no control board, the line reaches mixer module 1 alone (factory test station);
// --trace: every byte in and out on stderr; --dir: where firmware images taken by the update handshakes are written, and where
// files name what the device does by itself, picked up when the line is quiet (stubs/start-device.sh writes them):
//   power-on             the control board boots into its firmware loader (as after power-up)
//   rf [B1..B8]          an RF remote code on the line: 09, then the 8 code bytes (hex; default 01..08)
//   dip-reset [N]        the DIP switch's factory reset of mixer module N (default 1): its settings back to the defaults
//   key N [release]      in debug mode, front-panel key N (1..15) pressed, or released
//   ir C0 C1 C2 C3 [repeat]  in debug mode, an IR remote code (hex), or its repeat
using System;
using System.IO;

static class Program
{
    public static string StateDir;
    public static readonly MixerModule[] Modules = new MixerModule[4];
    public static readonly ControlBoard Board = new ControlBoard();
    public static bool Direct;

    static int Main(string[] args)
    {
        int count = 4;
        for (int i = 1; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--tcp": Line.ListenTcp(int.Parse(args[++i])); break;
                case "--modules": count = int.Parse(args[++i]); break;
                case "--dip": Board.DipSwitchID = byte.Parse(args[++i]); break;
                case "--port-mode": Board.SerialPortMode = byte.Parse(args[++i]); break;
                case "--direct": Direct = true; break;
                case "--dir": StateDir = args[++i]; break;
                case "--trace": Line.Trace = true; break;
            }
        }
        for (int i = 0; i < count && i < 4; i++) Modules[i] = new MixerModule(i + 1);
        if (args.Length > 0 && args[0] != "-") Line.OpenSerial(args[0]);
        Console.WriteLine("mixer device stand-in ready");
        for (;;)
        {
            int b0 = Line.Next();
            if (b0 < 0) { Idle(); continue; }
            try { Dispatch((byte)b0); } catch (Exception e) { Console.Error.WriteLine(e); }
        }
    }

    static void Idle()
    {
        if (StateDir == null) return;
        if (!Direct && Take("power-on") != null) Board.FirmwareLoader();
        string[] a;
        if ((a = Take("rf")) != null)
        {
            var f = new byte[9];
            f[0] = 0x09;
            for (int i = 0; i < 8; i++) f[i + 1] = i < a.Length ? Convert.ToByte(a[i], 16) : (byte)(i + 1);
            Line.Write(f);
        }
        if ((a = Take("dip-reset")) != null) Modules[a.Length > 0 ? int.Parse(a[0]) - 1 : 0]?.Defaults();
        if ((a = Take("key")) != null && a.Length > 0)
            Board.ButtonEvent((byte)(int.Parse(a[0]) | (a.Length > 1 && a[1] == "release" ? 0x80 : 0)), false, new byte[4]);
        if ((a = Take("ir")) != null && a.Length >= 4)
            Board.ButtonEvent(0, a.Length > 4 && a[4] == "repeat", Array.ConvertAll(new[] { a[0], a[1], a[2], a[3] }, c => Convert.ToByte(c, 16)));
    }

    /// <summary>The words of the event file STATE-DIR/name, which is taken away; null when there is none.</summary>
    static string[] Take(string name)
    {
        string f = Path.Combine(StateDir, name);
        if (!File.Exists(f)) return null;
        string[] words = File.ReadAllText(f).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        File.Delete(f);
        return words;
    }

    /// <summary>The mixer module the line reaches now: the one the board's modular switch
    /// selects (1..4), or module 1 when there is no board.</summary>
    static MixerModule Selected()
    {
        int n = Direct ? 1 : Board.ModularSwitch;
        return n >= 1 && n <= 4 ? Modules[n - 1] : null;
    }

    static void Dispatch(byte b0)
    {
        var m = Selected();
        if (m != null && !m.Loader && b0 == 0x01 && m.InBootWindow) { m.EnterLoader(); Line.Write(0x4F, 0x3F); return; }
        if (b0 < 3) return;             // no frame is shorter; a stray byte (more 0x01 of CommandForceSA)
        int b1 = Line.Next(100);
        if (b1 < 0) return;
        bool board = b1 == 'M', output = b1 == 'O';
        bool relay = Direct && b0 == 32 && b1 == 0xA1;   // the test station's relay frame reaches the relay in any module state
        if (m != null && m.Loader && !board && !relay) { m.LoaderFrame(b0, (byte)b1); return; }
        // Control board frames count the length byte as one more than they send.
        var rest = Line.Read(b0 - (board ? 3 : 2), 100);
        if (rest == null) return;
        var f = new byte[rest.Length + 2];
        f[0] = b0; f[1] = (byte)b1; rest.CopyTo(f, 2);
        if (board) { if (!Direct) Board.Frame(f); }
        else if (output) { if (!Direct && Board.ModularSwitch == 6) OutputModule.Frame(f); }
        else if (Direct && f.Length == 32 && f[1] == 0xA1) RelayReset(f);
        else if (m != null && Checksum(f, f.Length - 1) == f[f.Length - 1]) m.Frame(f);
    }

    /// <summary>The external relay of the factory test station (MX0002ChipExtenalDevice):
    /// its reset frame power-cycles the module on the line.</summary>
    static void RelayReset(byte[] f)
    {
        var r = new byte[] { 0x20, 0xA1, 0x44, 0x31, 0x2F, 0x11, 0xA1, 0x61, 0xA4, 0x7A, 0x62, 0x26, 0xF1, 0xA1, 0x21, 0x1A,
            0xA1, 0xAA, 0xFA, 0xAF, 0x02, 0xFF, 0x01, 0xFF, 0xAA, 0xAA, 0x55, 0x55, 0xAA, 0xAA, 0xFF, 0xFF };
        for (int i = 0; i < r.Length; i++) if (f[i] != r[i]) return;
        Modules[0]?.Reboot();
    }

    /// <summary>Two's complement of the byte sum, so a whole frame sums to 0 mod 256.</summary>
    public static byte Checksum(byte[] b, int n)
    {
        int s = 0;
        for (int i = 0; i < n; i++) s += b[i];
        return (byte)(-s);
    }

    public static void SaveImage(string name, long offset, byte[] data, int start, int count, bool fresh)
    {
        if (StateDir == null) return;
        using (var fs = new FileStream(Path.Combine(StateDir, name), fresh ? FileMode.Create : FileMode.OpenOrCreate))
        {
            fs.Seek(offset, SeekOrigin.Begin);
            fs.Write(data, start, count);
        }
    }
}

/// <summary>VidoeOutput0001Modular: "OUT" frames while the board's switch is on 6.</summary>
static class OutputModule
{
    static readonly byte[] Version = { 1, 0, 0 };

    public static void Frame(byte[] f)
    {
        if (f.Length < 6 || f[2] != 'U' || f[3] != 'T') return;
        if (f[4] == 0 && f[5] == 0) Line.Write(0x55, Version[0], Version[1], Version[2], 0x55);
    }
}
