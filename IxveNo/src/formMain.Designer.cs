using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;

namespace IxveNo {
   public partial class formMain : System.Windows.Forms.Form {

      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.UltraWinTree.Override _over1 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.UltraWinTree.Override _over2 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.UltraWinTree.Override _over3 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeColumnSet _colset9 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset9_col1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset9_col2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset9_col3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear3 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset9_col4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear4 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over4 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear5 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over5 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear6 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node49 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node50 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node51 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node52 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node53 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node54 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node55 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node56 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node57 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.Override _over6 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeColumnSet _colset10 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset10_col1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset10_col2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset10_col3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset10_col4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear9 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over7 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear10 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over8 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear11 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node58 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node59 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.UltraTreeNode _node60 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
         Infragistics.Win.UltraWinTree.Override _over9 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear12 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeColumnSet _colset11 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset11_col1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset11_col2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset11_col3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear13 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.UltraTreeNodeColumn _colset11_col4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
         Infragistics.Win.Appearance _appear14 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over10 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear15 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over11 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear16 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTree.Override _over12 = new Infragistics.Win.UltraWinTree.Override();
         Infragistics.Win.Appearance _appear17 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear18 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear19 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear23 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear24 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear25 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear26 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear27 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear28 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear29 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear30 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand _band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Cowboys", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIRSTNAME");
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LASTNAME");
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASSOCID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEADERRATING");
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEELERRATING");
         Infragistics.Win.UltraWinGrid.UltraGridColumn _col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATE");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COWBOYID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CellPhone");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gender");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("birthdate");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("data1");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("data2");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("data3");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("data4");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("data5");
         Infragistics.Win.Appearance _appear31 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear32 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear33 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear34 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear35 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear36 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear37 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear38 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear39 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear40 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear41 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FIRSTNAME");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LASTNAME");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASSOCID");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HEADERRATING");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HEELERRATING");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STATE");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COWBOYID");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CellPhone");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("zip");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gender");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("birthdate");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("data1");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("data2");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("data3");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("data4");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("data5");
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.Appearance _appear42 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear43 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear44 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear45 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear46 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear47 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.Appearance _appear48 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear49 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear50 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear51 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear52 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear53 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear54 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear55 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear56 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear57 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear58 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear59 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear60 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinListBar.Group group1 = new Infragistics.Win.UltraWinListBar.Group(true);
         Infragistics.Win.UltraWinListBar.Item item1 = new Infragistics.Win.UltraWinListBar.Item();
         Infragistics.Win.Appearance _appear61 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinListBar.Item item2 = new Infragistics.Win.UltraWinListBar.Item();
         Infragistics.Win.UltraWinListBar.Item item3 = new Infragistics.Win.UltraWinListBar.Item();
         Infragistics.Win.UltraWinListBar.Item item4 = new Infragistics.Win.UltraWinListBar.Item();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
         Infragistics.Win.Appearance _appear62 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Title");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn _dscol41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ParentId");
         Infragistics.Win.UltraWinToolbars.UltraToolbar _ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mainToolBar");
         Infragistics.Win.UltraWinToolbars.ButtonTool button1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("newroping");
         Infragistics.Win.UltraWinToolbars.ButtonTool button2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openroping");
         Infragistics.Win.UltraWinToolbars.ButtonTool button3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("filerefresh");
         Infragistics.Win.UltraWinToolbars.ButtonTool button4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("closeroping");
         Infragistics.Win.UltraWinToolbars.LabelTool spacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
         Infragistics.Win.UltraWinToolbars.ButtonTool button5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("signup");
         Infragistics.Win.UltraWinToolbars.ButtonTool button6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("arrange");
         Infragistics.Win.UltraWinToolbars.ButtonTool button7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ropingorder");
         Infragistics.Win.UltraWinToolbars.ButtonTool button8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rotations");
         Infragistics.Win.UltraWinToolbars.ButtonTool button9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("performevent");
         Infragistics.Win.UltraWinToolbars.ButtonTool button10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("variables");
         Infragistics.Win.UltraWinToolbars.LabelTool spacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
         Infragistics.Win.UltraWinToolbars.LabelTool spacer = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
         Infragistics.Win.UltraWinToolbars.ButtonTool button11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
         Infragistics.Win.UltraWinToolbars.ButtonTool button12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("newroping");
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openroping");
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("closeroping");
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
         Infragistics.Win.UltraWinToolbars.ButtonTool button15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cowboymaintenance");
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("signup");
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("arrange");
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ropingorder");
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rotations");
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("performevent");
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("variables");
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("eventreports");
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("generalreports");
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.ButtonTool button24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.LabelTool ultraToolbarsManager1_Toolbar0_Toolbar2_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0 = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
         Infragistics.Win.UltraWinToolbars.ButtonTool button25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("filerefresh");
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear63 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance _appear64 = new Infragistics.Win.Appearance();
         this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.panel5 = new System.Windows.Forms.Panel();
         this.btnCowboyRopingsPrint = new Infragistics.Win.Misc.UltraButton();
         this.cbCowboyRopingsShowActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.utCowboyRopings = new Infragistics.Win.UltraWinTree.UltraTree();
         this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.btnCowboysCombine = new Infragistics.Win.Misc.UltraButton();
         this.edCowboysCombineSecond = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
         this.edCowboysCombineFirst = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.utabEventReports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.utEventReports = new Infragistics.Win.UltraWinTree.UltraTree();
         this.utabGeneralReports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.utGeneralReports = new Infragistics.Win.UltraWinTree.UltraTree();
         this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.utRopings = new Infragistics.Win.UltraWinTree.UltraTree();
         this.menuRopingsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.menuRopingsOpen = new System.Windows.Forms.ToolStripMenuItem();
         this.menuRopingsDelete = new System.Windows.Forms.ToolStripMenuItem();
         this.menuRopingsAppend = new System.Windows.Forms.ToolStripMenuItem();
         this.menuRopingsWatchRoping = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.menuRopingsProperties = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.menuRopingsTestTeams = new System.Windows.Forms.ToolStripMenuItem();
         this.panel7 = new System.Windows.Forms.Panel();
         this.labRopingInfoRuns = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
         this.labRopingInfoWaiting = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
         this.labRopingInfoTeams = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
         this.labRopingInfoDate = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
         this.labRopingInfoType = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
         this.labRopingInfoTitle = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.panel3 = new System.Windows.Forms.Panel();
         this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.udsCowboyList = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
         this.utCowboyInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.panel2 = new System.Windows.Forms.Panel();
         this.cbCowboysDayPassOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.labCowboysListingCount = new Infragistics.Win.Misc.UltraLabel();
         this.btnCowboysClearSearch = new Infragistics.Win.Misc.UltraButton();
         this.btnCowboyInfoDeleteCowboy = new Infragistics.Win.Misc.UltraButton();
         this.cbCowboysAdvancedFeatures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.btnCowboyInfoEditCowboy = new Infragistics.Win.Misc.UltraButton();
         this.btnCowboyInfoAddCowboy = new Infragistics.Win.Misc.UltraButton();
         this.edCowboysFindCowboy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.tcReportPreview = new TXTextControl.TextControl();
         this.menuReportsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.menuItemFind = new System.Windows.Forms.ToolStripMenuItem();
         this.buttonBar1 = new TXTextControl.ButtonBar();
         this.statusBar1 = new TXTextControl.StatusBar();
         this.panel4 = new System.Windows.Forms.Panel();
         this.btnReportsFontLarger = new Infragistics.Win.Misc.UltraButton();
         this.btnReportsFontSmaller = new Infragistics.Win.Misc.UltraButton();
         this.btnReportsNameFormat = new Infragistics.Win.Misc.UltraButton();
         this.btnReportsPrintCurrent = new Infragistics.Win.Misc.UltraButton();
         this.btnReportsSaveReportAs = new Infragistics.Win.Misc.UltraButton();
         this.cbShowReportFullScreen = new System.Windows.Forms.CheckBox();
         this.panelReportListings = new System.Windows.Forms.Panel();
         this.panel6 = new System.Windows.Forms.Panel();
         this.cbReportOption4 = new System.Windows.Forms.CheckBox();
         this.btnPrintReport = new Infragistics.Win.Misc.UltraButton();
         this.btnPreviewReport = new Infragistics.Win.Misc.UltraButton();
         this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
         this.edReportTeamsEnd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edReportTeamsStart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
         this.labReportDesc = new Infragistics.Win.Misc.UltraLabel();
         this.cbReportOption3 = new System.Windows.Forms.CheckBox();
         this.cbReportOption2 = new System.Windows.Forms.CheckBox();
         this.cbReportOption1 = new System.Windows.Forms.CheckBox();
         this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
         this.utReportTypes = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.tcWhatNext = new TXTextControl.TextControl();
         this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.btnCowboyInfoUndoChanges = new Infragistics.Win.Misc.UltraButton();
         this.edCowboyInfoAssocId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.edCowboyInfoFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         this.listbarLeft = new Infragistics.Win.UltraWinListBar.UltraListBar();
         this.imageListLeftLarge = new System.Windows.Forms.ImageList(this.components);
         this.imageListLeft = new System.Windows.Forms.ImageList(this.components);
         this.menuMain = new System.Windows.Forms.MenuStrip();
         this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileNewRopingSeries = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileNewEvent = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileClose = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileDelete = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileRefresh = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
         this.menuFileAssociations = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.menuFileGlobalOptions = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileProperties = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
         this.menuFileConnect = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileDisconnect = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
         this.registerComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.subscriptionToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.fileSubscriptionPurchase = new System.Windows.Forms.ToolStripMenuItem();
         this.fileSubscriptionDetach = new System.Windows.Forms.ToolStripMenuItem();
         this.fileSubscriptionAttach = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
         this.fileSubscriptionStatus = new System.Windows.Forms.ToolStripMenuItem();
         this.menuFileExportResultsXML = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
         this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
         this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
         this.cowboysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsGenerateCowboy = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsMailingLabel = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsImportCowboy = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsSendTextWithTeamInfo = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsExportCowboy = new System.Windows.Forms.ToolStripMenuItem();
         this.dataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsClearDatabaseInfo = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsBackupDatabase = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsRestoreDatabase = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsAppendRoping = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsPayoffChecks = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsWatchManager = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
         this.menuToolsALLANIX = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsWSTRCPrepare = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsWSTRCSwitch = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsWSTRCFinalize = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
         this.menuToolsCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
         this.menuToolsClearRejections = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEvents = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsSignup = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsArrange = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsRopingOrder = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsRotations = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsCombineEntry = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
         this.menuEventsPerformEvent = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsWatchEvent = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
         this.menuEventsVariables = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEventsPreEntry = new System.Windows.Forms.ToolStripMenuItem();
         this.menuTexting = new System.Windows.Forms.ToolStripMenuItem();
         this.menuTextingSend = new System.Windows.Forms.ToolStripMenuItem();
         this.menuTextingHistory = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEdge = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEdgeCheckMembership = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEdgeNewMembership = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
         this.menuEdgeRefreshMembership = new System.Windows.Forms.ToolStripMenuItem();
         this.menuEdgeWhatIsThis = new System.Windows.Forms.ToolStripMenuItem();
         this.menuVideo = new System.Windows.Forms.ToolStripMenuItem();
         this.menuVideoLiveView = new System.Windows.Forms.ToolStripMenuItem();
         this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
         this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
         this.tabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         this.udsRopings = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
         this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
         this._formMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this.toolbarMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
         this.imageListToolbarLarge = new System.Windows.Forms.ImageList(this.components);
         this._formMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._formMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this._formMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
         this.panel1 = new System.Windows.Forms.Panel();
         this.panelMainTop = new System.Windows.Forms.Panel();
         this.labActiveRoping = new Infragistics.Win.Misc.UltraLabel();
         this.labAssocName = new Infragistics.Win.Misc.UltraLabel();
         this.timerStartup = new System.Windows.Forms.Timer(this.components);
         this.ultraTabPageControl6.SuspendLayout();
         this.panel5.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.utCowboyRopings)).BeginInit();
         this.ultraTabPageControl7.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysCombineSecond)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysCombineFirst)).BeginInit();
         this.utabEventReports.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.utEventReports)).BeginInit();
         this.utabGeneralReports.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.utGeneralReports)).BeginInit();
         this.ultraTabPageControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.utRopings)).BeginInit();
         this.menuRopingsPopup.SuspendLayout();
         this.panel7.SuspendLayout();
         this.ultraTabPageControl2.SuspendLayout();
         this.panel3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.udsCowboyList)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.utCowboyInfo)).BeginInit();
         this.utCowboyInfo.SuspendLayout();
         this.panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysFindCowboy)).BeginInit();
         this.ultraTabPageControl3.SuspendLayout();
         this.menuReportsPopup.SuspendLayout();
         this.panel4.SuspendLayout();
         this.panelReportListings.SuspendLayout();
         this.panel6.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edReportTeamsEnd)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edReportTeamsStart)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.utReportTypes)).BeginInit();
         this.utReportTypes.SuspendLayout();
         this.ultraTabPageControl4.SuspendLayout();
         this.ultraTabPageControl5.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAssocId)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoHeelerRating)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoHeaderRating)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoEmail)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoPhone)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoZip)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoState)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoCity)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAddress2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAddress)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoLastName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoFirstName)).BeginInit();
         this.menuMain.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
         this.tabControlMain.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.udsRopings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.toolbarMain)).BeginInit();
         this.panel1.SuspendLayout();
         this.panelMainTop.SuspendLayout();
         this.SuspendLayout();
         // 
         // ultraTabPageControl6
         // 
         this.ultraTabPageControl6.Controls.Add(this.panel5);
         this.ultraTabPageControl6.Controls.Add(this.utCowboyRopings);
         this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 27);
         this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl6.Name = "ultraTabPageControl6";
         this.ultraTabPageControl6.Size = new System.Drawing.Size(422, 713);
         // 
         // panel5
         // 
         this.panel5.Controls.Add(this.btnCowboyRopingsPrint);
         this.panel5.Controls.Add(this.cbCowboyRopingsShowActive);
         this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panel5.Location = new System.Drawing.Point(0, 639);
         this.panel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel5.Name = "panel5";
         this.panel5.Size = new System.Drawing.Size(422, 74);
         this.panel5.TabIndex = 1;
         // 
         // btnCowboyRopingsPrint
         // 
         this.btnCowboyRopingsPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnCowboyRopingsPrint.Location = new System.Drawing.Point(292, 20);
         this.btnCowboyRopingsPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboyRopingsPrint.Name = "btnCowboyRopingsPrint";
         this.btnCowboyRopingsPrint.Size = new System.Drawing.Size(112, 35);
         this.btnCowboyRopingsPrint.TabIndex = 20;
         this.btnCowboyRopingsPrint.Text = "Print";
         this.btnCowboyRopingsPrint.Click += new System.EventHandler(this.btnCowboyRopingsPrint_Click);
         // 
         // cbCowboyRopingsShowActive
         // 
         this.cbCowboyRopingsShowActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbCowboyRopingsShowActive.Location = new System.Drawing.Point(8, 23);
         this.cbCowboyRopingsShowActive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbCowboyRopingsShowActive.Name = "cbCowboyRopingsShowActive";
         this.cbCowboyRopingsShowActive.Size = new System.Drawing.Size(256, 31);
         this.cbCowboyRopingsShowActive.TabIndex = 3;
         this.cbCowboyRopingsShowActive.Text = "Show this roping series only";
         this.cbCowboyRopingsShowActive.CheckedChanged += new System.EventHandler(this.cbCowboyRopingsShowActive_CheckedChanged);
         // 
         // utCowboyRopings
         // 
         this.utCowboyRopings.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utCowboyRopings.Location = new System.Drawing.Point(0, 0);
         this.utCowboyRopings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utCowboyRopings.Name = "utCowboyRopings";
         _appear1.FontData.BoldAsString = "True";
         _over3.NodeAppearance = _appear1;
         this.utCowboyRopings.NodeLevelOverrides.Add(_over1);
         this.utCowboyRopings.NodeLevelOverrides.Add(_over2);
         this.utCowboyRopings.NodeLevelOverrides.Add(_over3);
         this.utCowboyRopings.ShowLines = false;
         this.utCowboyRopings.ShowRootLines = false;
         this.utCowboyRopings.Size = new System.Drawing.Size(422, 713);
         this.utCowboyRopings.TabIndex = 0;
         // 
         // ultraTabPageControl7
         // 
         this.ultraTabPageControl7.Controls.Add(this.btnCowboysCombine);
         this.ultraTabPageControl7.Controls.Add(this.edCowboysCombineSecond);
         this.ultraTabPageControl7.Controls.Add(this.ultraLabel14);
         this.ultraTabPageControl7.Controls.Add(this.edCowboysCombineFirst);
         this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl7.Name = "ultraTabPageControl7";
         this.ultraTabPageControl7.Size = new System.Drawing.Size(422, 713);
         // 
         // btnCowboysCombine
         // 
         this.btnCowboysCombine.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnCowboysCombine.Location = new System.Drawing.Point(105, 175);
         this.btnCowboysCombine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboysCombine.Name = "btnCowboysCombine";
         this.btnCowboysCombine.Size = new System.Drawing.Size(210, 38);
         this.btnCowboysCombine.TabIndex = 27;
         this.btnCowboysCombine.Text = "Combine Cowboys";
         this.btnCowboysCombine.Click += new System.EventHandler(this.btnCowboysCombine_Click);
         // 
         // edCowboysCombineSecond
         // 
         this.edCowboysCombineSecond.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboysCombineSecond.Location = new System.Drawing.Point(27, 114);
         this.edCowboysCombineSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.edCowboysCombineSecond.Name = "edCowboysCombineSecond";
         this.edCowboysCombineSecond.Size = new System.Drawing.Size(374, 28);
         this.edCowboysCombineSecond.TabIndex = 4;
         this.edCowboysCombineSecond.Enter += new System.EventHandler(this.edCowboysCombineSecond_Enter);
         // 
         // ultraLabel14
         // 
         _appear2.TextHAlignAsString = "Center";
         _appear2.TextVAlignAsString = "Middle";
         this.ultraLabel14.Appearance = _appear2;
         this.ultraLabel14.Location = new System.Drawing.Point(182, 69);
         this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel14.Name = "ultraLabel14";
         this.ultraLabel14.Size = new System.Drawing.Size(57, 35);
         this.ultraLabel14.TabIndex = 3;
         this.ultraLabel14.Text = "with";
         // 
         // edCowboysCombineFirst
         // 
         this.edCowboysCombineFirst.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboysCombineFirst.Location = new System.Drawing.Point(27, 28);
         this.edCowboysCombineFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.edCowboysCombineFirst.Name = "edCowboysCombineFirst";
         this.edCowboysCombineFirst.Size = new System.Drawing.Size(374, 28);
         this.edCowboysCombineFirst.TabIndex = 2;
         this.edCowboysCombineFirst.Enter += new System.EventHandler(this.edCowboysCombineFirst_Enter);
         // 
         // utabEventReports
         // 
         this.utabEventReports.Controls.Add(this.utEventReports);
         this.utabEventReports.Location = new System.Drawing.Point(2, 27);
         this.utabEventReports.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utabEventReports.Name = "utabEventReports";
         this.utabEventReports.Size = new System.Drawing.Size(376, 223);
         // 
         // utEventReports
         // 
         this.utEventReports.ColumnSettings.AutoGenerateColumnSets = false;
         this.utEventReports.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
         _colset9_col1.Key = "title";
         _colset9_col1.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset9_col1.LayoutInfo.OriginX = 0;
         _colset9_col1.LayoutInfo.OriginY = 0;
         _colset9_col1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(437, 22);
         _colset9_col1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(269, 26);
         _colset9_col1.LayoutInfo.SpanX = 14;
         _colset9_col1.LayoutInfo.SpanY = 2;
         _colset9_col1.Tag = "title";
         _colset9_col2.Key = "entryType";
         _colset9_col2.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset9_col2.LayoutInfo.OriginX = 14;
         _colset9_col2.LayoutInfo.OriginY = 0;
         _colset9_col2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(99, 22);
         _colset9_col2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(98, 26);
         _colset9_col2.LayoutInfo.SpanX = 3;
         _colset9_col2.LayoutInfo.SpanY = 2;
         _colset9_col2.Tag = "entryType";
         _appear3.TextHAlignAsString = "Right";
         _colset9_col3.CellAppearance = _appear3;
         _colset9_col3.Key = "startDate";
         _colset9_col3.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset9_col3.LayoutInfo.OriginX = 17;
         _colset9_col3.LayoutInfo.OriginY = 0;
         _colset9_col3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(102, 22);
         _colset9_col3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(102, 26);
         _colset9_col3.LayoutInfo.SpanX = 2;
         _colset9_col3.LayoutInfo.SpanY = 2;
         _colset9_col3.Tag = "startDate";
         _appear4.TextHAlignAsString = "Right";
         _colset9_col4.CellAppearance = _appear4;
         _colset9_col4.Key = "teamCount";
         _colset9_col4.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset9_col4.LayoutInfo.OriginX = 19;
         _colset9_col4.LayoutInfo.OriginY = 0;
         _colset9_col4.LayoutInfo.PreferredCellSize = new System.Drawing.Size(85, 22);
         _colset9_col4.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(85, 26);
         _colset9_col4.LayoutInfo.SpanX = 3;
         _colset9_col4.LayoutInfo.SpanY = 2;
         _colset9_col4.Tag = "teamCount";
         _colset9.Columns.Add(_colset9_col1);
         _colset9.Columns.Add(_colset9_col2);
         _colset9.Columns.Add(_colset9_col3);
         _colset9.Columns.Add(_colset9_col4);
         _colset9.Key = "main";
         _colset9.Tag = "main";
         this.utEventReports.ColumnSettings.ColumnSets.Add(_colset9);
         this.utEventReports.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.UseParentValue;
         this.utEventReports.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utEventReports.FullRowSelect = true;
         this.utEventReports.HideSelection = false;
         this.utEventReports.ImageTransparentColor = System.Drawing.Color.Transparent;
         this.utEventReports.Location = new System.Drawing.Point(0, 0);
         this.utEventReports.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utEventReports.Name = "utEventReports";
         this.utEventReports.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
         _appear5.FontData.BoldAsString = "False";
         _appear5.FontData.SizeInPoints = 11F;
         _over4.NodeAppearance = _appear5;
         _over4.ShowColumns = Infragistics.Win.DefaultableBoolean.False;
         _appear6.FontData.SizeInPoints = 10F;
         _over5.NodeAppearance = _appear6;
         this.utEventReports.NodeLevelOverrides.Add(_over4);
         this.utEventReports.NodeLevelOverrides.Add(_over5);
         _node49.Key = "teamlisting";
         _node49.Text = "Team Listing";
         _node50.Key = "timesheet";
         _node50.Text = "Time Sheet";
         _node51.Key = "payoffsummary";
         _node51.Text = "Payoff Summary";
         _node52.Key = "callbacks";
         _node52.Text = "Callbacks Listing";
         _node53.Key = "singleranking";
         _node53.Text = "Single Round Ranking";
         _node54.Key = "teamranking";
         _node54.Text = "Team Ranking";
         _node55.Key = "roperranking";
         _node55.Text = "Roper Ranking";
         _node56.Key = "settings";
         _node56.Text = "Settings";
         _node57.Key = "freeruns";
         _node57.Text = "Free Runs";
         this.utEventReports.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            _node49,
            _node50,
            _node51,
            _node52,
            _node53,
            _node54,
            _node55,
            _node56,
            _node57});
         _over6.ColumnSetIndex = 0;
         _over6.HotTracking = Infragistics.Win.DefaultableBoolean.True;
         _appear7.FontData.BoldAsString = "True";
         _appear7.FontData.ItalicAsString = "False";
         _appear7.FontData.UnderlineAsString = "False";
         _over6.HotTrackingNodeAppearance = _appear7;
         this.utEventReports.Override = _over6;
         this.utEventReports.ShowLines = false;
         this.utEventReports.ShowRootLines = false;
         this.utEventReports.Size = new System.Drawing.Size(376, 223);
         this.utEventReports.TabIndex = 4;
         this.utEventReports.Tag = "events";
         this.utEventReports.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utEventReports_AfterActivate);
         // 
         // utabGeneralReports
         // 
         this.utabGeneralReports.Controls.Add(this.utGeneralReports);
         this.utabGeneralReports.Location = new System.Drawing.Point(-10000, -10000);
         this.utabGeneralReports.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utabGeneralReports.Name = "utabGeneralReports";
         this.utabGeneralReports.Size = new System.Drawing.Size(376, 223);
         // 
         // utGeneralReports
         // 
         this.utGeneralReports.ColumnSettings.AutoGenerateColumnSets = false;
         this.utGeneralReports.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
         _colset10_col1.Key = "title";
         _colset10_col1.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset10_col1.LayoutInfo.OriginX = 0;
         _colset10_col1.LayoutInfo.OriginY = 0;
         _colset10_col1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(437, 22);
         _colset10_col1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(269, 26);
         _colset10_col1.LayoutInfo.SpanX = 14;
         _colset10_col1.LayoutInfo.SpanY = 2;
         _colset10_col1.Tag = "title";
         _colset10_col2.Key = "entryType";
         _colset10_col2.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset10_col2.LayoutInfo.OriginX = 14;
         _colset10_col2.LayoutInfo.OriginY = 0;
         _colset10_col2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(99, 22);
         _colset10_col2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(98, 26);
         _colset10_col2.LayoutInfo.SpanX = 3;
         _colset10_col2.LayoutInfo.SpanY = 2;
         _colset10_col2.Tag = "entryType";
         _appear8.TextHAlignAsString = "Right";
         _colset10_col3.CellAppearance = _appear8;
         _colset10_col3.Key = "startDate";
         _colset10_col3.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset10_col3.LayoutInfo.OriginX = 17;
         _colset10_col3.LayoutInfo.OriginY = 0;
         _colset10_col3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(102, 22);
         _colset10_col3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(102, 26);
         _colset10_col3.LayoutInfo.SpanX = 2;
         _colset10_col3.LayoutInfo.SpanY = 2;
         _colset10_col3.Tag = "startDate";
         _appear9.TextHAlignAsString = "Right";
         _colset10_col4.CellAppearance = _appear9;
         _colset10_col4.Key = "teamCount";
         _colset10_col4.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset10_col4.LayoutInfo.OriginX = 19;
         _colset10_col4.LayoutInfo.OriginY = 0;
         _colset10_col4.LayoutInfo.PreferredCellSize = new System.Drawing.Size(85, 22);
         _colset10_col4.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(85, 26);
         _colset10_col4.LayoutInfo.SpanX = 3;
         _colset10_col4.LayoutInfo.SpanY = 2;
         _colset10_col4.Tag = "teamCount";
         _colset10.Columns.Add(_colset10_col1);
         _colset10.Columns.Add(_colset10_col2);
         _colset10.Columns.Add(_colset10_col3);
         _colset10.Columns.Add(_colset10_col4);
         _colset10.Key = "main";
         _colset10.Tag = "main";
         this.utGeneralReports.ColumnSettings.ColumnSets.Add(_colset10);
         this.utGeneralReports.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.UseParentValue;
         this.utGeneralReports.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utGeneralReports.FullRowSelect = true;
         this.utGeneralReports.HideSelection = false;
         this.utGeneralReports.ImageTransparentColor = System.Drawing.Color.Transparent;
         this.utGeneralReports.Location = new System.Drawing.Point(0, 0);
         this.utGeneralReports.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utGeneralReports.Name = "utGeneralReports";
         this.utGeneralReports.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
         _appear10.FontData.BoldAsString = "False";
         _appear10.FontData.SizeInPoints = 11F;
         _over7.NodeAppearance = _appear10;
         _over7.ShowColumns = Infragistics.Win.DefaultableBoolean.False;
         _appear11.FontData.SizeInPoints = 10F;
         _over8.NodeAppearance = _appear11;
         this.utGeneralReports.NodeLevelOverrides.Add(_over7);
         this.utGeneralReports.NodeLevelOverrides.Add(_over8);
         _node58.Key = "moneyranking";
         _node58.Text = "Ranking by Money Winnings";
         _node59.Key = "participantslisting";
         _node59.Text = "Participants Listing by Cowboy";
         _node60.Key = "cattleruns";
         _node60.Text = "Cattle Runs Summary";
         this.utGeneralReports.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            _node58,
            _node59,
            _node60});
         _over9.ColumnSetIndex = 0;
         _over9.HotTracking = Infragistics.Win.DefaultableBoolean.True;
         _appear12.FontData.BoldAsString = "True";
         _appear12.FontData.ItalicAsString = "False";
         _appear12.FontData.UnderlineAsString = "False";
         _over9.HotTrackingNodeAppearance = _appear12;
         this.utGeneralReports.Override = _over9;
         this.utGeneralReports.ShowLines = false;
         this.utGeneralReports.ShowRootLines = false;
         this.utGeneralReports.Size = new System.Drawing.Size(376, 223);
         this.utGeneralReports.TabIndex = 5;
         this.utGeneralReports.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utGeneralReports_AfterActivate);
         // 
         // ultraTabPageControl1
         // 
         this.ultraTabPageControl1.Controls.Add(this.utRopings);
         this.ultraTabPageControl1.Controls.Add(this.panel7);
         this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl1.Name = "ultraTabPageControl1";
         this.ultraTabPageControl1.Size = new System.Drawing.Size(1218, 806);
         // 
         // utRopings
         // 
         this.utRopings.ColumnSettings.AutoGenerateColumnSets = false;
         this.utRopings.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
         _colset11_col1.Key = "title";
         _colset11_col1.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset11_col1.LayoutInfo.OriginX = 0;
         _colset11_col1.LayoutInfo.OriginY = 0;
         _colset11_col1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(437, 22);
         _colset11_col1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(269, 26);
         _colset11_col1.LayoutInfo.SpanX = 14;
         _colset11_col1.LayoutInfo.SpanY = 2;
         _colset11_col1.Tag = "title";
         _colset11_col2.Key = "entryType";
         _colset11_col2.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset11_col2.LayoutInfo.OriginX = 14;
         _colset11_col2.LayoutInfo.OriginY = 0;
         _colset11_col2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(99, 22);
         _colset11_col2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(98, 26);
         _colset11_col2.LayoutInfo.SpanX = 3;
         _colset11_col2.LayoutInfo.SpanY = 2;
         _colset11_col2.Tag = "entryType";
         _appear13.TextHAlignAsString = "Right";
         _colset11_col3.CellAppearance = _appear13;
         _colset11_col3.Key = "startDate";
         _colset11_col3.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset11_col3.LayoutInfo.OriginX = 17;
         _colset11_col3.LayoutInfo.OriginY = 0;
         _colset11_col3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(102, 22);
         _colset11_col3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(102, 26);
         _colset11_col3.LayoutInfo.SpanX = 2;
         _colset11_col3.LayoutInfo.SpanY = 2;
         _colset11_col3.Tag = "startDate";
         _appear14.TextHAlignAsString = "Right";
         _colset11_col4.CellAppearance = _appear14;
         _colset11_col4.Key = "teamCount";
         _colset11_col4.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Top;
         _colset11_col4.LayoutInfo.OriginX = 19;
         _colset11_col4.LayoutInfo.OriginY = 0;
         _colset11_col4.LayoutInfo.PreferredCellSize = new System.Drawing.Size(85, 22);
         _colset11_col4.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(85, 26);
         _colset11_col4.LayoutInfo.SpanX = 3;
         _colset11_col4.LayoutInfo.SpanY = 2;
         _colset11_col4.Tag = "teamCount";
         _colset11.Columns.Add(_colset11_col1);
         _colset11.Columns.Add(_colset11_col2);
         _colset11.Columns.Add(_colset11_col3);
         _colset11.Columns.Add(_colset11_col4);
         _colset11.Key = "main";
         _colset11.Tag = "main";
         this.utRopings.ColumnSettings.ColumnSets.Add(_colset11);
         this.utRopings.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.UseParentValue;
         this.utRopings.ContextMenuStrip = this.menuRopingsPopup;
         this.utRopings.Dock = System.Windows.Forms.DockStyle.Fill;
         this.utRopings.FullRowSelect = true;
         this.utRopings.Location = new System.Drawing.Point(0, 0);
         this.utRopings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utRopings.Name = "utRopings";
         _appear15.FontData.BoldAsString = "False";
         _appear15.FontData.SizeInPoints = 12F;
         _over10.NodeAppearance = _appear15;
         _over10.ShowColumns = Infragistics.Win.DefaultableBoolean.False;
         _appear16.FontData.SizeInPoints = 10F;
         _over11.NodeAppearance = _appear16;
         this.utRopings.NodeLevelOverrides.Add(_over10);
         this.utRopings.NodeLevelOverrides.Add(_over11);
         _over12.ColumnSetIndex = 0;
         _over12.HotTracking = Infragistics.Win.DefaultableBoolean.True;
         _appear17.FontData.BoldAsString = "True";
         _appear17.FontData.ItalicAsString = "False";
         _appear17.FontData.UnderlineAsString = "False";
         _over12.HotTrackingNodeAppearance = _appear17;
         this.utRopings.Override = _over12;
         this.utRopings.Size = new System.Drawing.Size(936, 806);
         this.utRopings.TabIndex = 1;
         this.utRopings.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utRopings_AfterActivate);
         this.utRopings.DoubleClick += new System.EventHandler(this.utRopings_DoubleClick);
         this.utRopings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utRopings_MouseMove);
         // 
         // menuRopingsPopup
         // 
         this.menuRopingsPopup.ImageScalingSize = new System.Drawing.Size(24, 24);
         this.menuRopingsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRopingsOpen,
            this.menuRopingsDelete,
            this.menuRopingsAppend,
            this.menuRopingsWatchRoping,
            this.toolStripSeparator1,
            this.menuRopingsProperties,
            this.toolStripSeparator2,
            this.menuRopingsTestTeams});
         this.menuRopingsPopup.Name = "menuRopingsPopup";
         this.menuRopingsPopup.Size = new System.Drawing.Size(244, 196);
         this.menuRopingsPopup.Opening += new System.ComponentModel.CancelEventHandler(this.menuRopingsPopup_Opening);
         // 
         // menuRopingsOpen
         // 
         this.menuRopingsOpen.Name = "menuRopingsOpen";
         this.menuRopingsOpen.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsOpen.Text = "&Open";
         this.menuRopingsOpen.Click += new System.EventHandler(this.menuRopingsOpen_Click);
         // 
         // menuRopingsDelete
         // 
         this.menuRopingsDelete.Name = "menuRopingsDelete";
         this.menuRopingsDelete.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsDelete.Text = "&Delete";
         this.menuRopingsDelete.Click += new System.EventHandler(this.menuRopingsDelete_Click);
         // 
         // menuRopingsAppend
         // 
         this.menuRopingsAppend.Name = "menuRopingsAppend";
         this.menuRopingsAppend.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsAppend.Text = "Append to roping";
         this.menuRopingsAppend.ToolTipText = "Append the teams and their times from this roping into another roping";
         this.menuRopingsAppend.Click += new System.EventHandler(this.menuRopingsAppend_Click);
         // 
         // menuRopingsWatchRoping
         // 
         this.menuRopingsWatchRoping.Name = "menuRopingsWatchRoping";
         this.menuRopingsWatchRoping.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsWatchRoping.Text = "&Watch Roping";
         this.menuRopingsWatchRoping.Click += new System.EventHandler(this.menuRopingsWatchRoping_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
         // 
         // menuRopingsProperties
         // 
         this.menuRopingsProperties.Name = "menuRopingsProperties";
         this.menuRopingsProperties.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsProperties.Text = "&Properties";
         this.menuRopingsProperties.Click += new System.EventHandler(this.menuRopingsProperties_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(240, 6);
         // 
         // menuRopingsTestTeams
         // 
         this.menuRopingsTestTeams.Name = "menuRopingsTestTeams";
         this.menuRopingsTestTeams.Size = new System.Drawing.Size(243, 30);
         this.menuRopingsTestTeams.Text = "&Generate Test Teams";
         this.menuRopingsTestTeams.ToolTipText = "Generate teams from your existing cowboys so you can play around with the software" +
             " without having to enter a bunch of teams";
         this.menuRopingsTestTeams.Click += new System.EventHandler(this.menuRopingsTestTeams_Click);
         // 
         // panel7
         // 
         this.panel7.Controls.Add(this.labRopingInfoRuns);
         this.panel7.Controls.Add(this.ultraLabel27);
         this.panel7.Controls.Add(this.labRopingInfoWaiting);
         this.panel7.Controls.Add(this.ultraLabel25);
         this.panel7.Controls.Add(this.labRopingInfoTeams);
         this.panel7.Controls.Add(this.ultraLabel23);
         this.panel7.Controls.Add(this.labRopingInfoDate);
         this.panel7.Controls.Add(this.ultraLabel21);
         this.panel7.Controls.Add(this.labRopingInfoType);
         this.panel7.Controls.Add(this.ultraLabel15);
         this.panel7.Controls.Add(this.labRopingInfoTitle);
         this.panel7.Controls.Add(this.ultraLabel20);
         this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
         this.panel7.Location = new System.Drawing.Point(936, 0);
         this.panel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel7.Name = "panel7";
         this.panel7.Size = new System.Drawing.Size(282, 806);
         this.panel7.TabIndex = 2;
         // 
         // labRopingInfoRuns
         // 
         _appear18.FontData.SizeInPoints = 12F;
         _appear18.ForeColor = System.Drawing.Color.Maroon;
         _appear18.TextHAlignAsString = "Left";
         _appear18.TextVAlignAsString = "Middle";
         this.labRopingInfoRuns.Appearance = _appear18;
         this.labRopingInfoRuns.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoRuns.Location = new System.Drawing.Point(0, 551);
         this.labRopingInfoRuns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoRuns.Name = "labRopingInfoRuns";
         this.labRopingInfoRuns.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoRuns.Size = new System.Drawing.Size(282, 45);
         this.labRopingInfoRuns.TabIndex = 44;
         // 
         // ultraLabel27
         // 
         _appear19.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear19.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear19.FontData.SizeInPoints = 12F;
         _appear19.TextHAlignAsString = "Left";
         _appear19.TextVAlignAsString = "Middle";
         this.ultraLabel27.Appearance = _appear19;
         this.ultraLabel27.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel27.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel27.Location = new System.Drawing.Point(0, 503);
         this.ultraLabel27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel27.Name = "ultraLabel27";
         this.ultraLabel27.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel27.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel27.TabIndex = 43;
         this.ultraLabel27.Text = "Runs Completed";
         // 
         // labRopingInfoWaiting
         // 
         _appear20.FontData.SizeInPoints = 12F;
         _appear20.ForeColor = System.Drawing.Color.Maroon;
         _appear20.TextHAlignAsString = "Left";
         _appear20.TextVAlignAsString = "Middle";
         this.labRopingInfoWaiting.Appearance = _appear20;
         this.labRopingInfoWaiting.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoWaiting.Location = new System.Drawing.Point(0, 458);
         this.labRopingInfoWaiting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoWaiting.Name = "labRopingInfoWaiting";
         this.labRopingInfoWaiting.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoWaiting.Size = new System.Drawing.Size(282, 45);
         this.labRopingInfoWaiting.TabIndex = 42;
         // 
         // ultraLabel25
         // 
         _appear21.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear21.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear21.FontData.SizeInPoints = 12F;
         _appear21.TextHAlignAsString = "Left";
         _appear21.TextVAlignAsString = "Middle";
         this.ultraLabel25.Appearance = _appear21;
         this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel25.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel25.Location = new System.Drawing.Point(0, 410);
         this.ultraLabel25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel25.Name = "ultraLabel25";
         this.ultraLabel25.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel25.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel25.TabIndex = 41;
         this.ultraLabel25.Text = "Waiting Teams";
         // 
         // labRopingInfoTeams
         // 
         _appear22.FontData.SizeInPoints = 12F;
         _appear22.ForeColor = System.Drawing.Color.Maroon;
         _appear22.TextHAlignAsString = "Left";
         _appear22.TextVAlignAsString = "Middle";
         this.labRopingInfoTeams.Appearance = _appear22;
         this.labRopingInfoTeams.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoTeams.Location = new System.Drawing.Point(0, 365);
         this.labRopingInfoTeams.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoTeams.Name = "labRopingInfoTeams";
         this.labRopingInfoTeams.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoTeams.Size = new System.Drawing.Size(282, 45);
         this.labRopingInfoTeams.TabIndex = 40;
         // 
         // ultraLabel23
         // 
         _appear23.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear23.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear23.FontData.SizeInPoints = 12F;
         _appear23.TextHAlignAsString = "Left";
         _appear23.TextVAlignAsString = "Middle";
         this.ultraLabel23.Appearance = _appear23;
         this.ultraLabel23.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel23.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel23.Location = new System.Drawing.Point(0, 317);
         this.ultraLabel23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel23.Name = "ultraLabel23";
         this.ultraLabel23.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel23.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel23.TabIndex = 39;
         this.ultraLabel23.Text = "Arranged Teams";
         // 
         // labRopingInfoDate
         // 
         _appear24.FontData.SizeInPoints = 12F;
         _appear24.ForeColor = System.Drawing.Color.Maroon;
         _appear24.TextHAlignAsString = "Left";
         _appear24.TextVAlignAsString = "Middle";
         this.labRopingInfoDate.Appearance = _appear24;
         this.labRopingInfoDate.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoDate.Location = new System.Drawing.Point(0, 272);
         this.labRopingInfoDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoDate.Name = "labRopingInfoDate";
         this.labRopingInfoDate.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoDate.Size = new System.Drawing.Size(282, 45);
         this.labRopingInfoDate.TabIndex = 38;
         // 
         // ultraLabel21
         // 
         _appear25.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear25.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear25.FontData.SizeInPoints = 12F;
         _appear25.TextHAlignAsString = "Left";
         _appear25.TextVAlignAsString = "Middle";
         this.ultraLabel21.Appearance = _appear25;
         this.ultraLabel21.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel21.Location = new System.Drawing.Point(0, 224);
         this.ultraLabel21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel21.Name = "ultraLabel21";
         this.ultraLabel21.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel21.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel21.TabIndex = 37;
         this.ultraLabel21.Text = "Start Date";
         // 
         // labRopingInfoType
         // 
         _appear26.FontData.SizeInPoints = 12F;
         _appear26.ForeColor = System.Drawing.Color.Maroon;
         _appear26.TextHAlignAsString = "Left";
         _appear26.TextVAlignAsString = "Middle";
         this.labRopingInfoType.Appearance = _appear26;
         this.labRopingInfoType.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoType.Location = new System.Drawing.Point(0, 179);
         this.labRopingInfoType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoType.Name = "labRopingInfoType";
         this.labRopingInfoType.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoType.Size = new System.Drawing.Size(282, 45);
         this.labRopingInfoType.TabIndex = 36;
         // 
         // ultraLabel15
         // 
         _appear27.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear27.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear27.FontData.SizeInPoints = 12F;
         _appear27.TextHAlignAsString = "Left";
         _appear27.TextVAlignAsString = "Middle";
         this.ultraLabel15.Appearance = _appear27;
         this.ultraLabel15.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel15.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel15.Location = new System.Drawing.Point(0, 131);
         this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel15.Name = "ultraLabel15";
         this.ultraLabel15.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel15.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel15.TabIndex = 35;
         this.ultraLabel15.Text = "Roping Type";
         // 
         // labRopingInfoTitle
         // 
         _appear28.FontData.SizeInPoints = 12F;
         _appear28.ForeColor = System.Drawing.Color.Maroon;
         _appear28.TextHAlignAsString = "Left";
         _appear28.TextVAlignAsString = "Middle";
         this.labRopingInfoTitle.Appearance = _appear28;
         this.labRopingInfoTitle.Dock = System.Windows.Forms.DockStyle.Top;
         this.labRopingInfoTitle.Location = new System.Drawing.Point(0, 48);
         this.labRopingInfoTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labRopingInfoTitle.Name = "labRopingInfoTitle";
         this.labRopingInfoTitle.Padding = new System.Drawing.Size(10, 0);
         this.labRopingInfoTitle.Size = new System.Drawing.Size(282, 83);
         this.labRopingInfoTitle.TabIndex = 46;
         // 
         // ultraLabel20
         // 
         _appear29.BackColor = System.Drawing.SystemColors.ControlDark;
         _appear29.BackColor2 = System.Drawing.SystemColors.ControlLight;
         _appear29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear29.FontData.SizeInPoints = 12F;
         _appear29.TextHAlignAsString = "Left";
         _appear29.TextVAlignAsString = "Middle";
         this.ultraLabel20.Appearance = _appear29;
         this.ultraLabel20.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
         this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel20.Location = new System.Drawing.Point(0, 0);
         this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel20.Name = "ultraLabel20";
         this.ultraLabel20.Padding = new System.Drawing.Size(10, 0);
         this.ultraLabel20.Size = new System.Drawing.Size(282, 48);
         this.ultraLabel20.TabIndex = 45;
         this.ultraLabel20.Text = "Roping Title";
         // 
         // ultraTabPageControl2
         // 
         this.ultraTabPageControl2.Controls.Add(this.panel3);
         this.ultraTabPageControl2.Controls.Add(this.panel2);
         this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
         this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl2.Name = "ultraTabPageControl2";
         this.ultraTabPageControl2.Size = new System.Drawing.Size(1218, 806);
         // 
         // panel3
         // 
         this.panel3.Controls.Add(this.ugCowboys);
         this.panel3.Controls.Add(this.utCowboyInfo);
         this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel3.Location = new System.Drawing.Point(0, 65);
         this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel3.Name = "panel3";
         this.panel3.Size = new System.Drawing.Size(1218, 741);
         this.panel3.TabIndex = 2;
         // 
         // ugCowboys
         // 
         this.ugCowboys.DataMember = "Cowboys";
         this.ugCowboys.DataSource = this.udsCowboyList;
         _appear30.BackColor = System.Drawing.SystemColors.Window;
         _appear30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ugCowboys.DisplayLayout.Appearance = _appear30;
         _col1.Header.Caption = "First Name";
         _col1.Header.VisiblePosition = 0;
         _col1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 0);
         _col1.Width = 83;
         _col2.Header.Caption = "Last Name";
         _col2.Header.VisiblePosition = 1;
         _col2.Width = 108;
         _col3.Header.Caption = "Id";
         _col3.Header.VisiblePosition = 2;
         _col3.Width = 49;
         _col5.Header.Caption = "Heading";
         _col5.Header.VisiblePosition = 3;
         _col5.Width = 65;
         _col6.Header.Caption = "Heeling";
         _col6.Header.VisiblePosition = 4;
         _col6.Width = 63;
         _col7.Header.Caption = "State";
         _col7.Header.VisiblePosition = 5;
         _col7.Width = 50;
         ultraGridColumn1.Header.VisiblePosition = 6;
         ultraGridColumn1.Hidden = true;
         ultraGridColumn2.Header.Caption = "Cell Phone";
         ultraGridColumn2.Header.VisiblePosition = 7;
         ultraGridColumn3.Header.Caption = "Zip code";
         ultraGridColumn3.Header.VisiblePosition = 8;
         ultraGridColumn4.Header.Caption = "Gender";
         ultraGridColumn4.Header.VisiblePosition = 14;
         ultraGridColumn4.Width = 50;
         ultraGridColumn5.Header.Caption = "Birth Date";
         ultraGridColumn5.Header.VisiblePosition = 15;
         ultraGridColumn6.Header.Caption = "Data 1";
         ultraGridColumn6.Header.VisiblePosition = 9;
         ultraGridColumn7.Header.Caption = "Data 2";
         ultraGridColumn7.Header.VisiblePosition = 10;
         ultraGridColumn8.Header.Caption = "Data 3";
         ultraGridColumn8.Header.VisiblePosition = 11;
         ultraGridColumn9.Header.Caption = "Data 4";
         ultraGridColumn9.Header.VisiblePosition = 12;
         ultraGridColumn10.Header.Caption = "Data 5";
         ultraGridColumn10.Header.VisiblePosition = 13;
         _band1.Columns.AddRange(new object[] {
            _col1,
            _col2,
            _col3,
            _col5,
            _col6,
            _col7,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
         _band1.UseRowLayout = true;
         this.ugCowboys.DisplayLayout.BandsSerializer.Add(_band1);
         this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         _appear31.BackColor = System.Drawing.SystemColors.ActiveBorder;
         _appear31.BackColor2 = System.Drawing.SystemColors.ControlDark;
         _appear31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         _appear31.BorderColor = System.Drawing.SystemColors.Window;
         this.ugCowboys.DisplayLayout.GroupByBox.Appearance = _appear31;
         _appear32.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = _appear32;
         this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         _appear33.BackColor = System.Drawing.SystemColors.ControlLightLight;
         _appear33.BackColor2 = System.Drawing.SystemColors.Control;
         _appear33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         _appear33.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = _appear33;
         this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
         this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
         _appear34.BackColor = System.Drawing.SystemColors.Window;
         _appear34.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = _appear34;
         _appear35.BackColor = System.Drawing.SystemColors.Highlight;
         _appear35.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.ugCowboys.DisplayLayout.Override.ActiveRowAppearance = _appear35;
         this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
         this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         this.ugCowboys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
         this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
         this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         _appear36.BackColor = System.Drawing.SystemColors.Window;
         this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = _appear36;
         _appear37.BorderColor = System.Drawing.Color.Silver;
         _appear37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ugCowboys.DisplayLayout.Override.CellAppearance = _appear37;
         this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
         this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
         _appear38.BackColor = System.Drawing.SystemColors.Control;
         _appear38.BackColor2 = System.Drawing.SystemColors.ControlDark;
         _appear38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         _appear38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         _appear38.BorderColor = System.Drawing.SystemColors.Window;
         this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = _appear38;
         _appear39.TextHAlignAsString = "Left";
         this.ugCowboys.DisplayLayout.Override.HeaderAppearance = _appear39;
         this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         _appear40.BackColor = System.Drawing.SystemColors.Window;
         _appear40.BorderColor = System.Drawing.Color.Silver;
         this.ugCowboys.DisplayLayout.Override.RowAppearance = _appear40;
         this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
         _appear41.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = _appear41;
         this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ugCowboys.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.ugCowboys.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ugCowboys.Location = new System.Drawing.Point(0, 0);
         this.ugCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ugCowboys.Name = "ugCowboys";
         this.ugCowboys.Size = new System.Drawing.Size(794, 741);
         this.ugCowboys.TabIndex = 1;
         this.ugCowboys.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCowboys_InitializeLayout);
         this.ugCowboys.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCowboys_InitializeRow);
         this.ugCowboys.AfterRowActivate += new System.EventHandler(this.ugCowboys_AfterRowActivate);
         this.ugCowboys.DoubleClick += new System.EventHandler(this.ugCowboys_DoubleClick);
         // 
         // udsCowboyList
         // 
         this.udsCowboyList.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
         this.udsCowboyList.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
         _dscol15.DefaultValue = "0";
         _dscol16.DefaultValue = "0";
         _dscol13.DataType = typeof(int);
         _dscol28.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
         _dscol28.DataType = typeof(System.DateTime);
         this.udsCowboyList.Band.Columns.AddRange(new object[] {
            _dscol1,
            _dscol2,
            _dscol3,
            _dscol15,
            _dscol16,
            _dscol17,
            _dscol13,
            _dscol25,
            _dscol26,
            _dscol27,
            _dscol28,
            _dscol29,
            _dscol30,
            _dscol31,
            _dscol32,
            _dscol33});
         this.udsCowboyList.Band.Key = "Cowboys";
         this.udsCowboyList.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
         this.udsCowboyList.InitializeDataRow += new Infragistics.Win.UltraWinDataSource.InitializeDataRowEventHandler(this.udsCowboyList_InitializeDataRow);
         // 
         // utCowboyInfo
         // 
         this.utCowboyInfo.Controls.Add(this.ultraTabSharedControlsPage2);
         this.utCowboyInfo.Controls.Add(this.ultraTabPageControl6);
         this.utCowboyInfo.Controls.Add(this.ultraTabPageControl7);
         this.utCowboyInfo.Dock = System.Windows.Forms.DockStyle.Right;
         this.utCowboyInfo.Location = new System.Drawing.Point(794, 0);
         this.utCowboyInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utCowboyInfo.Name = "utCowboyInfo";
         this.utCowboyInfo.SharedControlsPage = this.ultraTabSharedControlsPage2;
         this.utCowboyInfo.Size = new System.Drawing.Size(424, 741);
         this.utCowboyInfo.TabIndex = 2;
         ultraTab1.Key = "ropings";
         ultraTab1.TabPage = this.ultraTabPageControl6;
         ultraTab1.Tag = "ropings";
         ultraTab1.Text = "Ropings";
         ultraTab1.ToolTipText = "Find all the ropings this cowboy is in";
         ultraTab8.Key = "combine";
         ultraTab8.TabPage = this.ultraTabPageControl7;
         ultraTab8.Tag = "combine";
         ultraTab8.Text = "Combine";
         ultraTab8.ToolTipText = "Combine multiple ropers because they are the same person";
         this.utCowboyInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab8});
         this.utCowboyInfo.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
         this.utCowboyInfo.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utCowboyInfo_SelectedTabChanged);
         // 
         // ultraTabSharedControlsPage2
         // 
         this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
         this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(422, 713);
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.cbCowboysDayPassOnly);
         this.panel2.Controls.Add(this.labCowboysListingCount);
         this.panel2.Controls.Add(this.btnCowboysClearSearch);
         this.panel2.Controls.Add(this.btnCowboyInfoDeleteCowboy);
         this.panel2.Controls.Add(this.cbCowboysAdvancedFeatures);
         this.panel2.Controls.Add(this.btnCowboyInfoEditCowboy);
         this.panel2.Controls.Add(this.btnCowboyInfoAddCowboy);
         this.panel2.Controls.Add(this.edCowboysFindCowboy);
         this.panel2.Controls.Add(this.ultraLabel1);
         this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel2.Location = new System.Drawing.Point(0, 0);
         this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(1218, 65);
         this.panel2.TabIndex = 1;
         // 
         // cbCowboysDayPassOnly
         // 
         this.cbCowboysDayPassOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbCowboysDayPassOnly.Location = new System.Drawing.Point(584, 18);
         this.cbCowboysDayPassOnly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbCowboysDayPassOnly.Name = "cbCowboysDayPassOnly";
         this.cbCowboysDayPassOnly.Size = new System.Drawing.Size(170, 31);
         this.cbCowboysDayPassOnly.TabIndex = 55;
         this.cbCowboysDayPassOnly.Text = "Non Member Only";
         this.cbCowboysDayPassOnly.CheckedChanged += new System.EventHandler(this.cbCowboysDayPassOnly_CheckedChanged);
         // 
         // labCowboysListingCount
         // 
         _appear42.TextVAlignAsString = "Middle";
         this.labCowboysListingCount.Appearance = _appear42;
         this.labCowboysListingCount.Location = new System.Drawing.Point(423, 15);
         this.labCowboysListingCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labCowboysListingCount.Name = "labCowboysListingCount";
         this.labCowboysListingCount.Size = new System.Drawing.Size(152, 35);
         this.labCowboysListingCount.TabIndex = 54;
         // 
         // btnCowboysClearSearch
         // 
         this.btnCowboysClearSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
         this.btnCowboysClearSearch.Location = new System.Drawing.Point(273, 15);
         this.btnCowboysClearSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboysClearSearch.Name = "btnCowboysClearSearch";
         this.btnCowboysClearSearch.Size = new System.Drawing.Size(141, 35);
         this.btnCowboysClearSearch.TabIndex = 53;
         this.btnCowboysClearSearch.Text = "&Clear Search";
         this.btnCowboysClearSearch.Click += new System.EventHandler(this.btnCowboysClearSearch_Click);
         // 
         // btnCowboyInfoDeleteCowboy
         // 
         this.btnCowboyInfoDeleteCowboy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCowboyInfoDeleteCowboy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
         this.btnCowboyInfoDeleteCowboy.Location = new System.Drawing.Point(927, 17);
         this.btnCowboyInfoDeleteCowboy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboyInfoDeleteCowboy.Name = "btnCowboyInfoDeleteCowboy";
         this.btnCowboyInfoDeleteCowboy.Size = new System.Drawing.Size(76, 35);
         this.btnCowboyInfoDeleteCowboy.TabIndex = 52;
         this.btnCowboyInfoDeleteCowboy.Text = "&Delete";
         this.btnCowboyInfoDeleteCowboy.Click += new System.EventHandler(this.btnCowboyInfoDeleteCowboy_Click);
         // 
         // cbCowboysAdvancedFeatures
         // 
         this.cbCowboysAdvancedFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbCowboysAdvancedFeatures.Location = new System.Drawing.Point(1016, 20);
         this.cbCowboysAdvancedFeatures.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbCowboysAdvancedFeatures.Name = "cbCowboysAdvancedFeatures";
         this.cbCowboysAdvancedFeatures.Size = new System.Drawing.Size(184, 31);
         this.cbCowboysAdvancedFeatures.TabIndex = 2;
         this.cbCowboysAdvancedFeatures.Text = "Advanced Features";
         this.cbCowboysAdvancedFeatures.CheckedChanged += new System.EventHandler(this.cbCowboysAdvancedFeatures_CheckedChanged);
         // 
         // btnCowboyInfoEditCowboy
         // 
         this.btnCowboyInfoEditCowboy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCowboyInfoEditCowboy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
         this.btnCowboyInfoEditCowboy.Location = new System.Drawing.Point(842, 17);
         this.btnCowboyInfoEditCowboy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboyInfoEditCowboy.Name = "btnCowboyInfoEditCowboy";
         this.btnCowboyInfoEditCowboy.Size = new System.Drawing.Size(76, 35);
         this.btnCowboyInfoEditCowboy.TabIndex = 51;
         this.btnCowboyInfoEditCowboy.Text = "&Edit";
         this.btnCowboyInfoEditCowboy.Click += new System.EventHandler(this.btnCowboyInfoEditCowboy_Click);
         // 
         // btnCowboyInfoAddCowboy
         // 
         this.btnCowboyInfoAddCowboy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCowboyInfoAddCowboy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
         this.btnCowboyInfoAddCowboy.Location = new System.Drawing.Point(756, 17);
         this.btnCowboyInfoAddCowboy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnCowboyInfoAddCowboy.Name = "btnCowboyInfoAddCowboy";
         this.btnCowboyInfoAddCowboy.Size = new System.Drawing.Size(76, 35);
         this.btnCowboyInfoAddCowboy.TabIndex = 50;
         this.btnCowboyInfoAddCowboy.Text = "&Add";
         this.btnCowboyInfoAddCowboy.Click += new System.EventHandler(this.btnCowboyInfoAddCowboy_Click);
         // 
         // edCowboysFindCowboy
         // 
         this.edCowboysFindCowboy.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboysFindCowboy.Location = new System.Drawing.Point(72, 18);
         this.edCowboysFindCowboy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.edCowboysFindCowboy.Name = "edCowboysFindCowboy";
         this.edCowboysFindCowboy.Size = new System.Drawing.Size(192, 28);
         this.edCowboysFindCowboy.TabIndex = 1;
         this.edCowboysFindCowboy.ValueChanged += new System.EventHandler(this.edCowboysFindCowboy_ValueChanged);
         // 
         // ultraLabel1
         // 
         _appear43.TextHAlignAsString = "Right";
         _appear43.TextVAlignAsString = "Middle";
         this.ultraLabel1.Appearance = _appear43;
         this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
         this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel1.Name = "ultraLabel1";
         this.ultraLabel1.Size = new System.Drawing.Size(57, 35);
         this.ultraLabel1.TabIndex = 0;
         this.ultraLabel1.Text = "Find:";
         // 
         // ultraTabPageControl3
         // 
         this.ultraTabPageControl3.Controls.Add(this.tcReportPreview);
         this.ultraTabPageControl3.Controls.Add(this.buttonBar1);
         this.ultraTabPageControl3.Controls.Add(this.statusBar1);
         this.ultraTabPageControl3.Controls.Add(this.panel4);
         this.ultraTabPageControl3.Controls.Add(this.panelReportListings);
         this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl3.Name = "ultraTabPageControl3";
         this.ultraTabPageControl3.Size = new System.Drawing.Size(1218, 806);
         // 
         // tcReportPreview
         // 
         this.tcReportPreview.ContextMenuStrip = this.menuReportsPopup;
         this.tcReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tcReportPreview.Font = new System.Drawing.Font("Arial", 10F);
         this.tcReportPreview.HideSelection = false;
         this.tcReportPreview.Location = new System.Drawing.Point(0, 342);
         this.tcReportPreview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.tcReportPreview.Name = "tcReportPreview";
         this.tcReportPreview.Size = new System.Drawing.Size(1218, 438);
         this.tcReportPreview.TabIndex = 2;
         this.tcReportPreview.ViewMode = TXTextControl.ViewMode.SimpleControl;
         this.tcReportPreview.ZoomFactor = 88;
         // 
         // menuReportsPopup
         // 
         this.menuReportsPopup.ImageScalingSize = new System.Drawing.Size(24, 24);
         this.menuReportsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFind});
         this.menuReportsPopup.Name = "menuReportsPopup";
         this.menuReportsPopup.Size = new System.Drawing.Size(131, 34);
         // 
         // menuItemFind
         // 
         this.menuItemFind.Name = "menuItemFind";
         this.menuItemFind.Size = new System.Drawing.Size(130, 30);
         this.menuItemFind.Text = "&Find...";
         this.menuItemFind.Click += new System.EventHandler(this.menuItemFind_Click);
         // 
         // buttonBar1
         // 
         this.buttonBar1.Dock = System.Windows.Forms.DockStyle.Top;
         this.buttonBar1.Location = new System.Drawing.Point(0, 314);
         this.buttonBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.buttonBar1.Name = "buttonBar1";
         this.buttonBar1.Size = new System.Drawing.Size(1218, 28);
         this.buttonBar1.TabIndex = 5;
         this.buttonBar1.Text = "buttonBar1";
         // 
         // statusBar1
         // 
         this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.statusBar1.Location = new System.Drawing.Point(0, 780);
         this.statusBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.statusBar1.Name = "statusBar1";
         this.statusBar1.Size = new System.Drawing.Size(1218, 26);
         this.statusBar1.TabIndex = 4;
         // 
         // panel4
         // 
         this.panel4.Controls.Add(this.btnReportsFontLarger);
         this.panel4.Controls.Add(this.btnReportsFontSmaller);
         this.panel4.Controls.Add(this.btnReportsNameFormat);
         this.panel4.Controls.Add(this.btnReportsPrintCurrent);
         this.panel4.Controls.Add(this.btnReportsSaveReportAs);
         this.panel4.Controls.Add(this.cbShowReportFullScreen);
         this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel4.Location = new System.Drawing.Point(0, 252);
         this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel4.Name = "panel4";
         this.panel4.Size = new System.Drawing.Size(1218, 62);
         this.panel4.TabIndex = 3;
         // 
         // btnReportsFontLarger
         // 
         this.btnReportsFontLarger.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnReportsFontLarger.Location = new System.Drawing.Point(742, 9);
         this.btnReportsFontLarger.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnReportsFontLarger.Name = "btnReportsFontLarger";
         this.btnReportsFontLarger.Size = new System.Drawing.Size(114, 38);
         this.btnReportsFontLarger.TabIndex = 30;
         this.btnReportsFontLarger.Text = "Larger";
         this.btnReportsFontLarger.Click += new System.EventHandler(this.btnReportsFontLarger_Click);
         // 
         // btnReportsFontSmaller
         // 
         this.btnReportsFontSmaller.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnReportsFontSmaller.Location = new System.Drawing.Point(620, 9);
         this.btnReportsFontSmaller.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnReportsFontSmaller.Name = "btnReportsFontSmaller";
         this.btnReportsFontSmaller.Size = new System.Drawing.Size(114, 38);
         this.btnReportsFontSmaller.TabIndex = 29;
         this.btnReportsFontSmaller.Text = "Smaller";
         this.btnReportsFontSmaller.Click += new System.EventHandler(this.btnReportsFontSmaller_Click);
         // 
         // btnReportsNameFormat
         // 
         this.btnReportsNameFormat.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnReportsNameFormat.Location = new System.Drawing.Point(411, 9);
         this.btnReportsNameFormat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnReportsNameFormat.Name = "btnReportsNameFormat";
         this.btnReportsNameFormat.Size = new System.Drawing.Size(162, 38);
         this.btnReportsNameFormat.TabIndex = 28;
         this.btnReportsNameFormat.Text = "Name Format";
         this.btnReportsNameFormat.Click += new System.EventHandler(this.btnReportsNameFormat_Click);
         // 
         // btnReportsPrintCurrent
         // 
         this.btnReportsPrintCurrent.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnReportsPrintCurrent.Location = new System.Drawing.Point(180, 9);
         this.btnReportsPrintCurrent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnReportsPrintCurrent.Name = "btnReportsPrintCurrent";
         this.btnReportsPrintCurrent.Size = new System.Drawing.Size(162, 38);
         this.btnReportsPrintCurrent.TabIndex = 27;
         this.btnReportsPrintCurrent.Text = "Print";
         this.btnReportsPrintCurrent.Click += new System.EventHandler(this.btnReportsPrintCurrent_Click);
         // 
         // btnReportsSaveReportAs
         // 
         this.btnReportsSaveReportAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnReportsSaveReportAs.Location = new System.Drawing.Point(9, 9);
         this.btnReportsSaveReportAs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnReportsSaveReportAs.Name = "btnReportsSaveReportAs";
         this.btnReportsSaveReportAs.Size = new System.Drawing.Size(162, 38);
         this.btnReportsSaveReportAs.TabIndex = 26;
         this.btnReportsSaveReportAs.Text = "Save Report As...";
         this.btnReportsSaveReportAs.Click += new System.EventHandler(this.btnReportsSaveReportAs_Click);
         // 
         // cbShowReportFullScreen
         // 
         this.cbShowReportFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbShowReportFullScreen.AutoSize = true;
         this.cbShowReportFullScreen.Location = new System.Drawing.Point(1009, 18);
         this.cbShowReportFullScreen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbShowReportFullScreen.Name = "cbShowReportFullScreen";
         this.cbShowReportFullScreen.Size = new System.Drawing.Size(197, 24);
         this.cbShowReportFullScreen.TabIndex = 0;
         this.cbShowReportFullScreen.Text = "Show Preview Full Size";
         this.cbShowReportFullScreen.UseVisualStyleBackColor = true;
         this.cbShowReportFullScreen.CheckedChanged += new System.EventHandler(this.cbShowReportFullScreen_CheckedChanged);
         // 
         // panelReportListings
         // 
         this.panelReportListings.Controls.Add(this.panel6);
         this.panelReportListings.Controls.Add(this.utReportTypes);
         this.panelReportListings.Dock = System.Windows.Forms.DockStyle.Top;
         this.panelReportListings.Location = new System.Drawing.Point(0, 0);
         this.panelReportListings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panelReportListings.Name = "panelReportListings";
         this.panelReportListings.Size = new System.Drawing.Size(1218, 252);
         this.panelReportListings.TabIndex = 1;
         // 
         // panel6
         // 
         this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this.panel6.Controls.Add(this.cbReportOption4);
         this.panel6.Controls.Add(this.btnPrintReport);
         this.panel6.Controls.Add(this.btnPreviewReport);
         this.panel6.Controls.Add(this.ultraLabel18);
         this.panel6.Controls.Add(this.edReportTeamsEnd);
         this.panel6.Controls.Add(this.edReportTeamsStart);
         this.panel6.Controls.Add(this.ultraLabel17);
         this.panel6.Controls.Add(this.labReportDesc);
         this.panel6.Controls.Add(this.cbReportOption3);
         this.panel6.Controls.Add(this.cbReportOption2);
         this.panel6.Controls.Add(this.cbReportOption1);
         this.panel6.Controls.Add(this.ultraLabel16);
         this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel6.Location = new System.Drawing.Point(380, 0);
         this.panel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel6.Name = "panel6";
         this.panel6.Size = new System.Drawing.Size(838, 252);
         this.panel6.TabIndex = 6;
         // 
         // cbReportOption4
         // 
         this.cbReportOption4.AutoSize = true;
         this.cbReportOption4.Location = new System.Drawing.Point(416, 78);
         this.cbReportOption4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbReportOption4.Name = "cbReportOption4";
         this.cbReportOption4.Size = new System.Drawing.Size(22, 21);
         this.cbReportOption4.TabIndex = 27;
         this.cbReportOption4.UseVisualStyleBackColor = true;
         this.cbReportOption4.Visible = false;
         // 
         // btnPrintReport
         // 
         this.btnPrintReport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnPrintReport.Location = new System.Drawing.Point(206, 109);
         this.btnPrintReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnPrintReport.Name = "btnPrintReport";
         this.btnPrintReport.Size = new System.Drawing.Size(148, 38);
         this.btnPrintReport.TabIndex = 26;
         this.btnPrintReport.Text = "Print Report";
         this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
         // 
         // btnPreviewReport
         // 
         this.btnPreviewReport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
         this.btnPreviewReport.Location = new System.Drawing.Point(32, 109);
         this.btnPreviewReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.btnPreviewReport.Name = "btnPreviewReport";
         this.btnPreviewReport.Size = new System.Drawing.Size(148, 38);
         this.btnPreviewReport.TabIndex = 25;
         this.btnPreviewReport.Text = "Preview Report";
         this.btnPreviewReport.Click += new System.EventHandler(this.btnPreviewReport_Click);
         // 
         // ultraLabel18
         // 
         _appear44.TextHAlignAsString = "Right";
         _appear44.TextVAlignAsString = "Middle";
         this.ultraLabel18.Appearance = _appear44;
         this.ultraLabel18.Location = new System.Drawing.Point(621, 112);
         this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel18.Name = "ultraLabel18";
         this.ultraLabel18.Size = new System.Drawing.Size(27, 35);
         this.ultraLabel18.TabIndex = 9;
         this.ultraLabel18.Text = "to";
         // 
         // edReportTeamsEnd
         // 
         this.edReportTeamsEnd.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edReportTeamsEnd.Location = new System.Drawing.Point(657, 112);
         this.edReportTeamsEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.edReportTeamsEnd.Name = "edReportTeamsEnd";
         this.edReportTeamsEnd.Size = new System.Drawing.Size(66, 28);
         this.edReportTeamsEnd.TabIndex = 8;
         this.edReportTeamsEnd.Text = "99999";
         // 
         // edReportTeamsStart
         // 
         this.edReportTeamsStart.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edReportTeamsStart.Location = new System.Drawing.Point(546, 112);
         this.edReportTeamsStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.edReportTeamsStart.Name = "edReportTeamsStart";
         this.edReportTeamsStart.Size = new System.Drawing.Size(66, 28);
         this.edReportTeamsStart.TabIndex = 7;
         this.edReportTeamsStart.Text = "1";
         // 
         // ultraLabel17
         // 
         _appear45.TextHAlignAsString = "Right";
         _appear45.TextVAlignAsString = "Middle";
         this.ultraLabel17.Appearance = _appear45;
         this.ultraLabel17.Location = new System.Drawing.Point(416, 109);
         this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel17.Name = "ultraLabel17";
         this.ultraLabel17.Size = new System.Drawing.Size(122, 35);
         this.ultraLabel17.TabIndex = 6;
         this.ultraLabel17.Text = "Include Teams";
         // 
         // labReportDesc
         // 
         this.labReportDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         this.labReportDesc.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         this.labReportDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.labReportDesc.Location = new System.Drawing.Point(0, 167);
         this.labReportDesc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labReportDesc.Name = "labReportDesc";
         this.labReportDesc.Padding = new System.Drawing.Size(5, 5);
         this.labReportDesc.Size = new System.Drawing.Size(838, 85);
         this.labReportDesc.TabIndex = 5;
         // 
         // cbReportOption3
         // 
         this.cbReportOption3.AutoSize = true;
         this.cbReportOption3.Location = new System.Drawing.Point(33, 78);
         this.cbReportOption3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbReportOption3.Name = "cbReportOption3";
         this.cbReportOption3.Size = new System.Drawing.Size(22, 21);
         this.cbReportOption3.TabIndex = 4;
         this.cbReportOption3.UseVisualStyleBackColor = true;
         this.cbReportOption3.Visible = false;
         // 
         // cbReportOption2
         // 
         this.cbReportOption2.AutoSize = true;
         this.cbReportOption2.Location = new System.Drawing.Point(416, 48);
         this.cbReportOption2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbReportOption2.Name = "cbReportOption2";
         this.cbReportOption2.Size = new System.Drawing.Size(22, 21);
         this.cbReportOption2.TabIndex = 3;
         this.cbReportOption2.UseVisualStyleBackColor = true;
         this.cbReportOption2.Visible = false;
         // 
         // cbReportOption1
         // 
         this.cbReportOption1.AutoSize = true;
         this.cbReportOption1.Location = new System.Drawing.Point(33, 48);
         this.cbReportOption1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.cbReportOption1.Name = "cbReportOption1";
         this.cbReportOption1.Size = new System.Drawing.Size(22, 21);
         this.cbReportOption1.TabIndex = 2;
         this.cbReportOption1.UseVisualStyleBackColor = true;
         this.cbReportOption1.Visible = false;
         // 
         // ultraLabel16
         // 
         _appear46.FontData.SizeInPoints = 12F;
         _appear46.TextHAlignAsString = "Center";
         _appear46.TextVAlignAsString = "Middle";
         this.ultraLabel16.Appearance = _appear46;
         this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraLabel16.Location = new System.Drawing.Point(0, 0);
         this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraLabel16.Name = "ultraLabel16";
         this.ultraLabel16.Size = new System.Drawing.Size(838, 55);
         this.ultraLabel16.TabIndex = 1;
         this.ultraLabel16.Text = "Report Options";
         // 
         // utReportTypes
         // 
         _appear47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         _appear47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
         _appear47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.utReportTypes.Appearance = _appear47;
         this.utReportTypes.Controls.Add(this.ultraTabSharedControlsPage3);
         this.utReportTypes.Controls.Add(this.utabEventReports);
         this.utReportTypes.Controls.Add(this.utabGeneralReports);
         this.utReportTypes.Dock = System.Windows.Forms.DockStyle.Left;
         this.utReportTypes.Location = new System.Drawing.Point(0, 0);
         this.utReportTypes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.utReportTypes.Name = "utReportTypes";
         this.utReportTypes.SharedControlsPage = this.ultraTabSharedControlsPage3;
         this.utReportTypes.Size = new System.Drawing.Size(380, 252);
         this.utReportTypes.TabIndex = 5;
         ultraTab11.Key = "event";
         ultraTab11.TabPage = this.utabEventReports;
         ultraTab11.Tag = "event";
         ultraTab11.Text = "Event Reports";
         ultraTab12.Key = "general";
         ultraTab12.TabPage = this.utabGeneralReports;
         ultraTab12.Tag = "general";
         ultraTab12.Text = "General Reports";
         this.utReportTypes.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab12});
         this.utReportTypes.Tag = "general";
         this.utReportTypes.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
         this.utReportTypes.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.utReportTypes_ActiveTabChanged);
         // 
         // ultraTabSharedControlsPage3
         // 
         this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabSharedControlsPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
         this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(376, 223);
         // 
         // ultraTabPageControl4
         // 
         this.ultraTabPageControl4.Controls.Add(this.tcWhatNext);
         this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabPageControl4.Name = "ultraTabPageControl4";
         this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(15, 8, 15, 8);
         this.ultraTabPageControl4.Size = new System.Drawing.Size(1218, 806);
         // 
         // tcWhatNext
         // 
         this.tcWhatNext.BorderStyle = TXTextControl.BorderStyle.None;
         this.tcWhatNext.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tcWhatNext.EditMode = TXTextControl.EditMode.ReadOnly;
         this.tcWhatNext.Font = new System.Drawing.Font("Arial", 8.25F);
         this.tcWhatNext.Location = new System.Drawing.Point(15, 8);
         this.tcWhatNext.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.tcWhatNext.Name = "tcWhatNext";
         this.tcWhatNext.Size = new System.Drawing.Size(1188, 790);
         this.tcWhatNext.TabIndex = 0;
         this.tcWhatNext.ViewMode = TXTextControl.ViewMode.PageView;
         this.tcWhatNext.HypertextLinkClicked += new TXTextControl.HypertextLinkEventHandler(this.tcWhatNext_HypertextLinkClicked);
         // 
         // ultraTabPageControl5
         // 
         this.ultraTabPageControl5.Controls.Add(this.btnCowboyInfoUndoChanges);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoAssocId);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoHeelerRating);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoHeaderRating);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoEmail);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoPhone);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoZip);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoState);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoCity);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoAddress2);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoAddress);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoLastName);
         this.ultraTabPageControl5.Controls.Add(this.edCowboyInfoFirstName);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel13);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel12);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel11);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel10);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel9);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel8);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel7);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel6);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel5);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel4);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel3);
         this.ultraTabPageControl5.Controls.Add(this.ultraLabel2);
         this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl5.Name = "ultraTabPageControl5";
         this.ultraTabPageControl5.Size = new System.Drawing.Size(281, 441);
         // 
         // btnCowboyInfoUndoChanges
         // 
         this.btnCowboyInfoUndoChanges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
         this.btnCowboyInfoUndoChanges.Enabled = false;
         this.btnCowboyInfoUndoChanges.Location = new System.Drawing.Point(109, 342);
         this.btnCowboyInfoUndoChanges.Name = "btnCowboyInfoUndoChanges";
         this.btnCowboyInfoUndoChanges.Size = new System.Drawing.Size(91, 23);
         this.btnCowboyInfoUndoChanges.TabIndex = 49;
         this.btnCowboyInfoUndoChanges.Text = "&Undo Changes";
         this.btnCowboyInfoUndoChanges.Click += new System.EventHandler(this.btnCowboyInfoUndoChanges_Click);
         // 
         // edCowboyInfoAssocId
         // 
         this.edCowboyInfoAssocId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoAssocId.Location = new System.Drawing.Point(109, 315);
         this.edCowboyInfoAssocId.Name = "edCowboyInfoAssocId";
         this.edCowboyInfoAssocId.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoAssocId.TabIndex = 48;
         // 
         // edCowboyInfoHeelerRating
         // 
         this.edCowboyInfoHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoHeelerRating.Location = new System.Drawing.Point(109, 290);
         this.edCowboyInfoHeelerRating.Name = "edCowboyInfoHeelerRating";
         this.edCowboyInfoHeelerRating.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoHeelerRating.TabIndex = 47;
         // 
         // edCowboyInfoHeaderRating
         // 
         this.edCowboyInfoHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoHeaderRating.Location = new System.Drawing.Point(110, 265);
         this.edCowboyInfoHeaderRating.Name = "edCowboyInfoHeaderRating";
         this.edCowboyInfoHeaderRating.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoHeaderRating.TabIndex = 46;
         // 
         // edCowboyInfoEmail
         // 
         this.edCowboyInfoEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoEmail.Location = new System.Drawing.Point(109, 240);
         this.edCowboyInfoEmail.Name = "edCowboyInfoEmail";
         this.edCowboyInfoEmail.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoEmail.TabIndex = 45;
         // 
         // edCowboyInfoPhone
         // 
         this.edCowboyInfoPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoPhone.Location = new System.Drawing.Point(109, 215);
         this.edCowboyInfoPhone.Name = "edCowboyInfoPhone";
         this.edCowboyInfoPhone.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoPhone.TabIndex = 44;
         // 
         // edCowboyInfoZip
         // 
         this.edCowboyInfoZip.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoZip.Location = new System.Drawing.Point(109, 190);
         this.edCowboyInfoZip.Name = "edCowboyInfoZip";
         this.edCowboyInfoZip.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoZip.TabIndex = 43;
         // 
         // edCowboyInfoState
         // 
         this.edCowboyInfoState.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoState.Location = new System.Drawing.Point(109, 165);
         this.edCowboyInfoState.Name = "edCowboyInfoState";
         this.edCowboyInfoState.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoState.TabIndex = 42;
         // 
         // edCowboyInfoCity
         // 
         this.edCowboyInfoCity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoCity.Location = new System.Drawing.Point(109, 140);
         this.edCowboyInfoCity.Name = "edCowboyInfoCity";
         this.edCowboyInfoCity.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoCity.TabIndex = 41;
         // 
         // edCowboyInfoAddress2
         // 
         this.edCowboyInfoAddress2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoAddress2.Location = new System.Drawing.Point(109, 115);
         this.edCowboyInfoAddress2.Name = "edCowboyInfoAddress2";
         this.edCowboyInfoAddress2.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoAddress2.TabIndex = 40;
         // 
         // edCowboyInfoAddress
         // 
         this.edCowboyInfoAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoAddress.Location = new System.Drawing.Point(110, 90);
         this.edCowboyInfoAddress.Name = "edCowboyInfoAddress";
         this.edCowboyInfoAddress.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoAddress.TabIndex = 39;
         // 
         // edCowboyInfoLastName
         // 
         this.edCowboyInfoLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoLastName.Location = new System.Drawing.Point(110, 65);
         this.edCowboyInfoLastName.Name = "edCowboyInfoLastName";
         this.edCowboyInfoLastName.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoLastName.TabIndex = 38;
         // 
         // edCowboyInfoFirstName
         // 
         this.edCowboyInfoFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
         this.edCowboyInfoFirstName.Location = new System.Drawing.Point(110, 40);
         this.edCowboyInfoFirstName.Name = "edCowboyInfoFirstName";
         this.edCowboyInfoFirstName.Size = new System.Drawing.Size(117, 28);
         this.edCowboyInfoFirstName.TabIndex = 37;
         // 
         // ultraLabel13
         // 
         _appear48.TextHAlignAsString = "Right";
         _appear48.TextVAlignAsString = "Middle";
         this.ultraLabel13.Appearance = _appear48;
         this.ultraLabel13.Location = new System.Drawing.Point(24, 316);
         this.ultraLabel13.Name = "ultraLabel13";
         this.ultraLabel13.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel13.TabIndex = 36;
         this.ultraLabel13.Text = "Association Id";
         // 
         // ultraLabel12
         // 
         _appear49.TextHAlignAsString = "Right";
         _appear49.TextVAlignAsString = "Middle";
         this.ultraLabel12.Appearance = _appear49;
         this.ultraLabel12.Location = new System.Drawing.Point(24, 291);
         this.ultraLabel12.Name = "ultraLabel12";
         this.ultraLabel12.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel12.TabIndex = 35;
         this.ultraLabel12.Text = "Heeler Rating";
         // 
         // ultraLabel11
         // 
         _appear50.TextHAlignAsString = "Right";
         _appear50.TextVAlignAsString = "Middle";
         this.ultraLabel11.Appearance = _appear50;
         this.ultraLabel11.Location = new System.Drawing.Point(24, 266);
         this.ultraLabel11.Name = "ultraLabel11";
         this.ultraLabel11.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel11.TabIndex = 34;
         this.ultraLabel11.Text = "Header Rating";
         // 
         // ultraLabel10
         // 
         _appear51.TextHAlignAsString = "Right";
         _appear51.TextVAlignAsString = "Middle";
         this.ultraLabel10.Appearance = _appear51;
         this.ultraLabel10.Location = new System.Drawing.Point(24, 241);
         this.ultraLabel10.Name = "ultraLabel10";
         this.ultraLabel10.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel10.TabIndex = 33;
         this.ultraLabel10.Text = "Email";
         // 
         // ultraLabel9
         // 
         _appear52.TextHAlignAsString = "Right";
         _appear52.TextVAlignAsString = "Middle";
         this.ultraLabel9.Appearance = _appear52;
         this.ultraLabel9.Location = new System.Drawing.Point(24, 216);
         this.ultraLabel9.Name = "ultraLabel9";
         this.ultraLabel9.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel9.TabIndex = 32;
         this.ultraLabel9.Text = "Phone";
         // 
         // ultraLabel8
         // 
         _appear53.TextHAlignAsString = "Right";
         _appear53.TextVAlignAsString = "Middle";
         this.ultraLabel8.Appearance = _appear53;
         this.ultraLabel8.Location = new System.Drawing.Point(24, 191);
         this.ultraLabel8.Name = "ultraLabel8";
         this.ultraLabel8.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel8.TabIndex = 31;
         this.ultraLabel8.Text = "Zip";
         // 
         // ultraLabel7
         // 
         _appear54.TextHAlignAsString = "Right";
         _appear54.TextVAlignAsString = "Middle";
         this.ultraLabel7.Appearance = _appear54;
         this.ultraLabel7.Location = new System.Drawing.Point(24, 166);
         this.ultraLabel7.Name = "ultraLabel7";
         this.ultraLabel7.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel7.TabIndex = 30;
         this.ultraLabel7.Text = "State";
         // 
         // ultraLabel6
         // 
         _appear55.TextHAlignAsString = "Right";
         _appear55.TextVAlignAsString = "Middle";
         this.ultraLabel6.Appearance = _appear55;
         this.ultraLabel6.Location = new System.Drawing.Point(24, 141);
         this.ultraLabel6.Name = "ultraLabel6";
         this.ultraLabel6.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel6.TabIndex = 29;
         this.ultraLabel6.Text = "City";
         // 
         // ultraLabel5
         // 
         _appear56.TextHAlignAsString = "Right";
         _appear56.TextVAlignAsString = "Middle";
         this.ultraLabel5.Appearance = _appear56;
         this.ultraLabel5.Location = new System.Drawing.Point(24, 116);
         this.ultraLabel5.Name = "ultraLabel5";
         this.ultraLabel5.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel5.TabIndex = 28;
         this.ultraLabel5.Text = "Address 2";
         // 
         // ultraLabel4
         // 
         _appear57.TextHAlignAsString = "Right";
         _appear57.TextVAlignAsString = "Middle";
         this.ultraLabel4.Appearance = _appear57;
         this.ultraLabel4.Location = new System.Drawing.Point(24, 91);
         this.ultraLabel4.Name = "ultraLabel4";
         this.ultraLabel4.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel4.TabIndex = 27;
         this.ultraLabel4.Text = "Address";
         // 
         // ultraLabel3
         // 
         _appear58.TextHAlignAsString = "Right";
         _appear58.TextVAlignAsString = "Middle";
         this.ultraLabel3.Appearance = _appear58;
         this.ultraLabel3.Location = new System.Drawing.Point(24, 66);
         this.ultraLabel3.Name = "ultraLabel3";
         this.ultraLabel3.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel3.TabIndex = 26;
         this.ultraLabel3.Text = "Last Name";
         // 
         // ultraLabel2
         // 
         _appear59.TextHAlignAsString = "Right";
         _appear59.TextVAlignAsString = "Middle";
         this.ultraLabel2.Appearance = _appear59;
         this.ultraLabel2.Location = new System.Drawing.Point(24, 41);
         this.ultraLabel2.Name = "ultraLabel2";
         this.ultraLabel2.Size = new System.Drawing.Size(79, 20);
         this.ultraLabel2.TabIndex = 25;
         this.ultraLabel2.Text = "First Name";
         // 
         // listbarLeft
         // 
         _appear60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         _appear60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
         _appear60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.listbarLeft.Appearance = _appear60;
         this.listbarLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this.listbarLeft.GroupHeadersVisible = false;
         _appear61.ForeColor = System.Drawing.Color.Red;
         item1.Appearance = _appear61;
         item1.Key = "ropings";
         item1.LargeImageIndex = 0;
         item1.Text = "Ropings";
         item2.Key = "cowboys";
         item2.LargeImageIndex = 1;
         item2.Text = "Cowboys";
         item3.Key = "reports";
         item3.LargeImageIndex = 2;
         item3.Text = "Reports";
         item4.Key = "whatnext";
         item4.LargeImageIndex = 3;
         item4.Text = "What Now?";
         group1.Items.Add(item1);
         group1.Items.Add(item2);
         group1.Items.Add(item3);
         group1.Items.Add(item4);
         this.listbarLeft.Groups.Add(group1);
         this.listbarLeft.LargeImageList = this.imageListLeftLarge;
         this.listbarLeft.Location = new System.Drawing.Point(0, 91);
         this.listbarLeft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.listbarLeft.Name = "listbarLeft";
         this.listbarLeft.Size = new System.Drawing.Size(120, 857);
         this.listbarLeft.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.listbarLeft_ItemSelected);
         // 
         // imageListLeftLarge
         // 
         this.imageListLeftLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLeftLarge.ImageStream")));
         this.imageListLeftLarge.TransparentColor = System.Drawing.Color.Fuchsia;
         this.imageListLeftLarge.Images.SetKeyName(0, "btnRopingLeftI.bmp");
         this.imageListLeftLarge.Images.SetKeyName(1, "btnCowboysLeftI.bmp");
         this.imageListLeftLarge.Images.SetKeyName(2, "btnReportsLeftI.bmp");
         this.imageListLeftLarge.Images.SetKeyName(3, "btnHelpLeftI.bmp");
         // 
         // imageListLeft
         // 
         this.imageListLeft.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLeft.ImageStream")));
         this.imageListLeft.TransparentColor = System.Drawing.Color.Fuchsia;
         this.imageListLeft.Images.SetKeyName(0, "ropings.gif");
         this.imageListLeft.Images.SetKeyName(1, "cowboys.gif");
         this.imageListLeft.Images.SetKeyName(2, "reports.gif");
         this.imageListLeft.Images.SetKeyName(3, "whatnext.gif");
         // 
         // menuMain
         // 
         this.menuMain.ImageScalingSize = new System.Drawing.Size(24, 24);
         this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTools,
            this.menuEvents,
            this.menuTexting,
            this.menuEdge,
            this.menuVideo,
            this.menuHelp});
         this.menuMain.Location = new System.Drawing.Point(0, 0);
         this.menuMain.Name = "menuMain";
         this.menuMain.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
         this.menuMain.Size = new System.Drawing.Size(1338, 35);
         this.menuMain.TabIndex = 2;
         this.menuMain.Text = "menuMain";
         this.menuMain.MenuActivate += new System.EventHandler(this.menuMain_MenuActivate);
         // 
         // menuFile
         // 
         this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNew,
            this.menuFileOpen,
            this.menuFileClose,
            this.menuFileDelete,
            this.menuFileRefresh,
            this.toolStripMenuItem1,
            this.menuFileAssociations,
            this.toolStripSeparator3,
            this.menuFileGlobalOptions,
            this.menuFileProperties,
            this.toolStripMenuItem6,
            this.menuFileConnect,
            this.menuFileDisconnect,
            this.toolStripMenuItem3,
            this.registerComputerToolStripMenuItem,
            this.subscriptionToolStripMenu,
            this.menuFileExportResultsXML,
            this.toolStripMenuItem2,
            this.menuFileExit});
         this.menuFile.Name = "menuFile";
         this.menuFile.Size = new System.Drawing.Size(50, 29);
         this.menuFile.Text = "&File";
         this.menuFile.DropDownOpening += new System.EventHandler(this.menuFile_DropDownOpening);
         // 
         // menuFileNew
         // 
         this.menuFileNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNewRopingSeries,
            this.menuFileNewEvent});
         this.menuFileNew.Name = "menuFileNew";
         this.menuFileNew.Size = new System.Drawing.Size(296, 30);
         this.menuFileNew.Text = "&New";
         // 
         // menuFileNewRopingSeries
         // 
         this.menuFileNewRopingSeries.Name = "menuFileNewRopingSeries";
         this.menuFileNewRopingSeries.Size = new System.Drawing.Size(204, 30);
         this.menuFileNewRopingSeries.Text = "&Roping Series";
         this.menuFileNewRopingSeries.Click += new System.EventHandler(this.menuFileNewRopingSeries_Click);
         // 
         // menuFileNewEvent
         // 
         this.menuFileNewEvent.Name = "menuFileNewEvent";
         this.menuFileNewEvent.Size = new System.Drawing.Size(204, 30);
         this.menuFileNewEvent.Text = "Roping &Event";
         this.menuFileNewEvent.Click += new System.EventHandler(this.menuFileNewEvent_Click);
         // 
         // menuFileOpen
         // 
         this.menuFileOpen.Name = "menuFileOpen";
         this.menuFileOpen.Size = new System.Drawing.Size(296, 30);
         this.menuFileOpen.Text = "&Open";
         this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
         // 
         // menuFileClose
         // 
         this.menuFileClose.Name = "menuFileClose";
         this.menuFileClose.Size = new System.Drawing.Size(296, 30);
         this.menuFileClose.Text = "&Close";
         this.menuFileClose.Click += new System.EventHandler(this.menuFileClose_Click);
         // 
         // menuFileDelete
         // 
         this.menuFileDelete.Name = "menuFileDelete";
         this.menuFileDelete.Size = new System.Drawing.Size(296, 30);
         this.menuFileDelete.Text = "&Delete";
         this.menuFileDelete.Click += new System.EventHandler(this.menuFileDelete_Click);
         // 
         // menuFileRefresh
         // 
         this.menuFileRefresh.Name = "menuFileRefresh";
         this.menuFileRefresh.Size = new System.Drawing.Size(296, 30);
         this.menuFileRefresh.Text = "&Refresh";
         this.menuFileRefresh.Click += new System.EventHandler(this.menuFileRefresh_Click);
         // 
         // toolStripMenuItem1
         // 
         this.toolStripMenuItem1.Name = "toolStripMenuItem1";
         this.toolStripMenuItem1.Size = new System.Drawing.Size(293, 6);
         // 
         // menuFileAssociations
         // 
         this.menuFileAssociations.Name = "menuFileAssociations";
         this.menuFileAssociations.Size = new System.Drawing.Size(296, 30);
         this.menuFileAssociations.Text = "&Associations";
         this.menuFileAssociations.Click += new System.EventHandler(this.menuFileAssociations_Click);
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new System.Drawing.Size(293, 6);
         // 
         // menuFileGlobalOptions
         // 
         this.menuFileGlobalOptions.Name = "menuFileGlobalOptions";
         this.menuFileGlobalOptions.Size = new System.Drawing.Size(296, 30);
         this.menuFileGlobalOptions.Text = "&Global Options";
         this.menuFileGlobalOptions.ToolTipText = "Set options that affect all ropings";
         this.menuFileGlobalOptions.Click += new System.EventHandler(this.menuFileGlobalOptions_Click);
         // 
         // menuFileProperties
         // 
         this.menuFileProperties.Name = "menuFileProperties";
         this.menuFileProperties.Size = new System.Drawing.Size(296, 30);
         this.menuFileProperties.Text = "&Properties";
         this.menuFileProperties.ToolTipText = "Set the options and properties of the highlighted roping";
         this.menuFileProperties.Click += new System.EventHandler(this.menuFileProperties_Click);
         // 
         // toolStripMenuItem6
         // 
         this.toolStripMenuItem6.Name = "toolStripMenuItem6";
         this.toolStripMenuItem6.Size = new System.Drawing.Size(293, 6);
         // 
         // menuFileConnect
         // 
         this.menuFileConnect.Name = "menuFileConnect";
         this.menuFileConnect.Size = new System.Drawing.Size(296, 30);
         this.menuFileConnect.Text = "Connect to network";
         this.menuFileConnect.Click += new System.EventHandler(this.menuFileConnect_Click);
         // 
         // menuFileDisconnect
         // 
         this.menuFileDisconnect.Name = "menuFileDisconnect";
         this.menuFileDisconnect.Size = new System.Drawing.Size(296, 30);
         this.menuFileDisconnect.Text = "Disconnect from network";
         this.menuFileDisconnect.Click += new System.EventHandler(this.menuFileDisconnect_Click);
         // 
         // toolStripMenuItem3
         // 
         this.toolStripMenuItem3.Name = "toolStripMenuItem3";
         this.toolStripMenuItem3.Size = new System.Drawing.Size(293, 6);
         // 
         // registerComputerToolStripMenuItem
         // 
         this.registerComputerToolStripMenuItem.Name = "registerComputerToolStripMenuItem";
         this.registerComputerToolStripMenuItem.Size = new System.Drawing.Size(296, 30);
         this.registerComputerToolStripMenuItem.Text = "Register Computer";
         this.registerComputerToolStripMenuItem.Visible = false;
         this.registerComputerToolStripMenuItem.Click += new System.EventHandler(this.registerComputerToolStripMenuItem_Click);
         // 
         // subscriptionToolStripMenu
         // 
         this.subscriptionToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSubscriptionPurchase,
            this.fileSubscriptionDetach,
            this.fileSubscriptionAttach,
            this.toolStripMenuItem10,
            this.fileSubscriptionStatus});
         this.subscriptionToolStripMenu.Name = "subscriptionToolStripMenu";
         this.subscriptionToolStripMenu.Size = new System.Drawing.Size(296, 30);
         this.subscriptionToolStripMenu.Text = "Subscription";
         this.subscriptionToolStripMenu.DropDownOpening += new System.EventHandler(this.subscriptionToolStripMenu_DropDownOpening);
         // 
         // fileSubscriptionPurchase
         // 
         this.fileSubscriptionPurchase.Name = "fileSubscriptionPurchase";
         this.fileSubscriptionPurchase.Size = new System.Drawing.Size(255, 30);
         this.fileSubscriptionPurchase.Text = "Purchase / Renew";
         this.fileSubscriptionPurchase.Click += new System.EventHandler(this.fileSubscriptionPurchase_Click);
         // 
         // fileSubscriptionDetach
         // 
         this.fileSubscriptionDetach.Name = "fileSubscriptionDetach";
         this.fileSubscriptionDetach.Size = new System.Drawing.Size(255, 30);
         this.fileSubscriptionDetach.Text = "Detach Subscription";
         this.fileSubscriptionDetach.Click += new System.EventHandler(this.fileSubscriptionDetach_Click);
         // 
         // fileSubscriptionAttach
         // 
         this.fileSubscriptionAttach.Name = "fileSubscriptionAttach";
         this.fileSubscriptionAttach.Size = new System.Drawing.Size(255, 30);
         this.fileSubscriptionAttach.Text = "Attach Subscription";
         this.fileSubscriptionAttach.Click += new System.EventHandler(this.fileSubscriptionAttach_Click);
         // 
         // toolStripMenuItem10
         // 
         this.toolStripMenuItem10.Name = "toolStripMenuItem10";
         this.toolStripMenuItem10.Size = new System.Drawing.Size(252, 6);
         // 
         // fileSubscriptionStatus
         // 
         this.fileSubscriptionStatus.Name = "fileSubscriptionStatus";
         this.fileSubscriptionStatus.Size = new System.Drawing.Size(255, 30);
         this.fileSubscriptionStatus.Text = "Status";
         this.fileSubscriptionStatus.Click += new System.EventHandler(this.fileSubscriptionStatus_Click);
         // 
         // menuFileExportResultsXML
         // 
         this.menuFileExportResultsXML.Name = "menuFileExportResultsXML";
         this.menuFileExportResultsXML.Size = new System.Drawing.Size(296, 30);
         this.menuFileExportResultsXML.Text = "Upload Results";
         this.menuFileExportResultsXML.Click += new System.EventHandler(this.menuFileExportResultsXML_Click);
         // 
         // toolStripMenuItem2
         // 
         this.toolStripMenuItem2.Name = "toolStripMenuItem2";
         this.toolStripMenuItem2.Size = new System.Drawing.Size(293, 6);
         // 
         // menuFileExit
         // 
         this.menuFileExit.Name = "menuFileExit";
         this.menuFileExit.Size = new System.Drawing.Size(296, 30);
         this.menuFileExit.Text = "&Exit";
         this.menuFileExit.ToolTipText = "Exit the Roping Assistant Software";
         this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
         // 
         // menuTools
         // 
         this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cowboysToolStripMenuItem,
            this.dataToolStripMenuItem1,
            this.menuToolsAppendRoping,
            this.menuToolsPayoffChecks,
            this.menuToolsWatchManager,
            this.toolStripMenuItem7,
            this.menuToolsALLANIX,
            this.toolStripMenuItem8,
            this.menuToolsCheckForUpdates,
            this.menuToolsClearRejections});
         this.menuTools.Name = "menuTools";
         this.menuTools.Size = new System.Drawing.Size(65, 29);
         this.menuTools.Text = "&Tools";
         this.menuTools.DropDownOpening += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
         // 
         // cowboysToolStripMenuItem
         // 
         this.cowboysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolsGenerateCowboy,
            this.menuToolsMailingLabel,
            this.menuToolsImportCowboy,
            this.menuToolsSendTextWithTeamInfo,
            this.menuToolsExportCowboy});
         this.cowboysToolStripMenuItem.Name = "cowboysToolStripMenuItem";
         this.cowboysToolStripMenuItem.Size = new System.Drawing.Size(291, 30);
         this.cowboysToolStripMenuItem.Text = "&Cowboys";
         // 
         // menuToolsGenerateCowboy
         // 
         this.menuToolsGenerateCowboy.Name = "menuToolsGenerateCowboy";
         this.menuToolsGenerateCowboy.Size = new System.Drawing.Size(292, 30);
         this.menuToolsGenerateCowboy.Text = "&Generate Cowboys";
         this.menuToolsGenerateCowboy.Click += new System.EventHandler(this.menuToolsGenerateCowboy_Click);
         // 
         // menuToolsMailingLabel
         // 
         this.menuToolsMailingLabel.Name = "menuToolsMailingLabel";
         this.menuToolsMailingLabel.Size = new System.Drawing.Size(292, 30);
         this.menuToolsMailingLabel.Text = "&Mailing Labels";
         this.menuToolsMailingLabel.Click += new System.EventHandler(this.menuToolsMailingLabel_Click);
         // 
         // menuToolsImportCowboy
         // 
         this.menuToolsImportCowboy.Name = "menuToolsImportCowboy";
         this.menuToolsImportCowboy.Size = new System.Drawing.Size(292, 30);
         this.menuToolsImportCowboy.Text = "&Import Cowboys";
         this.menuToolsImportCowboy.Click += new System.EventHandler(this.menuToolsImportCowboy_Click);
         // 
         // menuToolsSendTextWithTeamInfo
         // 
         this.menuToolsSendTextWithTeamInfo.Name = "menuToolsSendTextWithTeamInfo";
         this.menuToolsSendTextWithTeamInfo.Size = new System.Drawing.Size(292, 30);
         this.menuToolsSendTextWithTeamInfo.Text = "&Send Text with Team Info";
         this.menuToolsSendTextWithTeamInfo.Click += new System.EventHandler(this.menuToolsSendTextWithTeamInfo_Click);
         // 
         // menuToolsExportCowboy
         // 
         this.menuToolsExportCowboy.Name = "menuToolsExportCowboy";
         this.menuToolsExportCowboy.Size = new System.Drawing.Size(292, 30);
         this.menuToolsExportCowboy.Text = "&Export Cowboys";
         this.menuToolsExportCowboy.Click += new System.EventHandler(this.menuToolsExportCowboy_Click);
         // 
         // dataToolStripMenuItem1
         // 
         this.dataToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolsClearDatabaseInfo,
            this.menuToolsBackupDatabase,
            this.menuToolsRestoreDatabase});
         this.dataToolStripMenuItem1.Name = "dataToolStripMenuItem1";
         this.dataToolStripMenuItem1.Size = new System.Drawing.Size(291, 30);
         this.dataToolStripMenuItem1.Text = "&Data";
         this.dataToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.dataToolStripMenuItem1_DropDownOpening);
         // 
         // menuToolsClearDatabaseInfo
         // 
         this.menuToolsClearDatabaseInfo.Name = "menuToolsClearDatabaseInfo";
         this.menuToolsClearDatabaseInfo.Size = new System.Drawing.Size(214, 30);
         this.menuToolsClearDatabaseInfo.Text = "&Clear Database";
         this.menuToolsClearDatabaseInfo.Click += new System.EventHandler(this.menuToolsClearDatabaseInfo_Click);
         // 
         // menuToolsBackupDatabase
         // 
         this.menuToolsBackupDatabase.Name = "menuToolsBackupDatabase";
         this.menuToolsBackupDatabase.Size = new System.Drawing.Size(214, 30);
         this.menuToolsBackupDatabase.Text = "&Backup Data";
         this.menuToolsBackupDatabase.Click += new System.EventHandler(this.menuToolsBackupDatabase_Click);
         // 
         // menuToolsRestoreDatabase
         // 
         this.menuToolsRestoreDatabase.Name = "menuToolsRestoreDatabase";
         this.menuToolsRestoreDatabase.Size = new System.Drawing.Size(214, 30);
         this.menuToolsRestoreDatabase.Text = "&Restore Data";
         this.menuToolsRestoreDatabase.Click += new System.EventHandler(this.menuToolsRestoreDatabase_Click);
         // 
         // menuToolsAppendRoping
         // 
         this.menuToolsAppendRoping.Name = "menuToolsAppendRoping";
         this.menuToolsAppendRoping.Size = new System.Drawing.Size(291, 30);
         this.menuToolsAppendRoping.Text = "&Append to Roping";
         this.menuToolsAppendRoping.Click += new System.EventHandler(this.menuToolsAppendRoping_Click);
         // 
         // menuToolsPayoffChecks
         // 
         this.menuToolsPayoffChecks.Name = "menuToolsPayoffChecks";
         this.menuToolsPayoffChecks.Size = new System.Drawing.Size(291, 30);
         this.menuToolsPayoffChecks.Text = "&Payoff Checks";
         this.menuToolsPayoffChecks.Click += new System.EventHandler(this.menuToolsPayoffChecks_Click);
         // 
         // menuToolsWatchManager
         // 
         this.menuToolsWatchManager.Name = "menuToolsWatchManager";
         this.menuToolsWatchManager.Size = new System.Drawing.Size(291, 30);
         this.menuToolsWatchManager.Text = "&Watch Manager";
         this.menuToolsWatchManager.Click += new System.EventHandler(this.menuToolsWatchManager_Click);
         // 
         // toolStripMenuItem7
         // 
         this.toolStripMenuItem7.Name = "toolStripMenuItem7";
         this.toolStripMenuItem7.Size = new System.Drawing.Size(288, 6);
         // 
         // menuToolsALLANIX
         // 
         this.menuToolsALLANIX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolsWSTRCPrepare,
            this.menuToolsWSTRCSwitch,
            this.menuToolsWSTRCFinalize});
         this.menuToolsALLANIX.Name = "menuToolsALLANIX";
         this.menuToolsALLANIX.Size = new System.Drawing.Size(291, 30);
         this.menuToolsALLANIX.Text = "ALLANIX";
         this.menuToolsALLANIX.Visible = false;
         this.menuToolsALLANIX.DropDownOpening += new System.EventHandler(this.menuToolsWSTRC_DropDownOpening);
         // 
         // menuToolsWSTRCPrepare
         // 
         this.menuToolsWSTRCPrepare.Name = "menuToolsWSTRCPrepare";
         this.menuToolsWSTRCPrepare.Size = new System.Drawing.Size(298, 30);
         this.menuToolsWSTRCPrepare.Text = "Prepare for ALLANIX Roping";
         this.menuToolsWSTRCPrepare.Click += new System.EventHandler(this.menuToolsWSTRCPrepare_Click);
         // 
         // menuToolsWSTRCSwitch
         // 
         this.menuToolsWSTRCSwitch.Enabled = false;
         this.menuToolsWSTRCSwitch.Name = "menuToolsWSTRCSwitch";
         this.menuToolsWSTRCSwitch.Size = new System.Drawing.Size(298, 30);
         this.menuToolsWSTRCSwitch.Text = "Switch to ALLANIX Roping";
         this.menuToolsWSTRCSwitch.Click += new System.EventHandler(this.menuToolsWSTRCSwitch_Click);
         // 
         // menuToolsWSTRCFinalize
         // 
         this.menuToolsWSTRCFinalize.Enabled = false;
         this.menuToolsWSTRCFinalize.Name = "menuToolsWSTRCFinalize";
         this.menuToolsWSTRCFinalize.Size = new System.Drawing.Size(298, 30);
         this.menuToolsWSTRCFinalize.Text = "Finalize ALLANIX Roping";
         this.menuToolsWSTRCFinalize.Click += new System.EventHandler(this.menuToolsWSTRCFinalize_Click);
         // 
         // toolStripMenuItem8
         // 
         this.toolStripMenuItem8.Name = "toolStripMenuItem8";
         this.toolStripMenuItem8.Size = new System.Drawing.Size(288, 6);
         this.toolStripMenuItem8.Visible = false;
         // 
         // menuToolsCheckForUpdates
         // 
         this.menuToolsCheckForUpdates.Name = "menuToolsCheckForUpdates";
         this.menuToolsCheckForUpdates.Size = new System.Drawing.Size(291, 30);
         this.menuToolsCheckForUpdates.Text = "Check for &Updates";
         this.menuToolsCheckForUpdates.Click += new System.EventHandler(this.menuToolsCheckForUpdates_Click);
         // 
         // menuToolsClearRejections
         // 
         this.menuToolsClearRejections.Name = "menuToolsClearRejections";
         this.menuToolsClearRejections.Size = new System.Drawing.Size(291, 30);
         this.menuToolsClearRejections.Text = "Clear Network Rejections";
         this.menuToolsClearRejections.Click += new System.EventHandler(this.menuToolsClearRejections_Click);
         // 
         // menuEvents
         // 
         this.menuEvents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEventsSignup,
            this.menuEventsArrange,
            this.menuEventsRopingOrder,
            this.menuEventsRotations,
            this.menuEventsCombineEntry,
            this.toolStripMenuItem4,
            this.menuEventsPerformEvent,
            this.menuEventsWatchEvent,
            this.toolStripMenuItem5,
            this.menuEventsVariables,
            this.menuEventsPreEntry});
         this.menuEvents.Name = "menuEvents";
         this.menuEvents.Size = new System.Drawing.Size(75, 29);
         this.menuEvents.Text = "&Events";
         this.menuEvents.DropDownOpening += new System.EventHandler(this.menuEvents_DropDownOpening);
         // 
         // menuEventsSignup
         // 
         this.menuEventsSignup.Name = "menuEventsSignup";
         this.menuEventsSignup.Size = new System.Drawing.Size(217, 30);
         this.menuEventsSignup.Text = "&Signup";
         this.menuEventsSignup.ToolTipText = "Signup ropers into the current event";
         this.menuEventsSignup.Click += new System.EventHandler(this.menuEventsSignup_Click);
         // 
         // menuEventsArrange
         // 
         this.menuEventsArrange.Name = "menuEventsArrange";
         this.menuEventsArrange.Size = new System.Drawing.Size(217, 30);
         this.menuEventsArrange.Text = "&Arrange / Draw";
         this.menuEventsArrange.ToolTipText = "Arrange or Draw the teams to put them in roping order";
         this.menuEventsArrange.Click += new System.EventHandler(this.menuEventsArrange_Click);
         // 
         // menuEventsRopingOrder
         // 
         this.menuEventsRopingOrder.Name = "menuEventsRopingOrder";
         this.menuEventsRopingOrder.Size = new System.Drawing.Size(217, 30);
         this.menuEventsRopingOrder.Text = "&Roping Order";
         this.menuEventsRopingOrder.ToolTipText = "Manually adjust the roping order after it has been drawn";
         this.menuEventsRopingOrder.Click += new System.EventHandler(this.menuEventsRopingOrder_Click);
         // 
         // menuEventsRotations
         // 
         this.menuEventsRotations.Name = "menuEventsRotations";
         this.menuEventsRotations.Size = new System.Drawing.Size(217, 30);
         this.menuEventsRotations.Text = "R&otations";
         this.menuEventsRotations.ToolTipText = "Setup rotations for the teams";
         this.menuEventsRotations.Click += new System.EventHandler(this.menuEventsRotations_Click);
         // 
         // menuEventsCombineEntry
         // 
         this.menuEventsCombineEntry.Name = "menuEventsCombineEntry";
         this.menuEventsCombineEntry.Size = new System.Drawing.Size(217, 30);
         this.menuEventsCombineEntry.Text = "Combine Entr&y";
         this.menuEventsCombineEntry.Click += new System.EventHandler(this.menuEventsCombineEntry_Click);
         // 
         // toolStripMenuItem4
         // 
         this.toolStripMenuItem4.Name = "toolStripMenuItem4";
         this.toolStripMenuItem4.Size = new System.Drawing.Size(214, 6);
         // 
         // menuEventsPerformEvent
         // 
         this.menuEventsPerformEvent.Name = "menuEventsPerformEvent";
         this.menuEventsPerformEvent.Size = new System.Drawing.Size(217, 30);
         this.menuEventsPerformEvent.Text = "&Perform Event";
         this.menuEventsPerformEvent.ToolTipText = "Run the event entering times and tracking winners";
         this.menuEventsPerformEvent.Click += new System.EventHandler(this.menuEventsPerformEvent_Click);
         // 
         // menuEventsWatchEvent
         // 
         this.menuEventsWatchEvent.Name = "menuEventsWatchEvent";
         this.menuEventsWatchEvent.Size = new System.Drawing.Size(217, 30);
         this.menuEventsWatchEvent.Text = "&Watch Event";
         this.menuEventsWatchEvent.Click += new System.EventHandler(this.menuEventsWatchEvent_Click);
         // 
         // toolStripMenuItem5
         // 
         this.toolStripMenuItem5.Name = "toolStripMenuItem5";
         this.toolStripMenuItem5.Size = new System.Drawing.Size(214, 6);
         // 
         // menuEventsVariables
         // 
         this.menuEventsVariables.Name = "menuEventsVariables";
         this.menuEventsVariables.Size = new System.Drawing.Size(217, 30);
         this.menuEventsVariables.Text = "&Variables";
         this.menuEventsVariables.ToolTipText = "Setup the variables (options) for this event";
         this.menuEventsVariables.Click += new System.EventHandler(this.menuEventsVariables_Click);
         // 
         // menuEventsPreEntry
         // 
         this.menuEventsPreEntry.Name = "menuEventsPreEntry";
         this.menuEventsPreEntry.Size = new System.Drawing.Size(217, 30);
         this.menuEventsPreEntry.Text = "Pre-Entry";
         this.menuEventsPreEntry.Visible = false;
         this.menuEventsPreEntry.Click += new System.EventHandler(this.menuEventsPreEntry_Click);
         // 
         // menuTexting
         // 
         this.menuTexting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTextingSend,
            this.menuTextingHistory});
         this.menuTexting.Name = "menuTexting";
         this.menuTexting.Size = new System.Drawing.Size(79, 29);
         this.menuTexting.Text = "Te&xting";
         // 
         // menuTextingSend
         // 
         this.menuTextingSend.Name = "menuTextingSend";
         this.menuTextingSend.Size = new System.Drawing.Size(171, 30);
         this.menuTextingSend.Text = "&Send Text";
         this.menuTextingSend.Click += new System.EventHandler(this.menuTextingSend_Click);
         // 
         // menuTextingHistory
         // 
         this.menuTextingHistory.Name = "menuTextingHistory";
         this.menuTextingHistory.Size = new System.Drawing.Size(171, 30);
         this.menuTextingHistory.Text = "&History";
         this.menuTextingHistory.Click += new System.EventHandler(this.menuHistory_Click);
         // 
         // menuEdge
         // 
         this.menuEdge.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEdgeCheckMembership,
            this.menuEdgeNewMembership,
            this.toolStripMenuItem9,
            this.menuEdgeRefreshMembership,
            this.menuEdgeWhatIsThis});
         this.menuEdge.Name = "menuEdge";
         this.menuEdge.Size = new System.Drawing.Size(64, 29);
         this.menuEdge.Text = "Ed&ge";
         this.menuEdge.DropDownOpening += new System.EventHandler(this.menuEdge_DropDownOpening);
         // 
         // menuEdgeCheckMembership
         // 
         this.menuEdgeCheckMembership.Name = "menuEdgeCheckMembership";
         this.menuEdgeCheckMembership.Size = new System.Drawing.Size(309, 30);
         this.menuEdgeCheckMembership.Text = "&Roper Performance History";
         this.menuEdgeCheckMembership.Click += new System.EventHandler(this.menuEdgeCheckMembership_Click);
         // 
         // menuEdgeNewMembership
         // 
         this.menuEdgeNewMembership.Enabled = false;
         this.menuEdgeNewMembership.Name = "menuEdgeNewMembership";
         this.menuEdgeNewMembership.Size = new System.Drawing.Size(309, 30);
         this.menuEdgeNewMembership.Text = "&New Membership";
         this.menuEdgeNewMembership.Visible = false;
         this.menuEdgeNewMembership.Click += new System.EventHandler(this.menuEdgeNewMembership_Click);
         // 
         // toolStripMenuItem9
         // 
         this.toolStripMenuItem9.Name = "toolStripMenuItem9";
         this.toolStripMenuItem9.Size = new System.Drawing.Size(306, 6);
         // 
         // menuEdgeRefreshMembership
         // 
         this.menuEdgeRefreshMembership.Name = "menuEdgeRefreshMembership";
         this.menuEdgeRefreshMembership.Size = new System.Drawing.Size(309, 30);
         this.menuEdgeRefreshMembership.Text = "Refresh Memberships";
         this.menuEdgeRefreshMembership.Visible = false;
         this.menuEdgeRefreshMembership.Click += new System.EventHandler(this.menuEdgeRefreshMembership_Click);
         // 
         // menuEdgeWhatIsThis
         // 
         this.menuEdgeWhatIsThis.Name = "menuEdgeWhatIsThis";
         this.menuEdgeWhatIsThis.Size = new System.Drawing.Size(309, 30);
         this.menuEdgeWhatIsThis.Text = "&What is this?";
         this.menuEdgeWhatIsThis.Click += new System.EventHandler(this.menuEdgeWhatIsThis_Click);
         // 
         // menuVideo
         // 
         this.menuVideo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVideoLiveView});
         this.menuVideo.Name = "menuVideo";
         this.menuVideo.Size = new System.Drawing.Size(70, 29);
         this.menuVideo.Text = "&Video";
         this.menuVideo.Visible = false;
         this.menuVideo.DropDownOpening += new System.EventHandler(this.menuVideo_DropDownOpening);
         // 
         // menuVideoLiveView
         // 
         this.menuVideoLiveView.Name = "menuVideoLiveView";
         this.menuVideoLiveView.Size = new System.Drawing.Size(233, 30);
         this.menuVideoLiveView.Text = "&Live Camera View";
         this.menuVideoLiveView.Click += new System.EventHandler(this.menuVideoLiveView_Click);
         // 
         // menuHelp
         // 
         this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpAbout});
         this.menuHelp.Name = "menuHelp";
         this.menuHelp.Size = new System.Drawing.Size(61, 29);
         this.menuHelp.Text = "&Help";
         // 
         // menuHelpAbout
         // 
         this.menuHelpAbout.Name = "menuHelpAbout";
         this.menuHelpAbout.Size = new System.Drawing.Size(146, 30);
         this.menuHelpAbout.Text = "&About";
         this.menuHelpAbout.ToolTipText = "About the Roping Assistant software";
         this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
         // 
         // tabControlMain
         // 
         _appear62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         _appear62.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
         _appear62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.tabControlMain.Appearance = _appear62;
         this.tabControlMain.Controls.Add(this.ultraTabSharedControlsPage1);
         this.tabControlMain.Controls.Add(this.ultraTabPageControl1);
         this.tabControlMain.Controls.Add(this.ultraTabPageControl2);
         this.tabControlMain.Controls.Add(this.ultraTabPageControl3);
         this.tabControlMain.Controls.Add(this.ultraTabPageControl4);
         this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tabControlMain.Location = new System.Drawing.Point(0, 51);
         this.tabControlMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.tabControlMain.Name = "tabControlMain";
         this.tabControlMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
         this.tabControlMain.Size = new System.Drawing.Size(1218, 806);
         this.tabControlMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
         this.tabControlMain.TabIndex = 3;
         ultraTab5.Key = "ropings";
         ultraTab5.TabPage = this.ultraTabPageControl1;
         ultraTab5.Text = "Ropings";
         ultraTab6.Key = "cowboys";
         ultraTab6.TabPage = this.ultraTabPageControl2;
         ultraTab6.Text = "Cowboys";
         ultraTab7.Key = "reports";
         ultraTab7.TabPage = this.ultraTabPageControl3;
         ultraTab7.Text = "Reports";
         ultraTab2.Key = "whatnext";
         ultraTab2.TabPage = this.ultraTabPageControl4;
         ultraTab2.Text = "What\'s Next";
         this.tabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab2});
         this.tabControlMain.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.tabControlMain_ActiveTabChanged);
         // 
         // ultraTabSharedControlsPage1
         // 
         this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
         this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1218, 806);
         // 
         // udsRopings
         // 
         this.udsRopings.AllowAdd = false;
         this.udsRopings.AllowDelete = false;
         _dscol39.DataType = typeof(System.DateTime);
         _dscol40.DataType = typeof(int);
         _dscol41.DataType = typeof(uint);
         this.udsRopings.Band.Columns.AddRange(new object[] {
            _dscol37,
            _dscol38,
            _dscol39,
            _dscol40,
            _dscol41});
         this.udsRopings.ReadOnly = true;
         // 
         // imageListToolbar
         // 
         this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
         this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListToolbar.Images.SetKeyName(0, "");
         this.imageListToolbar.Images.SetKeyName(1, "NEW.BMP");
         this.imageListToolbar.Images.SetKeyName(2, "OPEN.BMP");
         this.imageListToolbar.Images.SetKeyName(3, "SAVE.BMP");
         this.imageListToolbar.Images.SetKeyName(4, "COWBOY.BMP");
         this.imageListToolbar.Images.SetKeyName(5, "SIGNUP.BMP");
         this.imageListToolbar.Images.SetKeyName(6, "ARRANGE.BMP");
         this.imageListToolbar.Images.SetKeyName(7, "ORDER.BMP");
         this.imageListToolbar.Images.SetKeyName(8, "ROTATE.BMP");
         this.imageListToolbar.Images.SetKeyName(9, "PERFORM.BMP");
         this.imageListToolbar.Images.SetKeyName(10, "VAR.BMP");
         this.imageListToolbar.Images.SetKeyName(11, "EREP.BMP");
         this.imageListToolbar.Images.SetKeyName(12, "GREP.BMP");
         this.imageListToolbar.Images.SetKeyName(13, "EXIT.BMP");
         this.imageListToolbar.Images.SetKeyName(14, "spacer.bmp");
         // 
         // _formMain_Toolbars_Dock_Area_Left
         // 
         this._formMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._formMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this._formMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
         this._formMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
         this._formMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 91);
         this._formMain_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this._formMain_Toolbars_Dock_Area_Left.Name = "_formMain_Toolbars_Dock_Area_Left";
         this._formMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 857);
         this._formMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarMain;
         // 
         // toolbarMain
         // 
         this.toolbarMain.DesignerFlags = 1;
         this.toolbarMain.DockWithinContainer = this;
         this.toolbarMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
         this.toolbarMain.ImageListLarge = this.imageListToolbarLarge;
         this.toolbarMain.ImageSizeLarge = new System.Drawing.Size(48, 48);
         this.toolbarMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
         _ultraToolbar1.DockedColumn = 0;
         _ultraToolbar1.DockedRow = 0;
         _ultraToolbar1.IsMainMenuBar = true;
         spacer2.InstanceProps.Width = 15;
         spacer.InstanceProps.Width = 15;
         _ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            button1,
            button2,
            button3,
            button4,
            spacer2,
            button5,
            button6,
            button7,
            button8,
            button9,
            button10,
            spacer1,
            spacer,
            button11});
         _ultraToolbar1.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
         _ultraToolbar1.Text = "mainToolBar";
         this.toolbarMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _ultraToolbar1});
         appearance1.Image = "btnNewMI.bmp";
         button12.SharedProps.AppearancesLarge.Appearance = appearance1;
         button12.SharedProps.Caption = "New Roping";
         button12.SharedProps.ToolTipText = "Create a new roping within a roping series";
         appearance2.Image = "btnOpenMI.bmp";
         button13.SharedProps.AppearancesLarge.Appearance = appearance2;
         button13.SharedProps.Caption = "Open Roping";
         appearance3.Image = "btnCloseMI.bmp";
         button14.SharedProps.AppearancesLarge.Appearance = appearance3;
         button14.SharedProps.Caption = "Close Roping";
         controlContainerTool1.SharedProps.Caption = "ControlContainerTool1";
         appearance4.Image = "btnCowboyMI.bmp";
         button15.SharedProps.AppearancesLarge.Appearance = appearance4;
         button15.SharedProps.Caption = "Cowboy Maintenance";
         appearance5.Image = "btnSignupMI.bmp";
         button16.SharedProps.AppearancesLarge.Appearance = appearance5;
         button16.SharedProps.Caption = "Signup";
         appearance6.Image = "btnArrangeMI.bmp";
         button17.SharedProps.AppearancesLarge.Appearance = appearance6;
         button17.SharedProps.Caption = "Arrange / Draw";
         appearance7.Image = "btnOrderMI.bmp";
         button18.SharedProps.AppearancesLarge.Appearance = appearance7;
         button18.SharedProps.Caption = "Roping Order";
         appearance8.Image = "btnRotationsMI.bmp";
         button19.SharedProps.AppearancesLarge.Appearance = appearance8;
         button19.SharedProps.Caption = "Rotations";
         appearance9.Image = "btnPerformMI.bmp";
         button20.SharedProps.AppearancesLarge.Appearance = appearance9;
         button20.SharedProps.Caption = "Perform Event";
         appearance10.Image = "btnVariablesMI.bmp";
         button21.SharedProps.AppearancesLarge.Appearance = appearance10;
         button21.SharedProps.Caption = "Variables";
         appearance11.Image = "btnReportsEMI.bmp";
         button22.SharedProps.AppearancesLarge.Appearance = appearance11;
         button22.SharedProps.Caption = "Event Report";
         appearance12.Image = "btnReportsGMI.bmp";
         button23.SharedProps.AppearancesLarge.Appearance = appearance12;
         button23.SharedProps.Caption = "General Report";
         appearance13.Image = "btnExitMI.bmp";
         button24.SharedProps.AppearancesLarge.Appearance = appearance13;
         button24.SharedProps.Caption = "Exit";
         ultraToolbarsManager1_Toolbar0_Toolbar2_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0.SharedProps.MaxWidth = 10;
         ultraToolbarsManager1_Toolbar0_Toolbar2_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0.SharedProps.MinWidth = 15;
         ultraToolbarsManager1_Toolbar0_Toolbar2_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0.SharedProps.Width = 15;
         appearance14.Image = "btnRefreshMI.bmp";
         button25.SharedProps.AppearancesLarge.Appearance = appearance14;
         button25.SharedProps.Caption = "Refresh All Network Data";
         this.toolbarMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            button12,
            button13,
            button14,
            controlContainerTool1,
            button15,
            button16,
            button17,
            button18,
            button19,
            button20,
            button21,
            button22,
            button23,
            button24,
            ultraToolbarsManager1_Toolbar0_Toolbar2_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0_Toolbar0,
            button25});
         this.toolbarMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
         // 
         // imageListToolbarLarge
         // 
         this.imageListToolbarLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbarLarge.ImageStream")));
         this.imageListToolbarLarge.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListToolbarLarge.Images.SetKeyName(0, "btnArrangeMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(1, "btnCloseMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(2, "btnCowboyMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(3, "btnExitMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(4, "btnNewMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(5, "btnOpenMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(6, "btnOrderMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(7, "btnPerformMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(8, "btnReportsEMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(9, "btnRotationsMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(10, "btnSignupMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(11, "btnVariablesMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(12, "btnReportsGMI.bmp");
         this.imageListToolbarLarge.Images.SetKeyName(13, "btnRefreshMI.bmp");
         // 
         // _formMain_Toolbars_Dock_Area_Right
         // 
         this._formMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._formMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this._formMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
         this._formMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
         this._formMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1338, 91);
         this._formMain_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this._formMain_Toolbars_Dock_Area_Right.Name = "_formMain_Toolbars_Dock_Area_Right";
         this._formMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 857);
         this._formMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarMain;
         // 
         // _formMain_Toolbars_Dock_Area_Top
         // 
         this._formMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._formMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this._formMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
         this._formMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
         this._formMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 35);
         this._formMain_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this._formMain_Toolbars_Dock_Area_Top.Name = "_formMain_Toolbars_Dock_Area_Top";
         this._formMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1338, 56);
         this._formMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarMain;
         // 
         // _formMain_Toolbars_Dock_Area_Bottom
         // 
         this._formMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
         this._formMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this._formMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
         this._formMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
         this._formMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 948);
         this._formMain_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this._formMain_Toolbars_Dock_Area_Bottom.Name = "_formMain_Toolbars_Dock_Area_Bottom";
         this._formMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1338, 0);
         this._formMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarMain;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.tabControlMain);
         this.panel1.Controls.Add(this.panelMainTop);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel1.Location = new System.Drawing.Point(120, 91);
         this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(1218, 857);
         this.panel1.TabIndex = 9;
         // 
         // panelMainTop
         // 
         this.panelMainTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
         this.panelMainTop.Controls.Add(this.labActiveRoping);
         this.panelMainTop.Controls.Add(this.labAssocName);
         this.panelMainTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.panelMainTop.Location = new System.Drawing.Point(0, 0);
         this.panelMainTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.panelMainTop.Name = "panelMainTop";
         this.panelMainTop.Size = new System.Drawing.Size(1218, 51);
         this.panelMainTop.TabIndex = 4;
         // 
         // labActiveRoping
         // 
         _appear63.ForeColor = System.Drawing.Color.Maroon;
         _appear63.TextVAlignAsString = "Middle";
         this.labActiveRoping.Appearance = _appear63;
         this.labActiveRoping.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labActiveRoping.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labActiveRoping.Location = new System.Drawing.Point(0, 0);
         this.labActiveRoping.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labActiveRoping.Name = "labActiveRoping";
         this.labActiveRoping.Size = new System.Drawing.Size(806, 51);
         this.labActiveRoping.TabIndex = 2;
         // 
         // labAssocName
         // 
         _appear64.ForeColor = System.Drawing.Color.Maroon;
         _appear64.TextHAlignAsString = "Right";
         _appear64.TextVAlignAsString = "Middle";
         this.labAssocName.Appearance = _appear64;
         this.labAssocName.Dock = System.Windows.Forms.DockStyle.Right;
         this.labAssocName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labAssocName.Location = new System.Drawing.Point(806, 0);
         this.labAssocName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.labAssocName.Name = "labAssocName";
         this.labAssocName.Padding = new System.Drawing.Size(10, 0);
         this.labAssocName.Size = new System.Drawing.Size(412, 51);
         this.labAssocName.TabIndex = 3;
         // 
         // timerStartup
         // 
         this.timerStartup.Interval = 30000;
         this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
         // 
         // formMain
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(1338, 948);
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.listbarLeft);
         this.Controls.Add(this._formMain_Toolbars_Dock_Area_Left);
         this.Controls.Add(this._formMain_Toolbars_Dock_Area_Right);
         this.Controls.Add(this._formMain_Toolbars_Dock_Area_Top);
         this.Controls.Add(this._formMain_Toolbars_Dock_Area_Bottom);
         this.Controls.Add(this.menuMain);
         this.MainMenuStrip = this.menuMain;
         this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
         this.Name = "formMain";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Roping Assistant Professional";
         this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
         this.Load += new System.EventHandler(this.formMain_Load);
         this.ultraTabPageControl6.ResumeLayout(false);
         this.panel5.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.utCowboyRopings)).EndInit();
         this.ultraTabPageControl7.ResumeLayout(false);
         this.ultraTabPageControl7.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysCombineSecond)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysCombineFirst)).EndInit();
         this.utabEventReports.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.utEventReports)).EndInit();
         this.utabGeneralReports.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.utGeneralReports)).EndInit();
         this.ultraTabPageControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.utRopings)).EndInit();
         this.menuRopingsPopup.ResumeLayout(false);
         this.panel7.ResumeLayout(false);
         this.ultraTabPageControl2.ResumeLayout(false);
         this.panel3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.udsCowboyList)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.utCowboyInfo)).EndInit();
         this.utCowboyInfo.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         this.panel2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboysFindCowboy)).EndInit();
         this.ultraTabPageControl3.ResumeLayout(false);
         this.menuReportsPopup.ResumeLayout(false);
         this.panel4.ResumeLayout(false);
         this.panel4.PerformLayout();
         this.panelReportListings.ResumeLayout(false);
         this.panel6.ResumeLayout(false);
         this.panel6.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edReportTeamsEnd)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edReportTeamsStart)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.utReportTypes)).EndInit();
         this.utReportTypes.ResumeLayout(false);
         this.ultraTabPageControl4.ResumeLayout(false);
         this.ultraTabPageControl5.ResumeLayout(false);
         this.ultraTabPageControl5.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAssocId)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoHeelerRating)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoHeaderRating)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoEmail)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoPhone)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoZip)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoState)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoCity)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAddress2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoAddress)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoLastName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.edCowboyInfoFirstName)).EndInit();
         this.menuMain.ResumeLayout(false);
         this.menuMain.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
         this.tabControlMain.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.udsRopings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.toolbarMain)).EndInit();
         this.panel1.ResumeLayout(false);
         this.panelMainTop.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      private UltraTabPageControl ultraTabPageControl6;
      private UltraTree utCowboyRopings;
      private UltraTabPageControl ultraTabPageControl7;
      private UltraTabPageControl utabGeneralReports;
      private UltraTree utGeneralReports;
      private UltraTabPageControl ultraTabPageControl1;
      private UltraTree utRopings;
      private Panel panel7;
      private UltraLabel ultraLabel15;
      private UltraLabel labRopingInfoTitle;
      private UltraLabel ultraLabel20;
      private UltraTabPageControl ultraTabPageControl2;
      private Panel panel3;
      private UltraGrid ugCowboys;
      private UltraDataSource udsCowboyList;
      private UltraTabControl utCowboyInfo;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
      private Panel panel2;
      private UltraLabel ultraLabel1;
      private UltraTabPageControl ultraTabPageControl3;
      private UltraLabel labCowboysListingCount;
      private UltraButton btnCowboysClearSearch;
      private UltraButton btnCowboyInfoDeleteCowboy;
      private UltraCheckEditor cbCowboysAdvancedFeatures;
      private UltraButton btnCowboyInfoEditCowboy;
      private UltraButton btnCowboyInfoAddCowboy;
      private UltraTextEditor edCowboysFindCowboy;
      private UltraCheckEditor cbCowboysDayPassOnly;
      private UltraTextEditor edCowboysCombineSecond;
      private UltraLabel ultraLabel14;
      private UltraTextEditor edCowboysCombineFirst;
      private UltraButton btnCowboysCombine;
      private Panel panel4;
      private UltraTabPageControl ultraTabPageControl5;
      private UltraButton btnCowboyInfoUndoChanges;
      private UltraTextEditor edCowboyInfoAssocId;
      private UltraTextEditor edCowboyInfoHeelerRating;
      private UltraTextEditor edCowboyInfoHeaderRating;
      private UltraTextEditor edCowboyInfoEmail;
      private UltraTextEditor edCowboyInfoPhone;
      private UltraTextEditor edCowboyInfoZip;
      private UltraTextEditor edCowboyInfoState;
      private UltraTextEditor edCowboyInfoCity;
      private UltraTextEditor edCowboyInfoAddress2;
      private UltraTextEditor edCowboyInfoAddress;
      private UltraTextEditor edCowboyInfoLastName;
      private UltraTextEditor edCowboyInfoFirstName;
      private UltraLabel ultraLabel13;
      private UltraLabel ultraLabel12;
      private UltraLabel ultraLabel11;
      private UltraLabel ultraLabel10;
      private UltraLabel ultraLabel9;
      private UltraLabel ultraLabel8;
      private UltraLabel ultraLabel7;
      private UltraLabel ultraLabel6;
      private UltraLabel ultraLabel5;
      private UltraLabel ultraLabel4;
      private UltraLabel ultraLabel3;
      private UltraLabel ultraLabel2;
      private UltraListBar listbarLeft;
      private ImageList imageListLeft;
      private MenuStrip menuMain;
      private ToolStripMenuItem menuFile;
      private ToolStripMenuItem menuFileNew;
      private ToolStripMenuItem menuFileNewRopingSeries;
      private ToolStripMenuItem menuFileNewEvent;
      private ToolStripMenuItem menuFileOpen;
      private ToolStripMenuItem menuFileClose;
      private ToolStripMenuItem menuFileDelete;
      private ToolStripMenuItem menuFileRefresh;
      private ToolStripSeparator toolStripMenuItem1;
      private ToolStripMenuItem menuFileAssociations;
      private ToolStripSeparator toolStripSeparator3;
      private ToolStripMenuItem menuFileGlobalOptions;
      private ToolStripMenuItem menuFileProperties;
      private ToolStripSeparator toolStripMenuItem6;
      private ToolStripMenuItem menuFileConnect;
      private ToolStripMenuItem menuFileDisconnect;
      private ToolStripSeparator toolStripMenuItem3;
      private ToolStripMenuItem registerComputerToolStripMenuItem;
      private ToolStripMenuItem subscriptionToolStripMenu;
      private ToolStripMenuItem fileSubscriptionPurchase;
      private ToolStripMenuItem fileSubscriptionDetach;
      private ToolStripMenuItem fileSubscriptionAttach;
      private ToolStripSeparator toolStripMenuItem10;
      private ToolStripMenuItem fileSubscriptionStatus;
      private ToolStripMenuItem menuFileExportResultsXML;
      private ToolStripSeparator toolStripMenuItem2;
      private ToolStripMenuItem menuFileExit;
      private UltraTabControl tabControlMain;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
      private UltraDataSource udsRopings;
      private UltraTabPageControl utabEventReports;
      private UltraTree utEventReports;
      private ToolStripMenuItem menuTools;
      private ToolStripMenuItem cowboysToolStripMenuItem;
      private ToolStripMenuItem menuToolsGenerateCowboy;
      private ToolStripMenuItem menuToolsMailingLabel;
      private ToolStripMenuItem menuToolsImportCowboy;
      private ToolStripMenuItem menuToolsSendTextWithTeamInfo;
      private ToolStripMenuItem menuToolsExportCowboy;
      private ToolStripMenuItem dataToolStripMenuItem1;
      private ToolStripMenuItem menuToolsClearDatabaseInfo;
      private ToolStripMenuItem menuToolsBackupDatabase;
      private ToolStripMenuItem menuToolsRestoreDatabase;
      private ToolStripMenuItem menuToolsAppendRoping;
      private ToolStripMenuItem menuToolsPayoffChecks;
      private ToolStripMenuItem menuToolsWatchManager;
      private ToolStripSeparator toolStripMenuItem7;
      private ToolStripMenuItem menuToolsALLANIX;
      private ToolStripMenuItem menuToolsWSTRCPrepare;
      private ToolStripMenuItem menuToolsWSTRCSwitch;
      private ToolStripMenuItem menuToolsWSTRCFinalize;
      private ToolStripSeparator toolStripMenuItem8;
      private ToolStripMenuItem menuToolsCheckForUpdates;
      private ToolStripMenuItem menuToolsClearRejections;
      private ContextMenuStrip menuRopingsPopup;
      private ToolStripMenuItem menuRopingsOpen;
      private ToolStripMenuItem menuRopingsDelete;
      private ToolStripMenuItem menuRopingsAppend;
      private ToolStripMenuItem menuRopingsWatchRoping;
      private ToolStripSeparator toolStripSeparator1;
      private ToolStripMenuItem menuRopingsProperties;
      private ToolStripSeparator toolStripSeparator2;
      private ToolStripMenuItem menuRopingsTestTeams;
      private UltraTabPageControl ultraTabPageControl4;
      private TXTextControl.TextControl tcWhatNext;
      private ImageList imageListToolbar;
      private UltraToolbarsDockArea _formMain_Toolbars_Dock_Area_Left;
      private UltraToolbarsManager toolbarMain;
      private UltraToolbarsDockArea _formMain_Toolbars_Dock_Area_Right;
      private UltraToolbarsDockArea _formMain_Toolbars_Dock_Area_Top;
      private UltraToolbarsDockArea _formMain_Toolbars_Dock_Area_Bottom;
      private ImageList imageListToolbarLarge;
      private Panel panel1;
      private Panel panelMainTop;
      private UltraLabel labActiveRoping;
      private UltraLabel labAssocName;
      private UltraLabel labRopingInfoRuns;
      private UltraLabel ultraLabel27;
      private UltraLabel labRopingInfoWaiting;
      private UltraLabel ultraLabel25;
      private UltraLabel labRopingInfoTeams;
      private UltraLabel ultraLabel23;
      private UltraLabel labRopingInfoDate;
      private UltraLabel ultraLabel21;
      private UltraLabel labRopingInfoType;
      private ToolStripMenuItem menuTexting;
      private ImageList imageListLeftLarge;
      private ToolStripMenuItem menuTextingSend;
      private ToolStripMenuItem menuTextingHistory;
      private Panel panelReportListings;
      private Panel panel6;
      private UltraButton btnPrintReport;
      private UltraButton btnPreviewReport;
      private UltraLabel ultraLabel18;
      private UltraTextEditor edReportTeamsEnd;
      private UltraTextEditor edReportTeamsStart;
      private UltraLabel ultraLabel17;
      private UltraLabel labReportDesc;
      private CheckBox cbReportOption3;
      private CheckBox cbReportOption2;
      private CheckBox cbReportOption1;
      private UltraLabel ultraLabel16;
      private CheckBox cbShowReportFullScreen;
      private TXTextControl.ButtonBar buttonBar1;
      private TXTextControl.StatusBar statusBar1;
      private TXTextControl.TextControl tcReportPreview;
      private UltraButton btnCowboyRopingsPrint;
      private UltraCheckEditor cbCowboyRopingsShowActive;
      private UltraButton btnReportsFontLarger;
      private UltraButton btnReportsFontSmaller;
      private UltraButton btnReportsNameFormat;
      private UltraButton btnReportsPrintCurrent;
      private UltraButton btnReportsSaveReportAs;
      private Panel panel5;
      private CheckBox cbReportOption4;
      private ToolStripMenuItem menuVideo;
      private ToolStripMenuItem menuVideoLiveView;
      private ToolStripMenuItem menuHelp;
      private ToolStripMenuItem menuHelpAbout;
      private UltraTabControl utReportTypes;
      private Timer timerStartup;
      private ToolStripMenuItem menuEvents;
      private ToolStripMenuItem menuEventsSignup;
      private ToolStripMenuItem menuEventsArrange;
      private ToolStripMenuItem menuEventsRopingOrder;
      private ToolStripMenuItem menuEventsRotations;
      private ToolStripMenuItem menuEventsCombineEntry;
      private ToolStripSeparator toolStripMenuItem4;
      private ToolStripMenuItem menuEventsPerformEvent;
      private ToolStripMenuItem menuEventsWatchEvent;
      private ToolStripSeparator toolStripMenuItem5;
      private ToolStripMenuItem menuEventsVariables;
      private ToolStripMenuItem menuEventsPreEntry;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
      private ToolStripMenuItem menuEdge;
      private ToolStripMenuItem menuEdgeCheckMembership;
      private ToolStripMenuItem menuEdgeNewMembership;
      private ToolStripSeparator toolStripMenuItem9;
      private ToolStripMenuItem menuEdgeRefreshMembership;
      private ToolStripMenuItem menuEdgeWhatIsThis;
      private ContextMenuStrip menuReportsPopup;
      private ToolStripMenuItem menuItemFind;
   }
}
