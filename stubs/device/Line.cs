// Stand-in for the mixer device (not the product): the line it listens on. Bytes from the serial
// line (a pty end opened as a file) and from a TCP client on 127.0.0.1 go into one queue; every
// answer goes back on the line the last byte came from.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class Line
{
    static readonly BlockingCollection<Tuple<byte, Stream>> queue = new BlockingCollection<Tuple<byte, Stream>>();
    static Stream output;
    public static bool Trace;

    public static void OpenSerial(string path)
    {
        var rd = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        var wr = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        Pump(rd, wr);
    }

    public static void ListenTcp(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() => { for (;;) { var s = listener.AcceptTcpClient().GetStream(); Pump(s, s); } }) { IsBackground = true }.Start();
    }

    static void Pump(Stream rd, Stream wr)
    {
        new Thread(() =>
        {
            var buf = new byte[4096];
            try { for (int n; (n = rd.Read(buf, 0, buf.Length)) > 0;) for (int i = 0; i < n; i++) queue.Add(Tuple.Create(buf[i], wr)); }
            catch (IOException) { }
        }) { IsBackground = true }.Start();
    }

    /// <summary>Next byte, or -1 when none comes within ms.</summary>
    public static int Next(int ms = 300)
    {
        if (!queue.TryTake(out var t, ms)) return -1;
        output = t.Item2;
        if (Trace) Console.Error.WriteLine("<- {0:x2}", t.Item1);
        return t.Item1;
    }

    /// <summary>n bytes, or null when the line falls silent first.</summary>
    public static byte[] Read(int n, int ms = 300)
    {
        var b = new byte[n];
        for (int i = 0; i < n; i++) { int c = Next(ms); if (c < 0) return null; b[i] = (byte)c; }
        return b;
    }

    public static void Write(params byte[] data)
    {
        if (output == null) return;
        if (Trace) Console.Error.WriteLine("-> " + BitConverter.ToString(data));
        try { output.Write(data, 0, data.Length); output.Flush(); } catch (IOException) { }
    }
}
