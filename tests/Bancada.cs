// Test bench: the board stand-in (stubs/placa.sh) on /dev/ttyUSB9, and the program started by its
// own Main on a UI thread of its own, its port's DataReceived raised as the launcher raises it.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Supervisorio.Tests
{
    /// <summary> A board stand-in: lines written to it reach the port; what the port writes is kept. </summary>
    public class Placa : IDisposable
    {
        readonly Process socat;
        readonly StringBuilder recebido = new StringBuilder();

        public Placa(string link)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/placa.sh");
            socat = Process.Start(new ProcessStartInfo("sh", script + " " + link) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            new Thread(() => { int c; while ((c = socat.StandardOutput.Read()) >= 0) lock (recebido) recebido.Append((char)c); }) { IsBackground = true }.Start();
            Esperar(() => File.Exists(link));
        }

        public void Enviar(string texto) { socat.StandardInput.Write(texto); socat.StandardInput.Flush(); }

        /// <summary> Waits until the program has written texto, and returns all it wrote since the last call. </summary>
        public string Recebe(string texto)
        {
            string tudo = null;
            Esperar(() => { lock (recebido) tudo = recebido.ToString(); return tudo.Contains(texto); });
            lock (recebido) recebido.Remove(0, tudo.Length);
            return tudo;
        }

        public void Dispose() { socat.StandardInput.Close(); socat.WaitForExit(); }

        public static void Esperar(Func<bool> condicao)
        {
            for (int i = 0; i < 500 && !condicao(); i++) Thread.Sleep(20);
            Assert.True(condicao());
        }
    }

    [CollectionDefinition("Bancada")]
    public class ColecaoBancada : ICollectionFixture<PlacaUSB9> { }

    public class PlacaUSB9 : Placa { public PlacaUSB9() : base("/dev/ttyUSB9") { } }

    /// <summary> The program's main window, started as Program.Main starts it. </summary>
    public sealed class Janela : IDisposable
    {
        public frmTerminal Form { get; private set; }
        public readonly Thread Ui;

        public Janela()
        {
            Ui = new Thread(() => typeof(frmTerminal).Assembly.EntryPoint.Invoke(null, null));
            Ui.SetApartmentState(ApartmentState.STA);
            Ui.Start();
            // InvokeRequired turns true once the handle is made and tied to the UI thread
            Placa.Esperar(() => Abertas().OfType<frmTerminal>().Any(f => f.InvokeRequired));
            Form = Abertas().OfType<frmTerminal>().Single();
        }

        public static Form[] Abertas()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        public T Campo<T>(string nome) { return (T)typeof(frmTerminal).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form); }
        public SerialPort Porta { get { return Campo<SerialPort>("comport"); } }

        public void Na(Action acao) { Form.Invoke(acao); }
        public T Na<T>(Func<T> leitura) { return (T)Form.Invoke(leitura); }
        public void Clicar(string botao) { Na(() => Campo<Button>(botao).PerformClick()); }

        /// <summary> Opens /dev/ttyUSB9 with the settings shown. </summary>
        public void AbrirPorta()
        {
            Na(() => Campo<ComboBox>("cmbPortName").Text = "/dev/ttyUSB9");
            Clicar("btnOpenPort");
            Assert.True(Porta.IsOpen);
        }

        /// <summary> The board sends the line; the port raises DataReceived, as the launcher makes it. </summary>
        public void Recebe(Placa placa, string linha)
        {
            placa.Enviar(linha + "\n");
            Launcher.SerialEvents.Raise(Porta);
        }

        public void Dispose()
        {
            if (Ui.IsAlive) Form.BeginInvoke(new Action(Form.Close));
            Ui.Join();
        }
    }
}
