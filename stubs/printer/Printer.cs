// Stand-in for an ESC/POS receipt printer, for trying and testing LanmeRex without one. It plays
// one printer on all five ports at once and appends every byte each port receives to a file of
// its own in PRINTER_DIR (default /tmp/lanmerex-printer):
//   ethernet.bin  TCP 127.0.0.1:9100 (PRINTER_TCP_PORT)
//   driver.bin    TCP 127.0.0.1:9101 (PRINTER_DRIVER_PORT), where a CUPS raw queue delivers
//   serial.bin, usb.bin, lpt.bin   the far ends of the ptys PRINTER_DIR/serial.pty, usb.pty and
//                 lpt.pty, whose near ends stubs/up.sh links at /dev/ttyUSB9, /dev/usb/lp0, /dev/lp0
//   udp.bin       UDP port 9000: the network settings frames of the Ethernet setup
// It answers DLE EOT n with one status byte, the USB PID/VID request with VID and PID (high byte
// first), and the printer search with its network settings; the save frames change them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Printer
{
    static readonly string Dir = Environment.GetEnvironmentVariable("PRINTER_DIR") ?? "/tmp/lanmerex-printer";
    static readonly byte[] PidVidRequest = { 0x1F, 0x1B, 0x1F, 0x24, 0x04, 0x06, 0x06 };
    static readonly byte[] PidVidSet = { 0x1F, 0x1B, 0x1F, 0x24, 0x04, 0x06, 0x07 };
    static readonly object Gate = new object();
    // VID high, VID low, PID high, PID low.
    static byte[] usbIds = { 0x68, 0x68, 0x02, 0x00 };
    // The body of the save frame: MAC 6, AA DD, IP 4, mask 4, gateway 4, port 2, DHCP flag (DC off).
    static byte[] network = { 0x02, 0x4C, 0x52, 0x00, 0x91, 0x00, 0xAA, 0xDD, 127, 0, 0, 1, 255, 255, 255, 0, 127, 0, 0, 1, 0x23, 0x8C, 0xDC };

    static int Port(string name, int fallback)
    {
        string value = Environment.GetEnvironmentVariable(name);
        return value == null ? fallback : int.Parse(value);
    }

    static void Main()
    {
        Directory.CreateDirectory(Dir);
        Listen("ethernet", Port("PRINTER_TCP_PORT", 9100));
        Listen("driver", Port("PRINTER_DRIVER_PORT", 9101));
        foreach (string name in new[] { "serial", "usb", "lpt" })
        {
            Start(() => ServePty(name));
        }
        Start(ServeUdp);
        Console.WriteLine("printer up, files in " + Dir);
        Thread.Sleep(Timeout.Infinite);
    }

    static void Start(ThreadStart work)
    {
        new Thread(work) { IsBackground = true }.Start();
    }

    static void Record(string name, byte[] data, int count)
    {
        lock (Gate)
        {
            using (FileStream file = new FileStream(Path.Combine(Dir, name + ".bin"), FileMode.Append))
            {
                file.Write(data, 0, count);
            }
        }
    }

    static void Listen(string name, int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Start(() =>
        {
            while (true)
            {
                Socket client = listener.AcceptSocket();
                Start(() =>
                {
                    try
                    {
                        using (NetworkStream stream = new NetworkStream(client, true))
                        {
                            Serve(name, stream);
                        }
                    }
                    catch (IOException)
                    {
                        // The program closed the link before reading a reply.
                    }
                });
            }
        });
    }

    static void ServePty(string name)
    {
        string path = Path.Combine(Dir, name + ".pty");
        while (true)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                {
                    Serve(name, stream);
                }
            }
            catch (IOException)
            {
            }
            Thread.Sleep(200);
        }
    }

    // Records what the port receives and answers the requests found in it.
    static void Serve(string name, Stream stream)
    {
        byte[] buffer = new byte[4096];
        List<byte> tail = new List<byte>();
        int n;
        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            Record(name, buffer, n);
            for (int i = 0; i < n; i++)
            {
                tail.Add(buffer[i]);
                if (tail.Count > 12) tail.RemoveAt(0);
                byte[] reply = Answer(tail);
                if (reply != null)
                {
                    stream.Write(reply, 0, reply.Length);
                    stream.Flush();
                }
            }
        }
    }

    static bool EndsWith(List<byte> tail, byte[] pattern, int after)
    {
        int start = tail.Count - after - pattern.Length;
        return start >= 0 && tail.Skip(start).Take(pattern.Length).SequenceEqual(pattern);
    }

    static byte[] Answer(List<byte> tail)
    {
        int last = tail.Count - 1;
        // DLE EOT n: the real-time status; 12 is online with nothing to report.
        if (last >= 2 && tail[last - 2] == 0x10 && tail[last - 1] == 0x04 && tail[last] >= 1 && tail[last] <= 4)
        {
            return new byte[] { 0x12 };
        }
        if (EndsWith(tail, PidVidRequest, 0))
        {
            lock (Gate) return (byte[])usbIds.Clone();
        }
        if (tail[last] == 0x0A && EndsWith(tail, PidVidSet, 5))
        {
            lock (Gate) usbIds = tail.Skip(tail.Count - 5).Take(4).ToArray();
        }
        return null;
    }

    static void ServeUdp()
    {
        using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 9000)))
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] frame = udp.Receive(ref from);
                Record("udp", frame, frame.Length);
                string header = frame.Length >= 16 ? Encoding.ASCII.GetString(frame, 0, 16) : "";
                lock (Gate)
                {
                    if (header == "GAQIPL_SCAN_0001")
                    {
                        byte[] reply = Encoding.ASCII.GetBytes("GAQIPL_INFO_0001").Concat(network).ToArray();
                        udp.Send(reply, reply.Length, from);
                    }
                    else if (header == "GAQIPL_SAVE_0001" && frame.Length >= 16 + network.Length && frame.Skip(16).Take(6).SequenceEqual(network.Take(6)))
                    {
                        network = frame.Skip(16).Take(network.Length).ToArray();
                    }
                }
            }
        }
    }
}
