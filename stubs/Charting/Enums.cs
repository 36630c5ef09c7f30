// Stand-in for the chart library (a renderer), not the real one: only the enum values the
// program uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }

    public enum ChartColorPalette { Pastel }

    /// <summary>NotSet draws no border; Solid draws BorderlineColor around the chart.</summary>
    public enum ChartDashStyle { NotSet, Solid }

    /// <summary>DateTime X values are kept as OLE automation dates.</summary>
    public enum ChartValueType { Double, Int32, DateTime }

    public enum DateTimeIntervalType { Auto, Number }

    public enum Docking { Bottom, Left }

    /// <summary>Line joins the points, StepLine steps between them, Range draws each of its Y values.</summary>
    public enum SeriesChartType { Line, StepLine, Range }
}
