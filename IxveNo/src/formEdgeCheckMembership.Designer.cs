namespace IxveNo
{
    partial class formEdgeCheckMembership
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCowboys;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCowboys;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMemberName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Chart.ChartControl edgeChart;
        private Syncfusion.Windows.Forms.Chart.ChartTitle chartTitle1;
        private System.Windows.Forms.RadioButton rbShowHeelerGraph;
        private System.Windows.Forms.RadioButton rbShowHeaderGraph;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRollingAverage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastNumberOfRopings;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssocId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeelingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Index");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Membership");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AssocId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeadingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeelingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Index");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Membership");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Syncfusion.Windows.Forms.Chart.ChartSeries chartSeries1 = new Syncfusion.Windows.Forms.Chart.ChartSeries();
            Syncfusion.Windows.Forms.Chart.ChartCustomShapeInfo chartCustomShapeInfo1 = new Syncfusion.Windows.Forms.Chart.ChartCustomShapeInfo();
            Syncfusion.Windows.Forms.Chart.ChartLineInfo chartLineInfo1 = new Syncfusion.Windows.Forms.Chart.ChartLineInfo();
            Syncfusion.Windows.Forms.Chart.ChartSeries chartSeries2 = new Syncfusion.Windows.Forms.Chart.ChartSeries();
            Syncfusion.Windows.Forms.Chart.ChartCustomShapeInfo chartCustomShapeInfo2 = new Syncfusion.Windows.Forms.Chart.ChartCustomShapeInfo();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsCowboys = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edLastNumberOfRopings = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edRollingAverage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.rbShowHeelerGraph = new System.Windows.Forms.RadioButton();
            this.rbShowHeaderGraph = new System.Windows.Forms.RadioButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.edMemberName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.edgeChart = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.chartTitle1 = new Syncfusion.Windows.Forms.Chart.ChartTitle();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLastNumberOfRopings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRollingAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMemberName)).BeginInit();
            this.panel1.SuspendLayout();
            this.edgeChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ugCowboys);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(616, 687);
            this.panel3.TabIndex = 6;
            // 
            // ugCowboys
            // 
            this.ugCowboys.DataSource = this.udsCowboys;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCowboys.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 180;
            ultraGridColumn3.Header.Caption = "Id";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 60;
            ultraGridColumn4.Header.Caption = "Header Rating";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.Header.Caption = "Heeler Rating";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 60;
            ultraGridColumn6.Header.Caption = "Locality";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 110;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ugCowboys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCowboys.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugCowboys.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugCowboys.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCowboys.Location = new System.Drawing.Point(0, 123);
            this.ugCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugCowboys.Name = "ugCowboys";
            this.ugCowboys.Size = new System.Drawing.Size(616, 564);
            this.ugCowboys.TabIndex = 1;
            this.ugCowboys.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCowboys_AfterSelectChange);
            this.ugCowboys.Click += new System.EventHandler(this.ugCowboys_Click);
            // 
            // udsCowboys
            // 
            this.udsCowboys.AllowAdd = false;
            this.udsCowboys.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn7.DefaultValue = 0;
            this.udsCowboys.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.edLastNumberOfRopings);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Controls.Add(this.edRollingAverage);
            this.panel4.Controls.Add(this.ultraLabel1);
            this.panel4.Controls.Add(this.rbShowHeelerGraph);
            this.panel4.Controls.Add(this.rbShowHeaderGraph);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.edMemberName);
            this.panel4.Controls.Add(this.ultraLabel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(616, 123);
            this.panel4.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.Location = new System.Drawing.Point(155, 68);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 35);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "ropings";
            // 
            // edLastNumberOfRopings
            // 
            this.edLastNumberOfRopings.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edLastNumberOfRopings.Location = new System.Drawing.Point(107, 72);
            this.edLastNumberOfRopings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edLastNumberOfRopings.Name = "edLastNumberOfRopings";
            this.edLastNumberOfRopings.Size = new System.Drawing.Size(40, 28);
            this.edLastNumberOfRopings.TabIndex = 11;
            this.edLastNumberOfRopings.Text = "30";
            this.edLastNumberOfRopings.ValueChanged += new System.EventHandler(this.edLastNumberOfRopings_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 68);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 35);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Show last";
            // 
            // edRollingAverage
            // 
            this.edRollingAverage.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRollingAverage.Location = new System.Drawing.Point(232, 97);
            this.edRollingAverage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edRollingAverage.Name = "edRollingAverage";
            this.edRollingAverage.Size = new System.Drawing.Size(52, 28);
            this.edRollingAverage.TabIndex = 9;
            this.edRollingAverage.Text = "6";
            this.edRollingAverage.Visible = false;
            this.edRollingAverage.ValueChanged += new System.EventHandler(this.edRollingAverage_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(82, 93);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(142, 35);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Rolling Average:";
            this.ultraLabel1.Visible = false;
            // 
            // rbShowHeelerGraph
            // 
            this.rbShowHeelerGraph.AutoSize = true;
            this.rbShowHeelerGraph.Location = new System.Drawing.Point(447, 74);
            this.rbShowHeelerGraph.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbShowHeelerGraph.Name = "rbShowHeelerGraph";
            this.rbShowHeelerGraph.Size = new System.Drawing.Size(130, 24);
            this.rbShowHeelerGraph.TabIndex = 7;
            this.rbShowHeelerGraph.Text = "Heeler Graph";
            this.rbShowHeelerGraph.UseVisualStyleBackColor = true;
            this.rbShowHeelerGraph.CheckedChanged += new System.EventHandler(this.rbShowHeelerGraph_CheckedChanged);
            this.rbShowHeelerGraph.Click += new System.EventHandler(this.rbShowHeelerGraph_Click);
            // 
            // rbShowHeaderGraph
            // 
            this.rbShowHeaderGraph.AutoSize = true;
            this.rbShowHeaderGraph.Checked = true;
            this.rbShowHeaderGraph.Location = new System.Drawing.Point(291, 74);
            this.rbShowHeaderGraph.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbShowHeaderGraph.Name = "rbShowHeaderGraph";
            this.rbShowHeaderGraph.Size = new System.Drawing.Size(136, 24);
            this.rbShowHeaderGraph.TabIndex = 6;
            this.rbShowHeaderGraph.TabStop = true;
            this.rbShowHeaderGraph.Text = "Header Graph";
            this.rbShowHeaderGraph.UseVisualStyleBackColor = true;
            this.rbShowHeaderGraph.CheckedChanged += new System.EventHandler(this.rbShowHeaderGraph_CheckedChanged);
            this.rbShowHeaderGraph.Click += new System.EventHandler(this.rbShowHeaderGraph_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(471, 20);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Close";
            // 
            // edMemberName
            // 
            this.edMemberName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMemberName.Location = new System.Drawing.Point(216, 23);
            this.edMemberName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edMemberName.Name = "edMemberName";
            this.edMemberName.Size = new System.Drawing.Size(228, 28);
            this.edMemberName.TabIndex = 1;
            this.edMemberName.ValueChanged += new System.EventHandler(this.edMemberName_ValueChanged);
            this.edMemberName.Enter += new System.EventHandler(this.edMemberName_Enter);
            // 
            // ultraLabel5
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 23);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(198, 35);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Enter roper name or id";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edgeChart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(616, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 687);
            this.panel1.TabIndex = 7;
            // 
            // edgeChart
            // 
            this.edgeChart.AddRandomSeries = false;
            this.edgeChart.BackInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(218, 238, 229),
                System.Drawing.Color.FromArgb(232, 238, 230),
                System.Drawing.Color.FromArgb(232, 238, 230),
                System.Drawing.Color.FromArgb(218, 238, 229)});
            this.edgeChart.ChartArea.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.edgeChart.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.edgeChart.ChartArea.CursorReDraw = false;
            this.edgeChart.ChartInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.edgeChart.CustomPalette = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(192, 0, 0),
                System.Drawing.Color.Green,
                System.Drawing.Color.FromArgb(142, 95, 70),
                System.Drawing.Color.FromArgb(117, 110, 125),
                System.Drawing.Color.FromArgb(206, 178, 103),
                System.Drawing.Color.FromArgb(72, 94, 123)};
            this.edgeChart.DataSourceName = "[none]";
            this.edgeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edgeChart.EnableXZooming = true;
            this.edgeChart.ForeColor = System.Drawing.Color.FromArgb(67, 125, 59);
            this.edgeChart.HidePartialLabels = true;
            this.edgeChart.IsWindowLess = false;
            this.edgeChart.Legend.Alignment = Syncfusion.Windows.Forms.Chart.ChartAlignment.Center;
            this.edgeChart.Legend.Location = new System.Drawing.Point(52, 90);
            this.edgeChart.Legend.Orientation = Syncfusion.Windows.Forms.Chart.ChartOrientation.Horizontal;
            this.edgeChart.Legend.Position = Syncfusion.Windows.Forms.Chart.ChartDock.Top;
            this.edgeChart.Legend.VisibleCheckBox = true;
            this.edgeChart.LegendsPlacement = Syncfusion.Windows.Forms.Chart.ChartPlacement.Outside;
            this.edgeChart.Localize = null;
            this.edgeChart.Location = new System.Drawing.Point(0, 0);
            this.edgeChart.Name = "edgeChart";
            this.edgeChart.Palette = Syncfusion.Windows.Forms.Chart.ChartColorPalette.Custom;
            this.edgeChart.PrimaryXAxis.DateTimeFormat = "MM-dd-yy";
            this.edgeChart.PrimaryXAxis.DesiredIntervals = 20;
            this.edgeChart.PrimaryXAxis.GridLineType.ForeColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryXAxis.HidePartialLabels = true;
            this.edgeChart.PrimaryXAxis.LabelRotate = true;
            this.edgeChart.PrimaryXAxis.LabelRotateAngle = 90;
            this.edgeChart.PrimaryXAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryXAxis.Margin = true;
            this.edgeChart.PrimaryXAxis.Range = new Syncfusion.Windows.Forms.Chart.MinMaxInfo(0D, 7D, 0.5D);
            this.edgeChart.PrimaryXAxis.RangePaddingType = Syncfusion.Windows.Forms.Chart.ChartAxisRangePaddingType.None;
            this.edgeChart.PrimaryXAxis.RangeType = Syncfusion.Windows.Forms.Chart.ChartAxisRangeType.Set;
            this.edgeChart.PrimaryXAxis.TickColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryXAxis.TitleColor = System.Drawing.SystemColors.ControlText;
            this.edgeChart.PrimaryXAxis.ValueType = Syncfusion.Windows.Forms.Chart.ChartValueType.DateTime;
            this.edgeChart.PrimaryXAxis.ZoomActions = Syncfusion.Windows.Forms.Chart.ChartZoomingAction.Labels;
            this.edgeChart.PrimaryYAxis.GridLineType.ForeColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryYAxis.HidePartialLabels = true;
            this.edgeChart.PrimaryYAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryYAxis.Margin = true;
            this.edgeChart.PrimaryYAxis.TickColor = System.Drawing.Color.FromArgb(169, 158, 205);
            this.edgeChart.PrimaryYAxis.TitleColor = System.Drawing.SystemColors.ControlText;
            this.edgeChart.PrimaryYAxis.ZoomActions = Syncfusion.Windows.Forms.Chart.ChartZoomingAction.Labels;
            this.edgeChart.ResetOnDoubleClick = true;
            chartSeries1.FancyToolTip.ResizeInsideSymbol = true;
            chartSeries1.Name = "Red line is roping performance number";
            chartSeries1.Resolution = 0D;
            chartSeries1.StackingGroup = "Default Group";
            chartSeries1.Style.AltTagFormat = "";
            chartSeries1.Style.Border.Width = 2F;
            chartSeries1.Style.DisplayShadow = true;
            chartSeries1.Style.DrawTextShape = false;
            chartLineInfo1.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
            chartLineInfo1.Color = System.Drawing.SystemColors.ControlText;
            chartLineInfo1.DashPattern = null;
            chartLineInfo1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            chartLineInfo1.Width = 1F;
            chartCustomShapeInfo1.Border = chartLineInfo1;
            chartCustomShapeInfo1.Color = System.Drawing.SystemColors.HighlightText;
            chartCustomShapeInfo1.Type = Syncfusion.Windows.Forms.Chart.ChartCustomShape.Square;
            chartSeries1.Style.TextShape = chartCustomShapeInfo1;
            chartSeries1.Text = "Red line is roping performance number";
            chartSeries1.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
            chartSeries2.FancyToolTip.ResizeInsideSymbol = true;
            chartSeries2.Name = "Green line is your trending number";
            chartSeries2.Resolution = 0D;
            chartSeries2.StackingGroup = "Default Group";
            chartSeries2.Style.AltTagFormat = "";
            chartSeries2.Style.Border.Width = 2F;
            chartSeries2.Style.DisplayShadow = true;
            chartSeries2.Style.DrawTextShape = false;
            chartCustomShapeInfo2.Border = chartLineInfo1;
            chartCustomShapeInfo2.Color = System.Drawing.SystemColors.HighlightText;
            chartCustomShapeInfo2.Type = Syncfusion.Windows.Forms.Chart.ChartCustomShape.Square;
            chartSeries2.Style.TextShape = chartCustomShapeInfo2;
            chartSeries2.Text = "Green line is your trending number";
            chartSeries2.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
            this.edgeChart.Series.Add(chartSeries1);
            this.edgeChart.Series.Add(chartSeries2);
            this.edgeChart.Size = new System.Drawing.Size(850, 687);
            this.edgeChart.TabIndex = 9;
            this.edgeChart.Text = "Roper Performance Trend";
            this.edgeChart.Title.Font = new System.Drawing.Font("Verdana", 12F);
            this.edgeChart.Title.Margin = 0;
            this.edgeChart.Title.Name = "Default";
            this.edgeChart.Titles.Add(this.edgeChart.Title);
            this.edgeChart.Titles.Add(this.chartTitle1);
            // 
            // chartTitle1
            // 
            this.chartTitle1.Font = new System.Drawing.Font("Verdana", 10F);
            this.chartTitle1.Margin = 0;
            this.chartTitle1.Name = "chartTitle1";
            this.chartTitle1.Text = "When the green line crosses the yellow line, your number changes";
            // 
            // formEdgeCheckMembership
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1466, 687);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formEdgeCheckMembership";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edge Roping Membership Check";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEdgeCheckMembership_FormClosing);
            this.Load += new System.EventHandler(this.formEdgeCheckMembership_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLastNumberOfRopings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRollingAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMemberName)).EndInit();
            this.panel1.ResumeLayout(false);
            this.edgeChart.ResumeLayout(false);
            this.edgeChart.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
