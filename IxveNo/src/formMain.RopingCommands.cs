/*
 * Handles the main form's list bar, ropings tree, menus and cowboy grid so the user can open,
 * create, edit, close and delete roping series and their events, and can launch the signup,
 * arrange, rotation, order and perform windows. The current series and event live in
 * AppInfo.ropingSeries and AppInfo.roping. Commands close them by swapping in empty objects rather
 * than null, and UpdateActiveTitle re-reads both to refresh the labels and the tree highlighting.
 * Many commands return early while AppInfo.messageAboutPerforming is set. Ropings form a two-level
 * table: a parentid of zero marks a series, and any other parentid names the series an event
 * belongs to.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.ServiceModel;
using IxveNo.classes;
using Infragistics.Win;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace IxveNo
{
    public partial class formMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Selecting a list bar item selects the tab with the same key. It then paints that item
        /// red and every other item in the first group black, so the bar shows the active tab.
        /// </summary>
        private void listbarLeft_ItemSelected(System.Object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {
            tabControlMain.Tabs[e.Item.Key].Selected = true;
            foreach (Item i in listbarLeft.Groups[0].Items)
            {
                if (i.Key == e.Item.Key)
                    i.Appearance.ForeColor = Color.Red;
                else
                    i.Appearance.ForeColor = Color.Black;

            }
        }

        /// <summary>
        /// The cowboy grid is reloaded on every value change of the search editor, so the list
        /// follows the search text as it is typed.
        /// </summary>
        private void edCowboysFindCowboy_ValueChanged(System.Object sender, System.EventArgs e)
        {
            LoadCowboyGrid();
        }

        /// <summary>
        /// A new RopingSeries is built only when the id differs, so reopening the current series
        /// keeps its object. The current event is always replaced by an empty GenericRoping, so
        /// opening a series closes any open event.
        /// </summary>
        protected void CmdOpenRopingSeries(int id)
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (AppInfo.ropingSeries.id != id)
                AppInfo.ropingSeries = new RopingSeries(id);
            AppInfo.roping = new GenericRoping();
            UpdateActiveTitle();
        }

        /// <summary>
        /// Looks up the row's parentid to decide what to open: zero routes to CmdOpenRoping Series,
        /// otherwise the parent series is made current first. The event is reloaded only when none
        /// is loaded or its id differs. In that case the event type string read from ropings picks
        /// the roping class via RopingSeries.AllocateRoping, and the new object loads itself by id.
        /// Example: opening 42 with parentid 7 while series 7 and event 42 are already open goes
        /// straight to UpdateActiveTitle.
        /// </summary>
        protected void CmdOpenRoping(int id)
        {
            if (AppInfo.messageAboutPerforming)
                return;
            BackgroundProcessing.ResetVideo();
            Trace.WriteLine("About to open roping: " + id.ToString());
            int parentId = Shared.SQLQueryForInt("select parentid from ropings where id=" + id);
            Trace.WriteLine("Parent id is: " + parentId.ToString());
            if (parentId == 0)   // we're opening a roping series
            {
                Trace.WriteLine("Opening roping series");
                CmdOpenRopingSeries(id);
                return;
            }

            if (AppInfo.ropingSeries.id != parentId)
            {
                Trace.WriteLine("Opening roping series before opening roping");
                AppInfo.ropingSeries = new RopingSeries(parentId);
            }

            Shared.StatLog("Ready to open roping");
            // The null test comes first so the id comparison never dereferences a missing roping.
            if (AppInfo.roping is null || AppInfo.roping.id != id)
            {
                Shared.StatLog("Clearing rolled teams");
                // Rolled teams belong to the event being replaced, so they are dropped before the
                // new event is loaded.
                AppInfo.currentRolledTeams = null;
                Trace.WriteLine("Opening roping");
                String eventType = Shared.SQLQueryForString("select eventtype from ropings where id=" + id);
                Trace.WriteLine("Roping type is " + eventType);
                AppInfo.roping = RopingSeries.AllocateRoping(eventType);
                Trace.WriteLine("Roping is allocated");
                AppInfo.roping.Load(id);
                Trace.WriteLine("Roping is loaded");
            }
            Trace.WriteLine("Now updating title");
            UpdateActiveTitle();
        }

        /// <summary>
        /// Refreshes the button bar, the association label and the active-title label. It then
        /// recolours the ropings tree: a top-level node whose key equals the current series id, and
        /// a child node whose key equals the current event id, are drawn red (white when selected),
        /// and all others black. Keys are compared as the id's decimal text, so tree node keys must
        /// be exactly that text.
        /// </summary>
        public void UpdateActiveTitle()
        {
            SetButtonBarButtons();
            labActiveRoping.Text = "";

            // Following code updates the association name

            try
            {
                // Any exception here, such as a null current association, leaves the label blank
                // instead of stopping the refresh.
                labAssocName.Text = AppInfo.currentAssociation.title;
            }
            catch
            {
                labAssocName.Text = "";
            }

            //  Following code updates the active title

            try
            {
                // This label and all the tree recolouring share the empty catch below, so a null
                // roping or series ends the refresh silently at that point.
                labActiveRoping.Text = AppInfo.activeTitle;




                string ropingId;
                ropingId = AppInfo.roping.id.ToString();

                string ropingSeriesId;
                ropingSeriesId = AppInfo.ropingSeries.id.ToString();

                // BeginUpdate and EndUpdate bracket the loop so the tree repaints once instead of
                // once per node.
                utRopings.BeginUpdate();


                foreach (UltraTreeNode i in utRopings.Nodes)
                {
                    if (i.Key == ropingSeriesId)
                    {
                        i.Override.NodeAppearance.ForeColor = Color.Red;
                        i.Override.SelectedNodeAppearance.ForeColor = Color.White;
                    }
                    else
                    {
                        i.Override.NodeAppearance.ForeColor = Color.Black;
                        i.Override.SelectedNodeAppearance.ForeColor = Color.Black;
                    }


                    // Only two levels are walked, the series nodes and their direct children,
                    // matching the series/event layout of the tree.
                    if (i.Nodes != null)
                    {
                        foreach (UltraTreeNode inner in i.Nodes)
                        {
                            if (inner.Key == ropingId)
                            {
                                inner.Override.NodeAppearance.ForeColor = Color.Red;
                                inner.Override.SelectedNodeAppearance.ForeColor = Color.White;
                            }
                            else
                            {
                                inner.Override.NodeAppearance.ForeColor = Color.Black;
                                inner.Override.SelectedNodeAppearance.ForeColor = Color.Black;
                            }

                        }
                    }
                }
                utRopings.EndUpdate();
            }
            catch
            {
            }
        }

        private void menuFileExit_Click(object sender, System.EventArgs e)
        {
            DoExit();
        }

        /// <summary>
        /// Reads CowboyId from the activated row and acts on the Tag of the selected info tab. On
        /// "ropings" it rebuilds the cowboy's roping tree. On "combine" it loads the Cowboy and
        /// fills one of the two combine boxes. A missing cell, a non-int value or a non-string tab
        /// Tag throws, and the outer catch swallows it.
        /// </summary>
        private void ugCowboys_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (ugCowboys.ActiveRow is null || ugCowboys.ActiveRow.Cells is null)
                return;
            try
            {
                int cowboyId = (int)ugCowboys.ActiveRow.Cells["CowboyId"].Value;

                if ((string)utCowboyInfo.SelectedTab.Tag == "ropings")

                    UpdateCowboysRopingTab(cowboyId);

                if ((string)utCowboyInfo.SelectedTab.Tag == "combine")
                {
                    try
                    {
                        Cowboy cw = Cowboy.GetCowboy((int)ugCowboys.ActiveRow.Cells["CowboyId"].Value);

                        // The flag picks which combine box receives this cowboy. Text shows "full
                        // name (#id)", e.g. "(#15)" for id 15, and Tag keeps the bare id for later
                        // use.
                        if (m_enteringFirstCombineCowboy)
                        {
                            edCowboysCombineFirst.Text = cw.fullName + " (#" + cw.id + ")";
                            edCowboysCombineFirst.Tag = cw.id;
                        }
                        else
                        {
                            edCowboysCombineSecond.Text = cw.fullName + " (#" + cw.id + ")";
                            edCowboysCombineSecond.Tag = cw.id;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds both a three-level tree (series, event, team line) and a matching HTML text in
        /// m_currentCowboyRopingList. The source is every team in a non-deleted roping where the
        /// cowboy is header or heeler. Rows are grouped by comparing each row's series and event
        /// titles with the previous row's, so grouping depends entirely on the sort order of the
        /// query.
        /// </summary>
        private void UpdateCowboysRopingTab(int cowboyId)
        {

            FbDataReader rdr = default(FbDataReader);
            UltraTreeNode n = null;
            UltraTreeNode n2 = null;
            utCowboyRopings.Nodes.Clear();

            // Setting Length to zero empties the shared builder, so each call starts the HTML
            // afresh with a heading and today's long date.
            m_currentCowboyRopingList.Length = 0;
            Cowboy cw = Cowboy.GetCowboy(cowboyId);
            m_currentCowboyRopingList.AppendFormat("<font size=\"+3\">Ropings for {0}</font><br>{1}<br><br>", cw.fullName, System.DateTime.Now.ToLongDateString());
            try
            {
                utCowboyRopings.BeginUpdate();

                string parentClause = "";
                // With the box ticked and a series open, only teams from events whose parent is
                // the open series are listed.
                if (cbCowboyRopingsShowActive.Checked
                    && AppInfo.ropingSeries.isOpen)
                    parentClause = " and t.ropingid in (select id from ropings where parentid="
                        + AppInfo.ropingSeries.id + ")";


                // "order by 3 desc,5,4,1" uses select-list positions: roping date newest first,
                // then parent title, event title and team order. Because date sorts first, a
                // series whose rows are separated by another series' rows gets a further node of
                // the same title.
                rdr = Shared.SQLReader("select t.teamorder,t.teamdesc,"
                + "(select startdate from ROPINGS where id=t.ROPINGID) as ropingDate,"
                + "(select title from ROPINGS where id=t.ROPINGID) as title,"
                + "(select first 1 title from ropings where id in (select parentid from ropings where id=t.ropingid)) as parent,"
                + "t.header,t.heeler from teams t where (header=" + cowboyId + " or heeler=" + cowboyId + ") and ropingid in (select id from ropings where deleted='N') " + parentClause + " order by 3 desc,5,4,1");

                string curSeries = null;
                string curRoping = null;
                int curId = 0;


                while (rdr.Read())
                {
                    // curId counts rows and also supplies node keys. It rises once per row and
                    // once more after each new series or event node, so keys never repeat.
                    // Example: the first row yields series key "1", event key "2" and team key
                    // "3", and the next team row in the same event gets key "4".
                    curId += 1;
                    string rs = rdr.GetString(rdr.GetOrdinal("parent"));
                    string re = rdr.GetString(rdr.GetOrdinal("title"));

                    // The first row opens the first series node. The following rs != curSeries
                    // test is then false, so no second node is made for it.
                    if (curSeries is null)
                    {
                        n = new UltraTreeNode(curId.ToString(), rs);
                        curSeries = rs;
                        utCowboyRopings.Nodes.Add(n);
                        curId += 1;
                        m_currentCowboyRopingList.AppendFormat("<br><font size=\"+2\">{0}</font><br>", rs);
                    }
                    // A change of series title also clears curRoping. That forces a fresh event
                    // node under the new series even when the event title equals the previous
                    // series' last event.
                    if (rs != curSeries)
                    {
                        n = new UltraTreeNode(curId.ToString(), rs);
                        curSeries = rs;
                        curRoping = null;
                        utCowboyRopings.Nodes.Add(n);
                        m_currentCowboyRopingList.AppendFormat("<br><font size=\"+2\">{0}</font><br>", rs);
                        curId += 1;

                    }

                    if (curRoping is null)
                    {
                        n2 = new UltraTreeNode(curId.ToString(), re);
                        curRoping = re;
                        n.Nodes.Add(n2);
                        m_currentCowboyRopingList.AppendFormat("&nbsp;&nbsp;&nbsp;&nbsp;<font size=\"+2\">{0}</font><br>", re);
                        curId += 1;

                    }

                    if (curRoping != re)
                    {
                        n2 = new UltraTreeNode(curId.ToString(), re);
                        curRoping = re;
                        n.Nodes.Add(n2);
                        m_currentCowboyRopingList.AppendFormat("&nbsp;&nbsp;&nbsp;&nbsp;<font size=\"+2\">{0}</font><br>", re);
                        curId += 1;

                    }

                    // The team line names the team and the partner, seen from the selected
                    // cowboy's side: "Heading" with the heeler's name when he is the header,
                    // otherwise "Heeling" with the header's name.
                    if (n2 != null)
                    {
                        Cowboy h = Cowboy.GetCowboy(rdr.GetInt32(rdr.GetOrdinal("header")));
                        Cowboy he = Cowboy.GetCowboy(rdr.GetInt32(rdr.GetOrdinal("heeler")));

                        string s = string.Format("Team {0} ({1} with {2})",
                                                rdr.GetString(rdr.GetOrdinal("teamdesc")),
                                                h.id == cowboyId ? "Heading" : "Heeling",
                                                h.id == cowboyId ? he.fullName : h.fullName);

                        n2.Nodes.Add(new UltraTreeNode(curId.ToString(), s));
                        m_currentCowboyRopingList.AppendFormat("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;{0}<br>", s);

                    }


                }

                // curId stays zero only when the reader returned no rows, so a single placeholder
                // node and line are added.
                if (curId < 1)
                {
                    n = new UltraTreeNode(curId.ToString(), "No ropings for this cowboy");
                    m_currentCowboyRopingList.AppendFormat("No ropings for this cowboy<br>");
                    utCowboyRopings.Nodes.Add(n);
                }

            }
            catch
            {
            }
            finally
            {
                // The finally pairs EndUpdate with BeginUpdate and closes the reader even when a
                // row throws, since the catch above swallows any query or reader error.
                utCowboyRopings.EndUpdate();
                if (rdr != null)
                    rdr.Close();
            }
            // Expansion happens after EndUpdate so all three levels are shown open.
            utCowboyRopings.ExpandAll();

        }

        /// <summary>
        /// Closes the current series and event, then edits a blank RopingSeries in the info dialog.
        /// On OK it reloads the tree and opens the new series by the id the dialog leaves on
        /// p.ropingSeries. The title is refreshed on cancel too, because the close already changed
        /// the state.
        /// </summary>
        private void CmdNewRopingSeries()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            CmdCloseRopingSeries();
            formRopingInfo p = new formRopingInfo(new RopingSeries());
            if (p.ShowDialog() == DialogResult.OK)
            {
                LoadRopingsGrid();
                CmdOpenRopingSeries(p.ropingSeries.id);
            }
            UpdateActiveTitle();
        }
        private void menuFileNewRopingSeries_Click(object sender, System.EventArgs e)
        {
            CmdNewRopingSeries();
        }

        private void DoOpenRoping()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (utRopings.ActiveNode is null)
                return;
            // The active node's key is the roping id. Series and event nodes both go through
            // CmdOpenRoping, which tells them apart by parentid.
            CmdOpenRoping(Shared.Nzn(utRopings.ActiveNode.Key, -1));
        }

        private void menuFileOpen_Click(object sender, System.EventArgs e)
        {
            DoOpenRoping();
        }


        /// <summary>
        /// Unlike DoCloseRoping, this path honours the performing guard.
        /// </summary>
        private void CmdCloseRoping()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            DoCloseRoping();
        }

        private void DoCloseRoping()
        {
            // An empty GenericRoping stands for "no event open", so later code can still read id
            // and isOpen without a null check.
            AppInfo.roping = new GenericRoping();
            UpdateActiveTitle();
        }

        private void CmdCloseRopingSeries()
        {
            // The series is cleared before the event. While the performing flag is set,
            // CmdCloseRoping returns early, so the series is cleared but the event stays loaded.
            AppInfo.ropingSeries = new RopingSeries();
            CmdCloseRoping();
        }



        private void menuFileClose_Click(object sender, System.EventArgs e)
        {
            CmdCloseRoping();
        }

        /// <summary>
        /// Needs an open series. It closes the current event and seeds an empty GenericRoping with
        /// the series id, so the variables copied for the dialog belong to that series. On OK the
        /// variables are saved, the roping class for the chosen event type is allocated and loaded,
        /// the event is opened, and the tree is reloaded.
        /// </summary>
        private void CmdNewEvent()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (!AppInfo.ropingSeries.isOpen)
                return;

            CmdCloseRoping();
            AppInfo.roping = new GenericRoping();
            AppInfo.roping.ropingSeriesId = AppInfo.ropingSeries.id;

            RopingVar aVar = AppInfo.roping.@var.MakeCopy();
            formEventInfo p = new formEventInfo(aVar);
            if (p.ShowDialog() == DialogResult.OK)
            {
                aVar.Save();
                AppInfo.roping = RopingSeries.AllocateRoping(aVar.eventInfo.eventTypeId);
                AppInfo.roping.Load(aVar.eventInfo.id);
                CmdOpenRoping(aVar.id);
                LoadRopingsGrid();
            }
        }

        private void menuFileNewEvent_Click(object sender, System.EventArgs e)
        {
            CmdNewEvent();
        }


        /// <summary>
        /// Edits a copy of the open event's variables, so cancelling leaves the loaded event
        /// untouched. On OK: a changed title triggers a tree reload. A changed event type converts
        /// the teams to Pick-N-Draw form when the old type was not Pick-N-Draw, then reallocates
        /// and reloads the event as the new type. An unchanged type just swaps in the edited
        /// variables.
        /// </summary>
        private void menuEventsVariables_Click(object sender, System.EventArgs e)
        {
            if (!AppInfo.roping.isOpen)
                return;
            RopingVar aVar = AppInfo.roping.@var.MakeCopy();
            formEventInfo p = new formEventInfo(aVar);
            if (p.ShowDialog() == DialogResult.OK)
            {
                aVar.Save();
                bool refreshTree = false;
                // The title is compared before AppInfo.roping is replaced, because afterwards both
                // sides would hold the new title.
                if (AppInfo.roping.eventInfo.title != aVar.eventInfo.title)
                    refreshTree = true;

                if (aVar.eventInfo.eventTypeId != AppInfo.roping.eventTypeId)
                {

                    if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
                    {


                        GenericRoping.ConvertTeamsToPickNDraw(aVar.eventInfo.id);
                    }
                    AppInfo.roping = RopingSeries.AllocateRoping(aVar.eventInfo.eventTypeId);
                    AppInfo.roping.Load(aVar.eventInfo.id);

                }
                else
                    AppInfo.roping.@var = aVar;

                if (refreshTree)
                    LoadRopingsGrid();
            }
        }



        /// <summary>
        /// Acts on the active tree node, where a Tag of "roping" marks a series. The current series
        /// is edited live and refreshes title and tree on OK. Any other series is loaded fresh by
        /// id and the tree is reloaded whatever the result. Events follow the same split: the open
        /// event uses the copy, save and type-change flow of menuEventsVariables plus a title
        /// refresh. Any other event is loaded as a RopingVar from its id and, on OK, saved and
        /// converted when its type is Pick-N-Draw.
        /// </summary>
        private void DoProperties()
        {
            if (utRopings.ActiveNode is null)
                return;
            if ((string)utRopings.ActiveNode.Tag == "roping")
            {
                if (AppInfo.ropingSeries.id == Shared.Nzn(utRopings.ActiveNode.Key, -2))
                {
                    formRopingInfo p = new formRopingInfo(AppInfo.ropingSeries);
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        UpdateActiveTitle();
                        LoadRopingsGrid();
                    }
                    p.Dispose();

                }
                else
                {
                    formRopingInfo p = new formRopingInfo(new RopingSeries(Shared.Nzn(utRopings.ActiveNode.Key, -1)));
                    p.ShowDialog();
                    p.Dispose();
                    LoadRopingsGrid();
                }


            }
            else
            {
                if (AppInfo.roping.id == Shared.Nzn(utRopings.ActiveNode.Key, -2))
                {
                    RopingVar aVar = AppInfo.roping.@var.MakeCopy();
                    formEventInfo p = new formEventInfo(aVar);
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        // Refresh tree if need be
                        bool refreshTree = false;
                        // The title test reads the in-memory objects, so it gives the same answer
                        // before or after aVar.Save.
                        if (AppInfo.roping.eventInfo.title != aVar.eventInfo.title)
                            refreshTree = true;

                        aVar.Save();
                        if (aVar.eventInfo.eventTypeId != AppInfo.roping.eventTypeId)
                        {

                            if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
                            {
                                GenericRoping.ConvertTeamsToPickNDraw(aVar.eventInfo.id);
                            }
                            AppInfo.roping = RopingSeries.AllocateRoping(aVar.eventInfo.eventTypeId);
                            AppInfo.roping.Load(aVar.eventInfo.id);
                        }
                        else
                            AppInfo.roping.@var = aVar;
                        if (refreshTree)
                            LoadRopingsGrid();
                        UpdateActiveTitle();
                    }
                    p.Dispose();
                }
                else
                {
                    RopingVar aVar = new RopingVar(Shared.Nzn(utRopings.ActiveNode.Key, -1));
                    formEventInfo p = new formEventInfo(aVar);
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        aVar.Save();
                        if (aVar.eventInfo.eventTypeId == "Pick-N-Draw")
                        {
                            GenericRoping.ConvertTeamsToPickNDraw(aVar.eventInfo.id);
                        }
                        LoadRopingsGrid();
                    }
                    p.Dispose();
                }
            }
        }

        private void menuFileProperties_Click(object sender, System.EventArgs e)
        {
            DoProperties();
        }

        /// <summary>
        /// A soft delete: the row and every row whose parentid equals the id are marked deleted
        /// with the session id, so deleting a series also removes its events. -1 is the fallback
        /// DoDeleteRoping passes to Nzn, and it is ignored. Example: deleting series 7 while its
        /// event 42 is open leaves the event test false, but closing the series also closes the
        /// event, unless the performing flag blocks CmdCloseRoping.
        /// </summary>
        private void CmdDeleteRoping(int id)
        {
            if (id == -1)
                return;
            Shared.SQLUpdate("update ropings set deleted='Y',sessionid=" + AppInfo.sessionId + " where id=" + id + " or parentid=" + id);
            if (AppInfo.roping.id == id)
                CmdCloseRoping();
            if (AppInfo.ropingSeries.id == id)
                CmdCloseRopingSeries();
            LoadRopingsGrid();
        }


        private void DoDeleteRoping()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (utRopings.ActiveNode is null)
                return;
            // Series and events get different confirmation texts. Any answer but Yes cancels
            // before anything is changed.
            if ((string)utRopings.ActiveNode.Tag == "roping")
            {
                if (MessageBox.Show("This will delete the " + utRopings.ActiveNode.Text + " roping series and all its roping events.  Are you sure you want to do this?", "Delete Roping Series", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }
            else if (MessageBox.Show("This will delete the " + utRopings.ActiveNode.Text + " roping event.  Are you sure you want to do this?", "Delete Roping Event", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            CmdDeleteRoping(Shared.Nzn(utRopings.ActiveNode.Key, -1));
        }


        private void menuFileDelete_Click(object sender, System.EventArgs e)
        {
            if (AppInfo.messageAboutPerforming)
                return;
            DoDeleteRoping();
        }



        private void menuHelpAbout_Click(object sender, System.EventArgs e)
        {
            formAbout p = new formAbout();
            p.ShowDialog();
            p.Dispose();
        }


        private void menuFileGlobalOptions_Click(object sender, System.EventArgs e)
        {
            CmdGlobalOptions();
        }

        protected void CmdGlobalOptions()
        {

            formGlobalOptions p = new formGlobalOptions();
            p.ShowDialog();
            p.Dispose();
        }


        /// <summary>
        /// Drawpot and Round Robin events use the draw-pot signup window. Every other open event
        /// type uses the team signup window.
        /// </summary>
        protected void DoSignup()
        {
            if (!AppInfo.roping.isOpen)
                return;
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Round Robin")
            {
                formDrawpotSignup f = new formDrawpotSignup();
                f.ShowDialog();
                f.Dispose();
                return;
            }
            formTeamSignup p = new formTeamSignup();
            p.ShowDialog();
            p.Dispose();
        }

        private void menuEventsSignup_Click(object sender, System.EventArgs e)
        {
            DoSignup();
        }

        private void utRopings_DoubleClick(object sender, System.EventArgs e)
        {
            if (utRopings.ActiveNode is null)
                return;
            CmdOpenRoping(Shared.Nzn(utRopings.ActiveNode.Key, -1));
        }

        /// <summary>
        /// Chooses an arranging window by event type. Drawpot and Round Robin ask before redrawing
        /// an already drawn event, then draw with false. Pick-N-Draw first asks through its options
        /// dialog. Any other type goes straight to manual arrangement.
        /// </summary>
        protected void DoArrange()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (!AppInfo.roping.isOpen)
                return;
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Round Robin")
            {
                if (AppInfo.roping.status.hasBeenDrawn && MessageBox.Show("The teams have already been drawn. If you re-draw the teams, their team numbers will all change.  Would you like to re-draw the teams anyway?", "Draw Teams", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                    return;
                formDrawTeams tmpForm = new formDrawTeams(false);
                tmpForm.ShowDialog();
            }

            else if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                formArrangePickNDraw p = new formArrangePickNDraw();
                if (p.ShowDialog() != DialogResult.OK)
                    return;



                // For redraw-only and picked-only, the existing teams are cleared and reloaded
                // unless startOver is chosen. The draw window is then opened with true, or the
                // manual arrange window respectively. Any other OK choice draws directly with
                // true.
                if (p.redoDrawOnly)
                {
                    if (!p.startOver)
                    {
                        AppInfo.roping.ClearTeams(-1);
                        AppInfo.roping.LoadTeams();
                    }
                    formDrawTeams tmpForm = new formDrawTeams(true);
                    tmpForm.ShowDialog();
                }
                else if (p.pickedOnly)
                {
                    if (!p.startOver)
                    {
                        AppInfo.roping.ClearTeams(-1);
                        AppInfo.roping.LoadTeams();
                    }
                    formArrangeTeams tmpForm = new formArrangeTeams();
                    tmpForm.ShowDialog();
                }
                else
                {
                    if (AppInfo.roping.status.hasBeenDrawn && AppInfo.roping.eventTypeId != "Pick-N-Draw")
                    {
                        if (MessageBox.Show("The teams have already been drawn. If you re-draw the teams, their team numbers will all change.  Would you like to re-draw the teams anyway?", "Draw Teams", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                            return;
                    }
                    formDrawTeams tmpForm = new formDrawTeams(true);
                    tmpForm.ShowDialog();
                }
            }

            else
            {
                formArrangeTeams tmpForm = new formArrangeTeams();
                tmpForm.ShowDialog();
            }
        }


        private void menuEventsArrange_Click(object sender, System.EventArgs e)
        {
            DoArrange();
        }

        protected void DoRotations()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            formRotations p = new formRotations();
            p.ShowDialog();
            p.Dispose();
        }

        private void menuEventsRotations_Click(object sender, System.EventArgs e)
        {
            DoRotations();
        }

        /// <summary>
        /// Only one perform window exists at a time, held in AppInfo.performForm. A second request
        /// restores it if minimized and brings it to the front. The no-teams and not-drawn messages
        /// are only warnings: the window still opens modeless for any open event.
        /// </summary>
        protected void DoPerformEvent()
        {
            if (AppInfo.performForm != null)
            {
                if (AppInfo.performForm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    AppInfo.performForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                AppInfo.performForm.BringToFront();
                return;
            }

            if (!AppInfo.roping.isOpen)
                return;

            if (AppInfo.roping.teams.Count < 1)
            {
                MessageBox.Show("This roping doesn't have any teams.  You should add some teams with the Signup button before performing the event.");
            }
            else if (!AppInfo.roping.status.hasBeenDrawn)
            {
                MessageBox.Show("This roping doesn't appear to have been arranged yet.  You should arrange/draw it before you perform it.");
            }

            AppInfo.performForm = new formPerform();
            AppInfo.performForm.Show();

        }

        private void menuEventsPerformEvent_Click(object sender, EventArgs e)
        {
            DoPerformEvent();
        }

        private void btnCowboyInfoUndoChanges_Click(object sender, EventArgs e)
        {
            // Undo re-runs the row-activation handler, which refills the info tabs for the active
            // row from stored data.
            ugCowboys_AfterRowActivate(sender, e);
        }

        /// <summary>
        /// Row activation builds the roping tree only when the ropings tab is already selected, so
        /// switching to that tab builds it for the active row.
        /// </summary>
        private void utCowboyInfo_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                if ((string)utCowboyInfo.SelectedTab.Tag == "ropings"
                    && ugCowboys.ActiveRow != null)
                    UpdateCowboysRopingTab((int)ugCowboys.ActiveRow.Cells["CowboyId"].Value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Advanced features switch the grid to the group-by band with row filtering, and turning
        /// them off restores horizontal bands without filtering.
        /// </summary>
        private void cbCowboysAdvancedFeatures_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCowboysAdvancedFeatures.Checked)
            {
                ugCowboys.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                ugCowboys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            }
            else
            {
                ugCowboys.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
                ugCowboys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            }
        }

        private void menuRopingsOpen_Click(object sender, EventArgs e)
        {
            DoOpenRoping();
        }

        private void menuRopingsDelete_Click(object sender, EventArgs e)
        {
            DoDeleteRoping();
        }

        private void menuRopingsProperties_Click(object sender, EventArgs e)
        {
            DoProperties();
        }

        private void menuRopingsPopup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The hot-tracked node becomes active before the popup opens, so its commands act on
            // the node under the pointer rather than the earlier selection.
            if (utRopings.HotTrackingNode != null)
                utRopings.ActiveNode = utRopings.HotTrackingNode;

            if (utRopings.ActiveNode is null)
            {
                menuRopingsOpen.Enabled = false;
                menuRopingsDelete.Enabled = false;
                menuRopingsProperties.Enabled = false;
                menuRopingsWatchRoping.Enabled = false;
            }
            else
            {
                menuRopingsOpen.Enabled = true;
                menuRopingsDelete.Enabled = true;
                menuRopingsProperties.Enabled = true;
                menuRopingsWatchRoping.Enabled = true;
                // Watching applies only to events, so the item is disabled for series nodes.
                if ((string)utRopings.ActiveNode.Tag == "roping")
                    menuRopingsWatchRoping.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the roping order window only for an open event, and not while the performing flag
        /// is set.
        /// </summary>
        protected void DoRopingOrder()
        {
            if (AppInfo.messageAboutPerforming)
                return;
            if (!AppInfo.roping.isOpen)
                return;
            formRopingOrder p = new formRopingOrder();
            p.ShowDialog();
            p.Dispose();
        }

        private void menuEventsRopingOrder_Click(object sender, System.EventArgs e)
        {
            DoRopingOrder();
        }

    }
}
