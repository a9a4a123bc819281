// Stand-in for Syncfusion's BrushInfo (Syncfusion.Drawing namespace): a solid, gradient or hatch fill
// description that the chart stand-in turns into a System.Drawing brush.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Syncfusion.Drawing
{
    /// <summary>
    /// Each of these enums has only two members in this stub, unlike Syncfusion's, which offer many
    /// more gradient and pattern styles.
    /// </summary>
    public enum GradientStyle { None, ForwardDiagonal }
    public enum PatternStyle { None, Sphere }

    public class BrushInfo
    {
        readonly Color[] m_colors;
        readonly GradientStyle m_gradient;
        readonly PatternStyle m_pattern;

        public BrushInfo(Color color) { m_colors = new[] { color }; }
        public BrushInfo(GradientStyle style, Color[] colors) { m_gradient = style; m_colors = colors; }
        public BrushInfo(PatternStyle style, Color foreColor, Color backColor) { m_pattern = style; m_colors = new[] { foreColor, backColor }; }

        /// <summary>A brush that fills the given rectangle.</summary>
        internal Brush CreateBrush(RectangleF bounds)
        {
            if (m_pattern != PatternStyle.None)
                return new HatchBrush((HatchStyle)System.Enum.Parse(typeof(HatchStyle), m_pattern.ToString()), m_colors[0], m_colors[1]);
            if (m_gradient == GradientStyle.None || m_colors.Length < 2 || bounds.Width <= 0 || bounds.Height <= 0)
                return new SolidBrush(m_colors[0]);
            LinearGradientBrush brush = new LinearGradientBrush(bounds, m_colors[0], m_colors[m_colors.Length - 1], LinearGradientMode.ForwardDiagonal);
            brush.InterpolationColors = new ColorBlend
            {
                Colors = m_colors,
                Positions = m_colors.Select((c, i) => (float)i / (m_colors.Length - 1)).ToArray()
            };
            return brush;
        }
    }
}
