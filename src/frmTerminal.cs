/*
 * Decodes colon-separated lines by the tag in their first field. UL feeds the time plots, UF and
 * UE feed the spectrum plots, UM and UV fill labels, and UP stores status text. UT and UB fill the
 * Estimacao arrays, UD restarts an acquisition, and UC clears the spectra and sets the axes.
 * NumCh, read from the first UL line, sets how many fields most tags expect and which of eight
 * channels each field reaches, by the ranks 1, 2 and 4 to 9. UL lines advance counters that UD
 * resets, and UF, UE and UP lines are answered with "000" on comport. Each control change runs
 * through Invoke on the control's thread, and Log waits for it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace Supervisorio
{
    public partial class frmTerminal  : Form
    {
        /// <summary>
        /// Settings object read at the start of every Log call; its Samples value becomes the cap
        /// on time-plot points per acquisition.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// Refreshed from settings.Samples on every Log call, so a changed setting takes effect
        /// from the next line received.
        /// </summary>
        int numsamples;
        /// <summary>
        /// txt_rec holds the raw line only until it is split and is then emptied. txt_list receives
        /// the line rebuilt from its leading fields, with a field count chosen by NumCh or fixed
        /// for the tag.
        /// </summary>
        string txt_rec, txt_list;

        // The first UL line sets the channel count and removes the unused time plots; the first
        // UC line sets the axes.
        int NumCh;
        /// <summary>
        /// NumCh_Flag and Remove_Flag start true and are cleared by the UL lines that use them;
        /// flag_ajuste starts false and is set by the first UC line. Log never resets any of them,
        /// so later lines cannot change the channel count, remove plots again or set the axes
        /// again.
        /// </summary>
        bool NumCh_Flag = true, Remove_Flag = true, flag_ajuste = false;

        /// <summary>
        /// qtde_data1 counts UL lines since the last UD line: at 0 it triggers clearing of the time
        /// plots, and it is compared with numsamples for the cap. qtde_data counts the same lines
        /// and is turned into text as quant_dados. Only a UD line resets them here.
        /// </summary>
        int qtde_data, qtde_data1;
        /// <summary>
        /// Text form of qtde_data, rewritten on each UL line but not when UD resets the counter.
        /// </summary>
        string quant_dados;
        /// <summary>
        /// A false value enables the matching display, since UL, UF and UE append points only while
        /// their flag is false. UF and UE still parse their values when the flag is true. UL skips
        /// the parse as well but still advances its counters.
        /// </summary>
        bool Ativa_Tempo, Ativa_FFT, Ativa_PSD;
        /// <summary>
        /// Only Coeff_B_Z is read in Log: it is subtracted from every parsed time-domain sample
        /// before the per-channel constant is added.
        /// </summary>
        int Coeff_B_X, Coeff_B_Y, Coeff_B_Z;

        /// <summary>
        /// Last time-domain value per channel after the offset. These persist between lines, so an
        /// unchecked channel keeps an older value, which is then neither updated nor plotted.
        /// </summary>
        int dd_Mu_acel, dd_Ms_acel, ed_Mu_acel, ed_Ms_acel, dt_Mu_acel, dt_Ms_acel, et_Mu_acel, et_Ms_acel;
        /// <summary>
        /// Last spectrum value per channel from UF lines, stored as parsed with no offset; a field
        /// that fails to parse stores 0.
        /// </summary>
        int dd_Mu_dft, dd_Ms_dft, ed_Mu_dft, ed_Ms_dft, dt_Mu_dft, dt_Ms_dft, et_Mu_dft, et_Ms_dft;
        /// <summary>
        /// Last value per channel from UE lines, handled exactly like the UF values.
        /// </summary>
        int dd_Mu_psd, dd_Ms_psd, ed_Mu_psd, ed_Ms_psd, dt_Mu_psd, dt_Ms_psd, et_Mu_psd, et_Ms_psd;

        /// <summary>
        /// Fields 1 to 5 of the latest UP line, kept as the text received; Log neither parses nor
        /// displays them.
        /// </summary>
        string DataLost, SizeFifo, SampleFreq, SizeRam, SizeRom;
        int ram1, rom1, ram_usada = 5000, rom_usada = 5000;
        /// <summary>
        /// Index and value from the latest UT line (FT pair) and UB line (BODE pair); a field that
        /// fails to parse becomes 0, so a bad index writes element 0.
        /// </summary>
        int indiceFT, valorFT, indiceBODE, valorBODE;
        /// <summary>
        /// Ajuste_Tempo holds field 2 and Ajuste_UC field 1 of the latest UC line; every UC line
        /// overwrites them, even after the axes have been set.
        /// </summary>
        int Ajuste_Tempo, Ajuste_UC;
               
        /// <summary>
        /// Handles one received line: it splits the text on ':' and runs the region whose tag
        /// equals the first field. Each region tests a different literal, so at most one acts on a
        /// line, and an unknown tag changes only txt_rec and numsamples. A line with fewer fields
        /// than a region indexes throws IndexOutOfRangeException, which Log does not catch, leaving
        /// that region partly done.
        /// </summary>
        private void Log(LogMsgType msgtype, string msg)
        {
            
            // The message is kept in a field only long enough to be split below.
            txt_rec = msg;


            // Reading this on every call lets the UL cap follow the current setting without a
            // restart.
            numsamples = settings.Samples;


                // Split keeps empty fields, so "UL::5" gives three elements with an empty middle
                // one; a line with no colon gives one element, the whole line, so only txtSplit[0]
                // can be read before the tag is known.
                string[] txtSplit = txt_rec.Split(':');
                txt_rec = string.Empty;


                // Processamento da informação vinda da UART
                #region TEMPO
                if (txtSplit[0] == "UL")
                {
                    // Only the first UL line's field 1 is taken as the channel count. If
                    // Convert.ToInt32 throws FormatException on a non-integer, NumCh_Flag stays
                    // true and the next UL line tries again.
                    if (NumCh_Flag == true)
                    {
                        // The count is read without a range check; a value with no matching case
                        // below plots nothing.
                        NumCh = Convert.ToInt32(txtSplit[1]);
                        NumCh_Flag = false;
                    }
                                       

                    // True on the first UL line after start or after a UD line reset the counter,
                    // so each acquisition starts from empty time plots.
                    if (qtde_data1 == 0 )
                    {


                        // The thresholds skip 3, and so do the switch cases below, so the plot for
                        // a given channel is cleared only when NumCh reaches its rank in this
                        // list. For example, NumCh 4 clears ddMu, ddMs and edMu. The plots are
                        // cleared on the UI thread, as the appends below are.
                        waveformGraph1.Invoke(new EventHandler(delegate {
                            if(NumCh >= 1) { ddMuPlot.ClearData(); }
                            if(NumCh >= 2) { ddMsPlot.ClearData(); }
                            if(NumCh >= 4) { edMuPlot.ClearData(); }
                            if(NumCh >= 5) { edMsPlot.ClearData(); }
                            if(NumCh >= 6) { dtMuPlot.ClearData(); }
                            if(NumCh >= 7) { dtMsPlot.ClearData(); }
                            if(NumCh >= 8) { etMuPlot.ClearData(); }
                            if(NumCh >= 9) { etMsPlot.ClearData(); }
                        }));


                    }


                    // Samples are appended only while the time display is enabled and fewer than
                    // numsamples messages have been counted, which caps each time plot at that
                    // many points per acquisition (the Samples setting, 562 unless changed). The
                    // counters below still advance even when nothing is plotted.
                    if (Ativa_Tempo == false && qtde_data1 < numsamples)
                    {


                        // Each case is a channel rank. Field 0 is the tag, field 1 is the one read
                        // as the count, and channel values start at field 2. Ranks 1 and 2 need
                        // NumCh+3 fields, and ranks 4 to 9 need NumCh+2. For example, case 5
                        // rebuilds fields 0 to 6 and plots fields 2 to 5. NumCh 3 or any value
                        // outside the cases matches nothing: no point is plotted and no plot is
                        // removed, yet the counters still advance.
                        switch (NumCh) {

                            case 1:

                                // Field 3 goes into txt_list but is not plotted.
                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];

                                // TryParse leaves 0 in dd_Mu_acel when the field is not an
                                // integer, and the offset below is still applied to that 0.
                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; } 


                                // Runs only while Remove_Flag is true, and clears it first. It
                                // sits inside the cap check, so the removal waits for the first UL
                                // line that is actually plotted. Case 1 leaves only ddMuPlot on
                                // waveformGraph1.
                                if(Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    // Invoke returns only after the removal has run on the UI
                                    // thread, so the plots are gone before the append below.
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(ddMsPlot);
                                        waveformGraph1.Plots.Remove(edMuPlot);
                                        waveformGraph1.Plots.Remove(edMsPlot);
                                        waveformGraph1.Plots.Remove(dtMuPlot);
                                        waveformGraph1.Plots.Remove(dtMsPlot);
                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                // BeginUpdate and EndUpdate bracket the appends so the graph
                                // redraws once. The checkbox is read again inside the delegate, so
                                // a box unchecked after parsing skips its point.
                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    // Appends one point at the next x position; nothing here trims
                                    // the plot, so its length is bounded only by the numsamples
                                    // cap.
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;

                            // Two channels: fields 2 and 3 feed ddMu and ddMs, and field 4 is
                            // copied only.
                            case 2:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];

                                // Each checkbox gates both the parse and the append, so an
                                // unchecked channel's field is ignored.
                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                // Ms channels add 0 where Mu channels add 1100. A raw 2000 with
                                // Coeff_B_Z at 300 plots as 1700 here but as 2800 for dd_Mu (2000
                                // - 300 + 1100).
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }



                                // Removes the six plots above rank 2, leaving ddMu and ddMs.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(edMuPlot);
                                        waveformGraph1.Plots.Remove(edMsPlot);
                                        waveformGraph1.Plots.Remove(dtMuPlot);
                                        waveformGraph1.Plots.Remove(dtMsPlot);
                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;

                            // Rank 4 is the third channel: fields 2 to 4 feed ddMu, ddMs and edMu,
                            // field 5 is copied only, and the line must have at least six fields.
                            case 4:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];

                                // Field 4 lands in edMu, the same field index that edMu uses in
                                // the UF and UE regions.
                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                // edMu shares ddMu's constant of 1100; every Ms channel adds 0.
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }



                                // Removes the five plots from edMs upward.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(edMsPlot);
                                        waveformGraph1.Plots.Remove(dtMuPlot);
                                        waveformGraph1.Plots.Remove(dtMsPlot);
                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;



                            // Rank 5 takes four channels from fields 2 to 5 and needs seven
                            // fields.
                            case 5:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];

                                // The parse order follows the field order, ddMu first.
                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                if (checkED_Ms.Checked) { Int32.TryParse(txtSplit[5], out ed_Ms_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkED_Ms.Checked) { ed_Ms_acel = ed_Ms_acel - Coeff_B_Z + 0; }



                                // Keeps the four dd and ed plots and removes the dt and et ones.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(dtMuPlot);
                                        waveformGraph1.Plots.Remove(dtMsPlot);
                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    if (checkED_Ms.Checked) { edMsPlot.PlotYAppend(ed_Ms_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;



                            // Rank 6 adds dtMu from field 6; field 7 is copied only.
                            case 6:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7];

                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                if (checkED_Ms.Checked) { Int32.TryParse(txtSplit[5], out ed_Ms_acel); }
                                if (checkDT_Mu.Checked) { Int32.TryParse(txtSplit[6], out dt_Mu_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkED_Ms.Checked) { ed_Ms_acel = ed_Ms_acel - Coeff_B_Z + 0; }
                                // From dtMu on, each channel only subtracts Coeff_B_Z and adds 0.
                                if (checkDT_Mu.Checked) { dt_Mu_acel = dt_Mu_acel - Coeff_B_Z + 0; }



                                // Removes dtMs, etMu and etMs.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(dtMsPlot);
                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    if (checkED_Ms.Checked) { edMsPlot.PlotYAppend(ed_Ms_acel); }
                                    if (checkDT_Mu.Checked) { dtMuPlot.PlotYAppend(dt_Mu_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;


                            // Rank 7 adds dtMs from field 7; the line needs at least nine fields.
                            case 7:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8];

                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                if (checkED_Ms.Checked) { Int32.TryParse(txtSplit[5], out ed_Ms_acel); }
                                if (checkDT_Mu.Checked) { Int32.TryParse(txtSplit[6], out dt_Mu_acel); }
                                if (checkDT_Ms.Checked) { Int32.TryParse(txtSplit[7], out dt_Ms_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkED_Ms.Checked) { ed_Ms_acel = ed_Ms_acel - Coeff_B_Z + 0; }
                                if (checkDT_Mu.Checked) { dt_Mu_acel = dt_Mu_acel - Coeff_B_Z + 0; }
                                if (checkDT_Ms.Checked) { dt_Ms_acel = dt_Ms_acel - Coeff_B_Z + 0; }


                                // Removes only the two et plots.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(etMuPlot);
                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    if (checkED_Ms.Checked) { edMsPlot.PlotYAppend(ed_Ms_acel); }
                                    if (checkDT_Mu.Checked) { dtMuPlot.PlotYAppend(dt_Mu_acel); }
                                    if (checkDT_Ms.Checked) { dtMsPlot.PlotYAppend(dt_Ms_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;



                            // Rank 8 adds etMu from field 8; field 9 is copied only.
                            case 8:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9];

                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                if (checkED_Ms.Checked) { Int32.TryParse(txtSplit[5], out ed_Ms_acel); }
                                if (checkDT_Mu.Checked) { Int32.TryParse(txtSplit[6], out dt_Mu_acel); }
                                if (checkDT_Ms.Checked) { Int32.TryParse(txtSplit[7], out dt_Ms_acel); }
                                if (checkET_Mu.Checked) { Int32.TryParse(txtSplit[8], out et_Mu_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkED_Ms.Checked) { ed_Ms_acel = ed_Ms_acel - Coeff_B_Z + 0; }
                                if (checkDT_Mu.Checked) { dt_Mu_acel = dt_Mu_acel - Coeff_B_Z + 0; }
                                if (checkDT_Ms.Checked) { dt_Ms_acel = dt_Ms_acel - Coeff_B_Z + 0; }
                                if (checkET_Mu.Checked) { et_Mu_acel = et_Mu_acel - Coeff_B_Z + 0; }



                                // Removes etMsPlot alone.
                                if (Remove_Flag == true)
                                {
                                    Remove_Flag = false;
                                    waveformGraph1.Invoke(new EventHandler(delegate {

                                        waveformGraph1.Plots.Remove(etMsPlot);

                                    }));
                                }

                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    if (checkED_Ms.Checked) { edMsPlot.PlotYAppend(ed_Ms_acel); }
                                    if (checkDT_Mu.Checked) { dtMuPlot.PlotYAppend(dt_Mu_acel); }
                                    if (checkDT_Ms.Checked) { dtMsPlot.PlotYAppend(dt_Ms_acel); }
                                    if (checkET_Mu.Checked) { etMuPlot.PlotYAppend(et_Mu_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;


                            // Rank 9 plots all eight channels from fields 2 to 9 and copies field
                            // 10. This case has no removal step, so Remove_Flag stays true while
                            // NumCh is 9.
                            case 9:

                                txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9] + ":" + txtSplit[10];

                                if (checkDD_Mu.Checked) { Int32.TryParse(txtSplit[2], out dd_Mu_acel); }
                                if (checkDD_Ms.Checked) { Int32.TryParse(txtSplit[3], out dd_Ms_acel); }
                                if (checkED_Mu.Checked) { Int32.TryParse(txtSplit[4], out ed_Mu_acel); }
                                if (checkED_Ms.Checked) { Int32.TryParse(txtSplit[5], out ed_Ms_acel); }
                                if (checkDT_Mu.Checked) { Int32.TryParse(txtSplit[6], out dt_Mu_acel); }
                                if (checkDT_Ms.Checked) { Int32.TryParse(txtSplit[7], out dt_Ms_acel); }
                                if (checkET_Mu.Checked) { Int32.TryParse(txtSplit[8], out et_Mu_acel); }
                                if (checkET_Ms.Checked) { Int32.TryParse(txtSplit[9], out et_Ms_acel); }
                                // Ajuste do off-set. Medir na prática!
                                if (checkDD_Mu.Checked) { dd_Mu_acel = dd_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkDD_Ms.Checked) { dd_Ms_acel = dd_Ms_acel - Coeff_B_Z + 0; }
                                if (checkED_Mu.Checked) { ed_Mu_acel = ed_Mu_acel - Coeff_B_Z + 1100; }
                                if (checkED_Ms.Checked) { ed_Ms_acel = ed_Ms_acel - Coeff_B_Z + 0; }
                                if (checkDT_Mu.Checked) { dt_Mu_acel = dt_Mu_acel - Coeff_B_Z + 0; }
                                if (checkDT_Ms.Checked) { dt_Ms_acel = dt_Ms_acel - Coeff_B_Z + 0; }
                                if (checkET_Mu.Checked) { et_Mu_acel = et_Mu_acel - Coeff_B_Z + 0; }
                                if (checkET_Ms.Checked) { et_Ms_acel = et_Ms_acel - Coeff_B_Z + 0; }



                                // All eight appends share one Invoke and one BeginUpdate/EndUpdate
                                // pair.
                                waveformGraph1.Invoke(new EventHandler(delegate
                                {
                                    waveformGraph1.BeginUpdate();
                                    if (checkDD_Mu.Checked) { ddMuPlot.PlotYAppend(dd_Mu_acel); }
                                    if (checkDD_Ms.Checked) { ddMsPlot.PlotYAppend(dd_Ms_acel); }
                                    if (checkED_Mu.Checked) { edMuPlot.PlotYAppend(ed_Mu_acel); }
                                    if (checkED_Ms.Checked) { edMsPlot.PlotYAppend(ed_Ms_acel); }
                                    if (checkDT_Mu.Checked) { dtMuPlot.PlotYAppend(dt_Mu_acel); }
                                    if (checkDT_Ms.Checked) { dtMsPlot.PlotYAppend(dt_Ms_acel); }
                                    if (checkET_Mu.Checked) { etMuPlot.PlotYAppend(et_Mu_acel); }
                                    if (checkET_Ms.Checked) { etMsPlot.PlotYAppend(et_Ms_acel); }
                                    waveformGraph1.EndUpdate();

                                }));

                                break;

                        }



                    }


                    // Runs for every UL line, plotted or not, setting led1 on and led2 off, the
                    // reverse of what a UD line sets.
                    led1.Invoke(new EventHandler(delegate {
                        led1.Value = true;
                        led2.Value = false;
                    }));

                    qtde_data1++;

                    qtde_data++;
                    // The text is refreshed here only, so after a UD reset it shows the old count
                    // until the next UL line.
                    quant_dados = qtde_data.ToString();

                }
                // FIM - TEMPO
                #endregion



                #region FFT
                if (txtSplit[0] == "UF")
                {
                    // Rebuilds txt_list with the same field counts as the UL cases; an unmatched
                    // NumCh leaves txt_list holding the previous line's text.
                    switch (NumCh) {

                        case 1:

                            // Unlike UL, the channel fields are read below, outside the switch, so
                            // they are parsed even when NumCh matches no case.
                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];
                            break;

                        case 2:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];
                            break;

                        case 4:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];
                            break;

                        case 5:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];
                            break;

                        case 6:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7];
                            break;

                        case 7:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8];
                            break;

                        case 8:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9];
                            break;

                        case 9:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9] + ":" + txtSplit[10];
                            break;


                    }


                    // Each field is gated by NumCh as well as the checkbox, with the UL field map,
                    // from ddMu at field 2 to etMs at field 9. No offset is applied to spectrum
                    // values.
                    if (checkDD_Mu.Checked & NumCh >= 1) { Int32.TryParse(txtSplit[2], out dd_Mu_dft); }
                    if (checkDD_Ms.Checked & NumCh >= 2) { Int32.TryParse(txtSplit[3], out dd_Ms_dft); }
                    if (checkED_Mu.Checked & NumCh >= 4) { Int32.TryParse(txtSplit[4], out ed_Mu_dft); }
                    if (checkED_Ms.Checked & NumCh >= 5) { Int32.TryParse(txtSplit[5], out ed_Ms_dft); }
                    if (checkDT_Mu.Checked & NumCh >= 6) { Int32.TryParse(txtSplit[6], out dt_Mu_dft); }
                    if (checkDT_Ms.Checked & NumCh >= 7) { Int32.TryParse(txtSplit[7], out dt_Ms_dft); }
                    if (checkET_Mu.Checked & NumCh >= 8) { Int32.TryParse(txtSplit[8], out et_Mu_dft); }
                    if (checkET_Ms.Checked & NumCh >= 9) { Int32.TryParse(txtSplit[9], out et_Ms_dft); }




                    // When Ativa_FFT is true the values are parsed and kept but not plotted.
                    if (Ativa_FFT == false)
                    {
                        // Invoke on waveformGraph2 runs the appends on the UI thread and waits, as
                        // the time-plot appends do.
                        waveformGraph2.Invoke(new EventHandler(delegate
                        {
                            waveformGraph2.BeginUpdate();

                            // Points are only appended here; a UC line clears these plots, so they
                            // grow across UF lines until the next UC line.
                            if (checkDD_Mu.Checked & NumCh >= 1) { ddMuPlotFFT.PlotYAppend(dd_Mu_dft); }
                            if (checkDD_Ms.Checked & NumCh >= 2) { ddMsPlotFFT.PlotYAppend(dd_Ms_dft); }
                            if (checkED_Mu.Checked & NumCh >= 4) { edMuPlotFFT.PlotYAppend(ed_Mu_dft); }
                            if (checkED_Ms.Checked & NumCh >= 5) { edMsPlotFFT.PlotYAppend(ed_Ms_dft); }
                            if (checkDT_Mu.Checked & NumCh >= 6) { dtMuPlotFFT.PlotYAppend(dt_Mu_dft); }
                            if (checkDT_Ms.Checked & NumCh >= 7) { dtMsPlotFFT.PlotYAppend(dt_Ms_dft); }
                            if (checkET_Mu.Checked & NumCh >= 8) { etMuPlotFFT.PlotYAppend(et_Mu_dft); }
                            if (checkET_Ms.Checked & NumCh >= 9) { etMsPlotFFT.PlotYAppend(et_Ms_dft); }


                            waveformGraph2.EndUpdate();

                        }));
                    }



                    // Every UF line sets led1 on and led2 off, whether or not anything was
                    // plotted.
                    led1.Invoke(new EventHandler(delegate {
                        led1.Value = true;
                        led2.Value = false;
                    }));



                    // Writes "000" to comport after every UF line; UL lines send nothing back.
                    comport.Write("000");
                }
                // FIM - FFT
                #endregion



                #region PSD
                if (txtSplit[0] == "UE")
                {
                    // Same txt_list rebuild as the UF region, leaving txt_list unchanged for an
                    // unmatched NumCh.
                    switch (NumCh) {

                        case 1:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];
                            break;

                        case 2:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];
                            break;

                        case 4:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];
                            break;

                        case 5:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];
                            break;

                        case 6:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7];
                            break;

                        case 7:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8];
                            break;

                        case 8:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9];
                            break;

                        case 9:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9] + ":" + txtSplit[10];
                            break;


                    }



                    // Same field map and gating as UF, stored in the psd fields.
                    if (checkDD_Mu.Checked & NumCh >= 1) { Int32.TryParse(txtSplit[2], out dd_Mu_psd); }
                    if (checkDD_Ms.Checked & NumCh >= 2) { Int32.TryParse(txtSplit[3], out dd_Ms_psd); }
                    if (checkED_Mu.Checked & NumCh >= 4) { Int32.TryParse(txtSplit[4], out ed_Mu_psd); }
                    if (checkED_Ms.Checked & NumCh >= 5) { Int32.TryParse(txtSplit[5], out ed_Ms_psd); }
                    if (checkDT_Mu.Checked & NumCh >= 6) { Int32.TryParse(txtSplit[6], out dt_Mu_psd); }
                    if (checkDT_Ms.Checked & NumCh >= 7) { Int32.TryParse(txtSplit[7], out dt_Ms_psd); }
                    if (checkET_Mu.Checked & NumCh >= 8) { Int32.TryParse(txtSplit[8], out et_Mu_psd); }
                    if (checkET_Ms.Checked & NumCh >= 9) { Int32.TryParse(txtSplit[9], out et_Ms_psd); }




                    // Ativa_PSD true skips the plotting but not the parsing above.
                    if (Ativa_PSD == false)
                    {
                        waveformGraph3.Invoke(new EventHandler(delegate
                        {
                            waveformGraph3.BeginUpdate();

                            // Like the FFT plots, these are cleared only by a UC line.
                            if (checkDD_Mu.Checked & NumCh >= 1) { ddMuPlotPSD.PlotYAppend(dd_Mu_psd); }
                            if (checkDD_Ms.Checked & NumCh >= 2) { ddMsPlotPSD.PlotYAppend(dd_Ms_psd); }
                            if (checkED_Mu.Checked & NumCh >= 4) { edMuPlotPSD.PlotYAppend(ed_Mu_psd); }
                            if (checkED_Ms.Checked & NumCh >= 5) { edMsPlotPSD.PlotYAppend(ed_Ms_psd); }
                            if (checkDT_Mu.Checked & NumCh >= 6) { dtMuPlotPSD.PlotYAppend(dt_Mu_psd); }
                            if (checkDT_Ms.Checked & NumCh >= 7) { dtMsPlotPSD.PlotYAppend(dt_Ms_psd); }
                            if (checkET_Mu.Checked & NumCh >= 8) { etMuPlotPSD.PlotYAppend(et_Mu_psd); }
                            if (checkET_Ms.Checked & NumCh >= 9) { etMsPlotPSD.PlotYAppend(et_Ms_psd); }


                            waveformGraph3.EndUpdate();

                        }));
                    }



                    // The same LED state as the UL and UF regions.
                    led1.Invoke(new EventHandler(delegate {
                        led1.Value = true;
                        led2.Value = false;
                    }));



                    // As with UF, each UE line is answered with "000".
                    comport.Write("000");
                }
                // FIM - PSD
                #endregion



                #region MÉDIA
                if (txtSplit[0] == "UM")
                {

                    // The rebuild depends on NumCh, but the labels below are set from fixed field
                    // indices.
                    switch (NumCh) {

                        case 1:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];
                            break;

                        case 2:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];
                            break;

                        case 4:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];
                            break;

                        case 5:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];
                            break;

                        case 6:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7];
                            break;

                        case 7:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8];
                            break;

                        case 8:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9];
                            break;

                        case 9:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9] + ":" + txtSplit[10];
                            break;

                    }


                    // Labels take the raw field text, with no parse or offset, gated by NumCh
                    // only, not by the checkboxes. Each label has its own blocking Invoke. A UM
                    // line sets no LEDs and writes nothing to comport.
                    if (NumCh >= 1) { DDMuM.Invoke(new EventHandler(delegate { DDMuM.Text = txtSplit[2]; })); }
                    if (NumCh >= 2) { DDMsM.Invoke(new EventHandler(delegate { DDMsM.Text = txtSplit[3]; })); }
                    if (NumCh >= 4) { EDMuM.Invoke(new EventHandler(delegate { EDMuM.Text = txtSplit[4]; })); }
                    if (NumCh >= 5) { EDMsM.Invoke(new EventHandler(delegate { EDMsM.Text = txtSplit[5]; })); }
                    if (NumCh >= 6) { DTMuM.Invoke(new EventHandler(delegate { DTMuM.Text = txtSplit[6]; })); }
                    if (NumCh >= 7) { DTMsM.Invoke(new EventHandler(delegate { DTMsM.Text = txtSplit[7]; })); }
                    if (NumCh >= 8) { ETMuM.Invoke(new EventHandler(delegate { ETMuM.Text = txtSplit[8]; })); }
                    if (NumCh >= 9) { ETMsM.Invoke(new EventHandler(delegate { ETMsM.Text = txtSplit[9]; })); }

                }
                // FIM - MÉDIA
                #endregion



                #region VARIÂNCIA
                if (txtSplit[0] == "UV")
                {

                    switch (NumCh) {

                        case 1:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];
                            break;

                        case 2:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];
                            break;

                        case 4:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];
                            break;

                        case 5:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];
                            break;

                        case 6:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7];
                            break;

                        case 7:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8];
                            break;

                        case 8:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9];
                            break;

                        case 9:

                            txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6] + ":" + txtSplit[7] + ":" + txtSplit[8] + ":" + txtSplit[9] + ":" + txtSplit[10];
                            break;

                    }


                    // Same field-to-label map for the variance labels; like UM, a UV line neither
                    // toggles the LEDs nor writes to comport.
                    if (NumCh >= 1) { DDMuV.Invoke(new EventHandler(delegate { DDMuV.Text = txtSplit[2]; })); }
                    if (NumCh >= 2) { DDMsV.Invoke(new EventHandler(delegate { DDMsV.Text = txtSplit[3]; })); }
                    if (NumCh >= 4) { EDMuV.Invoke(new EventHandler(delegate { EDMuV.Text = txtSplit[4]; })); }
                    if (NumCh >= 5) { EDMsV.Invoke(new EventHandler(delegate { EDMsV.Text = txtSplit[5]; })); }
                    if (NumCh >= 6) { DTMuV.Invoke(new EventHandler(delegate { DTMuV.Text = txtSplit[6]; })); }
                    if (NumCh >= 7) { DTMsV.Invoke(new EventHandler(delegate { DTMsV.Text = txtSplit[7]; })); }
                    if (NumCh >= 8) { ETMuV.Invoke(new EventHandler(delegate { ETMuV.Text = txtSplit[8]; })); }
                    if (NumCh >= 9) { ETMsV.Invoke(new EventHandler(delegate { ETMsV.Text = txtSplit[9]; })); }
                }
                // FIM - VARIÂNCIA
                #endregion



                #region INFO
                if (txtSplit[0] == "UP")
                {
                    // A UP line needs at least seven fields whatever NumCh is; field 6 is copied
                    // into txt_list but not stored.
                    txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5] + ":" + txtSplit[6];

                    // Stored as text in fields 1 to 5 of the message; a later UP line overwrites
                    // all five.
                    DataLost = txtSplit[1];
                    SizeFifo = txtSplit[2];
                    SampleFreq = txtSplit[3];
                    SizeRam = txtSplit[4];
                    SizeRom = txtSplit[5];

                    // The same LED state as the data regions.
                    led1.Invoke(new EventHandler(delegate {
                        led1.Value = true;
                        led2.Value = false;
                    }));



                    // Each UP line is answered with "000", as UF and UE lines are.
                    comport.Write("000");

                }
                // FIM - INFO
                #endregion



                #region FRF
                if (txtSplit[0] == "UT")
                {
                    // A UT line needs six fields: field 1 names the group, field 2 picks A or B,
                    // field 3 is the index, field 4 the value, and field 5 is copied only.
                    txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4] + ":" + txtSplit[5];

                    // The index is used as received, with no range check in Log.
                    Int32.TryParse(txtSplit[3], out indiceFT);
                    // A value that fails to parse is stored as 0.
                    Int32.TryParse(txtSplit[4], out valorFT);

                    // Each pair of field 1 and field 2 selects one of eight arrays. For example,
                    // "UT:DE:B:12:345:0" stores 345 at index 12 of Estimacao.B_DE. A group or
                    // letter outside TE, TD, DE, DD and A, B stores nothing, though txt_list is
                    // still set.
                    if (txtSplit[1] == "TE" && txtSplit[2] == "A") { Estimacao.A_TE[indiceFT] = valorFT; }
                    if (txtSplit[1] == "TD" && txtSplit[2] == "A") { Estimacao.A_TD[indiceFT] = valorFT; }
                    if (txtSplit[1] == "DE" && txtSplit[2] == "A") { Estimacao.A_DE[indiceFT] = valorFT; }
                    if (txtSplit[1] == "DD" && txtSplit[2] == "A") { Estimacao.A_DD[indiceFT] = valorFT; }
                    if (txtSplit[1] == "TE" && txtSplit[2] == "B") { Estimacao.B_TE[indiceFT] = valorFT; }
                    if (txtSplit[1] == "TD" && txtSplit[2] == "B") { Estimacao.B_TD[indiceFT] = valorFT; }
                    if (txtSplit[1] == "DE" && txtSplit[2] == "B") { Estimacao.B_DE[indiceFT] = valorFT; }
                    if (txtSplit[1] == "DD" && txtSplit[2] == "B") { Estimacao.B_DD[indiceFT] = valorFT; }

                }
                // FIM - FRF
                #endregion



                #region BODE
                if (txtSplit[0] == "UB")
                {
                    // A UB line needs five fields: field 1 picks the array, field 2 is the index,
                    // field 3 the value, and field 4 is copied only.
                    txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3] + ":" + txtSplit[4];

                    Int32.TryParse(txtSplit[2], out indiceBODE);
                    Int32.TryParse(txtSplit[3], out valorBODE);

                    // For example, "UB:TD:7:-20:0" stores -20 at index 7 of Estimacao.bode_TD; an
                    // unknown field 1 stores nothing. Neither UT nor UB sets LEDs or writes to
                    // comport.
                    if (txtSplit[1] == "TE") { Estimacao.bode_TE[indiceBODE] = valorBODE; } 
                    if (txtSplit[1] == "TD") { Estimacao.bode_TD[indiceBODE] = valorBODE; }
                    if (txtSplit[1] == "DE") { Estimacao.bode_DE[indiceBODE] = valorBODE; }
                    if (txtSplit[1] == "DD") { Estimacao.bode_DD[indiceBODE] = valorBODE; }

                }
                // FIM - BODE
                #endregion



                #region FREQ
                if (txtSplit[0] == "UD")
                {
                    // Both port buffers are emptied before "REC" is written, so leftover bytes
                    // from the previous acquisition are not read later, and the new command is not
                    // among the bytes discarded.
                    comport.DiscardInBuffer();
                    comport.DiscardOutBuffer();
                    
                    // led2 on and led1 off, the reverse of the UL, UF, UE and UP regions.
                    led2.Invoke(new EventHandler(delegate {
                        led2.Value = true;
                        led1.Value = false;
                    }));

                    comport.Write("REC");

                    // Resetting qtde_data1 makes the next UL line clear the time plots and
                    // restarts the numsamples cap.
                    qtde_data1 = 0;
                    // quant_dados is not updated here, so it keeps the old count until the next UL
                    // line.
                    qtde_data = 0;
                }
                #endregion



                if (txtSplit[0] == "UC")
                {

                    // A UC line needs four fields; field 3 is copied into txt_list only.
                    txt_list = txtSplit[0] + ":" + txtSplit[1] + ":" + txtSplit[2] + ":" + txtSplit[3];

                    // Recebo tamanhos de FFT, tempo de aquisição em 100ns e tamanho em amostras do sinal adquirido. Calculo valor máximo do eixo x.
                    int X_ScaleFFT;
                    // A field that fails to parse becomes 0, which matches no size below, so the
                    // axes keep their ranges. flag_ajuste is still set in that case, so later UC
                    // lines will not set the axes either.
                    Int32.TryParse(txtSplit[1], out X_ScaleFFT);
                    Int32.TryParse(txtSplit[2], out Ajuste_Tempo);
                    // Copies the FFT size from the local into a field so it outlasts this call.
                    Ajuste_UC = X_ScaleFFT;


                    // Every UC line clears the spectrum plots, using the same rank thresholds as
                    // the time plots; if NumCh is still below 1, nothing is cleared.
                    waveformGraph2.Invoke(new EventHandler(delegate {
                        if(NumCh >= 1) { ddMuPlotFFT.ClearData(); }
                        if(NumCh >= 2) { ddMsPlotFFT.ClearData(); }
                        if(NumCh >= 4) { edMuPlotFFT.ClearData(); }
                        if(NumCh >= 5) { edMsPlotFFT.ClearData(); }
                        if(NumCh >= 6) { dtMuPlotFFT.ClearData(); }
                        if(NumCh >= 7) { dtMsPlotFFT.ClearData(); }
                        if(NumCh >= 8) { etMuPlotFFT.ClearData(); }
                        if(NumCh >= 9) { etMsPlotFFT.ClearData(); }
                    }));
                    

                    // Same clearing for the PSD plots on waveformGraph3.
                    waveformGraph3.Invoke(new EventHandler(delegate {
                        if(NumCh >= 1) { ddMuPlotPSD.ClearData(); }
                        if(NumCh >= 2) { ddMsPlotPSD.ClearData(); }
                        if(NumCh >= 4) { edMuPlotPSD.ClearData(); }
                        if(NumCh >= 5) { edMsPlotPSD.ClearData(); }
                        if(NumCh >= 6) { dtMuPlotPSD.ClearData(); }
                        if(NumCh >= 7) { dtMsPlotPSD.ClearData(); }
                        if(NumCh >= 8) { etMuPlotPSD.ClearData(); }
                        if(NumCh >= 9) { etMsPlotPSD.ClearData(); }
                    }));



                    // Only the first UC line gets past this check; later ones still clear the
                    // plots and update the fields but leave the axes as they are.
                    if (flag_ajuste == false)
                    {
                        flag_ajuste = true;
                        // The axes belong to the UI thread, so their ranges are set through Invoke.
                        waveformGraph1.Invoke(new EventHandler(delegate {

                            // The FFT axis end is 50 × size / 512: 512 gives 50, 256 gives 25, 128
                            // gives 12.5 and 64 gives 6.25. Any other size leaves the range
                            // unchanged.
                            if (X_ScaleFFT == 512)
                            {
                                waveformGraph2.XAxes[0].Range = new Range(0, 50);
                            }
                            if (X_ScaleFFT == 256)
                            {
                                waveformGraph2.XAxes[0].Range = new Range(0, 25);
                            }
                            if (X_ScaleFFT == 128)
                            {
                                waveformGraph2.XAxes[0].Range = new Range(0, 12.5);
                            }
                            if (X_ScaleFFT == 64)
                            {
                                waveformGraph2.XAxes[0].Range = new Range(0, 6.25);
                            }
                        
                            // The PSD graph gets the same range as the FFT graph for the same
                            // size.
                            if (X_ScaleFFT == 512)
                            {
                                waveformGraph3.XAxes[0].Range = new Range(0, 50);
                            }
                            if (X_ScaleFFT == 256)
                            {
                                waveformGraph3.XAxes[0].Range = new Range(0, 25);
                            }
                            if (X_ScaleFFT == 128)
                            {
                                waveformGraph3.XAxes[0].Range = new Range(0, 12.5);
                            }
                            if (X_ScaleFFT == 64)
                            {
                                waveformGraph3.XAxes[0].Range = new Range(0, 6.25);
                            }



                            // The time axis spans 0 to the received value only for exactly 563 or
                            // a power of two from 1024 to 32768. Any other value, such as 512,
                            // leaves the range as it was.
                            if (Ajuste_Tempo == 563)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 563);
                            }
                            if (Ajuste_Tempo == 1024)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 1024);
                            }
                            if (Ajuste_Tempo == 2048)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 2048);
                            }
                            if (Ajuste_Tempo == 4096)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 4096);
                            }
                            if (Ajuste_Tempo == 8192)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 8192);
                            }
                            if (Ajuste_Tempo == 16384)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 16384);
                            }
                            if (Ajuste_Tempo == 32768)
                            {
                                waveformGraph1.XAxes[0].Range = new Range (0, 32768);
                            }
                        }));



                    }

                }

            

        }
        // FIM - LOG
    }

}
