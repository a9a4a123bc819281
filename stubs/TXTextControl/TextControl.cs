// Stand-in for TX Text Control's TextControl (TXTextControl namespace), built on the Windows Forms
// RichTextBox: it loads RTF or HTML (links clickable), holds text frames, saves, and prints through a
// PrintDocument to the default printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    public enum StringStreamType { RichTextFormat, HTMLFormat }
    public enum BorderStyle { Fixed3D, FixedSingle, None }
    public enum EditMode { Edit, ReadOnly }
    public enum ViewMode { PageView, SimpleControl }

    public delegate void HypertextLinkEventHandler(object sender, HypertextLinkEventArgs e);

    public class HypertextLink
    {
        public string Target { get; }
        internal int Start, Length;
        internal HypertextLink(string target, int start, int length) { Target = target; Start = start; Length = length; }
    }

    public class HypertextLinkEventArgs : EventArgs
    {
        public HypertextLink HypertextLink { get; }
        public HypertextLinkEventArgs(HypertextLink link) { HypertextLink = link; }
    }

    /// <summary>Page margins in hundredths of an inch, used when printing a document that names none.</summary>
    public class PageMargins
    {
        public int Left { get; set; } = 100;
        public int Right { get; set; } = 100;
        public int Top { get; set; } = 100;
        public int Bottom { get; set; } = 100;
    }

    public class TextControl : RichTextBox
    {
        // Page breaks (RTF \page, or \f in text) are kept in the text as \f; RTF carries them in as this mark.
        const char PageMark = '\uE000';
        // The RTF header group, which Mono's RichTextBox drops, is shown in its place (the top) as text; RTF carries its end in as this mark.
        const char HeaderMark = '\uE001';
        // The RTF footer group, which Mono's RichTextBox drops too, is shown at the end as text; RTF carries its start in as this mark.
        const char FooterMark = '\uE002';
        // an RTF group's body, up to its closing brace
        const string GroupBody = @"((?>\\[{}\\]|[^{}]|\{(?<o>)|\}(?<-o>))*(?(o)(?!)))";
        const int TwipsPerChar = 120;   // a 10-point monospaced character, for laying frames out as text

        string m_data = "";
        StringStreamType m_type = StringStreamType.RichTextFormat;
        readonly List<HypertextLink> m_links = new List<HypertextLink>();
        // where each page's frames are laid out in the shown text
        readonly Dictionary<int, (int Start, int Length)> m_frameText = new Dictionary<int, (int Start, int Length)>();
        // pages whose frames changed since they were laid out; laid out together when next shown or read
        readonly SortedSet<int> m_pendingPages = new SortedSet<int>();
        // the header's length at the top of the shown text; printed at the top of each page
        int m_headerLength;
        // where the footer starts in the shown text (-1: none); printed at the bottom of each page
        int m_footerStart;
        bool m_showingFrames;
        BorderStyle m_borderStyle = BorderStyle.Fixed3D;
        EditMode m_editMode = EditMode.Edit;
        StatusBar m_statusBar;
        ButtonBar m_buttonBar;

        public event HypertextLinkEventHandler HypertextLinkClicked;

        public TextControl() { TextFrames = new TextFrameCollection(this); }

        public TextFrameCollection TextFrames { get; }
        public PageMargins PageMargins { get; } = new PageMargins();
        public ViewMode ViewMode { get; set; } = ViewMode.PageView;

        public new BorderStyle BorderStyle
        {
            get { return m_borderStyle; }
            set { m_borderStyle = value; base.BorderStyle = (System.Windows.Forms.BorderStyle)Enum.Parse(typeof(System.Windows.Forms.BorderStyle), value.ToString()); }
        }

        public EditMode EditMode
        {
            get { return m_editMode; }
            set { m_editMode = value; ReadOnly = value == EditMode.ReadOnly; }
        }

        /// <summary>Zoom in percent.</summary>
        public new int ZoomFactor
        {
            get { return (int)Math.Round(base.ZoomFactor * 100); }
            set { base.ZoomFactor = value / 100f; }
        }

        public StatusBar StatusBar
        {
            get { return m_statusBar; }
            set { m_statusBar = value; ShowStatus(); }
        }

        public ButtonBar ButtonBar
        {
            get { return m_buttonBar; }
            set { m_buttonBar = value; if (value != null) value.TextControl = this; }
        }

        public void Load(string data, StringStreamType type)
        {
            m_data = data ?? "";
            m_type = type;
            TextFrames.Clear();
            ShowDocument();
        }

        public new void Clear()
        {
            m_data = "";
            m_type = StringStreamType.RichTextFormat;
            TextFrames.Clear();
            ShowDocument();
        }

        /// <summary>Asks for a file name and writes the document there.</summary>
        public void Save()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Rich Text Format (*.rtf)|*.rtf|Text (*.txt)|*.txt";
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                ShowPendingFrames();
                SaveFile(dlg.FileName, dlg.FilterIndex == 2 ? RichTextBoxStreamType.PlainText : RichTextBoxStreamType.RichText);
            }
        }

        /// <summary>Prints the document on the default printer: its text line by line, page by page, its header at the top and its footer at the bottom of each page, and each text frame at its place on its page.</summary>
        public void Print(string documentName)
        {
            using (PrintDocument pd = CreatePrintDocument(documentName)) pd.Print();
        }

        PrintDocument CreatePrintDocument(string documentName)
        {
            List<PrintLine> lines = PrintLines();
            List<PrintLine> header = lines.Where(l => l.Header).ToList();
            List<PrintLine> footer = lines.Where(l => l.Footer).ToList();
            lines.RemoveAll(l => l.Header || l.Footer);
            // the body's blank lines before the footer start no page of their own
            while (footer.Count > 0 && lines.Count > 0 && lines[lines.Count - 1].Text.Length == 0) lines.RemoveAt(lines.Count - 1);
            int lastFramePage = TextFrames.Count == 0 ? 0 : TextFrames.Max(f => f.Page);
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = documentName;
            if (m_type == StringStreamType.RichTextFormat && m_data.Contains(@"\landscape")) pd.DefaultPageSettings.Landscape = true;
            pd.DefaultPageSettings.Margins = new Margins(RtfMargin("l", PageMargins.Left), RtfMargin("r", PageMargins.Right), RtfMargin("t", PageMargins.Top), RtfMargin("b", PageMargins.Bottom));
            int next = 0, page = 0;
            pd.PrintPage += (s, e) =>
            {
                page++;
                // NoClip: on a printer page Mono measures a line shorter than it draws it, and a line
                // whose box is too short is left out.
                StringFormat tabs = new StringFormat(StringFormatFlags.NoClip);
                tabs.SetTabStops(0, new float[] { 50 });
                Graphics g = e.Graphics;
                // Mono draws a printer page's text a point a unit whatever the page unit, and its shapes in the page
                // unit: both in points, scaled to the hundredths of an inch the page's bounds are in. Each page gets
                // the same Graphics, transform and all.
                g.PageUnit = GraphicsUnit.Point;
                g.ResetTransform();
                g.ScaleTransform(0.72f, 0.72f);
                g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                Rectangle area = e.MarginBounds;
                float Height(PrintLine line)
                {
                    tabs.Alignment = line.Alignment == HorizontalAlignment.Center ? StringAlignment.Center : line.Alignment == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                    return g.MeasureString(line.Text.Length == 0 ? " " : line.Text, line.Font, area.Width, tabs).Height;
                }
                float y = area.Top, bottom = area.Bottom - footer.Sum(Height);
                int h = 0;  // the header's lines drawn on this page
                while (next < lines.Count)
                {
                    PrintLine line = h < header.Count ? header[h] : lines[next];
                    if (line.Text == "\f") { next++; break; }
                    float height = Height(line);
                    if (y + height > bottom && y > area.Top) break;
                    g.DrawString(line.Text, line.Font, Brushes.Black, new RectangleF(area.Left, y, area.Width, height), tabs);
                    y += height;
                    if (h < header.Count) h++; else next++;
                }
                foreach (PrintLine line in footer)
                {
                    float height = Height(line);
                    g.DrawString(line.Text, line.Font, Brushes.Black, new RectangleF(area.Left, bottom, area.Width, height), tabs);
                    bottom += height;
                }
                tabs.Alignment = StringAlignment.Near;
                foreach (TextFrame frame in TextFrames.Where(f => f.Page == page))
                {
                    RectangleF box = new RectangleF(frame.Location.X / 14.4f, frame.Location.Y / 14.4f, frame.Size.Width / 14.4f, frame.Size.Height / 14.4f);
                    if (frame.BorderWidth > 0) g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                    g.DrawString(frame.Selection.Text ?? "", Font, Brushes.Black, box, tabs);
                }
                e.HasMorePages = next < lines.Count || page < lastFramePage;
                tabs.Dispose();
            };
            return pd;
        }

        int RtfMargin(string side, int fallback)
        {
            Match m = m_type == StringStreamType.RichTextFormat ? Regex.Match(m_data, @"\\marg" + side + @"(\d+)") : Match.Empty;
            return m.Success ? (int)(int.Parse(m.Groups[1].Value) / 14.4) : fallback;
        }

        class PrintLine { public string Text; public Font Font; public HorizontalAlignment Alignment; public bool Header, Footer; }

        /// <summary>The shown lines with their fonts and alignment, page breaks as "\f" lines, the header's and the footer's marked; frames' text laid out in the view is left out.</summary>
        List<PrintLine> PrintLines()
        {
            List<PrintLine> lines = new List<PrintLine>();
            ShowPendingFrames();
            string text = base.Text;
            int selStart = SelectionStart, selLength = SelectionLength;
            int start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i < text.Length && text[i] != '\n' && text[i] != '\f') continue;
                if (!m_frameText.Values.Any(r => start >= r.Start && start < r.Start + r.Length) && !(i == text.Length && start == i && lines.Count > 0))
                {
                    PrintLine line = new PrintLine { Text = text.Substring(start, i - start), Font = Font, Alignment = HorizontalAlignment.Left };
                    line.Header = start < m_headerLength;
                    line.Footer = m_footerStart >= 0 && start >= m_footerStart;
                    if (line.Text.Length > 0)
                    {
                        Select(start, 1);
                        line.Font = SelectionFont ?? Font;
                        line.Alignment = SelectionAlignment;
                    }
                    if (!(line.Text.Length == 0 && i < text.Length && text[i] == '\f')) lines.Add(line);
                }
                if (i < text.Length && text[i] == '\f') lines.Add(new PrintLine { Text = "\f" });
                start = i + 1;
            }
            Select(selStart, selLength);
            return lines;
        }

        /// <summary>Shows the loaded document (frames are cleared with it).</summary>
        internal void ShowDocument()
        {
            bool readOnly = ReadOnly;
            ReadOnly = false;
            m_links.Clear();
            m_frameText.Clear();
            m_pendingPages.Clear();
            m_headerLength = 0;
            m_footerStart = -1;
            if (m_type == StringStreamType.HTMLFormat)
            {
                base.Text = HtmlToText(m_data, m_links);
                foreach (HypertextLink link in m_links)
                {
                    Select(link.Start, link.Length);
                    SelectionColor = Color.Blue;
                    SelectionFont = new Font(Font, FontStyle.Underline);
                }
            }
            else if (m_data.TrimStart().StartsWith(@"{\rtf"))
            {
                // The header takes in the space after it, so the body's first line starts with its own text and font.
                string footer = null;
                string rtf = Regex.Replace(m_data, @"\{\\footer\b ?" + GroupBody + @"\}", m => { footer = m.Groups[1].Value; return ""; });
                rtf = Regex.Replace(rtf, @"\{\\header\b ?" + GroupBody + @"\} ?", @"{$1}\u-8191?");
                // the mark goes after the footer's leading control words: Mono's RichTextBox takes a line's alignment only from words before its text
                if (footer != null) rtf = rtf.Insert(rtf.LastIndexOf('}'), @"\par{" + Regex.Replace(footer, @"^(\\[a-z]+-?\d* ?)*", @"$0\u-8190?") + @"\par}");
                base.Rtf = Regex.Replace(rtf, @"\\page(?![a-zA-Z])\s?", @"\par\u-8192?");
                for (int i = base.Text.IndexOf(PageMark); i >= 0; i = base.Text.IndexOf(PageMark, i + 1))
                {
                    Select(i, 1);
                    SelectedText = "\f";
                }
                m_headerLength = base.Text.IndexOf(HeaderMark);
                if (m_headerLength >= 0)
                {
                    Select(m_headerLength, 1);
                    SelectedText = "";
                }
                m_footerStart = base.Text.IndexOf(FooterMark);
                if (m_footerStart >= 0)
                {
                    Select(m_footerStart, 1);
                    SelectedText = "";
                }
            }
            else
                base.Text = m_data;

            Select(0, 0);
            ReadOnly = readOnly;
        }

        /// <summary>The shown text, with any changed frames laid out first.</summary>
        public override string Text
        {
            get { ShowPendingFrames(); return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>Marks the page's frames for layout, which happens once the control next gets to its messages, or when its text is read.</summary>
        internal void FramesChanged(int page)
        {
            if (m_pendingPages.Count == 0 && IsHandleCreated) BeginInvoke((Action)ShowPendingFrames);
            m_pendingPages.Add(page);
        }

        void ShowPendingFrames()
        {
            if (m_showingFrames) return;
            m_showingFrames = true;
            foreach (int page in m_pendingPages) ShowFrames(page);
            m_pendingPages.Clear();
            m_showingFrames = false;
        }

        /// <summary>Lays the page's text frames out as text at the end of that page, in place of their earlier layout.</summary>
        void ShowFrames(int page)
        {
            bool readOnly = ReadOnly;
            ReadOnly = false;
            string frames = FramesAsText(page);
            (int Start, int Length) old;
            if (!m_frameText.TryGetValue(page, out old))
            {
                int at = -1;
                for (int i = 0; i < page && (i == 0 || at >= 0); i++) at = base.Text.IndexOf('\f', at + 1);
                old = (at < 0 ? TextLength : at, 0);
            }
            if (old.Start > 0 && base.Text[old.Start - 1] != '\n' && base.Text[old.Start - 1] != '\f') frames = "\n" + frames;
            Select(old.Start, old.Length);
            SelectedText = frames;
            Select(old.Start, frames.Length);
            SelectionFont = new Font(FontFamily.GenericMonospace, 10);
            foreach (int p in m_frameText.Keys.Where(p => m_frameText[p].Start > old.Start).ToList())
                m_frameText[p] = (m_frameText[p].Start + frames.Length - old.Length, m_frameText[p].Length);
            m_frameText[page] = (old.Start, frames.Length);
            Select(0, 0);
            ReadOnly = readOnly;
        }

        /// <summary>The page's frames row by row (frames sharing a top), side by side at their left positions.</summary>
        string FramesAsText(int page)
        {
            StringBuilder sb = new StringBuilder();
            foreach (IGrouping<int, TextFrame> row in TextFrames.Where(f => f.Page == page).GroupBy(f => f.Location.Y).OrderBy(r => r.Key))
            {
                List<TextFrame> cols = row.OrderBy(f => f.Location.X).ToList();
                List<string[]> texts = cols.Select(f => (f.Selection.Text ?? "").Replace("\r", "").Split('\n')).ToList();
                for (int k = 0; k < texts.Max(t => t.Length); k++)
                {
                    string line = "";
                    for (int c = 0; c < cols.Count; c++)
                    {
                        int column = cols[c].Location.X / TwipsPerChar;
                        line = line.Length < column ? line.PadRight(column) : line.Length > 0 ? line + " " : line;
                        line += k < texts[c].Length ? texts[c][k] : "";
                    }
                    sb.Append(line.TrimEnd()).Append('\n');
                }
                sb.Append('\n');
            }
            return sb.ToString();
        }

        /// <summary>The HTML's text, with line breaks for br, p and div, and the place and target of each link.</summary>
        static string HtmlToText(string html, List<HypertextLink> links)
        {
            StringBuilder sb = new StringBuilder();
            string target = null;
            int linkStart = 0;
            foreach (Match m in Regex.Matches(html, @"<(/?)(\w+)([^>]*)>|([^<]+)"))
            {
                if (m.Groups[4].Success)
                {
                    sb.Append(WebUtility.HtmlDecode(Regex.Replace(m.Groups[4].Value, @"\s+", " ")));
                    continue;
                }
                string tag = m.Groups[2].Value.ToLower();
                bool close = m.Groups[1].Length > 0;
                if (tag == "br" || ((tag == "p" || tag == "div") && sb.Length > 0 && sb[sb.Length - 1] != '\n'))
                    sb.Append('\n');
                else if (tag == "a" && !close)
                {
                    target = Regex.Match(m.Groups[3].Value, @"href\s*=\s*[""']?([^""'\s>]*)", RegexOptions.IgnoreCase).Groups[1].Value;
                    linkStart = sb.Length;
                }
                else if (tag == "a" && target != null)
                {
                    links.Add(new HypertextLink(target, linkStart, sb.Length - linkStart));
                    target = null;
                }
            }
            return sb.ToString();
        }

        HypertextLink LinkAt(Point p)
        {
            if (m_links.Count == 0) return null;
            int i = GetCharIndexFromPosition(p);
            return m_links.FirstOrDefault(l => i >= l.Start && i < l.Start + l.Length);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            HypertextLink link = e.Button == MouseButtons.Left && SelectionLength == 0 ? LinkAt(e.Location) : null;
            if (link != null) HypertextLinkClicked?.Invoke(this, new HypertextLinkEventArgs(link));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_links.Count > 0) Cursor = LinkAt(e.Location) != null ? Cursors.Hand : Cursors.IBeam;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            ShowStatus();
        }

        void ShowStatus()
        {
            if (m_statusBar == null) return;
            string before = base.Text.Substring(0, Math.Min(SelectionStart, TextLength));
            int lineStart = before.LastIndexOfAny(new[] { '\n', '\f' }) + 1;
            m_statusBar.Text = String.Format("Page {0}   Line {1}   Column {2}", before.Count(c => c == '\f') + 1,
                before.Substring(before.LastIndexOf('\f') + 1).Count(c => c == '\n') + 1, before.Length - lineStart + 1);
        }
    }
}
