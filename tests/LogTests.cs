using System;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Supervisorio.Tests
{
    /// <summary> Board lines reaching the open port of the main window, and what they show. </summary>
    [Collection("Bancada")]
    public sealed class LogTests : IDisposable
    {
        readonly PlacaUSB9 placa;
        readonly Janela janela = new Janela();

        public LogTests(PlacaUSB9 placa)
        {
            this.placa = placa;
            janela.AbrirPorta();
            // A control that Log touches off its UI thread throws, as on Windows under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        public void Dispose()
        {
            // The flag is static for the whole process, so it is turned off before closing rather
            // than left on for the shutdown and for later tests.
            Control.CheckForIllegalCrossThreadCalls = false;
            janela.Dispose();
        }

        /// <summary>
        /// Raises DataReceived once after each line, so each call of the handler finds the line
        /// just sent waiting.
        /// </summary>
        void Recebe(params string[] linhas) { foreach (string linha in linhas) janela.Recebe(placa, linha); }
        double[] Dados(string plot) { return janela.Na(() => janela.Campo<WaveformPlot>(plot).GetYData()); }
        /// <summary>
        /// Read off the UI thread: reading XAxes and the stub's Range does not touch a control
        /// handle, so the cross-thread check does not apply.
        /// </summary>
        Range Eixo(string grafico, int x) { return janela.Campo<WaveformGraph>(grafico).XAxes[x].Range; }
        string Texto(string controle) { return janela.Na(() => janela.Campo<Control>(controle).Text); }
        /// <summary>
        /// The stub raises StateChanged inside the setter, so any handler of it has run on the UI
        /// thread by the time Na returns.
        /// </summary>
        void Ligar(string chave, bool valor) { janela.Na(() => janela.Campo<Switch>(chave).Value = valor); }

        [Fact]
        public void ULAcrescentaAmostrasDosCanaisMarcadosComOOffset()
        {
            janela.Na(() => janela.Campo<ComboBox>("AcelUsado").Text = "ADXL 335");
            janela.Na(() => janela.Campo<CheckBox>("checkED_Mu").Checked = false);
            // The second line has an unreadable first value, and it is still plotted rather than
            // rejected.
            Recebe("UL:4:5000:5100:5200:x", "UL:4:lixo:5100:5200:x");

            // The expected values read as value − 5226 + 1100: 5000 − 5226 + 1100 = 874, and
            // "lixo" counts as 0, giving −4126.
            Assert.Equal(new double[] { 874, 0 - 5226 + 1100 }, Dados("ddMuPlot"));
            // The second value less 5226, with no 1100 added: 5100 − 5226 = −126 for both lines.
            Assert.Equal(new double[] { -126, -126 }, Dados("ddMsPlot"));
            Assert.Empty(Dados("edMuPlot"));
            Assert.Equal(3, janela.Campo<WaveformGraph>("waveformGraph1").Plots.Count);
            Assert.True(janela.Campo<Led>("led1").Value);
            Assert.False(janela.Campo<Led>("led2").Value);

            janela.Na(() => janela.Campo<ComboBox>("AcelUsado").Text = "ADXL 325");
            Recebe("UL:4:8485:8485:8485:x");
            // With ADXL 325 the offset changes, so 8485 − 8485 + 1100 = 1100.
            Assert.Equal(1100, Dados("ddMuPlot").Last());
            // All three UL lines are counted, the one with "lixo" included.
            Assert.Equal("3", janela.Campo<string>("quant_dados"));
        }

        [Fact]
        public void ULParaDeDesenharEm562PontosMasContaTodos()
        {
            // All 563 lines go out at once, so one raise may find several waiting; the loop raises
            // again while bytes remain, as the launcher's watcher does.
            placa.Enviar(string.Concat(Enumerable.Repeat("UL:1:7:x\n", 563)));
            Placa.Esperar(() =>
            {
                if (janela.Porta.BytesToRead > 0) Launcher.SerialEvents.Raise(janela.Porta);
                return janela.Campo<string>("quant_dados") == "563";
            });
            // Drawing stops at 562 points, while the count goes on to 563.
            Assert.Equal(562, Dados("ddMuPlot").Length);
            Assert.Equal("563", janela.Campo<string>("quant_dados"));
        }

        [Fact]
        public void UCLimpaFFTePSDEAjustaOsEixosSoNaPrimeiraVez()
        {
            Recebe("UL:2:1:2:x", "UF:2:5:6:x", "UE:2:7:8:x", "UC:256:1024:x");
            Assert.Empty(Dados("ddMsPlotFFT"));
            Assert.Empty(Dados("ddMsPlotPSD"));
            // After the first UC, graphs 2 and 3 get an X maximum of 25, and graph 1 gets 1024,
            // the UC's second field.
            Assert.Equal(25, Eixo("waveformGraph2", 0).Maximum);
            Assert.Equal(25, Eixo("waveformGraph3", 0).Maximum);
            Assert.Equal(1024, Eixo("waveformGraph1", 0).Maximum);

            // A second UC with other values leaves those axes as they were.
            Recebe("UC:512:2048:x");
            Assert.Equal(25, Eixo("waveformGraph2", 0).Maximum);
            Assert.Equal(1024, Eixo("waveformGraph1", 0).Maximum);
        }

        [Fact]
        public void UFeUEDesenhamOEspectroERespondem000()
        {
            Recebe("UL:2:1:2:x", "UF:2:10:20:x");
            Assert.Equal(new double[] { 10 }, Dados("ddMuPlotFFT"));
            Assert.Equal(new double[] { 20 }, Dados("ddMsPlotFFT"));
            // placa.Recebe removes what it returns, so the second check needs a fresh 000 from the
            // UE line; EndsWith checks that nothing was written after it.
            Assert.EndsWith("000", placa.Recebe("000"));

            Recebe("UE:2:30:40:x");
            Assert.Equal(new double[] { 30 }, Dados("ddMuPlotPSD"));
            Assert.Equal(new double[] { 40 }, Dados("ddMsPlotPSD"));
            Assert.EndsWith("000", placa.Recebe("000"));
        }

        [Fact]
        public void UMeUVMostramMediasEVariancias()
        {
            Recebe("UL:9:0:0:0:0:0:0:0:0:x", "UM:9:1:2:3:4:5:6:7:8:x", "UV:9:11:12:13:14:15:16:17:18:x");
            // DDMuM shows the first UM value and ETMsM the eighth; DDMuV and ETMsV do the same for
            // UV.
            Assert.Equal("1", Texto("DDMuM"));
            Assert.Equal("8", Texto("ETMsM"));
            Assert.Equal("11", Texto("DDMuV"));
            Assert.Equal("18", Texto("ETMsV"));
        }

        [Fact]
        public void UPRespondeEButton2MostraAsEstatisticas()
        {
            Recebe("UL:1:0:x", "UL:1:0:x", "UP:3:64:100:50:40:x");
            // The board's buffer outlives this test, and a leftover 000 would satisfy a later wait
            // for 000 at once, so the reply is consumed here.
            placa.Recebe("000");
            // A second click must show the same values, so clicks do not add to the statistics.
            for (int clique = 0; clique < 2; clique++)
            {
                janela.Clicar("button2");
                Assert.Equal(new[] { "2", "3", "64", "100", "10", "12" },
                    new[] { "label1", "label4", "label6", "label8", "label12", "label13" }.Select(Texto));
            }
            Assert.True(janela.Campo<Label>("label13").Visible);
        }

        [Fact]
        public void UTeUBGuardamEmEstimacaoEButton1MostraEmForm2()
        {
            Recebe("UT:TE:A:5:77:x", "UT:DD:B:7:-3:x", "UT:XX:A:5:99:x", "UB:DE:9:42:x");
            // Estimacao's tables are static and read directly. The XX line, which names no table,
            // left A_TE[5] at 77.
            Assert.Equal(77, Estimacao.A_TE[5]);
            Assert.Equal(-3, Estimacao.B_DD[7]);
            Assert.Equal(42, Estimacao.bode_DE[9]);
            // Index 512 is past the end of the table, and Raise rethrows the handler's exception
            // to the test.
            Assert.Throws<IndexOutOfRangeException>(() => Recebe("UB:TE:512:1:x"));

            janela.Clicar("button1");
            janela.Clicar("button1");
            Form2[] janelas = null;
            // Each click opens another Form2, so two clicks give two windows.
            Placa.Esperar(() => (janelas = Janela.Abertas().OfType<Form2>().ToArray()).Length == 2);
            Form2 form2 = janelas[0];
            var plot = (WaveformPlot)typeof(Form2).GetField("bodeDEPlot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form2);
            Assert.Equal(42, plot.GetYData()[9]);
            Assert.Contains("A_TE: 0 0 0 0 0 77 ", janela.Na(() => form2.Controls.OfType<TextBox>().Single().Text));
        }

        [Fact]
        public void UDLimpaOBufferAcendeLed2ERespondeREC()
        {
            Recebe("UL:1:0:x");
            // 3 + 9 = 12 bytes arrive together and are all waiting before one raise, so the UM
            // line after UD is discarded with the rest of the buffer.
            placa.Enviar("UD\nUM:1:5:x\n");
            Placa.Esperar(() => janela.Porta.BytesToRead == 12);
            Launcher.SerialEvents.Raise(janela.Porta);
            Assert.EndsWith("REC", placa.Recebe("REC"));
            Assert.Equal(0, janela.Porta.BytesToRead);
            Assert.True(janela.Campo<Led>("led2").Value);
            Assert.False(janela.Campo<Led>("led1").Value);
            Recebe("UL:1:0:x");
            // A count of 1 after one more UL shows that UD also reset the count.
            Assert.Equal("1", janela.Campo<string>("quant_dados"));
        }

        [Fact]
        public void LinhaComCamposDeMenosLancaExcecao()
        {
            Recebe("UL:2:1:2:x");
            // Too few fields make the handler index past the fields it got; Raise unwraps the
            // exception, so the test sees IndexOutOfRangeException and not
            // TargetInvocationException.
            Assert.Throws<IndexOutOfRangeException>(() => Recebe("UF:2:10"));
        }

        [Fact]
        public void Knob1AjustaYEKnob2AjustaXDeFFTePSD()
        {
            janela.Na(() => janela.Campo<Knob>("knob1").Value = 300);
            Assert.Equal(300, janela.Campo<WaveformGraph>("waveformGraph3").YAxes[0].Range.Maximum);
            janela.Na(() => janela.Campo<Knob>("knob1").Value = 0);
            // A knob1 value of 0 gives a maximum of 1 on waveformGraph2, not 0.
            Assert.Equal(1, janela.Campo<WaveformGraph>("waveformGraph2").YAxes[0].Range.Maximum);

            Recebe("UC:256:563:x");
            janela.Na(() => janela.Campo<Knob>("knob2").Value = 40);
            // Knob2's effect depends on the last UC: after UC:256:563, a value of 40 sets graph
            // 2's X maximum to 20 and graph 3's second X axis to 40; after UC:563:563 it sets
            // graph 3's first X axis.
            Assert.Equal(20, Eixo("waveformGraph2", 0).Maximum);
            Assert.Equal(40, Eixo("waveformGraph3", 1).Maximum);
            Recebe("UC:563:563:x");
            janela.Na(() => janela.Campo<Knob>("knob2").Value = 30);
            Assert.Equal(30, Eixo("waveformGraph3", 0).Maximum);
        }

        [Fact]
        public void Switch1a3PausamEVoltamADesenhar()
        {
            Ligar("switch1", true); Ligar("switch2", true); Ligar("switch3", true);
            Recebe("UL:1:0:x", "UF:1:1:x", "UE:1:2:x");
            Assert.Empty(Dados("ddMuPlot"));
            Assert.Empty(Dados("ddMuPlotFFT"));
            Assert.Empty(Dados("ddMuPlotPSD"));

            Ligar("switch1", false); Ligar("switch2", false); Ligar("switch3", false);
            Recebe("UL:1:0:x", "UF:1:1:x", "UE:1:2:x");
            Assert.Single(Dados("ddMuPlot"));
            Assert.Equal(new double[] { 1 }, Dados("ddMuPlotFFT"));
            Assert.Equal(new double[] { 2 }, Dados("ddMuPlotPSD"));
        }

        [Fact]
        public void ModoHexDeixaAsLinhasSemLer()
        {
            janela.Na(() => janela.Campo<RadioButton>("rbHex").Checked = true);
            placa.Enviar("UM:1:5:x\n");
            // The test waits for the whole line before raising, so the count checked afterwards is
            // all 9 bytes and not part of them.
            Placa.Esperar(() => janela.Porta.BytesToRead == 9);
            Launcher.SerialEvents.Raise(janela.Porta);
            // In hex mode the handler leaves the line unread, and DDMuM keeps its initial text.
            Assert.Equal(9, janela.Porta.BytesToRead);
            Assert.Equal("média", Texto("DDMuM"));
        }
    }
}
