// Stand-in for Syncfusion's ChartControl (Syncfusion.Windows.Forms.Chart namespace): a Control that
// paints its titles, legend, primary axes with strip lines, line series with their symbols and the
// trackball tooltips itself with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public class ChartControl : Control
    {
        static readonly Color[] DefaultPalette = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.Purple };

        readonly List<ToolTipInfo> m_tips = new List<ToolTipInfo>();
        float m_trackX = -1;
        RectangleF m_plot;

        public ChartControl()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Series.Changed = () => { foreach (ChartSeries s in Series) s.Points.Changed = Invalidate; Invalidate(); };
            Titles.Changed = PrimaryYAxis.StripLines.Changed = PrimaryXAxis.StripLines.Changed = Invalidate;
        }

        public bool AddRandomSeries { get; set; }
        public BrushInfo BackInterior { get; set; }
        public ChartArea ChartArea { get; } = new ChartArea();
        public BrushInfo ChartInterior { get; set; }
        public Color[] CustomPalette { get; set; }
        public string DataSourceName { get; set; }
        /// <summary>
        /// EnableXZooming and ResetOnDoubleClick are only stored in this stub: dragging never zooms
        /// and a double-click never resets. Syncfusion's chart zooms along X when EnableXZooming is
        /// set, and resets that zoom on double-click when ResetOnDoubleClick is set.
        /// </summary>
        public bool EnableXZooming { get; set; }
        public bool HidePartialLabels { get; set; }
        public bool IsWindowLess { get; set; }
        /// <summary>
        /// DrawLegend never reads the legend's Position, Alignment, Orientation, Location or
        /// VisibleCheckBox in this stub, and always draws one centered row under the titles.
        /// Syncfusion's chart places and lays out the legend by these settings.
        /// </summary>
        public ChartLegend Legend { get; } = new ChartLegend();
        public ChartPlacement LegendsPlacement { get; set; }
        public object Localize { get; set; }
        public ChartColorPalette Palette { get; set; }
        public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
        public ChartAxis PrimaryYAxis { get; } = new ChartAxis();
        public bool ResetOnDoubleClick { get; set; }
        public ChartList<ChartSeries> Series { get; } = new ChartList<ChartSeries>();
        /// <summary>The default title; with no text of its own it shows the control's Text.</summary>
        public ChartTitle Title { get; } = new ChartTitle();
        public ChartList<ChartTitle> Titles { get; } = new ChartList<ChartTitle>();
        public ChartTrackball Trackball { get; } = new ChartTrackball();

        public Graphics GetGraphics() => CreateGraphics();

        Color SeriesColor(int index)
        {
            // Every Palette value except a non-empty Custom gives the same five fixed colors in
            // this stub. In Syncfusion's chart, each named palette has its own colors.
            Color[] palette = Palette == ChartColorPalette.Custom && CustomPalette != null && CustomPalette.Length > 0 ? CustomPalette : DefaultPalette;
            return palette[index % palette.Length];
        }

        float MapX(double v) => (float)(m_plot.Left + (v - PrimaryXAxis.Range.Min) / Span(PrimaryXAxis) * m_plot.Width);
        float MapY(double v) => (float)(m_plot.Bottom - (v - PrimaryYAxis.Range.Min) / Span(PrimaryYAxis) * m_plot.Height);
        static double Span(ChartAxis axis) => axis.Range.Max > axis.Range.Min ? axis.Range.Max - axis.Range.Min : 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Fill(g, BackInterior, ClientRectangle, BackColor);
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            using (Brush fore = new SolidBrush(ForeColor))
            {
                // titles, then the legend, across the top
                float top = 4;
                foreach (ChartTitle t in Titles)
                {
                    string text = t.Text ?? (t == Title ? Text : "");
                    SizeF size = g.MeasureString(text, t.Font ?? Font, Width, center);
                    g.DrawString(text, t.Font ?? Font, fore, new RectangleF(0, top, Width, size.Height), center);
                    top += size.Height + t.Margin;
                }
                top += DrawLegend(g, top) + 8;

                // the plot area, leaving room for the axis labels
                float labelsLeft = PrimaryYAxis.IsVisible ? PrimaryYAxis.Ticks().Select(v => g.MeasureString(PrimaryYAxis.Label(v), Font).Width).DefaultIfEmpty(0).Max() + 8 : 0;
                float labelsBelow = PrimaryXAxis.Ticks().Select(v => g.MeasureString(PrimaryXAxis.Label(v), Font)).Select(s => PrimaryXAxis.LabelRotate ? s.Width : s.Height).DefaultIfEmpty(0).Max() + 8;
                m_plot = new RectangleF(labelsLeft + 8, top, Math.Max(1, Width - labelsLeft - 28), Math.Max(1, Height - top - labelsBelow - 8));
                Fill(g, ChartArea.BackInterior, Rectangle.Round(RectangleF.FromLTRB(0, top, Width, Height)), Color.Transparent);
                Fill(g, ChartInterior, Rectangle.Round(m_plot), Color.Transparent);

                DrawAxis(g, PrimaryYAxis, false);
                DrawAxis(g, PrimaryXAxis, true);
                g.SetClip(m_plot);
                DrawStripLines(g, PrimaryYAxis, false);
                DrawStripLines(g, PrimaryXAxis, true);
                for (int i = 0; i < Series.Count; i++) DrawSeries(g, Series[i], SeriesColor(i));
                g.ResetClip();
                DrawTrackball(g);
            }
        }

        static void Fill(Graphics g, BrushInfo info, Rectangle r, Color fallback)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush b = info != null ? info.CreateBrush(r) : new SolidBrush(fallback)) g.FillRectangle(b, r);
        }

        /// <summary>Draws each series' text in its color, centered in a row; returns the row's height.</summary>
        float DrawLegend(Graphics g, float top)
        {
            if (Series.Count == 0) return 0;
            const int icon = 20;
            float[] widths = Series.Select(s => g.MeasureString(s.Text ?? s.Name ?? "", Font).Width + (s.LegendItem.ShowIcon ? icon + 4 : 0) + 16).ToArray();
            float x = (Width - widths.Sum()) / 2, height = Font.Height + 4;
            for (int i = 0; i < Series.Count; i++)
            {
                ChartSeries s = Series[i];
                using (Brush b = new SolidBrush(SeriesColor(i)))
                using (Pen p = new Pen(SeriesColor(i), 2))
                {
                    float textX = x + (s.LegendItem.ShowIcon && s.LegendItem.IconAlignment == LeftRightAlignment.Left ? icon + 4 : 0);
                    g.DrawString(s.Text ?? s.Name ?? "", Font, b, textX, top + 2);
                    if (s.LegendItem.ShowIcon)
                    {
                        float iconX = s.LegendItem.IconAlignment == LeftRightAlignment.Left ? x : x + widths[i] - 16 - icon;
                        g.DrawLine(p, iconX, top + height / 2, iconX + icon, top + height / 2);
                    }
                }
                x += widths[i];
            }
            return height;
        }

        void DrawAxis(Graphics g, ChartAxis axis, bool horizontal)
        {
            if (!axis.IsVisible) return;
            using (Pen grid = new Pen(axis.GridLineType.ForeColor))
            using (Pen line = new Pen(axis.LineType.ForeColor))
            using (Pen tick = new Pen(axis.TickColor))
            using (Brush text = new SolidBrush(axis.TitleColor))
            {
                foreach (double v in axis.Ticks())
                {
                    string label = axis.Label(v);
                    SizeF size = g.MeasureString(label, Font);
                    if (horizontal)
                    {
                        float x = MapX(v);
                        g.DrawLine(grid, x, m_plot.Top, x, m_plot.Bottom);
                        g.DrawLine(tick, x, m_plot.Bottom, x, m_plot.Bottom + 4);
                        GraphicsState state = g.Save();
                        g.TranslateTransform(x, m_plot.Bottom + 6);
                        if (axis.LabelRotate) g.RotateTransform(axis.LabelRotateAngle);
                        g.DrawString(label, Font, text, axis.LabelRotate ? 0 : -size.Width / 2, -size.Height / 2 * (axis.LabelRotate ? 1 : 0));
                        g.Restore(state);
                    }
                    else
                    {
                        float y = MapY(v);
                        g.DrawLine(grid, m_plot.Left, y, m_plot.Right, y);
                        g.DrawLine(tick, m_plot.Left - 4, y, m_plot.Left, y);
                        g.DrawString(label, Font, text, m_plot.Left - 6 - size.Width, y - size.Height / 2);
                    }
                }
                if (horizontal) g.DrawLine(line, m_plot.Left, m_plot.Bottom, m_plot.Right, m_plot.Bottom);
                else g.DrawLine(line, m_plot.Left, m_plot.Top, m_plot.Left, m_plot.Bottom);
            }
        }

        void DrawStripLines(Graphics g, ChartAxis axis, bool vertical)
        {
            foreach (ChartStripLine strip in axis.StripLines.Where(s => s.Enabled))
            {
                for (double v = strip.Start; v < strip.End || v == strip.Start; v += strip.Period)
                {
                    RectangleF band = vertical
                        ? RectangleF.FromLTRB(MapX(v), m_plot.Top, Math.Max(MapX(v + strip.Width), MapX(v) + 2), m_plot.Bottom)
                        : RectangleF.FromLTRB(m_plot.Left, Math.Min(MapY(v + strip.Width), MapY(v) - 2), m_plot.Right, MapY(v));
                    using (Brush b = strip.Interior.CreateBrush(band)) g.FillRectangle(b, band);
                    if (!string.IsNullOrEmpty(strip.Text))
                    {
                        Font font = strip.Font ?? Font;
                        string align = strip.TextAlignment.ToString();
                        using (Brush b = new SolidBrush(strip.TextColor))
                        using (StringFormat f = new StringFormat
                        {
                            Alignment = align.EndsWith("Left") ? StringAlignment.Near : align.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center,
                            LineAlignment = align.StartsWith("Top") ? StringAlignment.Far : align.StartsWith("Bottom") ? StringAlignment.Near : StringAlignment.Center
                        })
                            g.DrawString(strip.Text, font, b, RectangleF.Inflate(band, 2, font.Height), f);
                    }
                    if (strip.Period <= 0) break;
                }
            }
        }

        /// <summary>
        /// Each series is drawn as a polyline whatever its Type, and Diamond is the only symbol
        /// drawn, unlike Syncfusion's chart, which renders each series type and symbol shape it
        /// defines.
        /// </summary>
        void DrawSeries(Graphics g, ChartSeries series, Color color)
        {
            PointF[] points = series.Points.Select(p => new PointF(MapX(p.X), MapY(p.YValues[0]))).ToArray();
            if (points.Length > 1)
                using (Pen pen = new Pen(color, series.Style.Border.Width > 0 ? series.Style.Border.Width : 1))
                    g.DrawLines(pen, points);
            ChartSymbolInfo symbol = series.Style.Symbol;
            if (symbol.Shape != ChartSymbolShape.Diamond) return;
            using (Brush fill = new SolidBrush(symbol.Color.IsEmpty ? color : symbol.Color))
            using (Pen border = new Pen(symbol.Border.Color, Math.Max(1, symbol.Border.Width)))
            {
                float w = symbol.Size.Width / 2f, h = symbol.Size.Height / 2f;
                foreach (PointF p in points)
                {
                    PointF[] diamond = { new PointF(p.X, p.Y - h), new PointF(p.X + w, p.Y), new PointF(p.X, p.Y + h), new PointF(p.X - w, p.Y) };
                    g.FillPolygon(fill, diamond);
                    if (symbol.Border.Width > 0) g.DrawPolygon(border, diamond);
                }
            }
        }

        void DrawTrackball(Graphics g)
        {
            if (m_trackX < 0) return;
            g.DrawLine(Pens.Gray, m_trackX, m_plot.Top, m_trackX, m_plot.Bottom);
            RectangleF last = RectangleF.Empty;
            foreach (ToolTipInfo tip in m_tips)
            {
                SizeF size = g.MeasureString(tip.Text, tip.TextFont);
                RectangleF box = new RectangleF(tip.Location.X + 8, tip.Location.Y - (size.Height + tip.Spacing) / 2, size.Width + tip.Spacing, size.Height + tip.Spacing);
                if (box.Right > Width) box.X = tip.Location.X - 8 - box.Width;
                if (box.IntersectsWith(last)) box.Y = last.Bottom + 2;
                using (Brush back = new SolidBrush(tip.BackgroundColor)) g.FillRectangle(back, box);
                g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                g.DrawString(tip.Text, tip.TextFont, Brushes.White, box.X + tip.Spacing / 2f, box.Y + tip.Spacing / 2f);
                last = box;
            }
        }

        /// <summary>Finds each series' point nearest the mouse and asks the handlers for its tooltip text.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!Trackball.Visible) return;
            m_tips.Clear();
            m_trackX = -1;
            if (m_plot.Contains(e.Location))
            {
                double x = PrimaryXAxis.Range.Min + (e.X - m_plot.Left) / m_plot.Width * Span(PrimaryXAxis);
                Font font = new Font(Font.FontFamily, Trackball.Tooltip.Font.Size);
                for (int s = 0; s < Series.Count; s++)
                {
                    ChartPointCollection points = Series[s].Points;
                    if (points.Count == 0) continue;
                    int nearest = Enumerable.Range(0, points.Count).OrderBy(i => Math.Abs(points[i].X - x)).First();
                    TrackballTooltipEventArgs args = new TrackballTooltipEventArgs(s, nearest, points[nearest].YValues[0].ToString());
                    Trackball.OnTooltipRendering(this, args);
                    m_trackX = MapX(points[nearest].X);
                    m_tips.Add(new ToolTipInfo { Text = args.Text, TextFont = font, BackgroundColor = SeriesColor(s), Location = Point.Round(new PointF(m_trackX, MapY(points[nearest].YValues[0]))) });
                }
            }
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_tips.Clear();
            m_trackX = -1;
            Invalidate();
        }
    }
}
