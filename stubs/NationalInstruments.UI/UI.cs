// Stand-in for the NationalInstruments.UI namespace of Measurement Studio (no registry serves it):
// ranges, axes, waveform plots and the event types that Supervisorio names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public delegate void ActionEventHandler(object sender, ActionEventArgs e);
    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);
    public delegate void XYPlotDataChangedEventHandler(object sender, XYPlotDataChangedEventArgs e);
    public class ActionEventArgs : EventArgs { }
    public class AfterChangeNumericValueEventArgs : EventArgs { }
    public class XYPlotDataChangedEventArgs : EventArgs { }

    /// <summary> A closed interval from Minimum to Maximum. </summary>
    public class Range
    {
        public Range(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public double Minimum { get; }
        public double Maximum { get; }
    }

    /// <summary> Something drawn by a graph: setting it repaints the graph that holds it. </summary>
    public abstract class GraphPart
    {
        internal Control Owner;
        protected void Changed() { if (Owner != null) Owner.Invalidate(); }
    }

    public abstract class Axis : GraphPart
    {
        Range range = new Range(0, 10);
        public Range Range { get { return range; } set { range = value; Changed(); } }
    }
    public class XAxis : Axis { }
    public class YAxis : Axis { }

    /// <summary>
    /// Points appended one at a time; point i stands at x = i * DefaultIncrement on XAxis.
    /// </summary>
    public class WaveformPlot : GraphPart
    {
        List<double> data = new List<double>();
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        public Color LineColor { get; set; } = Color.Yellow;
        public double DefaultIncrement { get; set; } = 1;

        public void PlotYAppend(double y) { data.Add(y); Changed(); }
        // A new list rather than Clear, so a paint in progress keeps the points it took.
        public void ClearData() { data = new List<double>(); Changed(); }
        public double[] GetYData() { return data.ToArray(); }
    }

    /// <summary> The axes and plots of one graph; each part added repaints that graph. </summary>
    public class GraphPartCollection<T> : Collection<T> where T : GraphPart
    {
        readonly Control owner;
        public GraphPartCollection(Control owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { item.Owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
    }
}
