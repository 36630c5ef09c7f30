// Stand-in for the chart library (a renderer), not the real one: a Control that keeps its
// areas, legends and series and paints each series as a plain line scaled into its client area.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>Colours for series whose Color is not set, by series index.</summary>
        private static readonly Color[] palette = { Color.SkyBlue, Color.LimeGreen, Color.Orchid, Color.LightCoral, Color.SteelBlue, Color.Goldenrod };

        private bool initializing;

        public Chart()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.BackColor = Color.White;
            this.ChartAreas = new ChartAreaCollection(this);
            this.Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }
        /// <summary>
        /// Palette is only stored in this stub. Series without a Color take colours from its own
        /// fixed list by index, whereas the library colours them from the chosen palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        /// <summary>Nothing is painted between BeginInit and EndInit.</summary>
        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Invalidate();
        }

        /// <summary>
        /// Draws the border, the series names when there is a legend, and every series of the
        /// first area: X over AxisX, Y over AxisY (AxisY2 for Secondary series), one line per Y value.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.initializing)
                return;
            Graphics g = e.Graphics;
            if (this.BorderlineDashStyle == ChartDashStyle.Solid)
                using (Pen pen = new Pen(this.BorderlineColor))
                    g.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            if (this.ChartAreas.Count == 0)
                return;
            // Only the first area is drawn, and every series lands in it whatever its ChartArea
            // name. Each series is a line or step line whatever its ChartType. The library places
            // series in their named areas and draws each chart type in its own way.
            ChartArea area = this.ChartAreas[0];

            int top = 8;
            // The legend here is a row of names across the top whatever its Docking, BackColor or
            // BorderColor, unlike the library, which places and styles the legend from those
            // settings.
            if (this.Legends.Count > 0)
            {
                int left = 50;
                for (int i = 0; i < this.Series.Count; i++)
                {
                    using (Brush brush = new SolidBrush(this.ColorOf(i)))
                        g.DrawString(this.Series[i].Name, this.Font, brush, left, top);
                    left += (int)g.MeasureString(this.Series[i].Name, this.Font).Width + 10;
                }
                top += this.Font.Height + 4;
            }

            List<double> xs = new List<double>(), ys = new List<double>(), y2s = new List<double>();
            foreach (Series s in this.Series)
                for (int i = 0; i < s.Points.Count; i++)
                {
                    xs.Add(s.IsXValueIndexed ? i : s.Points[i].XValue);
                    (s.YAxisType == AxisType.Secondary ? y2s : ys).AddRange(s.Points[i].YValues);
                }
            double xMin, xMax, yMin, yMax, y2Min, y2Max;
            area.AxisX.GetRange(xs, out xMin, out xMax);
            area.AxisY.GetRange(ys, out yMin, out yMax);
            area.AxisY2.GetRange(y2s, out y2Min, out y2Max);

            Rectangle plot = Rectangle.FromLTRB(50, top, this.ClientSize.Width - (y2s.Count > 0 ? 50 : 10), this.ClientSize.Height - 10);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            using (Pen pen = new Pen(area.AxisY.MajorGrid.LineColor))
                g.DrawRectangle(pen, plot);
            this.DrawLimits(g, area.AxisY, yMin, yMax, plot, plot.Left - 2);
            if (y2s.Count > 0)
                this.DrawLimits(g, area.AxisY2, y2Min, y2Max, plot, this.ClientSize.Width - 2);

            g.SetClip(plot);
            for (int n = 0; n < this.Series.Count; n++)
            {
                Series s = this.Series[n];
                bool secondary = s.YAxisType == AxisType.Secondary;
                double low = secondary ? y2Min : yMin, high = secondary ? y2Max : yMax;
                int values = 0;
                foreach (DataPoint p in s.Points)
                    values = Math.Max(values, p.YValues.Length);
                using (Pen pen = new Pen(this.ColorOf(n), s.BorderWidth))
                    for (int k = 0; k < values; k++)
                    {
                        List<PointF> line = new List<PointF>();
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            if (k >= s.Points[i].YValues.Length)
                                continue;
                            float x = (float)(plot.Left + ((s.IsXValueIndexed ? i : s.Points[i].XValue) - xMin) / (xMax - xMin) * plot.Width);
                            float y = (float)(plot.Bottom - (s.Points[i].YValues[k] - low) / (high - low) * plot.Height);
                            if (s.ChartType == SeriesChartType.StepLine && line.Count > 0)
                                line.Add(new PointF(x, line[line.Count - 1].Y));
                            line.Add(new PointF(x, y));
                        }
                        if (line.Count > 1)
                            g.DrawLines(pen, line.ToArray());
                    }
            }
            g.ResetClip();
        }

        private Color ColorOf(int index)
        {
            Color color = this.Series[index].Color;
            return color.IsEmpty ? palette[index % palette.Length] : color;
        }

        /// <summary>Writes the axis' top and bottom values, right-aligned at right, in its label format.</summary>
        private void DrawLimits(Graphics g, Axis axis, double min, double max, Rectangle plot, int right)
        {
            if (!axis.LabelStyle.Enabled)
                return;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far })
            {
                g.DrawString(max.ToString(axis.LabelStyle.Format), this.Font, Brushes.Gray, right, plot.Top, format);
                g.DrawString(min.ToString(axis.LabelStyle.Format), this.Font, Brushes.Gray, right, plot.Bottom - this.Font.Height, format);
            }
        }
    }
}
