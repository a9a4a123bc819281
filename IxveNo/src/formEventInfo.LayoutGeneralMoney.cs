/*
 * Lays out several tab pages of an event settings form: it places labels, editors and check boxes,
 * fills option lists with stored values and display text, and wires button clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Web;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;

using AssociationUtilities;

namespace IxveNo
{
    public partial class formEventInfo : Form
    {
        /// <summary>
        /// Only sets properties on existing control fields, so they must already be constructed
        /// before this runs, or the first property access throws.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel35.Location = new System.Drawing.Point(59, 169);
            this.ultraLabel35.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel35.TabIndex = 37;
            this.ultraLabel35.Text = "Holes paid";
            // 
            // edPayoffFastestHoles
            // 
            this.edPayoffFastestHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffFastestHoles.Location = new System.Drawing.Point(216, 172);
            this.edPayoffFastestHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffFastestHoles.Name = "edPayoffFastestHoles";
            this.edPayoffFastestHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffFastestHoles.TabIndex = 38;
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel36.Location = new System.Drawing.Point(59, 125);
            this.ultraLabel36.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel36.TabIndex = 35;
            this.ultraLabel36.Text = "Percent of pot";
            // 
            // edPayoffFastestPercent
            // 
            this.edPayoffFastestPercent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffFastestPercent.Location = new System.Drawing.Point(216, 127);
            this.edPayoffFastestPercent.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffFastestPercent.Name = "edPayoffFastestPercent";
            this.edPayoffFastestPercent.Size = new System.Drawing.Size(101, 28);
            this.edPayoffFastestPercent.TabIndex = 36;
            // 
            // cbPayoffFastestUse
            // 
            this.cbPayoffFastestUse.Checked = true;
            this.cbPayoffFastestUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPayoffFastestUse.Location = new System.Drawing.Point(101, 60);
            this.cbPayoffFastestUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffFastestUse.Name = "cbPayoffFastestUse";
            this.cbPayoffFastestUse.Size = new System.Drawing.Size(290, 31);
            this.cbPayoffFastestUse.TabIndex = 34;
            this.cbPayoffFastestUse.Text = "Use fastest on two payoffs";
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.cbPayoffConsolationUse);
            this.ultraTabPageControl13.Controls.Add(this.ultraLabel40);
            this.ultraTabPageControl13.Controls.Add(this.edPayoffConsolationPercent);
            this.ultraTabPageControl13.Controls.Add(this.edPayoffConsolationBreakdown);
            this.ultraTabPageControl13.Controls.Add(this.edPayoffConsolationHoles);
            this.ultraTabPageControl13.Controls.Add(this.ultraLabel38);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(915, 537);
            // 
            // cbPayoffConsolationUse
            // 
            this.cbPayoffConsolationUse.Location = new System.Drawing.Point(65, 31);
            this.cbPayoffConsolationUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffConsolationUse.Name = "cbPayoffConsolationUse";
            this.cbPayoffConsolationUse.Size = new System.Drawing.Size(290, 31);
            this.cbPayoffConsolationUse.TabIndex = 35;
            this.cbPayoffConsolationUse.Text = "Use consolation payoffs";
            // 
            // ultraLabel40
            // 
            this.ultraLabel40.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel40.Location = new System.Drawing.Point(24, 85);
            this.ultraLabel40.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel40.TabIndex = 31;
            this.ultraLabel40.Text = "Percent of pot";
            // 
            // edPayoffConsolationPercent
            // 
            this.edPayoffConsolationPercent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffConsolationPercent.Location = new System.Drawing.Point(182, 87);
            this.edPayoffConsolationPercent.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffConsolationPercent.Name = "edPayoffConsolationPercent";
            this.edPayoffConsolationPercent.Size = new System.Drawing.Size(101, 28);
            this.edPayoffConsolationPercent.TabIndex = 32;
            // 
            // edPayoffConsolationBreakdown
            // 
            this.edPayoffConsolationBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.edPayoffConsolationBreakdown.Location = new System.Drawing.Point(321, 125);
            this.edPayoffConsolationBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffConsolationBreakdown.Name = "edPayoffConsolationBreakdown";
            this.edPayoffConsolationBreakdown.Size = new System.Drawing.Size(182, 35);
            this.edPayoffConsolationBreakdown.TabIndex = 23;
            this.edPayoffConsolationBreakdown.Text = "Change Breakdown";
            this.edPayoffConsolationBreakdown.Click += new System.EventHandler(this.edPayoffConsolationBreakdown_Click);
            // 
            // edPayoffConsolationHoles
            // 
            this.edPayoffConsolationHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffConsolationHoles.Location = new System.Drawing.Point(182, 129);
            this.edPayoffConsolationHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffConsolationHoles.Name = "edPayoffConsolationHoles";
            this.edPayoffConsolationHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffConsolationHoles.TabIndex = 22;
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel38.Location = new System.Drawing.Point(21, 126);
            this.ultraLabel38.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(150, 35);
            this.ultraLabel38.TabIndex = 21;
            this.ultraLabel38.Text = "Holes Paid";
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControl12.Controls.Add(this.osGeneralSoftwareFee);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(915, 537);
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel37.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel37.Location = new System.Drawing.Point(7, 78);
            this.ultraLabel37.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(228, 35);
            this.ultraLabel37.TabIndex = 43;
            this.ultraLabel37.Text = "Sotware team fee is paid by";
            this.ultraLabel37.Visible = false;
            // 
            // osGeneralSoftwareFee
            // 
            this.osGeneralSoftwareFee.CheckedIndex = 2;
            valueListItem22.DataValue = "producer";
            valueListItem22.DisplayText = "Producer";
            valueListItem22.Tag = "producer";
            valueListItem23.DataValue = "ropers";
            valueListItem23.DisplayText = "Ropers";
            valueListItem23.Tag = "ropers";
            valueListItem24.DataValue = "shared";
            valueListItem24.DisplayText = "Shared by both";
            valueListItem24.Tag = "shared";
            valueListItem25.DataValue = "na";
            valueListItem25.DisplayText = "Doesn\'t Apply";
            valueListItem25.Tag = "na";
            this.osGeneralSoftwareFee.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25});
            this.osGeneralSoftwareFee.Location = new System.Drawing.Point(245, 82);
            this.osGeneralSoftwareFee.Margin = new System.Windows.Forms.Padding(5);
            this.osGeneralSoftwareFee.Name = "osGeneralSoftwareFee";
            this.osGeneralSoftwareFee.Size = new System.Drawing.Size(545, 35);
            this.osGeneralSoftwareFee.TabIndex = 42;
            this.osGeneralSoftwareFee.Text = "Shared by both";
            this.osGeneralSoftwareFee.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.btnCopyAllSettings);
            this.ultraTabPageControl1.Controls.Add(this.cbGeneralIsCombine);
            this.ultraTabPageControl1.Controls.Add(this.cbGeneralBuildRSS);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.dtGeneralStartDate);
            this.ultraTabPageControl1.Controls.Add(this.edGeneralTitle);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(917, 617);
            // 
            // btnCopyAllSettings
            // 
            this.btnCopyAllSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnCopyAllSettings.Location = new System.Drawing.Point(554, 62);
            this.btnCopyAllSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnCopyAllSettings.Name = "btnCopyAllSettings";
            this.btnCopyAllSettings.Size = new System.Drawing.Size(345, 35);
            this.btnCopyAllSettings.TabIndex = 21;
            this.btnCopyAllSettings.Text = "Copy all settings from another roping";
            this.btnCopyAllSettings.Click += new System.EventHandler(this.btnCopyAllSettings_Click);
            // 
            // cbGeneralIsCombine
            // 
            this.cbGeneralIsCombine.Location = new System.Drawing.Point(207, 478);
            this.cbGeneralIsCombine.Margin = new System.Windows.Forms.Padding(5);
            this.cbGeneralIsCombine.Name = "cbGeneralIsCombine";
            this.cbGeneralIsCombine.Size = new System.Drawing.Size(294, 31);
            this.cbGeneralIsCombine.TabIndex = 20;
            this.cbGeneralIsCombine.Text = "This is part of a combine roping";
            this.cbGeneralIsCombine.Visible = false;
            // 
            // cbGeneralBuildRSS
            // 
            this.cbGeneralBuildRSS.Location = new System.Drawing.Point(207, 438);
            this.cbGeneralBuildRSS.Margin = new System.Windows.Forms.Padding(5);
            this.cbGeneralBuildRSS.Name = "cbGeneralBuildRSS";
            this.cbGeneralBuildRSS.Size = new System.Drawing.Size(294, 31);
            this.cbGeneralBuildRSS.TabIndex = 19;
            this.cbGeneralBuildRSS.Text = "Publish to the web in real-time";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftWithHeaderAlternate;
            this.ultraGroupBox2.Controls.Add(this.uosGeneralEventType);
            this.ultraGroupBox2.Location = new System.Drawing.Point(207, 166);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(294, 263);
            this.ultraGroupBox2.TabIndex = 18;
            this.ultraGroupBox2.Text = "Roping Event Type";
            // 
            // uosGeneralEventType
            // 
            this.uosGeneralEventType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosGeneralEventType.CheckedIndex = 1;
            this.uosGeneralEventType.ItemOrigin = new System.Drawing.Point(10, 10);
            valueListItem29.DataValue = "Drawpot";
            valueListItem29.DisplayText = "Drawpot Roping";
            valueListItem30.DataValue = "Numbered";
            valueListItem30.DisplayText = "Numbered Roping";
            valueListItem31.DataValue = "Round Robin";
            valueListItem31.DisplayText = "Round Robin Roping";
            valueListItem32.DataValue = "Pick-N-Draw";
            valueListItem32.DisplayText = "Pick and Draw Roping";
            this.uosGeneralEventType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32});
            this.uosGeneralEventType.ItemSpacingVertical = 10;
            this.uosGeneralEventType.Location = new System.Drawing.Point(9, 29);
            this.uosGeneralEventType.Margin = new System.Windows.Forms.Padding(5);
            this.uosGeneralEventType.Name = "uosGeneralEventType";
            this.uosGeneralEventType.Size = new System.Drawing.Size(248, 197);
            this.uosGeneralEventType.TabIndex = 13;
            this.uosGeneralEventType.Text = "Numbered Roping";
            this.uosGeneralEventType.TextIndentation = 5;
            // 
            // dtGeneralStartDate
            // 
            this.dtGeneralStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtGeneralStartDate.DateButtons.Add(dateButton1);
            this.dtGeneralStartDate.DayOfWeekCaptionStyle = Infragistics.Win.UltraWinSchedule.DayOfWeekCaptionStyle.Caption;
            this.dtGeneralStartDate.Location = new System.Drawing.Point(207, 106);
            this.dtGeneralStartDate.Margin = new System.Windows.Forms.Padding(5);
            this.dtGeneralStartDate.Name = "dtGeneralStartDate";
            this.dtGeneralStartDate.NonAutoSizeHeight = 21;
            this.dtGeneralStartDate.Size = new System.Drawing.Size(294, 30);
            this.dtGeneralStartDate.TabIndex = 17;
            this.dtGeneralStartDate.Value = new System.DateTime(2009, 10, 8, 0, 0, 0, 0);
            // 
            // edGeneralTitle
            // 
            this.edGeneralTitle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edGeneralTitle.Location = new System.Drawing.Point(207, 62);
            this.edGeneralTitle.Margin = new System.Windows.Forms.Padding(5);
            this.edGeneralTitle.Name = "edGeneralTitle";
            this.edGeneralTitle.Size = new System.Drawing.Size(294, 28);
            this.edGeneralTitle.TabIndex = 11;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel2.Location = new System.Drawing.Point(47, 103);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 35);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Starting Date";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel1.Location = new System.Drawing.Point(47, 58);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(150, 35);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Roping Event Title";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralAssocAfter);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralLumpAddAfter);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralLumpSumsAfter);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyPrizeMoney);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyAssocFee);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyStockCharge);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyLumpAddition);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyLumpDeduction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyMaxEntries);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyEntryFee);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl2.Controls.Add(this.edMoneyRounds);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(917, 617);
            // 
            // cbGeneralAssocAfter
            // 
            this.cbGeneralAssocAfter.Location = new System.Drawing.Point(403, 309);
            this.cbGeneralAssocAfter.Margin = new System.Windows.Forms.Padding(5);
            this.cbGeneralAssocAfter.Name = "cbGeneralAssocAfter";
            this.cbGeneralAssocAfter.Size = new System.Drawing.Size(495, 31);
            this.cbGeneralAssocAfter.TabIndex = 9;
            this.cbGeneralAssocAfter.Text = "Assoc. Fee is applied after stock charge (instead of before)";
            // 
            // cbGeneralLumpAddAfter
            // 
            this.cbGeneralLumpAddAfter.Location = new System.Drawing.Point(403, 226);
            this.cbGeneralLumpAddAfter.Margin = new System.Windows.Forms.Padding(5);
            this.cbGeneralLumpAddAfter.Name = "cbGeneralLumpAddAfter";
            this.cbGeneralLumpAddAfter.Size = new System.Drawing.Size(495, 31);
            this.cbGeneralLumpAddAfter.TabIndex = 6;
            this.cbGeneralLumpAddAfter.Text = "Lump sum is applied after stock charge (instead of before)";
            // 
            // cbGeneralLumpSumsAfter
            // 
            this.cbGeneralLumpSumsAfter.Location = new System.Drawing.Point(403, 183);
            this.cbGeneralLumpSumsAfter.Margin = new System.Windows.Forms.Padding(5);
            this.cbGeneralLumpSumsAfter.Name = "cbGeneralLumpSumsAfter";
            this.cbGeneralLumpSumsAfter.Size = new System.Drawing.Size(495, 31);
            this.cbGeneralLumpSumsAfter.TabIndex = 4;
            this.cbGeneralLumpSumsAfter.Text = "Lump sum is applied after stock charge (instead of before)";
            // 
            // edMoneyPrizeMoney
            // 
            this.edMoneyPrizeMoney.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyPrizeMoney.Location = new System.Drawing.Point(254, 349);
            this.edMoneyPrizeMoney.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyPrizeMoney.Name = "edMoneyPrizeMoney";
            this.edMoneyPrizeMoney.Size = new System.Drawing.Size(141, 28);
            this.edMoneyPrizeMoney.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel11.Location = new System.Drawing.Point(9, 346);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel11.TabIndex = 26;
            this.ultraLabel11.Text = "Prize money (per roper)";
            // 
            // edMoneyAssocFee
            // 
            this.edMoneyAssocFee.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyAssocFee.Location = new System.Drawing.Point(254, 307);
            this.edMoneyAssocFee.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyAssocFee.Name = "edMoneyAssocFee";
            this.edMoneyAssocFee.Size = new System.Drawing.Size(141, 28);
            this.edMoneyAssocFee.TabIndex = 8;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel10.Location = new System.Drawing.Point(9, 305);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = "Association fee";
            // 
            // edMoneyStockCharge
            // 
            this.edMoneyStockCharge.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyStockCharge.Location = new System.Drawing.Point(254, 266);
            this.edMoneyStockCharge.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyStockCharge.Name = "edMoneyStockCharge";
            this.edMoneyStockCharge.Size = new System.Drawing.Size(141, 28);
            this.edMoneyStockCharge.TabIndex = 7;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel9.Location = new System.Drawing.Point(9, 263);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel9.TabIndex = 22;
            this.ultraLabel9.Text = "Stock charge percent";
            // 
            // edMoneyLumpAddition
            // 
            this.edMoneyLumpAddition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyLumpAddition.Location = new System.Drawing.Point(254, 225);
            this.edMoneyLumpAddition.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyLumpAddition.Name = "edMoneyLumpAddition";
            this.edMoneyLumpAddition.Size = new System.Drawing.Size(141, 28);
            this.edMoneyLumpAddition.TabIndex = 5;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel8.Location = new System.Drawing.Point(9, 222);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel8.TabIndex = 20;
            this.ultraLabel8.Text = "Lump sum addition";
            // 
            // edMoneyLumpDeduction
            // 
            this.edMoneyLumpDeduction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyLumpDeduction.Location = new System.Drawing.Point(254, 183);
            this.edMoneyLumpDeduction.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyLumpDeduction.Name = "edMoneyLumpDeduction";
            this.edMoneyLumpDeduction.Size = new System.Drawing.Size(141, 28);
            this.edMoneyLumpDeduction.TabIndex = 3;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel7.Location = new System.Drawing.Point(9, 180);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel7.TabIndex = 18;
            this.ultraLabel7.Text = "Lump sum deduction";
            // 
            // edMoneyMaxEntries
            // 
            this.edMoneyMaxEntries.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyMaxEntries.Location = new System.Drawing.Point(254, 142);
            this.edMoneyMaxEntries.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyMaxEntries.Name = "edMoneyMaxEntries";
            this.edMoneyMaxEntries.Size = new System.Drawing.Size(141, 28);
            this.edMoneyMaxEntries.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel6.Location = new System.Drawing.Point(9, 138);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Maximum Entries (per roper)";
            // 
            // edMoneyEntryFee
            // 
            this.edMoneyEntryFee.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyEntryFee.Location = new System.Drawing.Point(254, 100);
            this.edMoneyEntryFee.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyEntryFee.Name = "edMoneyEntryFee";
            this.edMoneyEntryFee.Size = new System.Drawing.Size(141, 28);
            this.edMoneyEntryFee.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel5.Location = new System.Drawing.Point(9, 97);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Entry fee (per roper)";
            // 
            // edMoneyRounds
            // 
            this.edMoneyRounds.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoneyRounds.Location = new System.Drawing.Point(254, 58);
            this.edMoneyRounds.Margin = new System.Windows.Forms.Padding(5);
            this.edMoneyRounds.Name = "edMoneyRounds";
            this.edMoneyRounds.Size = new System.Drawing.Size(141, 28);
            this.edMoneyRounds.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel4.Location = new System.Drawing.Point(9, 55);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Number of rounds";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cbControlsRopeMaximizeFreeRunRating);
            this.ultraTabPageControl3.Controls.Add(this.cbUseAgeCriteria);
            this.ultraTabPageControl3.Controls.Add(this.cbControlsGender);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel45);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMinRoperAge);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel46);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMaxRoperAge);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel47);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMinTeamAge);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel48);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMaxTeamAge);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel49);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMinHeelerRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMinHeaderRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel43);
            this.ultraTabPageControl3.Controls.Add(this.cbControlsShortRoundRuns);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel42);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMaxHeelerRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel41);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMaxHeaderRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel39);
            this.ultraTabPageControl3.Controls.Add(this.cbControlsRopeSamePerson);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl3.Controls.Add(this.cbControlsShortGoIsPercent);
            this.ultraTabPageControl3.Controls.Add(this.edControlsTeamsInShortGo);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl3.Controls.Add(this.edControlsDrawsPerPick);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl3.Controls.Add(this.edControlsProgressiveAfter);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMinTeamRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl3.Controls.Add(this.edControlsMaxTeamRating);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(917, 617);
            // 
            // cbControlsRopeMaximizeFreeRunRating
            // 
            this.cbControlsRopeMaximizeFreeRunRating.Location = new System.Drawing.Point(474, 276);
            this.cbControlsRopeMaximizeFreeRunRating.Margin = new System.Windows.Forms.Padding(5);
            this.cbControlsRopeMaximizeFreeRunRating.Name = "cbControlsRopeMaximizeFreeRunRating";
            this.cbControlsRopeMaximizeFreeRunRating.Size = new System.Drawing.Size(393, 31);
            this.cbControlsRopeMaximizeFreeRunRating.TabIndex = 7;
            this.cbControlsRopeMaximizeFreeRunRating.Text = "Maximize Free Run Team Rating";
            // 
            // cbUseAgeCriteria
            // 
            this.cbUseAgeCriteria.Location = new System.Drawing.Point(670, 57);
            this.cbUseAgeCriteria.Margin = new System.Windows.Forms.Padding(5);
            this.cbUseAgeCriteria.Name = "cbUseAgeCriteria";
            this.cbUseAgeCriteria.Size = new System.Drawing.Size(189, 31);
            this.cbUseAgeCriteria.TabIndex = 13;
            this.cbUseAgeCriteria.Text = "Use Age Criteria";
            // 
            // cbControlsGender
            // 
            this.cbControlsGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlsGender.Items.AddRange(new object[] {
            "Ignore Gender",
            "Males Only",
            "Females Only",
            "Mixed Male & Female"});
            this.cbControlsGender.Location = new System.Drawing.Point(671, 243);
            this.cbControlsGender.Margin = new System.Windows.Forms.Padding(5);
            this.cbControlsGender.Name = "cbControlsGender";
            this.cbControlsGender.Size = new System.Drawing.Size(203, 28);
            this.cbControlsGender.TabIndex = 18;
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel45.Location = new System.Drawing.Point(464, 238);
            this.ultraLabel45.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(197, 35);
            this.ultraLabel45.TabIndex = 49;
            this.ultraLabel45.Text = "Required Gender";
            // 
            // edControlsMinRoperAge
            // 
            this.edControlsMinRoperAge.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinRoperAge.Location = new System.Drawing.Point(670, 205);
            this.edControlsMinRoperAge.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinRoperAge.Name = "edControlsMinRoperAge";
            this.edControlsMinRoperAge.Size = new System.Drawing.Size(141, 28);
            this.edControlsMinRoperAge.TabIndex = 17;
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel46.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel46.Location = new System.Drawing.Point(464, 202);
            this.ultraLabel46.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(197, 35);
            this.ultraLabel46.TabIndex = 48;
            this.ultraLabel46.Text = "Minimum roper age";
            // 
            // edControlsMaxRoperAge
            // 
            this.edControlsMaxRoperAge.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMaxRoperAge.Location = new System.Drawing.Point(670, 169);
            this.edControlsMaxRoperAge.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMaxRoperAge.Name = "edControlsMaxRoperAge";
            this.edControlsMaxRoperAge.Size = new System.Drawing.Size(141, 28);
            this.edControlsMaxRoperAge.TabIndex = 16;
            // 
            // ultraLabel47
            // 
            this.ultraLabel47.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel47.Location = new System.Drawing.Point(464, 166);
            this.ultraLabel47.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(197, 35);
            this.ultraLabel47.TabIndex = 47;
            this.ultraLabel47.Text = "Maximum roper age";
            // 
            // edControlsMinTeamAge
            // 
            this.edControlsMinTeamAge.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinTeamAge.Location = new System.Drawing.Point(670, 133);
            this.edControlsMinTeamAge.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinTeamAge.Name = "edControlsMinTeamAge";
            this.edControlsMinTeamAge.Size = new System.Drawing.Size(141, 28);
            this.edControlsMinTeamAge.TabIndex = 15;
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel48.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel48.Location = new System.Drawing.Point(464, 131);
            this.ultraLabel48.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(197, 35);
            this.ultraLabel48.TabIndex = 46;
            this.ultraLabel48.Text = "Minimum team age";
            // 
            // edControlsMaxTeamAge
            // 
            this.edControlsMaxTeamAge.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMaxTeamAge.Location = new System.Drawing.Point(670, 98);
            this.edControlsMaxTeamAge.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMaxTeamAge.Name = "edControlsMaxTeamAge";
            this.edControlsMaxTeamAge.Size = new System.Drawing.Size(141, 28);
            this.edControlsMaxTeamAge.TabIndex = 14;
            // 
            // ultraLabel49
            // 
            this.ultraLabel49.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel49.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel49.Location = new System.Drawing.Point(464, 94);
            this.ultraLabel49.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(197, 35);
            this.ultraLabel49.TabIndex = 45;
            this.ultraLabel49.Text = "Maximum team age";
            // 
            // edControlsMinHeelerRating
            // 
            this.edControlsMinHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinHeelerRating.Location = new System.Drawing.Point(311, 241);
            this.edControlsMinHeelerRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinHeelerRating.Name = "edControlsMinHeelerRating";
            this.edControlsMinHeelerRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMinHeelerRating.TabIndex = 5;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel17.Location = new System.Drawing.Point(66, 237);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel17.TabIndex = 38;
            this.ultraLabel17.Text = "Minimum heeler rating";
            // 
            // edControlsMinHeaderRating
            // 
            this.edControlsMinHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinHeaderRating.Location = new System.Drawing.Point(311, 205);
            this.edControlsMinHeaderRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinHeaderRating.Name = "edControlsMinHeaderRating";
            this.edControlsMinHeaderRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMinHeaderRating.TabIndex = 4;
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel43.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel43.Location = new System.Drawing.Point(66, 202);
            this.ultraLabel43.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel43.TabIndex = 37;
            this.ultraLabel43.Text = "Minimum header rating";
            // 
            // cbControlsShortRoundRuns
            // 
            this.cbControlsShortRoundRuns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlsShortRoundRuns.Items.AddRange(new object[] {
            "In Team Order",
            "Fastest to Slowest",
            "Slowest to Fastest"});
            this.cbControlsShortRoundRuns.Location = new System.Drawing.Point(311, 394);
            this.cbControlsShortRoundRuns.Margin = new System.Windows.Forms.Padding(5);
            this.cbControlsShortRoundRuns.Name = "cbControlsShortRoundRuns";
            this.cbControlsShortRoundRuns.Size = new System.Drawing.Size(189, 28);
            this.cbControlsShortRoundRuns.TabIndex = 12;
            // 
            // ultraLabel42
            // 
            this.ultraLabel42.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel42.Location = new System.Drawing.Point(66, 391);
            this.ultraLabel42.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel42.TabIndex = 33;
            this.ultraLabel42.Text = "Short round runs";
            // 
            // edControlsMaxHeelerRating
            // 
            this.edControlsMaxHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMaxHeelerRating.Location = new System.Drawing.Point(311, 169);
            this.edControlsMaxHeelerRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMaxHeelerRating.Name = "edControlsMaxHeelerRating";
            this.edControlsMaxHeelerRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMaxHeelerRating.TabIndex = 3;
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel41.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel41.Location = new System.Drawing.Point(66, 166);
            this.ultraLabel41.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel41.TabIndex = 32;
            this.ultraLabel41.Text = "Maximum heeler rating";
            // 
            // edControlsMaxHeaderRating
            // 
            this.edControlsMaxHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMaxHeaderRating.Location = new System.Drawing.Point(311, 133);
            this.edControlsMaxHeaderRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMaxHeaderRating.Name = "edControlsMaxHeaderRating";
            this.edControlsMaxHeaderRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMaxHeaderRating.TabIndex = 2;
            // 
            // ultraLabel39
            // 
            this.ultraLabel39.Appearance.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel39.Location = new System.Drawing.Point(66, 130);
        }
    }
}
