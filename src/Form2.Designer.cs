namespace Supervisorio
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.bodeTEPlot = new NationalInstruments.UI.WaveformPlot();
            this.bodeTDPlot = new NationalInstruments.UI.WaveformPlot();
            this.bodeDEPlot = new NationalInstruments.UI.WaveformPlot();
            this.bodeDDPlot = new NationalInstruments.UI.WaveformPlot();
            this.txtCoeficientes = new System.Windows.Forms.TextBox();
            // 
            // waveformGraph1
            // 
            this.waveformGraph1.Location = new System.Drawing.Point(12, 12);
            this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
                this.bodeTEPlot, this.bodeTDPlot, this.bodeDEPlot, this.bodeDDPlot});
            this.waveformGraph1.Size = new System.Drawing.Size(760, 300);
            this.waveformGraph1.Text = "Bode: TE (vermelho), TD (amarelo), DE (verde), DD (ciano)";
            this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {this.xAxis1});
            this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {this.yAxis1});
            this.xAxis1.Range = new NationalInstruments.UI.Range(0, 512);
            this.bodeTEPlot.LineColor = System.Drawing.Color.Red;
            this.bodeTDPlot.LineColor = System.Drawing.Color.Yellow;
            this.bodeDEPlot.LineColor = System.Drawing.Color.Lime;
            this.bodeDDPlot.LineColor = System.Drawing.Color.Cyan;
            // 
            // txtCoeficientes
            // 
            this.txtCoeficientes.Location = new System.Drawing.Point(12, 320);
            this.txtCoeficientes.Multiline = true;
            this.txtCoeficientes.ReadOnly = true;
            this.txtCoeficientes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCoeficientes.Size = new System.Drawing.Size(760, 230);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.waveformGraph1);
            this.Controls.Add(this.txtCoeficientes);
            this.Text = "Estimação: FRF e Bode";
        }

        #endregion

        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private NationalInstruments.UI.WaveformPlot bodeTEPlot;
        private NationalInstruments.UI.WaveformPlot bodeTDPlot;
        private NationalInstruments.UI.WaveformPlot bodeDEPlot;
        private NationalInstruments.UI.WaveformPlot bodeDDPlot;
        private System.Windows.Forms.TextBox txtCoeficientes;
    }
}
