// Stand-in for the NationalInstruments.UI.WindowsForms controls of Measurement Studio (no registry
// serves them): a waveform graph that draws its plots against its axis ranges, and the knob,
// switch and LED that Supervisorio uses. Each control draws its Text as its caption.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class WaveformGraph : Control
    {
        public WaveformGraph()
        {
            DoubleBuffered = true;
            Plots = new GraphPartCollection<WaveformPlot>(this);
            XAxes = new GraphPartCollection<XAxis>(this);
            YAxes = new GraphPartCollection<YAxis>(this);
        }
        public GraphPartCollection<WaveformPlot> Plots { get; }
        public GraphPartCollection<XAxis> XAxes { get; }
        public GraphPartCollection<YAxis> YAxes { get; }

        // Repaints are already deferred to the message loop, so only the end needs to ask for one.
        public void BeginUpdate() { }
        public void EndUpdate() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(50, 16, Width - 60, Height - 32);
            g.Clear(Color.Black);
            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(Text, Font, Brushes.White, area.Left, 1);
            // This stub writes only the two end values of the first X and Y axis ranges, with no
            // tick marks, divisions or grid, unlike the Measurement Studio graph, which labels its
            // axes at major divisions.
            if (XAxes.Count > 0 && YAxes.Count > 0)
            {
                Range x = XAxes[0].Range, y = YAxes[0].Range;
                g.DrawString(y.Maximum.ToString(), Font, Brushes.White, 1, area.Top);
                g.DrawString(y.Minimum.ToString(), Font, Brushes.White, 1, area.Bottom - Font.Height);
                g.DrawString(x.Minimum.ToString(), Font, Brushes.White, area.Left, area.Bottom + 1);
                string max = x.Maximum.ToString();
                g.DrawString(max, Font, Brushes.White, area.Right - g.MeasureString(max, Font).Width, area.Bottom + 1);
            }
            g.SetClip(area);
            foreach (WaveformPlot plot in Plots)
            {
                Range x = (plot.XAxis ?? XAxes[0]).Range, y = (plot.YAxis ?? YAxes[0]).Range;
                double[] data = plot.GetYData();
                if (data.Length < 2 || x.Maximum == x.Minimum || y.Maximum == y.Minimum) continue;
                PointF[] points = new PointF[data.Length];
                for (int i = 0; i < data.Length; i++)
                {
                    double px = area.Left + (i * plot.DefaultIncrement - x.Minimum) / (x.Maximum - x.Minimum) * area.Width;
                    double py = area.Bottom - (data[i] - y.Minimum) / (y.Maximum - y.Minimum) * area.Height;
                    points[i] = new PointF((float)Math.Max(-1e5, Math.Min(1e5, px)), (float)Math.Max(-1e5, Math.Min(1e5, py)));
                }
                using (Pen pen = new Pen(plot.LineColor)) g.DrawLines(pen, points);
            }
        }
    }

    /// <summary> A dial over Range: a click or drag points it, 270 degrees from end to end. </summary>
    public class Knob : Control
    {
        double value;
        public Knob() { DoubleBuffered = true; }
        public event AfterChangeNumericValueEventHandler AfterChangeValue;
        public Range Range { get; set; } = new Range(0, 10);
        public double Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                AfterChangeValue?.Invoke(this, new AfterChangeNumericValueEventArgs());
            }
        }

        Rectangle Dial { get { int d = Math.Min(Width, Height - 2 * Font.Height) - 4; return new Rectangle((Width - d) / 2, Font.Height + 2, d, d); } }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); PointAt(e.Location); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (e.Button == MouseButtons.Left) PointAt(e.Location); }

        void PointAt(Point p)
        {
            Rectangle dial = Dial;
            double angle = Math.Atan2(p.X - (dial.Left + dial.Width / 2.0), (dial.Top + dial.Height / 2.0) - p.Y) * 180 / Math.PI;
            angle = Math.Max(-135, Math.Min(135, angle));
            Value = Math.Round(Range.Minimum + (angle + 135) / 270 * (Range.Maximum - Range.Minimum));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle dial = Dial;
            e.Graphics.DrawString(Text, Font, Brushes.Black, 0, 0);
            e.Graphics.FillEllipse(Brushes.Silver, dial);
            e.Graphics.DrawEllipse(Pens.Black, dial);
            double span = Range.Maximum - Range.Minimum;
            double angle = ((span == 0 ? 0 : (value - Range.Minimum) / span) * 270 - 135) * Math.PI / 180;
            float cx = dial.Left + dial.Width / 2f, cy = dial.Top + dial.Height / 2f, r = dial.Width / 2f;
            using (Pen pen = new Pen(Color.Black, 3)) e.Graphics.DrawLine(pen, cx, cy, cx + r * (float)Math.Sin(angle), cy - r * (float)Math.Cos(angle));
            e.Graphics.DrawString(value.ToString(), Font, Brushes.Black, 0, Height - Font.Height);
        }
    }

    /// <summary> An on/off switch that a click toggles. </summary>
    public class Switch : Control
    {
        bool value;
        public Switch() { DoubleBuffered = true; }
        public event ActionEventHandler StateChanged;
        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                StateChanged?.Invoke(this, new ActionEventArgs());
            }
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Value = !Value; }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle body = new Rectangle(0, Font.Height + 2, Width - 1, Height - Font.Height - 3);
            e.Graphics.DrawString(Text, Font, Brushes.Black, 0, 0);
            e.Graphics.FillRectangle(!Enabled ? Brushes.LightGray : value ? Brushes.LimeGreen : Brushes.DimGray, body);
            e.Graphics.DrawRectangle(Pens.Black, body);
            e.Graphics.DrawString(value ? "LIGADO" : "DESLIGADO", Font, Brushes.White, body.Left + 4, body.Top + 4);
        }
    }

    /// <summary> A lamp that is lit while Value is true. </summary>
    public class Led : Control
    {
        bool value;
        public Led() { DoubleBuffered = true; }
        public bool Value { get { return value; } set { this.value = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Height - 2;
            e.Graphics.FillEllipse(value ? Brushes.Lime : Brushes.DarkGreen, 0, 0, d, d);
            e.Graphics.DrawEllipse(Pens.Black, 0, 0, d, d);
            e.Graphics.DrawString(Text, Font, Brushes.Black, d + 4, (Height - Font.Height) / 2);
        }
    }
}
