/*
 * Shows the non-deleted ropings from the database as a two-level tree, with series at the top and
 * their ropings beneath, and lets the user pick one roping. Load puts the constructor's title in
 * the caption and builds the tree. Ok or a double-click checks the active node, stores its id and
 * text in the public fields, and closes with DialogResult.OK. Callers should read selectedRopingId
 * and selectedRopingTitle only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using IxveNo.classes;
using System.Data.Common;

namespace IxveNo
{
    public partial class formSelectRopingInSeries : Form
    {
        /// <summary>
        /// Stays 0 unless the Ok checks pass.
        /// </summary>
        public int selectedRopingId = 0;
        public string title= "";

        public string selectedRopingTitle = "";

        public formSelectRopingInSeries(string title)
        {
            this.title = title;
            InitializeComponent();
        }
        private void formSelectRopingInSeries_Load(object sender, EventArgs e)
        {
            this.Text = title;
            LoadRopingsTree();
        }
        private void LoadRopingsTree()
        {
            UltraTree tree = utRopings;
            tree.Nodes.Clear();

            FbDataReader myReader = null;

            // Maps each top-level id to its node so the second query can attach children; a child
            // whose parentid matches no non-deleted top-level row is skipped.
            Dictionary<int, UltraTreeNode> nodeMap = new Dictionary<int, UltraTreeNode>();


            try
            {

                (tree as Infragistics.Win.UltraControlBase).BeginUpdate();

                //fill in series nodes
                myReader = Shared.SQLReader("select parentid,id,title " +
                    "from ropings where deleted='N' and parentid=0 order by id desc");

                UltraTreeNode node = null;

                while (myReader.Read())
                {
                    //add top series node
                    //parent is zero if it is a top series
                    int parentID = myReader.GetInt32(myReader.GetOrdinal("parentid"));

                    int id = myReader.GetInt32(myReader.GetOrdinal("id"));
                    string title = myReader.GetString(myReader.GetOrdinal("title"));

                    node = new UltraTreeNode(id.ToString(), title);
                    // Only top-level nodes get a Tag, and btnOk_Click uses it to reject series.
                    node.Tag = "roping";
                    nodeMap.Add(id, node);
                    node.Override.ColumnSet = utRopings.ColumnSettings.ColumnSets["main"];

                    node.SetCellValue(node.Override.ColumnSet.Columns["title"], title);

                    tree.Nodes.Add(node);
                }
                myReader.Close();


                // Ordering by parentid then id lists each series' ropings in ascending id order,
                // while the series themselves were added newest id first.
                myReader = Shared.SQLReader("select parentid,id,title " +
                    "from ropings where deleted='N' and parentid<>0 order by parentid,id");

                while (myReader.Read())
                {
                    {
                        //add subtree node

                        int parentId = myReader.GetInt32(myReader.GetOrdinal("parentid"));
                        int id = myReader.GetInt32(myReader.GetOrdinal("id"));
                        string title = myReader.GetString(myReader.GetOrdinal("title"));

                        UltraTreeNode parentNode;

                        if (nodeMap.TryGetValue(parentId, out parentNode))
                        {
                            UltraTreeNode childnode = new UltraTreeNode(id.ToString(), title);
                            childnode.Override.ColumnSet = utRopings.ColumnSettings.ColumnSets["main"];

                            childnode.SetCellValue(childnode.Override.ColumnSet.Columns["title"], title);

                            parentNode.Nodes.Add(childnode);
                        }
                    }
                }
                return;

            }
            catch
            {
                // Any error while reading is swallowed, which leaves a partly filled tree with no
                // message.
                return;
            }
            finally
            {

                // EndUpdate must match the earlier BeginUpdate even on error, or the tree would
                // stay suspended and not repaint.
                if (tree != null) (tree as Infragistics.Win.UltraControlBase).EndUpdate();
                if (myReader != null) myReader.Close();
            }


        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (utRopings.ActiveNode == null)
            {
                MessageBox.Show("You must select a roping or press cancel");
                return;
            }

            // Node keys are ids stored as text; a result of -1 counts as no valid selection.
            int ropingId = Shared.Nzn(utRopings.ActiveNode.Key, -1);

            if (ropingId == -1)
            {
                MessageBox.Show("You must select a roping or press cancel");
                return;
            }

            // Only series nodes carry a Tag, so a non-null Tag means a series was chosen.
            if (utRopings.ActiveNode.Tag != null)
            {
                MessageBox.Show("You can't select a roping series.  You must select a roping within the series.");
                return;
            }

            selectedRopingId = ropingId;
            selectedRopingTitle = utRopings.ActiveNode.Text;

            // Setting DialogResult closes the modal dialog; Cancel closes through the DialogResult
            // set on its button in the designer.
            this.DialogResult = DialogResult.OK;
        }

        private void utRopings_DoubleClick(object sender, EventArgs e)
        {
            // Runs the same checks as Ok, so double-clicking a series shows the same refusal
            // message.
            btnOk_Click(sender, e);
        }
    }
}
