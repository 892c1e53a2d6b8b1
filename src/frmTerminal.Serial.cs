/*
 * Serial side of the monitoring form: it keeps the port list in step with the ports present, opens
 * the port with the chosen settings, and logs incoming newline-terminated text. Knob and switch
 * handlers rescale graph axes and set the flags that choose which graphs are active. The
 * acquisition switch sends "LIG" or "DES" over the port and locks the port and settings controls
 * while it is on. The exit path clears both buffers, then sends "DES" when acquisition is on and
 * closes the port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Supervisorio
{
    public partial class frmTerminal : Form
    {
        public frmTerminal()
        {
            InitializeComponent();

            // Fill the port list now; tmrAtualizaTempo keeps it in step afterwards
            RefreshComPortList();
            EnableControls();
        }

        /// <summary>
        /// No field backs this property; the radio buttons are the state, so Hex is reported only
        /// when rbHex is checked and any value other than Text checks rbHex.
        /// </summary>
        DataMode CurrentDataMode
        {
            get
            {
                if (rbHex.Checked) return DataMode.Hex;
                else return DataMode.Text;
            }
            set
            {
                if (value == DataMode.Text) rbText.Checked = true;
                else rbHex.Checked = true;
            }
        }

        /// <summary>
        /// SerialPort raises this event on a worker thread, not the UI thread. In Hex mode nothing
        /// is read, so incoming bytes stay in the input buffer.
        /// </summary>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // if the port is closed, don't try to do anything:
            if (!comport.IsOpen) return;

            // Display the incoming text:
            if (CurrentDataMode == DataMode.Text)
            {
                // ReadTo blocks until a newline arrives and returns the text without the newline,
                // so each log entry is one device line. Lines that arrived together are all read
                // in this one event.
                do
                {
                    string str = comport.ReadTo("\n");
                    Log(LogMsgType.Incoming, str);
                } while (comport.IsOpen && comport.BytesToRead > 0);
            }
        }

        /// <summary>
        /// The helper returns null when no port appeared or vanished, so the combo box is rebuilt
        /// only on a real change and then reselects the name the helper picked.
        /// </summary>
        private void RefreshComPortList()
        {
            // Determain if the list of com port names has changed since last checked
            string selected = RefreshComPortList(cmbPortName.Items.Cast<string>(), cmbPortName.SelectedItem as string, comport.IsOpen);

            // If there was an update, then update the control showing the user a list of port names
            if (!String.IsNullOrEmpty(selected))
            {
                cmbPortName.Items.Clear();
                cmbPortName.Items.AddRange(OrderedPortNames());
                cmbPortName.SelectedItem = selected;
            }
        }

        /// <summary> Sort a string array alpha-numerically (emulates Windows Explorer). </summary>
        private String[] OrderedPortNames()
        {
            // Just a placeholder for a successful parse of a string to an integer
            int num;

            // Order the serial port names using string comparison, and a
            // numeric comparison of the number appearing after the port name.
            return SerialPort.GetPortNames().OrderBy(a => a.Length > 3 && int.TryParse(a.Substring(3), out num) ? num : 0).ToArray();

        }

        /// <summary>
        /// Returns the port name to select, or null if the set of names is unchanged. Example:
        /// previous {COM1, COM3}, now {COM1, COM3, COM4}, selection COM1: closed port gives COM4,
        /// open port keeps COM1.
        /// </summary>
        string RefreshComPortList(IEnumerable<string> PreviousPortNames, string CurrentSelection, bool PortOpen)
        {
            // Create a return report to the caller
            string selected = null;

            // Get the new set of port names. Update the control
            string[] portNames = SerialPort.GetPortNames();

            // An item removed or an item added means the list changed
            bool updated = PreviousPortNames.Except(portNames).Count() > 0
                || portNames.Except(PreviousPortNames).Count() > 0;

            // The list counts as changed if any name was added or removed; order alone does not
            // count.
            if (updated)
            {
                // Use the correct sort algorithm
                portNames = OrderedPortNames();

                // Get the last port name. This is the port most recently found, and the most
                // likely to be the port a user is trying to connect to
                string LastFound = SerialPort.GetPortNames().Except(PreviousPortNames).OrderBy(a => a).LastOrDefault();

                // An open port keeps its selection while its name still exists, so the box goes on
                // showing the connected port; a closed port prefers the newest arrival.
                if (PortOpen)
                {
                    // If the port was already open...
                    if (portNames.Contains(CurrentSelection)) selected = CurrentSelection;
                    else if (!String.IsNullOrEmpty(LastFound)) selected = LastFound;
                    else selected = portNames.LastOrDefault();
                }
                else
                {
                    // If the port was not already open...
                    if (!String.IsNullOrEmpty(LastFound)) selected = LastFound;
                    else if (portNames.Contains(CurrentSelection)) selected = CurrentSelection;
                    else selected = portNames.LastOrDefault();
                }
            }
            // Null tells the caller to leave the control untouched.
            return selected;
        }

        /// <summary>
        /// One button toggles the port. The settings come from the combo box text, so it must hold
        /// integers and StopBits or Parity member names; only failures of Open are turned into the
        /// message box.
        /// </summary>
        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            bool error = false;

            // If the port is open, close it.
            if (comport.IsOpen) comport.Close();
            else
            {
                // Set the port's settings
                comport.BaudRate = int.Parse(cmbBaudRate.Text);
                comport.DataBits = int.Parse(cmbDataBits.Text);
                comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), cmbStopBits.Text);
                comport.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
                comport.PortName = cmbPortName.Text;

                // Open the port
                try
                {
                    comport.Open();
                    // Drops bytes buffered before or during opening, so the first line read begins
                    // with fresh data.
                    comport.DiscardInBuffer();
                }
                catch (UnauthorizedAccessException) { error = true; }
                catch (System.IO.IOException) { error = true; }
                catch (ArgumentException) { error = true; }

                if (error) MessageBox.Show(this, "Não foi possível abrir a porta.  Provavelmente já está em uso, foi removida, ou está indisponível.", "Porta COM indisponível", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    UpdatePinState();

                    // Show the initial pin states
                    chkDTR.Checked = comport.DtrEnable;
                    chkRTS.Checked = comport.RtsEnable;
                }
            }

            // Change UI markings to reflect the changed port state
            EnableControls();
        }

        /// <summary> Enable/disable controls based on whether the port is open or not </summary>
        private void EnableControls()
        {
            gbPortSettings.Enabled = !comport.IsOpen;
            // switch4 writes to the port, so it needs an open one
            switch4.Enabled = comport.IsOpen;

            if (comport.IsOpen) btnOpenPort.Text = "&Fechar porta";
            else btnOpenPort.Text = "&Abrir porta";
        }

        /// <summary> Show the state of the port's input lines </summary>
        private void UpdatePinState()
        {
            chkCTS.Checked = comport.CtsHolding;
            chkDSR.Checked = comport.DsrHolding;
            chkCD.Checked = comport.CDHolding;
        }

        /// <summary>
        /// "DES" is written only when the acquisition switch is on and the port is open. This tells
        /// the device to stop before the port is closed; the buffers are discarded before it, so
        /// that "DES" is not discarded with them.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            btnSair.Text = "&Sair";
            if (comport.IsOpen)
            {
                comport.DiscardInBuffer();
                comport.DiscardOutBuffer();
                if (switch4.Value == true)
                {
                    comport.Write("DES");
                }
                comport.Close();
            }
            this.Close();
        }

        /// <summary>
        /// Shows the statistic strings and a memory-use ratio for RAM and ROM.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            label1.Visible = true;
            label4.Visible = true;
            label6.Visible = true;
            label8.Visible = true;
            label12.Visible = true;
            label13.Visible = true;

            label1.Text = quant_dados;
            label4.Text = DataLost;
            label6.Text = SizeFifo;
            label8.Text = SampleFreq;
            ram1 = Convert.ToInt32(SizeRam);
            rom1 = Convert.ToInt32(SizeRom);
            // A zero size is replaced by 1 so the division below cannot divide by zero.
            if (ram1 == 0)
            {
                ram1 = 1;
            }
            if (rom1 == 0)
            {
                rom1 = 1;
            }
            // Integer division: with ram_usada 5000 and SizeRam "50", the result is 5000 / 500 =
            // 10.
            ram1 = (ram_usada / (ram1 * 10));
            rom1 = (rom_usada / (rom1 * 10));
            // The ratio is shown only: SizeRam and SizeRom keep the sizes the board sent, so a
            // second click shows the same ratio.
            label12.Text = ram1.ToString();
            label13.Text = rom1.ToString();
        }

        /// <summary>
        /// Sets the top of the Y range of both graphs to the knob value truncated to an integer;
        /// a value below 1 becomes 1 so the range is never empty.
        /// </summary>
        private void knob1_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            double d;
            d = knob1.Value;
            if (d < 1) d = 1;
            waveformGraph2.YAxes[0].Range = new NationalInstruments.UI.Range(0, (int)d);
            waveformGraph3.YAxes[0].Range = new NationalInstruments.UI.Range(0, (int)d);
        }

        private void knob2_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            double x;
            x = knob2.Value;
            if (x < 1) x = 1;
            // An unset Ajuste_UC is treated as 512, which makes the divisor below 1.
            if (Ajuste_UC == 0) Ajuste_UC = 512;
            // The primary X range ends at x divided by 512 / Ajuste_UC: with Ajuste_UC 256 and x
            // 1000 it ends at 500.
            if (Ajuste_UC != 563) waveformGraph2.XAxes[0].Range = new NationalInstruments.UI.Range(0, (int)(x / (512 / Ajuste_UC)));
            if (Ajuste_UC != 563) waveformGraph3.XAxes[0].Range = new NationalInstruments.UI.Range(0, (int)(x / (512 / Ajuste_UC)));
            // The value 563 bypasses the scaling and uses the knob value directly.
            if (Ajuste_UC == 563) waveformGraph2.XAxes[0].Range = new NationalInstruments.UI.Range(0, (int)x);
            if (Ajuste_UC == 563) waveformGraph3.XAxes[0].Range = new NationalInstruments.UI.Range(0, (int)x);
            // The secondary X axes always follow the unscaled knob value.
            waveformGraph2.XAxes[1].Range = new NationalInstruments.UI.Range(0, (int)x);
            waveformGraph3.XAxes[1].Range = new NationalInstruments.UI.Range(0, (int)x);
        }
        /// <summary>
        /// Only stores the switch state; no graph is redrawn here.
        /// </summary>
        private void switch1_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            Ativa_Tempo = switch1.Value;
        }

        private void switch2_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            Ativa_FFT = switch2.Value;
        }

        private void switch3_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            Ativa_PSD = switch3.Value;
        }

        /// <summary>
        /// Writes need an open port, since SerialPort.Write throws on a closed one.
        /// </summary>
        private void switch4_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            if (switch4.Value == true)
            {
                // Buffers are cleared before "LIG" so stale bytes are not read as new samples.
                comport.DiscardInBuffer();
                comport.DiscardOutBuffer();
                comport.Write("LIG");
            }
            if (switch4.Value == false)
            {
                comport.Write("DES");
            }
            // While acquisition runs, exit, port and settings controls are disabled and
            // flag_ajuste is cleared; all are restored when the switch turns off.
            btnSair.Enabled = !switch4.Value;
            btnOpenPort.Enabled = !switch4.Value;
            gbPortSettings.Enabled = !switch4.Value;
            groupBox2.Enabled = !switch4.Value;
            flag_ajuste = !switch4.Value;
            groupBox10.Enabled = !switch4.Value;
            groupBox5.Enabled = !switch4.Value;
        }

        /// <summary>
        /// Each click opens another non-modal Form2.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            new Form2().Show();
        }
        /// <summary>
        /// Sets the X, Y and Z coefficients for the chosen accelerometer model; text matching no
        /// model leaves the previous values in place.
        /// </summary>
        private void AcelUsado_SelectedIndexChanged(object sender, EventArgs e)            
        {
            if (AcelUsado.Text == "ADXL 335") Coeff_B_X = 4914;
            if (AcelUsado.Text == "ADXL 325") Coeff_B_X = 8485;
            if (AcelUsado.Text == "ADXL 327") Coeff_B_X = 1000;
            if (AcelUsado.Text == "ADXL 335") Coeff_B_Y = 4972;
            if (AcelUsado.Text == "ADXL 325") Coeff_B_Y = 8485;
            if (AcelUsado.Text == "ADXL 327") Coeff_B_Y = 1000;
            if (AcelUsado.Text == "ADXL 335") Coeff_B_Z = 5226;
            if (AcelUsado.Text == "ADXL 325") Coeff_B_Z = 8485;
            if (AcelUsado.Text == "ADXL 327") Coeff_B_Z = 1000;
        }
        private void tmrAtualizaTempo_Tick(object sender, EventArgs e)
        {
            RefreshComPortList();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, not from the finalizer
            // path.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
