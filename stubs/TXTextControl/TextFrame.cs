// Stand-in for TX Text Control's text frames (TXTextControl namespace): TextFrame, its Selection and the
// control's TextFrames collection. Sizes and places are in twips; a frame sits on a page of the document.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace TXTextControl
{
    public enum TextFrameInsertionMode { Overlapping }

    public class TextFrame
    {
        internal TextControl Owner;
        internal int Page;
        internal Point Location;

        public TextFrame(Size size)
        {
            Size = size;
            Selection = new TextFrameSelection(this);
        }

        public Size Size { get; }
        public int BorderWidth { get; set; } = 1;
        public TextFrameSelection Selection { get; }
    }

    /// <summary>The frame's text; setting it shows it in the control.</summary>
    public class TextFrameSelection
    {
        readonly TextFrame m_frame;
        string m_text = "";
        internal TextFrameSelection(TextFrame frame) { m_frame = frame; }

        public string Text
        {
            get { return m_text; }
            set { m_text = value ?? ""; m_frame.Owner?.FramesChanged(m_frame.Page); }
        }
    }

    public class TextFrameCollection : IEnumerable<TextFrame>
    {
        readonly TextControl m_owner;
        readonly List<TextFrame> m_frames = new List<TextFrame>();
        internal TextFrameCollection(TextControl owner) { m_owner = owner; }

        public int Count => m_frames.Count;

        /// <summary>Places the frame on the given page (from 1) at the given place in twips from the page's top left corner.</summary>
        public bool Add(TextFrame textFrame, int page, Point location, TextFrameInsertionMode insertionMode)
        {
            textFrame.Owner = m_owner;
            textFrame.Page = page;
            textFrame.Location = location;
            m_frames.Add(textFrame);
            m_owner.FramesChanged(page);
            return true;
        }

        internal void Clear()
        {
            foreach (TextFrame f in m_frames) f.Owner = null;
            m_frames.Clear();
        }

        public IEnumerator<TextFrame> GetEnumerator() => m_frames.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
