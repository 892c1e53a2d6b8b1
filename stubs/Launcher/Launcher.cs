// Launcher for Mono on Linux, a stand-in for what Windows does for the program: Mono's SerialPort
// never raises DataReceived, so a worker thread raises it, as Windows does, whenever new bytes
// wait on the open port of the running form. On Windows, Supervisorio.exe runs alone.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    public static class SerialEvents
    {
        static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo newEventArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);

        /// <summary> Raises port.DataReceived on the calling thread. </summary>
        public static void Raise(SerialPort port)
        {
            try { onDataReceived.Invoke(port, new[] { newEventArgs.Invoke(new object[] { SerialData.Chars }) }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>
        /// Raises the event when new bytes wait, and again while the handler goes on reading what
        /// waits; bytes that the handler leaves unread raise nothing until new ones arrive.
        /// </summary>
        public static void Watch()
        {
            int waiting = 0;
            while (true)
            {
                Thread.Sleep(10);
                SerialPort port = OpenPort();
                int now = BytesToRead(port);
                if (now > waiting)
                {
                    Raise(port);
                    int left = BytesToRead(port);
                    waiting = left < now ? 0 : left;
                }
                else waiting = now;
            }
        }

        static int BytesToRead(SerialPort port)
        {
            try { return port != null && port.IsOpen ? port.BytesToRead : 0; }
            catch (Exception e) when (e is InvalidOperationException || e is System.IO.IOException) { return 0; }
        }

        /// <summary> The port in the field comport of an open form, if it is open. </summary>
        static SerialPort OpenPort()
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo field = form.GetType().GetField("comport", BindingFlags.Instance | BindingFlags.NonPublic);
                    SerialPort port = field == null ? null : (SerialPort)field.GetValue(form);
                    if (port != null && port.IsOpen) return port;
                }
            }
            catch (InvalidOperationException) { } // the list of forms changed meanwhile
            return null;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            new Thread(SerialEvents.Watch) { IsBackground = true }.Start();
            typeof(Supervisorio.frmTerminal).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
