namespace IxveNo
{
    public partial class formEventInfo
    {
        void InitializeComponentPart3()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            ultraLabel39.Margin = new System.Windows.Forms.Padding(5);
            ultraLabel39.Name = "ultraLabel39";
            ultraLabel39.Size = new System.Drawing.Size(236, 35);
            ultraLabel39.TabIndex = 30;
            ultraLabel39.Text = "Maximum header rating";
            // 
            // cbControlsRopeSamePerson
            // 
            this.cbControlsRopeSamePerson.Location = new System.Drawing.Point(474, 309);
            this.cbControlsRopeSamePerson.Margin = new System.Windows.Forms.Padding(5);
            this.cbControlsRopeSamePerson.Name = "cbControlsRopeSamePerson";
            this.cbControlsRopeSamePerson.Size = new System.Drawing.Size(393, 31);
            this.cbControlsRopeSamePerson.TabIndex = 9;
            this.cbControlsRopeSamePerson.Text = "Allow same partner more than once";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uosControlsSpacingPref);
            this.ultraGroupBox1.Controls.Add(this.labControlsMinRoperSpacing);
            this.ultraGroupBox1.Controls.Add(this.edControlsMinRoperSpacing);
            this.ultraGroupBox1.Location = new System.Drawing.Point(66, 436);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(801, 83);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "Team spacing preferences";
            // 
            // uosControlsSpacingPref
            // 
            this.uosControlsSpacingPref.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosControlsSpacingPref.CheckedIndex = 1;
            this.uosControlsSpacingPref.ItemOrigin = new System.Drawing.Point(10, 5);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Closer together";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "Farther apart";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Custom";
            this.uosControlsSpacingPref.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosControlsSpacingPref.Location = new System.Drawing.Point(34, 29);
            this.uosControlsSpacingPref.Margin = new System.Windows.Forms.Padding(5);
            this.uosControlsSpacingPref.Name = "uosControlsSpacingPref";
            this.uosControlsSpacingPref.Size = new System.Drawing.Size(423, 42);
            this.uosControlsSpacingPref.TabIndex = 0;
            this.uosControlsSpacingPref.Text = "Farther apart";
            this.uosControlsSpacingPref.ValueChanged += new System.EventHandler(this.uosControlsSpacingPref_ValueChanged);
            // 
            // labControlsMinRoperSpacing
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.labControlsMinRoperSpacing.Appearance = appearance6;
            this.labControlsMinRoperSpacing.Location = new System.Drawing.Point(466, 29);
            this.labControlsMinRoperSpacing.Margin = new System.Windows.Forms.Padding(5);
            this.labControlsMinRoperSpacing.Name = "labControlsMinRoperSpacing";
            this.labControlsMinRoperSpacing.Size = new System.Drawing.Size(203, 35);
            this.labControlsMinRoperSpacing.TabIndex = 1;
            this.labControlsMinRoperSpacing.Text = "Minimum roper spacing";
            this.labControlsMinRoperSpacing.Visible = false;
            // 
            // edControlsMinRoperSpacing
            // 
            this.edControlsMinRoperSpacing.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinRoperSpacing.Location = new System.Drawing.Point(678, 31);
            this.edControlsMinRoperSpacing.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinRoperSpacing.Name = "edControlsMinRoperSpacing";
            this.edControlsMinRoperSpacing.Size = new System.Drawing.Size(60, 28);
            this.edControlsMinRoperSpacing.TabIndex = 1;
            this.edControlsMinRoperSpacing.Visible = false;
            // 
            // cbControlsShortGoIsPercent
            // 
            this.cbControlsShortGoIsPercent.Checked = true;
            this.cbControlsShortGoIsPercent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbControlsShortGoIsPercent.Location = new System.Drawing.Point(474, 346);
            this.cbControlsShortGoIsPercent.Margin = new System.Windows.Forms.Padding(5);
            this.cbControlsShortGoIsPercent.Name = "cbControlsShortGoIsPercent";
            this.cbControlsShortGoIsPercent.Size = new System.Drawing.Size(282, 31);
            this.cbControlsShortGoIsPercent.TabIndex = 11;
            this.cbControlsShortGoIsPercent.Text = "Treat this as a percentage";
            // 
            // edControlsTeamsInShortGo
            // 
            this.edControlsTeamsInShortGo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsTeamsInShortGo.Location = new System.Drawing.Point(311, 348);
            this.edControlsTeamsInShortGo.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsTeamsInShortGo.Name = "edControlsTeamsInShortGo";
            this.edControlsTeamsInShortGo.Size = new System.Drawing.Size(141, 28);
            this.edControlsTeamsInShortGo.TabIndex = 10;
            // 
            // ultraLabel16
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance1;
            this.ultraLabel16.Location = new System.Drawing.Point(66, 346);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel16.TabIndex = 22;
            this.ultraLabel16.Text = "Teams allowed in short round";
            // 
            // edControlsDrawsPerPick
            // 
            this.edControlsDrawsPerPick.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsDrawsPerPick.Location = new System.Drawing.Point(311, 312);
            this.edControlsDrawsPerPick.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsDrawsPerPick.Name = "edControlsDrawsPerPick";
            this.edControlsDrawsPerPick.Size = new System.Drawing.Size(141, 28);
            this.edControlsDrawsPerPick.TabIndex = 8;
            // 
            // ultraLabel15
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance2;
            this.ultraLabel15.Location = new System.Drawing.Point(66, 309);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel15.TabIndex = 20;
            this.ultraLabel15.Text = "Draws for each picked roper";
            // 
            // edControlsProgressiveAfter
            // 
            this.edControlsProgressiveAfter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsProgressiveAfter.Location = new System.Drawing.Point(311, 277);
            this.edControlsProgressiveAfter.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsProgressiveAfter.Name = "edControlsProgressiveAfter";
            this.edControlsProgressiveAfter.Size = new System.Drawing.Size(141, 28);
            this.edControlsProgressiveAfter.TabIndex = 6;
            // 
            // ultraLabel14
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance3;
            this.ultraLabel14.Location = new System.Drawing.Point(66, 273);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel14.TabIndex = 18;
            this.ultraLabel14.Text = "Progressive after";
            // 
            // edControlsMinTeamRating
            // 
            this.edControlsMinTeamRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMinTeamRating.Location = new System.Drawing.Point(311, 97);
            this.edControlsMinTeamRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMinTeamRating.Name = "edControlsMinTeamRating";
            this.edControlsMinTeamRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMinTeamRating.TabIndex = 1;
            // 
            // ultraLabel13
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance4;
            this.ultraLabel13.Location = new System.Drawing.Point(66, 95);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel13.TabIndex = 16;
            this.ultraLabel13.Text = "Minimum team rating";
            // 
            // edControlsMaxTeamRating
            // 
            this.edControlsMaxTeamRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edControlsMaxTeamRating.Location = new System.Drawing.Point(311, 62);
            this.edControlsMaxTeamRating.Margin = new System.Windows.Forms.Padding(5);
            this.edControlsMaxTeamRating.Name = "edControlsMaxTeamRating";
            this.edControlsMaxTeamRating.Size = new System.Drawing.Size(141, 28);
            this.edControlsMaxTeamRating.TabIndex = 0;
            // 
            // ultraLabel12
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance5;
            this.ultraLabel12.Location = new System.Drawing.Point(66, 58);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(236, 35);
            this.ultraLabel12.TabIndex = 14;
            this.ultraLabel12.Text = "Maximum team rating";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.utcPayoffs);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(917, 617);
            // 
            // utcPayoffs
            // 
            this.utcPayoffs.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl7);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl8);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl9);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl10);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl11);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl12);
            this.utcPayoffs.Controls.Add(this.ultraTabPageControl13);
            this.utcPayoffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcPayoffs.Location = new System.Drawing.Point(0, 0);
            this.utcPayoffs.Margin = new System.Windows.Forms.Padding(5);
            this.utcPayoffs.Name = "utcPayoffs";
            this.utcPayoffs.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcPayoffs.Size = new System.Drawing.Size(917, 617);
            this.utcPayoffs.TabIndex = 0;
            ultraTab8.Key = "average";
            ultraTab8.TabPage = this.ultraTabPageControl7;
            ultraTab8.Text = "Average";
            ultraTab9.Key = "round";
            ultraTab9.TabPage = this.ultraTabPageControl8;
            ultraTab9.Text = "Round";
            ultraTab10.Key = "overall";
            ultraTab10.TabPage = this.ultraTabPageControl9;
            ultraTab10.Text = "Overall Round";
            ultraTab11.Key = "incentive";
            ultraTab11.TabPage = this.ultraTabPageControl10;
            ultraTab11.Text = "Incentive";
            ultraTab12.Key = "fastest";
            ultraTab12.TabPage = this.ultraTabPageControl11;
            ultraTab12.Text = "Fastest on two";
            ultraTab13.Key = "consolation";
            ultraTab13.TabPage = this.ultraTabPageControl13;
            ultraTab13.Text = "Consolation";
            ultraTab14.Key = "general";
            ultraTab14.TabPage = this.ultraTabPageControl12;
            ultraTab14.Text = "General";
            ultraTab14.Visible = false;
            this.utcPayoffs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.utcPayoffs.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(915, 589);
            // 
            // labTabTitle
            // 
            appearance7.FontData.SizeInPoints = 14F;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Top";
            this.labTabTitle.Appearance = appearance7;
            this.labTabTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTabTitle.Location = new System.Drawing.Point(0, 0);
            this.labTabTitle.Margin = new System.Windows.Forms.Padding(5);
            this.labTabTitle.Name = "labTabTitle";
            this.labTabTitle.Size = new System.Drawing.Size(917, 52);
            this.labTabTitle.TabIndex = 0;
            this.labTabTitle.Text = "General Information";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.cbHandicapOnFallback);
            this.ultraTabPageControl5.Controls.Add(this.btnHandicapLoad);
            this.ultraTabPageControl5.Controls.Add(this.btnHandicapDefaultHalf);
            this.ultraTabPageControl5.Controls.Add(this.btnHandicapDefaultWhole);
            this.ultraTabPageControl5.Controls.Add(this.btnHandicapSave);
            this.ultraTabPageControl5.Controls.Add(this.cbHandicapUse);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSecondsOther);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds27);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds26);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds25);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds24);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds23);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds22);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds21);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds20);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds19);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating27);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating26);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating25);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating24);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating23);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating22);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating21);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating20);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating19);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds18);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds17);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds16);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds15);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds14);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds13);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds12);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds11);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds10);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating18);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating17);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating16);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating15);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating14);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating13);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating12);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating11);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating10);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds9);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds8);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds7);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds6);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds5);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds4);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds3);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds2);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapSeconds1);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating9);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating8);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating7);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating6);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating5);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating4);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating3);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating2);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl5.Controls.Add(this.edHandicapsRating1);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl5.Controls.Add(this.labTabTitle);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(917, 617);
            // 
            // cbHandicapOnFallback
            // 
            this.cbHandicapOnFallback.Checked = true;
            this.cbHandicapOnFallback.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHandicapOnFallback.Location = new System.Drawing.Point(52, 502);
            this.cbHandicapOnFallback.Margin = new System.Windows.Forms.Padding(5);
            this.cbHandicapOnFallback.Name = "cbHandicapOnFallback";
            this.cbHandicapOnFallback.Size = new System.Drawing.Size(590, 31);
            this.cbHandicapOnFallback.TabIndex = 84;
            this.cbHandicapOnFallback.Text = "Use Handicaps even when falling back to previous rounds to find winners";
            // 
            // btnHandicapLoad
            // 
            this.btnHandicapLoad.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnHandicapLoad.Location = new System.Drawing.Point(789, 403);
            this.btnHandicapLoad.Margin = new System.Windows.Forms.Padding(5);
            this.btnHandicapLoad.Name = "btnHandicapLoad";
            this.btnHandicapLoad.Size = new System.Drawing.Size(110, 35);
            this.btnHandicapLoad.TabIndex = 83;
            this.btnHandicapLoad.Text = "&Load";
            this.btnHandicapLoad.Click += new System.EventHandler(this.btnHandicapLoad_Click);
            // 
            // btnHandicapDefaultHalf
            // 
            this.btnHandicapDefaultHalf.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnHandicapDefaultHalf.Location = new System.Drawing.Point(789, 126);
            this.btnHandicapDefaultHalf.Margin = new System.Windows.Forms.Padding(5);
            this.btnHandicapDefaultHalf.Name = "btnHandicapDefaultHalf";
            this.btnHandicapDefaultHalf.Size = new System.Drawing.Size(110, 74);
            this.btnHandicapDefaultHalf.TabIndex = 82;
            this.btnHandicapDefaultHalf.Text = "Default half ratings";
            this.btnHandicapDefaultHalf.Click += new System.EventHandler(this.btnHandicapDefaultHalf_Click);
            // 
            // btnHandicapDefaultWhole
            // 
            this.btnHandicapDefaultWhole.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnHandicapDefaultWhole.Location = new System.Drawing.Point(789, 209);
            this.btnHandicapDefaultWhole.Margin = new System.Windows.Forms.Padding(5);
            this.btnHandicapDefaultWhole.Name = "btnHandicapDefaultWhole";
            this.btnHandicapDefaultWhole.Size = new System.Drawing.Size(111, 74);
            this.btnHandicapDefaultWhole.TabIndex = 81;
            this.btnHandicapDefaultWhole.Text = "Default whole ratings";
            this.btnHandicapDefaultWhole.Click += new System.EventHandler(this.btnHandicapDefaultWhole_Click);
            // 
            // btnHandicapSave
            // 
            this.btnHandicapSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnHandicapSave.Location = new System.Drawing.Point(788, 447);
            this.btnHandicapSave.Margin = new System.Windows.Forms.Padding(5);
            this.btnHandicapSave.Name = "btnHandicapSave";
            this.btnHandicapSave.Size = new System.Drawing.Size(111, 35);
            this.btnHandicapSave.TabIndex = 80;
            this.btnHandicapSave.Text = "&Save";
            this.btnHandicapSave.Click += new System.EventHandler(this.btnHandicapSave_Click);
            // 
            // cbHandicapUse
            // 
            this.cbHandicapUse.Checked = true;
            this.cbHandicapUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHandicapUse.Location = new System.Drawing.Point(52, 462);
            this.cbHandicapUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbHandicapUse.Name = "cbHandicapUse";
            this.cbHandicapUse.Size = new System.Drawing.Size(204, 31);
            this.cbHandicapUse.TabIndex = 79;
            this.cbHandicapUse.Text = "Use Handicaps";
            // 
            // edHandicapSecondsOther
            // 
            this.edHandicapSecondsOther.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSecondsOther.Location = new System.Drawing.Point(678, 452);
            this.edHandicapSecondsOther.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSecondsOther.Name = "edHandicapSecondsOther";
            this.edHandicapSecondsOther.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSecondsOther.TabIndex = 78;
            // 
            // ultraLabel25
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance8;
            this.ultraLabel25.Location = new System.Drawing.Point(288, 452);
            this.ultraLabel25.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(354, 40);
            this.ultraLabel25.TabIndex = 77;
            this.ultraLabel25.Text = "Everyone else gets this many seconds added";
            // 
            // edHandicapSeconds27
            // 
            this.edHandicapSeconds27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds27.Location = new System.Drawing.Point(678, 412);
            this.edHandicapSeconds27.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds27.Name = "edHandicapSeconds27";
            this.edHandicapSeconds27.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds27.TabIndex = 76;
            // 
            // edHandicapSeconds26
            // 
            this.edHandicapSeconds26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds26.Location = new System.Drawing.Point(678, 377);
            this.edHandicapSeconds26.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds26.Name = "edHandicapSeconds26";
            this.edHandicapSeconds26.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds26.TabIndex = 75;
            // 
            // edHandicapSeconds25
            // 
            this.edHandicapSeconds25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds25.Location = new System.Drawing.Point(678, 341);
            this.edHandicapSeconds25.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds25.Name = "edHandicapSeconds25";
            this.edHandicapSeconds25.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds25.TabIndex = 74;
            // 
            // edHandicapSeconds24
            // 
            this.edHandicapSeconds24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds24.Location = new System.Drawing.Point(677, 305);
            this.edHandicapSeconds24.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds24.Name = "edHandicapSeconds24";
            this.edHandicapSeconds24.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds24.TabIndex = 73;
            // 
            // edHandicapSeconds23
            // 
            this.edHandicapSeconds23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds23.Location = new System.Drawing.Point(678, 269);
            this.edHandicapSeconds23.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds23.Name = "edHandicapSeconds23";
            this.edHandicapSeconds23.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds23.TabIndex = 72;
            // 
            // edHandicapSeconds22
            // 
            this.edHandicapSeconds22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds22.Location = new System.Drawing.Point(678, 233);
            this.edHandicapSeconds22.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds22.Name = "edHandicapSeconds22";
            this.edHandicapSeconds22.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds22.TabIndex = 71;
            // 
            // edHandicapSeconds21
            // 
            this.edHandicapSeconds21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds21.Location = new System.Drawing.Point(678, 197);
            this.edHandicapSeconds21.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds21.Name = "edHandicapSeconds21";
            this.edHandicapSeconds21.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds21.TabIndex = 70;
            // 
            // edHandicapSeconds20
            // 
            this.edHandicapSeconds20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds20.Location = new System.Drawing.Point(678, 162);
            this.edHandicapSeconds20.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds20.Name = "edHandicapSeconds20";
            this.edHandicapSeconds20.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds20.TabIndex = 69;
            // 
            // edHandicapSeconds19
            // 
            this.edHandicapSeconds19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds19.Location = new System.Drawing.Point(678, 126);
            this.edHandicapSeconds19.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds19.Name = "edHandicapSeconds19";
            this.edHandicapSeconds19.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds19.TabIndex = 68;
            // 
            // edHandicapsRating27
            // 
            appearance23.TextHAlignAsString = "Right";
            this.edHandicapsRating27.Appearance = appearance23;
            this.edHandicapsRating27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating27.Location = new System.Drawing.Point(558, 412);
            this.edHandicapsRating27.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating27.Name = "edHandicapsRating27";
            this.edHandicapsRating27.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating27.TabIndex = 66;
            this.edHandicapsRating27.Text = "14";
            // 
            // edHandicapsRating26
            // 
            appearance24.TextHAlignAsString = "Right";
            this.edHandicapsRating26.Appearance = appearance24;
            this.edHandicapsRating26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating26.Location = new System.Drawing.Point(558, 377);
            this.edHandicapsRating26.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating26.Name = "edHandicapsRating26";
            this.edHandicapsRating26.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating26.TabIndex = 65;
            this.edHandicapsRating26.Text = "13.5";
            // 
            // edHandicapsRating25
            // 
            appearance25.TextHAlignAsString = "Right";
            this.edHandicapsRating25.Appearance = appearance25;
            this.edHandicapsRating25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating25.Location = new System.Drawing.Point(558, 341);
            this.edHandicapsRating25.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating25.Name = "edHandicapsRating25";
            this.edHandicapsRating25.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating25.TabIndex = 64;
            this.edHandicapsRating25.Text = "13";
            // 
            // edHandicapsRating24
            // 
            appearance26.TextHAlignAsString = "Right";
            this.edHandicapsRating24.Appearance = appearance26;
            this.edHandicapsRating24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating24.Location = new System.Drawing.Point(558, 305);
            this.edHandicapsRating24.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating24.Name = "edHandicapsRating24";
            this.edHandicapsRating24.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating24.TabIndex = 63;
            this.edHandicapsRating24.Text = "12.5";
            // 
            // edHandicapsRating23
            // 
            appearance27.TextHAlignAsString = "Right";
            this.edHandicapsRating23.Appearance = appearance27;
            this.edHandicapsRating23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating23.Location = new System.Drawing.Point(558, 269);
            this.edHandicapsRating23.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating23.Name = "edHandicapsRating23";
            this.edHandicapsRating23.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating23.TabIndex = 62;
            this.edHandicapsRating23.Text = "12";
            // 
            // edHandicapsRating22
            // 
            appearance28.TextHAlignAsString = "Right";
            this.edHandicapsRating22.Appearance = appearance28;
            this.edHandicapsRating22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating22.Location = new System.Drawing.Point(558, 233);
            this.edHandicapsRating22.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating22.Name = "edHandicapsRating22";
            this.edHandicapsRating22.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating22.TabIndex = 61;
            this.edHandicapsRating22.Text = "11.5";
            // 
            // edHandicapsRating21
            // 
            appearance29.TextHAlignAsString = "Right";
            this.edHandicapsRating21.Appearance = appearance29;
            this.edHandicapsRating21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating21.Location = new System.Drawing.Point(558, 197);
            this.edHandicapsRating21.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating21.Name = "edHandicapsRating21";
            this.edHandicapsRating21.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating21.TabIndex = 60;
            this.edHandicapsRating21.Text = "11";
            // 
            // edHandicapsRating20
            // 
            appearance30.TextHAlignAsString = "Right";
            this.edHandicapsRating20.Appearance = appearance30;
            this.edHandicapsRating20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating20.Location = new System.Drawing.Point(558, 162);
            this.edHandicapsRating20.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating20.Name = "edHandicapsRating20";
            this.edHandicapsRating20.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating20.TabIndex = 59;
            this.edHandicapsRating20.Text = "10.5";
            // 
            // ultraLabel23
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance9;
            this.ultraLabel23.Location = new System.Drawing.Point(651, 62);
            this.ultraLabel23.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(111, 52);
            this.ultraLabel23.TabIndex = 58;
            this.ultraLabel23.Text = "Get seconds added";
            // 
            // edHandicapsRating19
            // 
            appearance31.TextHAlignAsString = "Right";
            this.edHandicapsRating19.Appearance = appearance31;
            this.edHandicapsRating19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating19.Location = new System.Drawing.Point(558, 126);
            this.edHandicapsRating19.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating19.Name = "edHandicapsRating19";
            this.edHandicapsRating19.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating19.TabIndex = 57;
            this.edHandicapsRating19.Text = "10";
            // 
            // ultraLabel24
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance22;
            this.ultraLabel24.Location = new System.Drawing.Point(536, 62);
            this.ultraLabel24.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(106, 52);
            this.ultraLabel24.TabIndex = 56;
            this.ultraLabel24.Text = "Team ratings up to:";
            // 
            // edHandicapSeconds18
            // 
            this.edHandicapSeconds18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds18.Location = new System.Drawing.Point(419, 412);
            this.edHandicapSeconds18.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds18.Name = "edHandicapSeconds18";
            this.edHandicapSeconds18.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds18.TabIndex = 54;
            // 
            // edHandicapSeconds17
            // 
            this.edHandicapSeconds17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds17.Location = new System.Drawing.Point(419, 377);
            this.edHandicapSeconds17.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds17.Name = "edHandicapSeconds17";
            this.edHandicapSeconds17.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds17.TabIndex = 53;
            // 
            // edHandicapSeconds16
            // 
            this.edHandicapSeconds16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds16.Location = new System.Drawing.Point(419, 341);
            this.edHandicapSeconds16.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds16.Name = "edHandicapSeconds16";
            this.edHandicapSeconds16.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds16.TabIndex = 52;
            // 
            // edHandicapSeconds15
            // 
            this.edHandicapSeconds15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds15.Location = new System.Drawing.Point(419, 305);
            this.edHandicapSeconds15.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds15.Name = "edHandicapSeconds15";
            this.edHandicapSeconds15.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds15.TabIndex = 51;
            // 
            // edHandicapSeconds14
            // 
            this.edHandicapSeconds14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds14.Location = new System.Drawing.Point(419, 269);
            this.edHandicapSeconds14.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds14.Name = "edHandicapSeconds14";
            this.edHandicapSeconds14.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds14.TabIndex = 50;
            // 
            // edHandicapSeconds13
            // 
            this.edHandicapSeconds13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds13.Location = new System.Drawing.Point(419, 233);
            this.edHandicapSeconds13.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds13.Name = "edHandicapSeconds13";
            this.edHandicapSeconds13.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds13.TabIndex = 49;
            // 
            // edHandicapSeconds12
            // 
            this.edHandicapSeconds12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds12.Location = new System.Drawing.Point(419, 197);
            this.edHandicapSeconds12.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds12.Name = "edHandicapSeconds12";
            this.edHandicapSeconds12.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds12.TabIndex = 48;
            // 
            // edHandicapSeconds11
            // 
            this.edHandicapSeconds11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds11.Location = new System.Drawing.Point(419, 162);
            this.edHandicapSeconds11.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds11.Name = "edHandicapSeconds11";
            this.edHandicapSeconds11.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds11.TabIndex = 47;
            // 
            // edHandicapSeconds10
            // 
            this.edHandicapSeconds10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapSeconds10.Location = new System.Drawing.Point(419, 126);
            this.edHandicapSeconds10.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapSeconds10.Name = "edHandicapSeconds10";
            this.edHandicapSeconds10.Size = new System.Drawing.Size(84, 28);
            this.edHandicapSeconds10.TabIndex = 46;
            // 
            // edHandicapsRating18
            // 
            appearance32.TextHAlignAsString = "Right";
            this.edHandicapsRating18.Appearance = appearance32;
            this.edHandicapsRating18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating18.Location = new System.Drawing.Point(299, 412);
            this.edHandicapsRating18.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating18.Name = "edHandicapsRating18";
            this.edHandicapsRating18.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating18.TabIndex = 44;
            this.edHandicapsRating18.Text = "9.5";
            // 
            // edHandicapsRating17
            // 
            appearance33.TextHAlignAsString = "Right";
            this.edHandicapsRating17.Appearance = appearance33;
            this.edHandicapsRating17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHandicapsRating17.Location = new System.Drawing.Point(299, 377);
            this.edHandicapsRating17.Margin = new System.Windows.Forms.Padding(5);
            this.edHandicapsRating17.Name = "edHandicapsRating17";
            this.edHandicapsRating17.Size = new System.Drawing.Size(84, 28);
            this.edHandicapsRating17.TabIndex = 43;
            this.edHandicapsRating17.Text = "9";
            // 
            // edHandicapsRating16
            // 
            appearance34.TextHAlignAsString = "Right";
            this.edHandicapsRating16.Appearance = appearance34;
            this.edHandicapsRating16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        }
    }
}
