// Stand-in for the chart library (a renderer), not the real one: the areas, axes, legends,
// series and points that the program sets and reads.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        public ChartArea()
        {
            this.AxisX = new Axis(this);
            this.AxisY = new Axis(this);
            this.AxisY2 = new Axis(this);
        }

        public string Name { get; set; }
        public int ShadowOffset { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }

        /// <summary>The chart this area was added to; repainted when an axis limit changes.</summary>
        internal Chart chart;
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            base.InsertItem(index, item);
            item.chart = this.chart;
            this.chart.Invalidate();
        }
    }

    /// <summary>NaN in Minimum or Maximum means that end is taken from the data.</summary>
    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area)
        {
            this.area = area;
        }

        public double Minimum
        {
            get { return this.minimum; }
            set { this.minimum = value; this.area.chart?.Invalidate(); }
        }

        public double Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; this.area.chart?.Invalidate(); }
        }

        public bool IsStartedFromZero { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public double Crossing { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        /// <summary>
        /// Interval, IntervalType, Crossing, IsMarginVisible, ScaleView and the grid's IntervalType
        /// are only stored in this stub. No labels or grid lines are drawn between the axis ends,
        /// and GetRange adds no margin, whereas the library uses these values to lay out the axis.
        /// </summary>
        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        /// <summary>The range drawn for these values: the set limits, else the data's (with 0 when IsStartedFromZero).</summary>
        internal void GetRange(List<double> values, out double min, out double max)
        {
            min = this.Minimum;
            max = this.Maximum;
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                double low = values.Count > 0 ? double.MaxValue : 0;
                double high = values.Count > 0 ? double.MinValue : 1;
                foreach (double v in values)
                {
                    low = Math.Min(low, v);
                    high = Math.Max(high, v);
                }
                if (this.IsStartedFromZero)
                {
                    low = Math.Min(low, 0);
                    high = Math.Max(high, 0);
                }
                if (double.IsNaN(min)) min = low;
                if (double.IsNaN(max)) max = high;
            }
            if (max <= min) max = min + 1;
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class AxisScaleView
    {
        public double Position { get; set; } = double.NaN;
    }

    public class Legend
    {
        public string Name { get; set; }
        public Docking Docking { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class Series
    {
        public Series()
        {
            this.Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            this.Name = name;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool IsXValueIndexed { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; }

        /// <summary>The chart this series was added to; repainted when the points change.</summary>
        internal Chart chart;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point; DateTime X values become OLE automation dates, other values are converted to double.</summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            point.XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            point.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
                point.YValues[i] = Convert.ToDouble(yValue[i], CultureInfo.InvariantCulture);
            this.Add(point);
            this.series.chart?.Invalidate();
        }

        public new void Clear()
        {
            base.Clear();
            this.series.chart?.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// In this stub, a name that no series has gives null, unlike the library, whose name
        /// indexer throws an ArgumentException.
        /// </summary>
        public Series this[string name]
        {
            get { return this.FindByName(name); }
        }

        /// <summary>The series of that name, or null.</summary>
        public Series FindByName(string name)
        {
            foreach (Series s in this)
                if (s.Name == name)
                    return s;
            return null;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.chart = this.chart;
            this.chart.Invalidate();
        }
    }
}
