/*
 * Checks the serial-port side of the main window: startup, the port list, opening and closing, a
 * port that fails to open, the acquisition switch and the exit button. Each test starts the
 * program in its own Janela and closes it at the end of its using block, while the board on
 * /dev/ttyUSB9 is the collection fixture shared with LogTests. Nothing raises DataReceived here,
 * so bytes the board sends stay waiting unless the program discards them.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Supervisorio.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so no two windows use /dev/ttyUSB9 at
    /// once.
    /// </summary>
    [Collection("Bancada")]
    public class PortaTests
    {
        readonly PlacaUSB9 placa;
        public PortaTests(PlacaUSB9 placa) { this.placa = placa; }

        [Fact]
        public void MainAbreAJanelaComOsControlesQueLogUsa()
        {
            using (var janela = new Janela())
            {
                // Every control, plot and port field of the form must be set once Main has shown
                // the window.
                var campos = typeof(frmTerminal).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => typeof(Control).IsAssignableFrom(f.FieldType) || f.FieldType == typeof(WaveformPlot) || f.FieldType == typeof(SerialPort));
                Assert.All(campos, f => Assert.NotNull(f.GetValue(janela.Form)));
                Assert.True(janela.Na(() => janela.Form.Visible));
                Assert.Equal(8, janela.Campo<WaveformGraph>("waveformGraph2").Plots.Count);
            }
        }

        [Fact]
        public void ListaDePortasMostraUSB9ESelecionaAPortaQueAparece()
        {
            using (var janela = new Janela())
            {
                var portas = janela.Campo<ComboBox>("cmbPortName");
                Assert.Contains("/dev/ttyUSB9", janela.Na(() => portas.Items.Cast<string>().ToArray()));
                // The second board makes /dev/ttyUSB8 appear: the list must select it while the
                // board lives and drop it once the board is disposed.
                using (new Placa("/dev/ttyUSB8"))
                    Placa.Esperar(() => janela.Na(() => portas.SelectedItem as string) == "/dev/ttyUSB8");
                Placa.Esperar(() => !janela.Na(() => portas.Items.Contains("/dev/ttyUSB8")));
            }
        }

        [Fact]
        public void AbrirEFecharAPortaTravaAsConfiguracoes()
        {
            using (var janela = new Janela())
            {
                Assert.False(janela.Campo<Switch>("switch4").Enabled);
                janela.AbrirPorta();
                Assert.False(janela.Campo<GroupBox>("gbPortSettings").Enabled);
                Assert.True(janela.Campo<Switch>("switch4").Enabled);
                // The & marks the mnemonic letter of the button text.
                Assert.Equal("&Fechar porta", janela.Campo<Button>("btnOpenPort").Text);

                janela.Clicar("btnOpenPort");
                Assert.False(janela.Porta.IsOpen);
                Assert.True(janela.Campo<GroupBox>("gbPortSettings").Enabled);
                Assert.False(janela.Campo<Switch>("switch4").Enabled);
                Assert.Equal("&Abrir porta", janela.Campo<Button>("btnOpenPort").Text);
            }
        }

        [Fact]
        public void PortaQueNaoExisteMostraAMensagemEDeixaOsControles()
        {
            using (var janela = new Janela())
            {
                janela.Na(() => janela.Campo<ComboBox>("cmbPortName").Text = "/dev/ttyUSB7");
                var clicou = new ManualResetEventSlim();
                // BeginInvoke rather than Na: the click shows a modal box and returns only when
                // the box closes, so Invoke would block the very thread that must close it; clicou
                // signals when the click has finished.
                janela.Form.BeginInvoke(new Action(() => { janela.Campo<Button>("btnOpenPort").PerformClick(); clicou.Set(); }));
                Form mensagem = null;
                // The box is found by its title among the open forms; while it is shown, the UI
                // thread's modal loop still runs the Na call that closes it.
                Placa.Esperar(() => (mensagem = Janela.Abertas().FirstOrDefault(f => f.Text == "Porta COM indisponível" && f.Visible)) != null);
                janela.Na(mensagem.Close);
                Assert.True(clicou.Wait(5000));

                Assert.True(janela.Campo<GroupBox>("gbPortSettings").Enabled);
                Assert.False(janela.Porta.IsOpen);
                Assert.False(janela.Campo<Switch>("switch4").Enabled);
                Assert.Equal("&Abrir porta", janela.Campo<Button>("btnOpenPort").Text);
            }
        }

        [Fact]
        public void Switch4EnviaLIGLimpaOBufferETravaOsControlesEDESDestrava()
        {
            using (var janela = new Janela())
            {
                janela.AbrirPorta();
                placa.Enviar("UM:1:1:x\n");
                // The UM line stays waiting until switch4 clears the buffer.
                Placa.Esperar(() => janela.Porta.BytesToRead > 0);
                var travados = new[] { "btnSair", "btnOpenPort", "gbPortSettings", "groupBox2", "groupBox5", "groupBox10" }.Select(janela.Campo<Control>).ToArray();

                janela.Na(() => janela.Campo<Switch>("switch4").Value = true);
                Assert.EndsWith("LIG", placa.Recebe("LIG"));
                Assert.Equal(0, janela.Porta.BytesToRead);
                Assert.All(travados, c => Assert.False(c.Enabled));

                janela.Na(() => janela.Campo<Switch>("switch4").Value = false);
                Assert.EndsWith("DES", placa.Recebe("DES"));
                Assert.All(travados, c => Assert.True(c.Enabled));
            }
        }

        [Fact]
        public void SairEnviaDESFechaAPortaEAJanela()
        {
            using (var janela = new Janela())
            {
                janela.AbrirPorta();
                janela.Na(() => janela.Campo<Switch>("switch4").Value = true);
                placa.Recebe("LIG");

                // The port is taken while the form is still open, so IsOpen can be checked after
                // the window is gone.
                SerialPort porta = janela.Porta;
                // btnSair is locked while acquiring; unlocked, its click takes the DES branch
                janela.Na(() => janela.Campo<Button>("btnSair").Enabled = true);
                janela.Clicar("btnSair");
                Assert.EndsWith("DES", placa.Recebe("DES"));
                Assert.False(porta.IsOpen);
                // The UI thread ends once the window closes and Main returns.
                Assert.True(janela.Ui.Join(5000));
            }
        }
    }
}
