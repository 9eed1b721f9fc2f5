/*
 * Stand-in for one of the devices on the cab's serial ports (the input/output board, a display or
 * the GSM-R panel). It opens a pseudo-terminal in raw mode and makes a port name such as
 * /dev/ttyUSB0 a link to its far end, where the program opens its SerialPort. It keeps what the
 * program sends (Received, one char per byte), sends what it is given (Send), and answers the
 * port scan's "COM_TEST..." line with its name followed by "::", as the real devices do.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class SerialDevice : IDisposable
    {
        public string Name { get; }
        public string Port { get; }

        /// <summary>Raised on the device's reader thread with each chunk the program sends.</summary>
        public event Action<byte[]> BytesReceived;

        private readonly int master;
        private readonly int slave;
        private readonly StringBuilder received = new StringBuilder();
        private readonly StringBuilder line = new StringBuilder();
        private readonly Thread reader;
        private volatile bool closed;

        public SerialDevice(string name, string port)
        {
            Name = name;
            Port = port;
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("no pseudo-terminal: " + Marshal.GetLastWin32Error());
            string far = Marshal.PtrToStringAnsi(ptsname(master));
            // Held open so that the pty stays up while the program has the port closed.
            slave = open(far, O_RDWR | O_NOCTTY);
            var termios = new byte[256];
            tcgetattr(master, termios);
            cfmakeraw(termios);
            tcsetattr(master, 0, termios);
            unlink(port);
            if (symlink(far, port) != 0)
                throw new InvalidOperationException("cannot link " + port + " to " + far + ": " + Marshal.GetLastWin32Error());
            reader = new Thread(Read) { IsBackground = true, Name = name };
            reader.Start();
        }

        /// <summary>Everything the program has sent since the start or the last Clear.</summary>
        public string Received
        {
            get { lock (received) return received.ToString(); }
        }

        public void Clear()
        {
            lock (received) received.Clear();
        }

        /// <summary>Waits until Received contains text; false when the time runs out first.</summary>
        public bool WaitFor(string text, int milliseconds)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            lock (received)
            {
                while (!received.ToString().Contains(text))
                {
                    TimeSpan left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        return false;
                    Monitor.Wait(received, left);
                }
                return true;
            }
        }

        /// <summary>Sends text to the program, one byte per char.</summary>
        public void Send(string text)
        {
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
                bytes[i] = (byte)text[i];
            write(master, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose()
        {
            closed = true;
            reader.Join();
            unlink(Port);
            close(slave);
            close(master);
        }

        private void Read()
        {
            var buffer = new byte[4096];
            var poll = new PollFd { fd = master, events = POLLIN };
            while (!closed)
            {
                if (Poll(ref poll, (UIntPtr)1, 100) <= 0)
                    continue;
                int count = (int)read(master, buffer, (IntPtr)buffer.Length);
                if (count <= 0)
                    continue;
                byte[] chunk = new byte[count];
                Array.Copy(buffer, chunk, count);
                lock (received)
                {
                    foreach (byte b in chunk)
                        received.Append((char)b);
                    Monitor.PulseAll(received);
                }
                BytesReceived?.Invoke(chunk);
                foreach (byte b in chunk)
                {
                    if (b != '\n')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    if (line.ToString().Contains("COM_TEST"))
                        Send(Name + "::\n");
                    line.Clear();
                }
            }
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", EntryPoint = "poll")] private static extern int Poll(ref PollFd fds, UIntPtr count, int timeout);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
    }
}
