/*
 * Declares enums for data and log message kinds, and gives the partial terminal form a settable
 * plot-data-changed handler property.
 */
using System.IO.Ports;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;





namespace Supervisorio
{
    public enum DataMode { Text, Hex }
    public enum LogMsgType { Incoming, Outgoing, Normal, Warning, Error };

    public partial class frmTerminal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Being an auto-property rather than an event, assigning it replaces any stored handler
        /// instead of adding one.
        /// </summary>
        public NationalInstruments.UI.XYPlotDataChangedEventHandler waveformGraph1_PlotDataChanged { get; set; }
    }
}
