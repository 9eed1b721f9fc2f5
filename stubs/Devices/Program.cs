/*
 * Stand-ins for the cab's four serial devices, for a person, and the launcher that runs the
 * program so that its serial ports raise DataReceived under Mono.
 *
 * mono SerialDevices.exe devices
 *   Runs the devices until Ctrl+C (as root: it makes the /dev links, and removes them at the end):
 *   /dev/ttyUSB0 MAIN_BOARD_COM, /dev/ttyUSB1 DIS_MID_COM, /dev/ttyUSB2 DIS_RIGHT_COM,
 *   /dev/ttyUSB3 GSMR_COM. Each answers the program's port scan by itself. In /tmp/dalrerel-devices:
 *     NAME.log  what the program sent to NAME, appended as it arrives: tail -f it. A byte outside
 *               printable ASCII shows as <XX> in hex, and a line break follows each <FF><FF><FF>.
 *     NAME.in   a FIFO: whatever is written to it is sent to the program unchanged, e.g.
 *               echo '1::0::1' > /tmp/dalrerel-devices/MAIN_BOARD_COM.in     (ends with \n)
 *               printf 'bt0::1' > /tmp/dalrerel-devices/DIS_MID_COM.in       (no line end)
 *             What is sent while the program has the port closed waits until it reads.
 *
 * LD_PRELOAD=/path/libptyshim.so MONO_IOMAP=all mono SerialDevices.exe run path/DalreRel.exe [args]
 *   Runs the program in this process, in an AppDomain whose base is the program's folder and whose
 *   configuration is DalreRel.exe.config, after starting SerialPump there. Application.Restart
 *   starts DalreRel.exe alone (Mono restarts the command line the program sees), without SerialPump.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Stubs;

namespace SerialDevices
{
    static class Program
    {
        const string Folder = "/tmp/dalrerel-devices";
        static readonly string[] Names = { "MAIN_BOARD_COM", "DIS_MID_COM", "DIS_RIGHT_COM", "GSMR_COM" };

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "devices")
                return Devices();
            if (args.Length >= 2 && args[0] == "run")
                return Run(args);
            Console.Error.WriteLine("usage: SerialDevices.exe devices | run path/DalreRel.exe [args]");
            return 2;
        }

        static int Devices()
        {
            Directory.CreateDirectory(Folder);
            var devices = new SerialDevice[Names.Length];
            for (int i = 0; i < Names.Length; i++)
            {
                string name = Names[i];
                string fifo = Path.Combine(Folder, name + ".in");
                if (!File.Exists(fifo))
                    mkfifo(fifo, 0x1b6); // 0666
                var device = devices[i] = new SerialDevice(name, "/dev/ttyUSB" + i);
                string log = Path.Combine(Folder, name + ".log");
                int ffs = 0;
                device.BytesReceived += bytes => File.AppendAllText(log, Readable(bytes, ref ffs));
                new Thread(() => Feed(fifo, device)) { IsBackground = true }.Start();
                Console.WriteLine(device.Port + "  " + name + "  log " + name + ".log  input " + name + ".in");
            }
            Console.WriteLine("in " + Folder + "; Ctrl+C ends");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (SerialDevice device in devices)
                device.Dispose();
            return 0;
        }

        /// <summary>Sends to the device whatever each writer puts into the FIFO.</summary>
        static void Feed(string fifo, SerialDevice device)
        {
            while (true)
            {
                var text = new StringBuilder();
                using (var input = new FileStream(fifo, FileMode.Open, FileAccess.Read)) // waits for a writer
                    for (int b = input.ReadByte(); b >= 0; b = input.ReadByte()) // until it closes
                        text.Append((char)b);
                device.Send(text.ToString());
            }
        }

        static string Readable(byte[] bytes, ref int ffs)
        {
            var text = new StringBuilder();
            foreach (byte b in bytes)
            {
                ffs = b == 0xFF ? ffs + 1 : 0;
                if (b == '\n' || (b >= 32 && b < 127))
                    text.Append((char)b);
                else
                    text.Append('<').Append(b.ToString("X2")).Append('>');
                if (ffs == 3)
                {
                    text.Append('\n');
                    ffs = 0;
                }
            }
            return text.ToString();
        }

        static int Run(string[] args)
        {
            string exe = Path.GetFullPath(args[1]);
            var programArgs = new string[args.Length - 2];
            Array.Copy(args, 2, programArgs, 0, programArgs.Length);
            // Mono takes Application.ExecutablePath (and so StartupPath) from the process's command
            // line: make it the program's own, as when DalreRel.exe runs alone.
            var commandLine = new string[programArgs.Length + 1];
            commandLine[0] = exe;
            programArgs.CopyTo(commandLine, 1);
            mono_runtime_set_main_args(commandLine.Length, commandLine);
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(exe),
                ConfigurationFile = exe + ".config",
            };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(exe), null, setup);
            domain.DoCallBack(SerialPump.Start);
            return domain.ExecuteAssembly(exe, programArgs);
        }

        [DllImport("libc")] static extern int mkfifo(string path, int mode);
        [DllImport("__Internal")] static extern int mono_runtime_set_main_args(int argc, string[] argv);
    }
}
