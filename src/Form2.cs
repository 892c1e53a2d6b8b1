using System;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace Supervisorio
{
    /// <summary>
    /// Shows the estimates in Estimacao as they are when the window opens: the Bode values of the
    /// four channel pairs as plots and the A and B coefficients as text.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();

            int[][] bode = { Estimacao.bode_TE, Estimacao.bode_TD, Estimacao.bode_DE, Estimacao.bode_DD };
            WaveformPlot[] plots = { bodeTEPlot, bodeTDPlot, bodeDEPlot, bodeDDPlot };
            for (int i = 0; i < plots.Length; i++)
                foreach (int valor in bode[i]) plots[i].PlotYAppend(valor);
            int min = bode.Min(b => b.Min()), max = bode.Max(b => b.Max());
            yAxis1.Range = new Range(min, max == min ? min + 1 : max);

            txtCoeficientes.Text = String.Join(Environment.NewLine,
                "A_TE: " + String.Join(" ", Estimacao.A_TE), "B_TE: " + String.Join(" ", Estimacao.B_TE),
                "A_TD: " + String.Join(" ", Estimacao.A_TD), "B_TD: " + String.Join(" ", Estimacao.B_TD),
                "A_DE: " + String.Join(" ", Estimacao.A_DE), "B_DE: " + String.Join(" ", Estimacao.B_DE),
                "A_DD: " + String.Join(" ", Estimacao.A_DD), "B_DD: " + String.Join(" ", Estimacao.B_DD));
        }
    }
}
