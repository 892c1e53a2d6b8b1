namespace Supervisorio
{
    partial class frmTerminal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comport = new System.IO.Ports.SerialPort(this.components);
            this.tmrAtualizaTempo = new System.Windows.Forms.Timer(this.components);
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.waveformGraph2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.xAxis3 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.waveformGraph3 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xAxis4 = new NationalInstruments.UI.XAxis();
            this.xAxis5 = new NationalInstruments.UI.XAxis();
            this.yAxis3 = new NationalInstruments.UI.YAxis();
            this.ddMuPlot = new NationalInstruments.UI.WaveformPlot();
            this.ddMsPlot = new NationalInstruments.UI.WaveformPlot();
            this.edMuPlot = new NationalInstruments.UI.WaveformPlot();
            this.edMsPlot = new NationalInstruments.UI.WaveformPlot();
            this.dtMuPlot = new NationalInstruments.UI.WaveformPlot();
            this.dtMsPlot = new NationalInstruments.UI.WaveformPlot();
            this.etMuPlot = new NationalInstruments.UI.WaveformPlot();
            this.etMsPlot = new NationalInstruments.UI.WaveformPlot();
            this.ddMuPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.ddMsPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.edMuPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.edMsPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.dtMuPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.dtMsPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.etMuPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.etMsPlotFFT = new NationalInstruments.UI.WaveformPlot();
            this.ddMuPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.ddMsPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.edMuPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.edMsPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.dtMuPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.dtMsPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.etMuPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.etMsPlotPSD = new NationalInstruments.UI.WaveformPlot();
            this.gbPortSettings = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.AcelUsado = new System.Windows.Forms.ComboBox();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbHex = new System.Windows.Forms.RadioButton();
            this.chkDTR = new System.Windows.Forms.CheckBox();
            this.chkRTS = new System.Windows.Forms.CheckBox();
            this.chkCTS = new System.Windows.Forms.CheckBox();
            this.chkDSR = new System.Windows.Forms.CheckBox();
            this.chkCD = new System.Windows.Forms.CheckBox();
            this.checkDD_Mu = new System.Windows.Forms.CheckBox();
            this.checkDD_Ms = new System.Windows.Forms.CheckBox();
            this.checkED_Mu = new System.Windows.Forms.CheckBox();
            this.checkED_Ms = new System.Windows.Forms.CheckBox();
            this.checkDT_Mu = new System.Windows.Forms.CheckBox();
            this.checkDT_Ms = new System.Windows.Forms.CheckBox();
            this.checkET_Mu = new System.Windows.Forms.CheckBox();
            this.checkET_Ms = new System.Windows.Forms.CheckBox();
            this.DDMuM = new System.Windows.Forms.Label();
            this.DDMuV = new System.Windows.Forms.Label();
            this.DDMsM = new System.Windows.Forms.Label();
            this.DDMsV = new System.Windows.Forms.Label();
            this.EDMuM = new System.Windows.Forms.Label();
            this.EDMuV = new System.Windows.Forms.Label();
            this.EDMsM = new System.Windows.Forms.Label();
            this.EDMsV = new System.Windows.Forms.Label();
            this.DTMuM = new System.Windows.Forms.Label();
            this.DTMuV = new System.Windows.Forms.Label();
            this.DTMsM = new System.Windows.Forms.Label();
            this.DTMsV = new System.Windows.Forms.Label();
            this.ETMuM = new System.Windows.Forms.Label();
            this.ETMuV = new System.Windows.Forms.Label();
            this.ETMsM = new System.Windows.Forms.Label();
            this.ETMsV = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.switch1 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch3 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch4 = new NationalInstruments.UI.WindowsForms.Switch();
            this.knob1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.knob2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.led1 = new NationalInstruments.UI.WindowsForms.Led();
            this.led2 = new NationalInstruments.UI.WindowsForms.Led();
            // 
            // comport
            // 
            this.comport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.port_DataReceived);
            // 
            // tmrAtualizaTempo
            // 
            this.tmrAtualizaTempo.Enabled = true;
            this.tmrAtualizaTempo.Interval = 1000;
            this.tmrAtualizaTempo.Tick += new System.EventHandler(this.tmrAtualizaTempo_Tick);
            // 
            // waveformGraph1
            // 
            this.waveformGraph1.Location = new System.Drawing.Point(12, 12);
            this.waveformGraph1.Size = new System.Drawing.Size(760, 230);
            this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
                this.ddMuPlot,
                this.ddMsPlot,
                this.edMuPlot,
                this.edMsPlot,
                this.dtMuPlot,
                this.dtMsPlot,
                this.etMuPlot,
                this.etMsPlot});
            this.waveformGraph1.Text = "Sinal no tempo";
            this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {this.xAxis1});
            this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {this.yAxis1});
            this.xAxis1.Range = new NationalInstruments.UI.Range(0, 563);
            this.yAxis1.Range = new NationalInstruments.UI.Range(-3000, 3000);
            this.ddMuPlot.LineColor = System.Drawing.Color.Red;
            this.ddMuPlot.XAxis = this.xAxis1;
            this.ddMuPlot.YAxis = this.yAxis1;
            this.ddMsPlot.LineColor = System.Drawing.Color.Yellow;
            this.ddMsPlot.XAxis = this.xAxis1;
            this.ddMsPlot.YAxis = this.yAxis1;
            this.edMuPlot.LineColor = System.Drawing.Color.Lime;
            this.edMuPlot.XAxis = this.xAxis1;
            this.edMuPlot.YAxis = this.yAxis1;
            this.edMsPlot.LineColor = System.Drawing.Color.Cyan;
            this.edMsPlot.XAxis = this.xAxis1;
            this.edMsPlot.YAxis = this.yAxis1;
            this.dtMuPlot.LineColor = System.Drawing.Color.Magenta;
            this.dtMuPlot.XAxis = this.xAxis1;
            this.dtMuPlot.YAxis = this.yAxis1;
            this.dtMsPlot.LineColor = System.Drawing.Color.Orange;
            this.dtMsPlot.XAxis = this.xAxis1;
            this.dtMsPlot.YAxis = this.yAxis1;
            this.etMuPlot.LineColor = System.Drawing.Color.White;
            this.etMuPlot.XAxis = this.xAxis1;
            this.etMuPlot.YAxis = this.yAxis1;
            this.etMsPlot.LineColor = System.Drawing.Color.DeepSkyBlue;
            this.etMsPlot.XAxis = this.xAxis1;
            this.etMsPlot.YAxis = this.yAxis1;
            // 
            // waveformGraph2
            // 
            this.waveformGraph2.Location = new System.Drawing.Point(12, 252);
            this.waveformGraph2.Size = new System.Drawing.Size(760, 230);
            this.waveformGraph2.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
                this.ddMuPlotFFT,
                this.ddMsPlotFFT,
                this.edMuPlotFFT,
                this.edMsPlotFFT,
                this.dtMuPlotFFT,
                this.dtMsPlotFFT,
                this.etMuPlotFFT,
                this.etMsPlotFFT});
            this.waveformGraph2.Text = "FFT";
            this.waveformGraph2.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {this.xAxis2, this.xAxis3});
            this.waveformGraph2.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {this.yAxis2});
            this.xAxis2.Range = new NationalInstruments.UI.Range(0, 50);
            this.xAxis3.Range = new NationalInstruments.UI.Range(0, 50);
            this.yAxis2.Range = new NationalInstruments.UI.Range(0, 1000);
            this.ddMuPlotFFT.LineColor = System.Drawing.Color.Red;
            this.ddMuPlotFFT.DefaultIncrement = 0.09765625;
            this.ddMuPlotFFT.XAxis = this.xAxis2;
            this.ddMuPlotFFT.YAxis = this.yAxis2;
            this.ddMsPlotFFT.LineColor = System.Drawing.Color.Yellow;
            this.ddMsPlotFFT.DefaultIncrement = 0.09765625;
            this.ddMsPlotFFT.XAxis = this.xAxis2;
            this.ddMsPlotFFT.YAxis = this.yAxis2;
            this.edMuPlotFFT.LineColor = System.Drawing.Color.Lime;
            this.edMuPlotFFT.DefaultIncrement = 0.09765625;
            this.edMuPlotFFT.XAxis = this.xAxis2;
            this.edMuPlotFFT.YAxis = this.yAxis2;
            this.edMsPlotFFT.LineColor = System.Drawing.Color.Cyan;
            this.edMsPlotFFT.DefaultIncrement = 0.09765625;
            this.edMsPlotFFT.XAxis = this.xAxis2;
            this.edMsPlotFFT.YAxis = this.yAxis2;
            this.dtMuPlotFFT.LineColor = System.Drawing.Color.Magenta;
            this.dtMuPlotFFT.DefaultIncrement = 0.09765625;
            this.dtMuPlotFFT.XAxis = this.xAxis2;
            this.dtMuPlotFFT.YAxis = this.yAxis2;
            this.dtMsPlotFFT.LineColor = System.Drawing.Color.Orange;
            this.dtMsPlotFFT.DefaultIncrement = 0.09765625;
            this.dtMsPlotFFT.XAxis = this.xAxis2;
            this.dtMsPlotFFT.YAxis = this.yAxis2;
            this.etMuPlotFFT.LineColor = System.Drawing.Color.White;
            this.etMuPlotFFT.DefaultIncrement = 0.09765625;
            this.etMuPlotFFT.XAxis = this.xAxis2;
            this.etMuPlotFFT.YAxis = this.yAxis2;
            this.etMsPlotFFT.LineColor = System.Drawing.Color.DeepSkyBlue;
            this.etMsPlotFFT.DefaultIncrement = 0.09765625;
            this.etMsPlotFFT.XAxis = this.xAxis2;
            this.etMsPlotFFT.YAxis = this.yAxis2;
            // 
            // waveformGraph3
            // 
            this.waveformGraph3.Location = new System.Drawing.Point(12, 492);
            this.waveformGraph3.Size = new System.Drawing.Size(760, 230);
            this.waveformGraph3.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
                this.ddMuPlotPSD,
                this.ddMsPlotPSD,
                this.edMuPlotPSD,
                this.edMsPlotPSD,
                this.dtMuPlotPSD,
                this.dtMsPlotPSD,
                this.etMuPlotPSD,
                this.etMsPlotPSD});
            this.waveformGraph3.Text = "PSD";
            this.waveformGraph3.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {this.xAxis4, this.xAxis5});
            this.waveformGraph3.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {this.yAxis3});
            this.xAxis4.Range = new NationalInstruments.UI.Range(0, 50);
            this.xAxis5.Range = new NationalInstruments.UI.Range(0, 50);
            this.yAxis3.Range = new NationalInstruments.UI.Range(0, 1000);
            this.ddMuPlotPSD.LineColor = System.Drawing.Color.Red;
            this.ddMuPlotPSD.DefaultIncrement = 0.09765625;
            this.ddMuPlotPSD.XAxis = this.xAxis4;
            this.ddMuPlotPSD.YAxis = this.yAxis3;
            this.ddMsPlotPSD.LineColor = System.Drawing.Color.Yellow;
            this.ddMsPlotPSD.DefaultIncrement = 0.09765625;
            this.ddMsPlotPSD.XAxis = this.xAxis4;
            this.ddMsPlotPSD.YAxis = this.yAxis3;
            this.edMuPlotPSD.LineColor = System.Drawing.Color.Lime;
            this.edMuPlotPSD.DefaultIncrement = 0.09765625;
            this.edMuPlotPSD.XAxis = this.xAxis4;
            this.edMuPlotPSD.YAxis = this.yAxis3;
            this.edMsPlotPSD.LineColor = System.Drawing.Color.Cyan;
            this.edMsPlotPSD.DefaultIncrement = 0.09765625;
            this.edMsPlotPSD.XAxis = this.xAxis4;
            this.edMsPlotPSD.YAxis = this.yAxis3;
            this.dtMuPlotPSD.LineColor = System.Drawing.Color.Magenta;
            this.dtMuPlotPSD.DefaultIncrement = 0.09765625;
            this.dtMuPlotPSD.XAxis = this.xAxis4;
            this.dtMuPlotPSD.YAxis = this.yAxis3;
            this.dtMsPlotPSD.LineColor = System.Drawing.Color.Orange;
            this.dtMsPlotPSD.DefaultIncrement = 0.09765625;
            this.dtMsPlotPSD.XAxis = this.xAxis4;
            this.dtMsPlotPSD.YAxis = this.yAxis3;
            this.etMuPlotPSD.LineColor = System.Drawing.Color.White;
            this.etMuPlotPSD.DefaultIncrement = 0.09765625;
            this.etMuPlotPSD.XAxis = this.xAxis4;
            this.etMuPlotPSD.YAxis = this.yAxis3;
            this.etMsPlotPSD.LineColor = System.Drawing.Color.DeepSkyBlue;
            this.etMsPlotPSD.DefaultIncrement = 0.09765625;
            this.etMsPlotPSD.XAxis = this.xAxis4;
            this.etMsPlotPSD.YAxis = this.yAxis3;
            // 
            // gbPortSettings
            // 
            this.gbPortSettings.Controls.Add(this.cmbPortName);
            this.gbPortSettings.Controls.Add(this.cmbBaudRate);
            this.gbPortSettings.Controls.Add(this.cmbDataBits);
            this.gbPortSettings.Controls.Add(this.cmbStopBits);
            this.gbPortSettings.Controls.Add(this.cmbParity);
            this.gbPortSettings.Location = new System.Drawing.Point(785, 12);
            this.gbPortSettings.Size = new System.Drawing.Size(380, 80);
            this.gbPortSettings.Text = "Porta COM: nome, baud, bits de dados, bits de parada, paridade";
            // 
            // cmbPortName
            // 
            this.cmbPortName.Location = new System.Drawing.Point(10, 20);
            this.cmbPortName.Size = new System.Drawing.Size(170, 21);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.Items.AddRange(new object[] {"2400", "4800", "9600", "19200", "38400", "57600", "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(190, 20);
            this.cmbBaudRate.Size = new System.Drawing.Size(90, 21);
            this.cmbBaudRate.Text = "9600";
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.Items.AddRange(new object[] {"7", "8"});
            this.cmbDataBits.Location = new System.Drawing.Point(290, 20);
            this.cmbDataBits.Size = new System.Drawing.Size(80, 21);
            this.cmbDataBits.Text = "8";
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.Items.AddRange(new object[] {"One", "OnePointFive", "Two"});
            this.cmbStopBits.Location = new System.Drawing.Point(10, 48);
            this.cmbStopBits.Size = new System.Drawing.Size(170, 21);
            this.cmbStopBits.Text = "One";
            // 
            // cmbParity
            // 
            this.cmbParity.Items.AddRange(new object[] {"None", "Even", "Odd", "Mark", "Space"});
            this.cmbParity.Location = new System.Drawing.Point(190, 48);
            this.cmbParity.Size = new System.Drawing.Size(180, 21);
            this.cmbParity.Text = "None";
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new System.Drawing.Point(785, 100);
            this.btnOpenPort.Size = new System.Drawing.Size(120, 28);
            this.btnOpenPort.Text = "&Abrir porta";
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(915, 100);
            this.btnSair.Size = new System.Drawing.Size(120, 28);
            this.btnSair.Text = "&Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1045, 100);
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.Text = "Estimação";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbText);
            this.groupBox2.Controls.Add(this.rbHex);
            this.groupBox2.Location = new System.Drawing.Point(785, 135);
            this.groupBox2.Size = new System.Drawing.Size(120, 70);
            this.groupBox2.Text = "Dados recebidos";
            // 
            // rbText
            // 
            this.rbText.Checked = true;
            this.rbText.Location = new System.Drawing.Point(10, 20);
            this.rbText.Size = new System.Drawing.Size(100, 20);
            this.rbText.Text = "Texto";
            // 
            // rbHex
            // 
            this.rbHex.Location = new System.Drawing.Point(10, 42);
            this.rbHex.Size = new System.Drawing.Size(100, 20);
            this.rbHex.Text = "Hexadecimal";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkDTR);
            this.groupBox5.Controls.Add(this.chkRTS);
            this.groupBox5.Controls.Add(this.chkCTS);
            this.groupBox5.Controls.Add(this.chkDSR);
            this.groupBox5.Controls.Add(this.chkCD);
            this.groupBox5.Location = new System.Drawing.Point(915, 135);
            this.groupBox5.Size = new System.Drawing.Size(250, 70);
            this.groupBox5.Text = "Linhas da porta";
            // 
            // chkDTR
            // 
            this.chkDTR.Location = new System.Drawing.Point(10, 20);
            this.chkDTR.Size = new System.Drawing.Size(75, 20);
            this.chkDTR.Text = "DTR";
            // 
            // chkRTS
            // 
            this.chkRTS.Location = new System.Drawing.Point(90, 20);
            this.chkRTS.Size = new System.Drawing.Size(75, 20);
            this.chkRTS.Text = "RTS";
            // 
            // chkCTS
            // 
            this.chkCTS.AutoCheck = false;
            this.chkCTS.Location = new System.Drawing.Point(170, 20);
            this.chkCTS.Size = new System.Drawing.Size(75, 20);
            this.chkCTS.Text = "CTS";
            // 
            // chkDSR
            // 
            this.chkDSR.AutoCheck = false;
            this.chkDSR.Location = new System.Drawing.Point(10, 44);
            this.chkDSR.Size = new System.Drawing.Size(75, 20);
            this.chkDSR.Text = "DSR";
            // 
            // chkCD
            // 
            this.chkCD.AutoCheck = false;
            this.chkCD.Location = new System.Drawing.Point(90, 44);
            this.chkCD.Size = new System.Drawing.Size(75, 20);
            this.chkCD.Text = "CD";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.AcelUsado);
            this.groupBox10.Location = new System.Drawing.Point(785, 210);
            this.groupBox10.Size = new System.Drawing.Size(380, 50);
            this.groupBox10.Text = "Acelerômetro usado";
            // 
            // AcelUsado
            // 
            this.AcelUsado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AcelUsado.Items.AddRange(new object[] {"ADXL 335", "ADXL 325", "ADXL 327"});
            this.AcelUsado.Location = new System.Drawing.Point(10, 20);
            this.AcelUsado.Size = new System.Drawing.Size(170, 21);
            this.AcelUsado.SelectedIndexChanged += new System.EventHandler(this.AcelUsado_SelectedIndexChanged);
            // 
            // checkDD_Mu
            // 
            this.checkDD_Mu.Checked = true;
            this.checkDD_Mu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDD_Mu.Location = new System.Drawing.Point(785, 270);
            this.checkDD_Mu.Size = new System.Drawing.Size(90, 20);
            this.checkDD_Mu.Text = "DD Mu";
            // 
            // DDMuM
            // 
            this.DDMuM.Location = new System.Drawing.Point(880, 270);
            this.DDMuM.Size = new System.Drawing.Size(130, 20);
            this.DDMuM.Text = "média";
            // 
            // DDMuV
            // 
            this.DDMuV.Location = new System.Drawing.Point(1015, 270);
            this.DDMuV.Size = new System.Drawing.Size(150, 20);
            this.DDMuV.Text = "variância";
            // 
            // checkDD_Ms
            // 
            this.checkDD_Ms.Checked = true;
            this.checkDD_Ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDD_Ms.Location = new System.Drawing.Point(785, 294);
            this.checkDD_Ms.Size = new System.Drawing.Size(90, 20);
            this.checkDD_Ms.Text = "DD Ms";
            // 
            // DDMsM
            // 
            this.DDMsM.Location = new System.Drawing.Point(880, 294);
            this.DDMsM.Size = new System.Drawing.Size(130, 20);
            this.DDMsM.Text = "média";
            // 
            // DDMsV
            // 
            this.DDMsV.Location = new System.Drawing.Point(1015, 294);
            this.DDMsV.Size = new System.Drawing.Size(150, 20);
            this.DDMsV.Text = "variância";
            // 
            // checkED_Mu
            // 
            this.checkED_Mu.Checked = true;
            this.checkED_Mu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkED_Mu.Location = new System.Drawing.Point(785, 318);
            this.checkED_Mu.Size = new System.Drawing.Size(90, 20);
            this.checkED_Mu.Text = "ED Mu";
            // 
            // EDMuM
            // 
            this.EDMuM.Location = new System.Drawing.Point(880, 318);
            this.EDMuM.Size = new System.Drawing.Size(130, 20);
            this.EDMuM.Text = "média";
            // 
            // EDMuV
            // 
            this.EDMuV.Location = new System.Drawing.Point(1015, 318);
            this.EDMuV.Size = new System.Drawing.Size(150, 20);
            this.EDMuV.Text = "variância";
            // 
            // checkED_Ms
            // 
            this.checkED_Ms.Checked = true;
            this.checkED_Ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkED_Ms.Location = new System.Drawing.Point(785, 342);
            this.checkED_Ms.Size = new System.Drawing.Size(90, 20);
            this.checkED_Ms.Text = "ED Ms";
            // 
            // EDMsM
            // 
            this.EDMsM.Location = new System.Drawing.Point(880, 342);
            this.EDMsM.Size = new System.Drawing.Size(130, 20);
            this.EDMsM.Text = "média";
            // 
            // EDMsV
            // 
            this.EDMsV.Location = new System.Drawing.Point(1015, 342);
            this.EDMsV.Size = new System.Drawing.Size(150, 20);
            this.EDMsV.Text = "variância";
            // 
            // checkDT_Mu
            // 
            this.checkDT_Mu.Checked = true;
            this.checkDT_Mu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDT_Mu.Location = new System.Drawing.Point(785, 366);
            this.checkDT_Mu.Size = new System.Drawing.Size(90, 20);
            this.checkDT_Mu.Text = "DT Mu";
            // 
            // DTMuM
            // 
            this.DTMuM.Location = new System.Drawing.Point(880, 366);
            this.DTMuM.Size = new System.Drawing.Size(130, 20);
            this.DTMuM.Text = "média";
            // 
            // DTMuV
            // 
            this.DTMuV.Location = new System.Drawing.Point(1015, 366);
            this.DTMuV.Size = new System.Drawing.Size(150, 20);
            this.DTMuV.Text = "variância";
            // 
            // checkDT_Ms
            // 
            this.checkDT_Ms.Checked = true;
            this.checkDT_Ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDT_Ms.Location = new System.Drawing.Point(785, 390);
            this.checkDT_Ms.Size = new System.Drawing.Size(90, 20);
            this.checkDT_Ms.Text = "DT Ms";
            // 
            // DTMsM
            // 
            this.DTMsM.Location = new System.Drawing.Point(880, 390);
            this.DTMsM.Size = new System.Drawing.Size(130, 20);
            this.DTMsM.Text = "média";
            // 
            // DTMsV
            // 
            this.DTMsV.Location = new System.Drawing.Point(1015, 390);
            this.DTMsV.Size = new System.Drawing.Size(150, 20);
            this.DTMsV.Text = "variância";
            // 
            // checkET_Mu
            // 
            this.checkET_Mu.Checked = true;
            this.checkET_Mu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkET_Mu.Location = new System.Drawing.Point(785, 414);
            this.checkET_Mu.Size = new System.Drawing.Size(90, 20);
            this.checkET_Mu.Text = "ET Mu";
            // 
            // ETMuM
            // 
            this.ETMuM.Location = new System.Drawing.Point(880, 414);
            this.ETMuM.Size = new System.Drawing.Size(130, 20);
            this.ETMuM.Text = "média";
            // 
            // ETMuV
            // 
            this.ETMuV.Location = new System.Drawing.Point(1015, 414);
            this.ETMuV.Size = new System.Drawing.Size(150, 20);
            this.ETMuV.Text = "variância";
            // 
            // checkET_Ms
            // 
            this.checkET_Ms.Checked = true;
            this.checkET_Ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkET_Ms.Location = new System.Drawing.Point(785, 438);
            this.checkET_Ms.Size = new System.Drawing.Size(90, 20);
            this.checkET_Ms.Text = "ET Ms";
            // 
            // ETMsM
            // 
            this.ETMsM.Location = new System.Drawing.Point(880, 438);
            this.ETMsM.Size = new System.Drawing.Size(130, 20);
            this.ETMsM.Text = "média";
            // 
            // ETMsV
            // 
            this.ETMsV.Location = new System.Drawing.Point(1015, 438);
            this.ETMsV.Size = new System.Drawing.Size(150, 20);
            this.ETMsV.Text = "variância";
            // 
            // switch1
            // 
            this.switch1.Location = new System.Drawing.Point(785, 470);
            this.switch1.Size = new System.Drawing.Size(90, 60);
            this.switch1.Text = "Pausar tempo";
            this.switch1.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch1_StateChanged);
            // 
            // switch2
            // 
            this.switch2.Location = new System.Drawing.Point(880, 470);
            this.switch2.Size = new System.Drawing.Size(90, 60);
            this.switch2.Text = "Pausar FFT";
            this.switch2.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch2_StateChanged);
            // 
            // switch3
            // 
            this.switch3.Location = new System.Drawing.Point(975, 470);
            this.switch3.Size = new System.Drawing.Size(90, 60);
            this.switch3.Text = "Pausar PSD";
            this.switch3.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch3_StateChanged);
            // 
            // switch4
            // 
            this.switch4.Location = new System.Drawing.Point(1070, 470);
            this.switch4.Size = new System.Drawing.Size(90, 60);
            this.switch4.Text = "Aquisição";
            this.switch4.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switch4_StateChanged);
            // 
            // knob1
            // 
            this.knob1.Location = new System.Drawing.Point(785, 540);
            this.knob1.Size = new System.Drawing.Size(125, 140);
            this.knob1.Range = new NationalInstruments.UI.Range(0, 5000);
            this.knob1.Text = "Escala Y (FFT/PSD)";
            this.knob1.Value = 1000;
            this.knob1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.knob1_AfterChangeValue);
            // 
            // knob2
            // 
            this.knob2.Location = new System.Drawing.Point(915, 540);
            this.knob2.Size = new System.Drawing.Size(125, 140);
            this.knob2.Range = new NationalInstruments.UI.Range(0, 50);
            this.knob2.Text = "Escala X (Hz)";
            this.knob2.Value = 50;
            this.knob2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.knob2_AfterChangeValue);
            // 
            // led1
            // 
            this.led1.Location = new System.Drawing.Point(1040, 560);
            this.led1.Size = new System.Drawing.Size(135, 30);
            this.led1.Text = "Recebendo dados";
            // 
            // led2
            // 
            this.led2.Location = new System.Drawing.Point(1040, 600);
            this.led2.Size = new System.Drawing.Size(135, 30);
            this.led2.Text = "Dados completos";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(785, 690);
            this.button2.Size = new System.Drawing.Size(380, 28);
            this.button2.Text = "Estatísticas: amostras, perdidos, FIFO, frequência, RAM, ROM";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(785, 722);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(849, 722);
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(913, 722);
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(977, 722);
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(1041, 722);
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(1105, 722);
            this.label13.Size = new System.Drawing.Size(60, 20);
            this.label13.Visible = false;
            // 
            // frmTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 750);
            this.Controls.Add(this.waveformGraph1);
            this.Controls.Add(this.waveformGraph2);
            this.Controls.Add(this.waveformGraph3);
            this.Controls.Add(this.gbPortSettings);
            this.Controls.Add(this.btnOpenPort);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.checkDD_Mu);
            this.Controls.Add(this.DDMuM);
            this.Controls.Add(this.DDMuV);
            this.Controls.Add(this.checkDD_Ms);
            this.Controls.Add(this.DDMsM);
            this.Controls.Add(this.DDMsV);
            this.Controls.Add(this.checkED_Mu);
            this.Controls.Add(this.EDMuM);
            this.Controls.Add(this.EDMuV);
            this.Controls.Add(this.checkED_Ms);
            this.Controls.Add(this.EDMsM);
            this.Controls.Add(this.EDMsV);
            this.Controls.Add(this.checkDT_Mu);
            this.Controls.Add(this.DTMuM);
            this.Controls.Add(this.DTMuV);
            this.Controls.Add(this.checkDT_Ms);
            this.Controls.Add(this.DTMsM);
            this.Controls.Add(this.DTMsV);
            this.Controls.Add(this.checkET_Mu);
            this.Controls.Add(this.ETMuM);
            this.Controls.Add(this.ETMuV);
            this.Controls.Add(this.checkET_Ms);
            this.Controls.Add(this.ETMsM);
            this.Controls.Add(this.ETMsV);
            this.Controls.Add(this.switch1);
            this.Controls.Add(this.switch2);
            this.Controls.Add(this.switch3);
            this.Controls.Add(this.switch4);
            this.Controls.Add(this.knob1);
            this.Controls.Add(this.knob2);
            this.Controls.Add(this.led1);
            this.Controls.Add(this.led2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Text = "Supervisório";

        }

        #endregion

        private System.IO.Ports.SerialPort comport;
        private System.Windows.Forms.Timer tmrAtualizaTempo;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph2;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.XAxis xAxis3;
        private NationalInstruments.UI.YAxis yAxis2;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph3;
        private NationalInstruments.UI.XAxis xAxis4;
        private NationalInstruments.UI.XAxis xAxis5;
        private NationalInstruments.UI.YAxis yAxis3;
        private NationalInstruments.UI.WaveformPlot ddMuPlot;
        private NationalInstruments.UI.WaveformPlot ddMsPlot;
        private NationalInstruments.UI.WaveformPlot edMuPlot;
        private NationalInstruments.UI.WaveformPlot edMsPlot;
        private NationalInstruments.UI.WaveformPlot dtMuPlot;
        private NationalInstruments.UI.WaveformPlot dtMsPlot;
        private NationalInstruments.UI.WaveformPlot etMuPlot;
        private NationalInstruments.UI.WaveformPlot etMsPlot;
        private NationalInstruments.UI.WaveformPlot ddMuPlotFFT;
        private NationalInstruments.UI.WaveformPlot ddMsPlotFFT;
        private NationalInstruments.UI.WaveformPlot edMuPlotFFT;
        private NationalInstruments.UI.WaveformPlot edMsPlotFFT;
        private NationalInstruments.UI.WaveformPlot dtMuPlotFFT;
        private NationalInstruments.UI.WaveformPlot dtMsPlotFFT;
        private NationalInstruments.UI.WaveformPlot etMuPlotFFT;
        private NationalInstruments.UI.WaveformPlot etMsPlotFFT;
        private NationalInstruments.UI.WaveformPlot ddMuPlotPSD;
        private NationalInstruments.UI.WaveformPlot ddMsPlotPSD;
        private NationalInstruments.UI.WaveformPlot edMuPlotPSD;
        private NationalInstruments.UI.WaveformPlot edMsPlotPSD;
        private NationalInstruments.UI.WaveformPlot dtMuPlotPSD;
        private NationalInstruments.UI.WaveformPlot dtMsPlotPSD;
        private NationalInstruments.UI.WaveformPlot etMuPlotPSD;
        private NationalInstruments.UI.WaveformPlot etMsPlotPSD;
        private System.Windows.Forms.GroupBox gbPortSettings;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox AcelUsado;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.RadioButton rbHex;
        private System.Windows.Forms.CheckBox chkDTR;
        private System.Windows.Forms.CheckBox chkRTS;
        private System.Windows.Forms.CheckBox chkCTS;
        private System.Windows.Forms.CheckBox chkDSR;
        private System.Windows.Forms.CheckBox chkCD;
        private System.Windows.Forms.CheckBox checkDD_Mu;
        private System.Windows.Forms.CheckBox checkDD_Ms;
        private System.Windows.Forms.CheckBox checkED_Mu;
        private System.Windows.Forms.CheckBox checkED_Ms;
        private System.Windows.Forms.CheckBox checkDT_Mu;
        private System.Windows.Forms.CheckBox checkDT_Ms;
        private System.Windows.Forms.CheckBox checkET_Mu;
        private System.Windows.Forms.CheckBox checkET_Ms;
        private System.Windows.Forms.Label DDMuM;
        private System.Windows.Forms.Label DDMuV;
        private System.Windows.Forms.Label DDMsM;
        private System.Windows.Forms.Label DDMsV;
        private System.Windows.Forms.Label EDMuM;
        private System.Windows.Forms.Label EDMuV;
        private System.Windows.Forms.Label EDMsM;
        private System.Windows.Forms.Label EDMsV;
        private System.Windows.Forms.Label DTMuM;
        private System.Windows.Forms.Label DTMuV;
        private System.Windows.Forms.Label DTMsM;
        private System.Windows.Forms.Label DTMsV;
        private System.Windows.Forms.Label ETMuM;
        private System.Windows.Forms.Label ETMuV;
        private System.Windows.Forms.Label ETMsM;
        private System.Windows.Forms.Label ETMsV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private NationalInstruments.UI.WindowsForms.Switch switch1;
        private NationalInstruments.UI.WindowsForms.Switch switch2;
        private NationalInstruments.UI.WindowsForms.Switch switch3;
        private NationalInstruments.UI.WindowsForms.Switch switch4;
        private NationalInstruments.UI.WindowsForms.Knob knob1;
        private NationalInstruments.UI.WindowsForms.Knob knob2;
        private NationalInstruments.UI.WindowsForms.Led led1;
        private NationalInstruments.UI.WindowsForms.Led led2;
    }
}
