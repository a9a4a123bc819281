namespace IxveNo
{
    partial class formLookupRoper
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AssocId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeadingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeelingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssocId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeelingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.panelLastEntered = new System.Windows.Forms.Panel();
            this.labPartner = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.labChooseCowboys = new Infragistics.Win.Misc.UltraLabel();
            this.udsCowboys = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbPartners = new System.Windows.Forms.ListBox();
            this.edHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edAssocId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labAssocId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edRoperName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.labSelectedPartners = new Infragistics.Win.Misc.UltraLabel();
            this.panelLastEntered.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRoperName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLastEntered
            // 
            this.panelLastEntered.Controls.Add(this.labPartner);
            this.panelLastEntered.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLastEntered.Location = new System.Drawing.Point(464, 0);
            this.panelLastEntered.Margin = new System.Windows.Forms.Padding(6);
            this.panelLastEntered.Name = "panelLastEntered";
            this.panelLastEntered.Size = new System.Drawing.Size(865, 48);
            this.panelLastEntered.TabIndex = 10;
            // 
            // labPartner
            // 
            appearance1.ForeColor = System.Drawing.Color.Maroon;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.labPartner.Appearance = appearance1;
            this.labPartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPartner.Location = new System.Drawing.Point(0, 0);
            this.labPartner.Margin = new System.Windows.Forms.Padding(6);
            this.labPartner.Name = "labPartner";
            this.labPartner.Size = new System.Drawing.Size(865, 48);
            this.labPartner.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 562);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1329, 102);
            this.panel1.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(500, 30);
            this.btnOk.Margin = new System.Windows.Forms.Padding(6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(138, 42);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(652, 30);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // labChooseCowboys
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.labChooseCowboys.Appearance = appearance2;
            this.labChooseCowboys.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labChooseCowboys.Dock = System.Windows.Forms.DockStyle.Top;
            this.labChooseCowboys.Location = new System.Drawing.Point(0, 0);
            this.labChooseCowboys.Margin = new System.Windows.Forms.Padding(6);
            this.labChooseCowboys.Name = "labChooseCowboys";
            this.labChooseCowboys.Size = new System.Drawing.Size(865, 42);
            this.labChooseCowboys.TabIndex = 0;
            this.labChooseCowboys.Text = "Ropers to choose from";
            // 
            // udsCowboys
            // 
            this.udsCowboys.AllowAdd = false;
            this.udsCowboys.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            this.udsCowboys.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ugCowboys
            // 
            this.ugCowboys.DataSource = this.udsCowboys;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCowboys.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 186;
            ultraGridColumn3.Header.Caption = "Id";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 58;
            ultraGridColumn4.Header.Caption = "Head";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 40;
            ultraGridColumn5.Header.Caption = "Heel";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugCowboys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCowboys.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugCowboys.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugCowboys.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCowboys.Location = new System.Drawing.Point(0, 42);
            this.ugCowboys.Margin = new System.Windows.Forms.Padding(6);
            this.ugCowboys.Name = "ugCowboys";
            this.ugCowboys.Size = new System.Drawing.Size(865, 520);
            this.ugCowboys.TabIndex = 0;
            this.ugCowboys.DoubleClick += new System.EventHandler(this.ugCowboys_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ugCowboys);
            this.panel3.Controls.Add(this.labChooseCowboys);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(464, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(865, 562);
            this.panel3.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 562);
            this.panel2.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labSelectedPartners);
            this.panel4.Controls.Add(this.edHeelerRating);
            this.panel4.Controls.Add(this.ultraLabel9);
            this.panel4.Controls.Add(this.edAssocId);
            this.panel4.Controls.Add(this.labAssocId);
            this.panel4.Controls.Add(this.edHeaderRating);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.edRoperName);
            this.panel4.Controls.Add(this.ultraLabel5);
            this.panel4.Controls.Add(this.lbPartners);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 42);
            this.panel4.Margin = new System.Windows.Forms.Padding(6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(464, 520);
            this.panel4.TabIndex = 0;
            // 
            // lbPartners
            // 
            this.lbPartners.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbPartners.FormattingEnabled = true;
            this.lbPartners.ItemHeight = 24;
            this.lbPartners.Location = new System.Drawing.Point(0, 276);
            this.lbPartners.Name = "lbPartners";
            this.lbPartners.Size = new System.Drawing.Size(464, 244);
            this.lbPartners.TabIndex = 28;
            this.lbPartners.Visible = false;
            this.lbPartners.DoubleClick += new System.EventHandler(this.lbPartners_DoubleClick);
            // 
            // edHeelerRating
            // 
            this.edHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerRating.Location = new System.Drawing.Point(216, 173);
            this.edHeelerRating.Margin = new System.Windows.Forms.Padding(6);
            this.edHeelerRating.Name = "edHeelerRating";
            this.edHeelerRating.Size = new System.Drawing.Size(220, 31);
            this.edHeelerRating.TabIndex = 3;
            // 
            // ultraLabel9
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance14;
            this.ultraLabel9.Location = new System.Drawing.Point(26, 168);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(182, 42);
            this.ultraLabel9.TabIndex = 22;
            this.ultraLabel9.Text = "Heeler Rating";
            // 
            // edAssocId
            // 
            this.edAssocId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edAssocId.Location = new System.Drawing.Point(216, 77);
            this.edAssocId.Margin = new System.Windows.Forms.Padding(6);
            this.edAssocId.Name = "edAssocId";
            this.edAssocId.Size = new System.Drawing.Size(220, 31);
            this.edAssocId.TabIndex = 1;
            // 
            // labAssocId
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.labAssocId.Appearance = appearance15;
            this.labAssocId.Location = new System.Drawing.Point(22, 72);
            this.labAssocId.Margin = new System.Windows.Forms.Padding(6);
            this.labAssocId.Name = "labAssocId";
            this.labAssocId.Size = new System.Drawing.Size(182, 42);
            this.labAssocId.TabIndex = 16;
            this.labAssocId.Text = "Assoc. Id";
            // 
            // edHeaderRating
            // 
            this.edHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderRating.Location = new System.Drawing.Point(216, 127);
            this.edHeaderRating.Margin = new System.Windows.Forms.Padding(6);
            this.edHeaderRating.Name = "edHeaderRating";
            this.edHeaderRating.Size = new System.Drawing.Size(220, 31);
            this.edHeaderRating.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(22, 122);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(182, 42);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Header Rating";
            // 
            // edRoperName
            // 
            this.edRoperName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRoperName.Location = new System.Drawing.Point(216, 27);
            this.edRoperName.Margin = new System.Windows.Forms.Padding(6);
            this.edRoperName.Name = "edRoperName";
            this.edRoperName.Size = new System.Drawing.Size(220, 31);
            this.edRoperName.TabIndex = 0;
            this.edRoperName.ValueChanged += new System.EventHandler(this.edRoperName_ValueChanged);
            this.edRoperName.Leave += new System.EventHandler(this.edRoperName_Leave);
            // 
            // ultraLabel5
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance17;
            this.ultraLabel5.Location = new System.Drawing.Point(22, 22);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(182, 42);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Name or id";
            // 
            // ultraLabel1
            // 
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(464, 42);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Roper Information";
            // 
            // labSelectedPartners
            // 
            appearance19.ForeColor = System.Drawing.Color.Maroon;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.labSelectedPartners.Appearance = appearance19;
            this.labSelectedPartners.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labSelectedPartners.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labSelectedPartners.Location = new System.Drawing.Point(0, 234);
            this.labSelectedPartners.Margin = new System.Windows.Forms.Padding(6);
            this.labSelectedPartners.Name = "labSelectedPartners";
            this.labSelectedPartners.Size = new System.Drawing.Size(464, 42);
            this.labSelectedPartners.TabIndex = 29;
            this.labSelectedPartners.Text = "Selected Partners";
            this.labSelectedPartners.Visible = false;
            // 
            // formLookupRoper
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1329, 664);
            this.Controls.Add(this.panelLastEntered);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "formLookupRoper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formLookupRoper";
            this.Load += new System.EventHandler(this.formLookupRoper_Load);
            this.panelLastEntered.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRoperName)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelLastEntered;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel labChooseCowboys;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCowboys;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCowboys;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel labPartner;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAssocId;
        private Infragistics.Win.Misc.UltraLabel labAssocId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRoperName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ListBox lbPartners;
        private Infragistics.Win.Misc.UltraLabel labSelectedPartners;
    }
}
