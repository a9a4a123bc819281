/*
 * Builds sheets of address labels in a TX Text Control editor from a list of selected cowboy ids,
 * first as a 30-label preview and then in full, and prints them. The select dialog supplies both
 * the id list and a saved filter blob, which is handed to the next dialog instance. GenerateLabels
 * creates blank pages, has BuildTextFrames lay a 3-by-10 grid of frames on each page, and fills
 * the frames in id order. Printing is enabled only after Make Labels has run, and toggling the
 * address checkbox returns the form to preview.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using IxveNo.classes;
using System.Text;
using TXTextControl;
using System.Drawing;

namespace IxveNo
{
    public partial class formMailingLabels : Form
    {
        private byte[] m_gridData;
        /// <summary>
        /// Null until the select dialog has run once, which is why the checkbox handler tests for
        /// null.
        /// </summary>
        private List<int> m_cowboys;

        public formMailingLabels()
        {
            InitializeComponent();
        }

        private void btnSelectCowboys_Click(object sender, EventArgs e)
        {
            formSelectCowboys f = new formSelectCowboys(m_gridData);
            f.ShowDialog();

            m_gridData = f.filterSave;

            m_cowboys = new List<int>(f.cowboys.Count);
            m_cowboys.AddRange(f.cowboys);

            labSelectedCowboys.Text = m_cowboys.Count.ToString("#,0") + " selected";
            labPreviewOnly.Text = "Showing Preview Only!";

            // One page of 30 labels is enough for the preview.
            GenerateLabels(30);

            btnMakeLabels.Enabled = true;
        }

        private void GenerateLabels(int howMany)
        {
            int cowboyIndex = 0;
            int howManyToPrint;

            if (howMany > m_cowboys.Count)
                howManyToPrint = m_cowboys.Count;
            else
                howManyToPrint = howMany;

            //empty text control
            tcLabels.Clear();
            // Integer division plus one: 29 labels gives 1 page, 30 gives 2, and 0 still gives 1.
            int numPages = howManyToPrint / 30 + 1;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < numPages; i++)
                sb.Append("\f");
            tcLabels.Load(sb.ToString(),StringStreamType.RichTextFormat);

            for (int i = 0; i < numPages; i++)
                BuildTextFrames(i + 1);

            foreach (TextFrame tf in tcLabels.TextFrames)
            {
                CowboyAddress cowboyAddress = null;
                // When the checkbox is set, cowboys without a full address are skipped, but they
                // still count toward howManyToPrint, so a preview can show fewer than 30 labels.
                // Frames left over once ids run out stay empty.
                do
                {
                    if (cowboyIndex >= howManyToPrint || cowboyIndex > m_cowboys.Count - 1)
                    {
                        cowboyAddress = null;
                        break;
                    }
                    Cowboy c = Cowboy.GetCowboy(m_cowboys[cowboyIndex]);
                    cowboyAddress = new CowboyAddress(m_cowboys[cowboyIndex]);
                    cowboyIndex++;
                } while (cbExcludePartialAddress.Checked && !cowboyAddress.hasAddress);

                if (cowboyAddress != null)
                    tf.Selection.Text = cowboyAddress.mailingLabelString;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void BuildTextFrames(int pageNum)
        {            
            // Sizes and offsets are in millimetres, and 56.7 converts millimetres to twips (1440 /
            // 25.4).
            int labelWidth = 66;
            int labelHeight = 25;
            double tor = 15; //top row margin
            double or = 7; //left col margin
            double hGap = 4; //horiz gap possible
            double vGap = 0.33;

            int i, j, x, y;

            for (i = 1; i <= 10; i++)
            {
                for (j = 1; j <= 3; j++)
                {
                    // Row 2, column 3 gives x = 7 + 2 * 70 = 147 and y = (int)(15 + 25.33) = 40,
                    // which is 8335 and 2268 twips. The 30 frames per page match the page size
                    // used by GenerateLabels.
                    x = (int)(or + ((j - 1) * (labelWidth + hGap)));
                    y = (int)(tor + ((i - 1) * (labelHeight + vGap)));

                    TextFrame tf = new TextFrame(new Size(Convert.ToInt32(labelWidth * 56.7), Convert.ToInt32(labelHeight * 56.7)));
                    tf.BorderWidth = 0;
                    tcLabels.TextFrames.Add(tf, pageNum,new Point(Convert.ToInt32(x * 56.7),Convert.ToInt32( y * 56.7)), TextFrameInsertionMode.Overlapping);
                }
            }
        }

        private void formMailingLabels_Load(object sender, EventArgs e)
        {
            tcLabels.StatusBar = statusBar1;
            tcLabels.ButtonBar = buttonBar1;
        }

        private void btnMakeLabels_Click(object sender, EventArgs e)
        {
            labPreviewOnly.Text = "Generating Labels....";
            // Fills labels for every selected id, after which printing is allowed.
            GenerateLabels(m_cowboys.Count);
            labPreviewOnly.Text = "";
            btnPrintLabels.Enabled = true;
        }

        private void btnPrintLabels_Click(object sender, EventArgs e)
        {
            tcLabels.Print("Mailing Labels");
        }

        private void cbExcludePartialAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Regenerates only the preview, so printing is disabled until Make Labels runs again
            // with the new filter.
            if (m_cowboys != null && m_cowboys.Count > 0)
            {
                labPreviewOnly.Text = "Showing Preview Only!";
                GenerateLabels(30);
                btnPrintLabels.Enabled = false;
            }
        }
    }
}
