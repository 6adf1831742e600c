// Stand-in for libUsbContorl, the maker's USB printer library for Windows, which can't be had.
// It does the same work on Linux: the USB printers are the device files /dev/usb/lp*, and a
// reader thread hands each reply the printer sends to the callback given to the constructor.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace libUsbContorl
{
    public delegate void USBReadHandler(byte[] data);

    public class UsbControl
    {
        private readonly USBReadHandler readHandler;
        private string[] ports = new string[0];
        private FileStream port;
        private bool autoRead;

        public UsbControl(USBReadHandler handler)
        {
            readHandler = handler;
        }

        public int USBPortCount
        {
            get { return ports.Length; }
        }

        // Setting it starts a thread that reads the linked port until it is closed or this is
        // cleared.
        public bool bAutoReadThread
        {
            get { return autoRead; }
            set
            {
                autoRead = value;
                FileStream linked = port;
                if (value && linked != null)
                {
                    new Thread(() => ReadReplies(linked)) { IsBackground = true }.Start();
                }
            }
        }

        public int FindUSBPrinter()
        {
            string dir = Environment.GetEnvironmentVariable("USB_PRINTER_DIR") ?? "/dev/usb";
            ports = Directory.Exists(dir) ? Directory.GetFiles(dir, "lp*").OrderBy(p => p, StringComparer.Ordinal).ToArray() : new string[0];
            return ports.Length;
        }

        public bool LinkUSB(int index)
        {
            CloseUSBPort();
            if (index < 0 || index >= ports.Length)
            {
                return false;
            }
            try
            {
                port = new FileStream(ports[index], FileMode.Open, FileAccess.ReadWrite);
            }
            catch (Exception)
            {
                return false;
            }
            // A reply that nobody read before would be taken for the answer to the next request.
            byte[] stale = new byte[256];
            while (Ready(port, 0))
            {
                if (port.Read(stale, 0, stale.Length) <= 0) break;
            }
            return true;
        }

        public bool SendData2USB(byte[] data, int length)
        {
            if (port == null)
            {
                return false;
            }
            port.Write(data, 0, length);
            port.Flush();
            return true;
        }

        public void CloseUSBPort()
        {
            FileStream linked = port;
            port = null;
            if (linked != null)
            {
                linked.Dispose();
            }
        }

        private void ReadReplies(FileStream linked)
        {
            byte[] buffer = new byte[256];
            try
            {
                while (autoRead && port == linked)
                {
                    if (!Ready(linked, 100))
                    {
                        continue;
                    }
                    int n = linked.Read(buffer, 0, buffer.Length);
                    if (n <= 0)
                    {
                        break;
                    }
                    readHandler(buffer.Take(n).ToArray());
                }
            }
            catch (Exception)
            {
                // The port was closed under the reader.
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        // True when a read on the port would return at once.
        private static bool Ready(FileStream stream, int milliseconds)
        {
            PollFd[] fds = { new PollFd { fd = (int)stream.SafeFileHandle.DangerousGetHandle(), events = 1 } };
            return poll(fds, 1, milliseconds) > 0 && (fds[0].revents & 1) != 0;
        }
    }
}
