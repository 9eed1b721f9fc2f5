/*
 * Stand-in for the part of System.IO.Ports that Mono 6.8 lacks: it never raises
 * SerialPort.DataReceived. This does the framework's part: it watches the open SerialPorts held
 * in fields of the open forms and, when one has bytes to read, calls Mono's internal
 * SerialPort.OnDataReceived on a thread-pool thread, as .NET does. A port is not raised again
 * until its handler has returned (the program's handlers read with ReadExisting or ReadLine),
 * so the same bytes never start two handlers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
    public static class SerialPump
    {
        private static readonly MethodInfo onDataReceived =
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo newArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);
        private static readonly HashSet<SerialPort> busy = new HashSet<SerialPort>();

        /// <summary>Raises port.DataReceived once (SerialData.Chars), on the calling thread.</summary>
        public static void RaiseDataReceived(SerialPort port)
        {
            try
            {
                onDataReceived.Invoke(port, new[] { newArgs.Invoke(new object[] { SerialData.Chars }) });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Starts the background thread that raises DataReceived for the open forms' ports.</summary>
        public static void Start()
        {
            new Thread(Watch) { IsBackground = true, Name = "SerialPump" }.Start();
        }

        private static void Watch()
        {
            while (true)
            {
                Thread.Sleep(10);
                foreach (SerialPort port in OpenPorts())
                {
                    lock (busy)
                    {
                        if (busy.Contains(port) || !HasInput(port))
                            continue;
                        busy.Add(port);
                    }
                    ThreadPool.QueueUserWorkItem(Raise, port);
                }
            }
        }

        private static void Raise(object port)
        {
            try
            {
                RaiseDataReceived((SerialPort)port);
            }
            finally
            {
                lock (busy) busy.Remove((SerialPort)port);
            }
        }

        private static List<SerialPort> OpenPorts()
        {
            var ports = new List<SerialPort>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        if (field.FieldType == typeof(SerialPort) && field.GetValue(form) is SerialPort port)
                            ports.Add(port);
            }
            catch (InvalidOperationException)
            {
                // A form opened or closed while the list was read: the next round reads it again.
            }
            return ports;
        }

        private static bool HasInput(SerialPort port)
        {
            try
            {
                return port.IsOpen && port.BytesToRead > 0;
            }
            catch (InvalidOperationException)
            {
                return false; // closed meanwhile
            }
        }
    }
}
