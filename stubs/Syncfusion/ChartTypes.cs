// Stand-in for the Syncfusion Chart's data and style types (Syncfusion.Windows.Forms.Chart namespace):
// series and their points, axes, strip lines, titles, legend, trackball and the enums the chart settings use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public enum ChartAlignment { Center }
    public enum ChartAxisRangePaddingType { None }
    /// <summary>
    /// Set is the only value in this stub, and axes always use Range as given, 0 to 10 by default,
    /// even when the data lies outside it. Syncfusion's enum also has Auto, which fits the axis
    /// range to the data.
    /// </summary>
    public enum ChartAxisRangeType { Set }
    public enum ChartColorPalette { Default, Custom }
    public enum ChartCustomShape { Square }
    public enum ChartDock { Top }
    public enum ChartOrientation { Horizontal }
    public enum ChartPlacement { Outside }
    /// <summary>
    /// Line is the only series type in this stub. Syncfusion's ChartSeriesType has many more, such
    /// as Column, Bar and Pie.
    /// </summary>
    public enum ChartSeriesType { Line }
    /// <summary>
    /// This stub has only None and Diamond. Syncfusion's symbol shapes also include Circle, Square,
    /// Triangle and others.
    /// </summary>
    public enum ChartSymbolShape { None, Diamond }
    public enum ChartValueType { Double, DateTime }
    public enum ChartZoomingAction { Labels }
    public enum TrackballTooltipDisplayMode { AllPoints }

    public delegate void TrackballTooltipRenderingEventHandler(object sender, TrackballTooltipEventArgs args);

    public class MinMaxInfo
    {
        public MinMaxInfo(double min, double max, double interval) { Min = min; Max = max; Interval = interval; }
        public double Min { get; set; }
        public double Max { get; set; }
        public double Interval { get; set; }
    }

    public class ChartLineInfo
    {
        public PenAlignment Alignment { get; set; }
        public Color Color { get; set; } = SystemColors.ControlText;
        public float[] DashPattern { get; set; }
        public DashStyle DashStyle { get; set; }
        public float Width { get; set; } = 1;
    }

    public class ChartCustomShapeInfo
    {
        public ChartLineInfo Border { get; set; } = new ChartLineInfo();
        public Color Color { get; set; }
        public ChartCustomShape Type { get; set; }
    }

    public class ChartFontInfo
    {
        public float Size { get; set; } = 8.25f;
    }

    public class ChartTitle
    {
        public Font Font { get; set; }
        public int Margin { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A band of the axis' values from Start, Width wide, repeated every Period up to End.</summary>
    public class ChartStripLine
    {
        public bool Enabled { get; set; } = true;
        public bool Vertical { get; set; }
        public double Start { get; set; }
        public double End { get; set; }
        public double Width { get; set; } = 1;
        public double Period { get; set; }
        public string Text { get; set; } = "";
        public Color TextColor { get; set; } = Color.Black;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Font Font { get; set; }
        public BrushInfo Interior { get; set; } = new BrushInfo(Color.Yellow);
    }

    public class ToolTipInfo
    {
        public Color BackgroundColor { get; set; } = Color.Navy;
        public Point Location { get; set; }
        public int Spacing { get; set; } = 6;
        public string Text { get; set; } = "";
        public Font TextFont { get; set; }
    }

    public class TrackballTooltipEventArgs : EventArgs
    {
        public TrackballTooltipEventArgs(int seriesIndex, int pointIndex, string text) { SeriesIndex = seriesIndex; this.pointIndex = pointIndex; Text = text; }
        public int SeriesIndex { get; }
        public int pointIndex { get; }
        public string Text { get; set; }
    }

    public class ChartPoint
    {
        public ChartPoint(double x, params double[] yValues) { X = x; YValues = yValues; }
        public double X { get; }
        public double[] YValues { get; }
    }

    public class ChartPointCollection : IEnumerable<ChartPoint>
    {
        readonly List<ChartPoint> m_points = new List<ChartPoint>();
        internal Action Changed;
        public int Count => m_points.Count;
        public ChartPoint this[int index] => m_points[index];
        /// <summary>
        /// In this stub, points can be added only with a DateTime X, which is stored as its OLE
        /// Automation date. Syncfusion's point collection also has overloads that take a double X.
        /// </summary>
        public void Add(DateTime x, double y) { m_points.Add(new ChartPoint(x.ToOADate(), y)); Changed?.Invoke(); }
        public void Clear() { m_points.Clear(); Changed?.Invoke(); }
        public IEnumerator<ChartPoint> GetEnumerator() => m_points.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ChartSymbolInfo
    {
        public ChartSymbolShape Shape { get; set; }
        public Color Color { get; set; }
        public Size Size { get; set; } = new Size(6, 6);
        public ChartLineInfo Border { get; } = new ChartLineInfo();
    }

    public class ChartStyleInfo
    {
        public string AltTagFormat { get; set; }
        public ChartLineInfo Border { get; } = new ChartLineInfo();
        public bool DisplayShadow { get; set; }
        public bool DrawTextShape { get; set; }
        public ChartCustomShapeInfo TextShape { get; set; } = new ChartCustomShapeInfo();
        public ChartSymbolInfo Symbol { get; } = new ChartSymbolInfo();
    }

    public class ChartLegendItem
    {
        public LeftRightAlignment IconAlignment { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class ChartFancyToolTipInfo
    {
        public bool ResizeInsideSymbol { get; set; }
    }

    public class ChartSeries
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ChartSeriesType Type { get; set; }
        public double Resolution { get; set; }
        public string StackingGroup { get; set; }
        public ChartFancyToolTipInfo FancyToolTip { get; } = new ChartFancyToolTipInfo();
        public ChartStyleInfo Style { get; } = new ChartStyleInfo();
        public ChartLegendItem LegendItem { get; } = new ChartLegendItem();
        public ChartPointCollection Points { get; } = new ChartPointCollection();
    }

    /// <summary>A list whose changes repaint the chart that owns it.</summary>
    public class ChartList<T> : IEnumerable<T>
    {
        readonly List<T> m_items = new List<T>();
        internal Action Changed;
        public int Count => m_items.Count;
        public T this[int index] => m_items[index];
        public void Add(T item) { m_items.Add(item); Changed?.Invoke(); }
        public void Clear() { m_items.Clear(); Changed?.Invoke(); }
        public IEnumerator<T> GetEnumerator() => m_items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ChartAxisLineInfo
    {
        public Color ForeColor { get; set; } = Color.Gray;
    }

    public class ChartAxis
    {
        public string DateTimeFormat { get; set; } = "d";
        public int DesiredIntervals { get; set; } = 6;
        public ChartAxisLineInfo GridLineType { get; } = new ChartAxisLineInfo();
        public ChartAxisLineInfo LineType { get; } = new ChartAxisLineInfo();
        public bool HidePartialLabels { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool LabelRotate { get; set; }
        public int LabelRotateAngle { get; set; }
        public bool Margin { get; set; }
        public MinMaxInfo Range { get; set; } = new MinMaxInfo(0, 10, 1);
        public ChartAxisRangePaddingType RangePaddingType { get; set; }
        public ChartAxisRangeType RangeType { get; set; }
        public ChartList<ChartStripLine> StripLines { get; } = new ChartList<ChartStripLine>();
        public Color TickColor { get; set; } = Color.Gray;
        public Color TitleColor { get; set; } = SystemColors.ControlText;
        public ChartValueType ValueType { get; set; }
        public ChartZoomingAction ZoomActions { get; set; }

        /// <summary>The value shown as a label.</summary>
        internal string Label(double value) =>
            ValueType == ChartValueType.DateTime ? DateTime.FromOADate(value).ToString(DateTimeFormat) : value.ToString("0.##");

        /// <summary>The values that get a grid line and a label.</summary>
        internal IEnumerable<double> Ticks()
        {
            double interval = Range.Interval;
            if (interval <= 0 || (Range.Max - Range.Min) / interval > 500) interval = (Range.Max - Range.Min) / Math.Max(1, DesiredIntervals);
            if (interval <= 0) yield break;
            for (double v = Range.Min; v <= Range.Max + interval / 1000; v += interval) yield return v;
        }
    }

    public class ChartArea
    {
        public BrushInfo BackInterior { get; set; }
        public Point CursorLocation { get; set; }
        public bool CursorReDraw { get; set; }
    }

    public class ChartLegend
    {
        public ChartAlignment Alignment { get; set; }
        public Point Location { get; set; }
        public ChartOrientation Orientation { get; set; }
        public ChartDock Position { get; set; }
        public bool VisibleCheckBox { get; set; }
    }

    public class ChartTrackballTooltip
    {
        public ChartFontInfo Font { get; set; } = new ChartFontInfo();
    }

    /// <summary>Follows the mouse over the plot and shows a tooltip for each series' nearest point.</summary>
    public class ChartTrackball
    {
        public bool Visible { get; set; }
        public TrackballTooltipDisplayMode DisplayMode { get; set; }
        public ChartTrackballTooltip Tooltip { get; } = new ChartTrackballTooltip();
        public event TrackballTooltipRenderingEventHandler TrackballTooltipRendering;
        internal void OnTooltipRendering(object sender, TrackballTooltipEventArgs args) => TrackballTooltipRendering?.Invoke(sender, args);
    }
}
