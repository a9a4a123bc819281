namespace IxveNo
{
    partial class formSelectRopingInSeries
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
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.utRopings = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utRopings)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 577);
            this.panel3.Margin = new System.Windows.Forms.Padding(6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 94);
            this.panel3.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(261, 27);
            this.btnOk.Margin = new System.Windows.Forms.Padding(6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(138, 42);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(413, 27);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.utRopings);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(10);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.panel1.Size = new System.Drawing.Size(888, 577);
            this.panel1.TabIndex = 6;
            // 
            // utRopings
            // 
            this.utRopings.ColumnSettings.AutoGenerateColumnSets = false;
            this.utRopings.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeNodeColumn1.Key = "title";
            ultraTreeNodeColumn1.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeNodeColumn1.LayoutInfo.OriginX = 0;
            ultraTreeNodeColumn1.LayoutInfo.OriginY = 0;
            ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(437, 22);
            ultraTreeNodeColumn1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(269, 26);
            ultraTreeNodeColumn1.LayoutInfo.SpanX = 14;
            ultraTreeNodeColumn1.LayoutInfo.SpanY = 2;
            ultraTreeNodeColumn1.Tag = "title";
            ultraTreeNodeColumn2.Key = "entryType";
            ultraTreeNodeColumn2.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeNodeColumn2.LayoutInfo.OriginX = 14;
            ultraTreeNodeColumn2.LayoutInfo.OriginY = 0;
            ultraTreeNodeColumn2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(99, 22);
            ultraTreeNodeColumn2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(98, 26);
            ultraTreeNodeColumn2.LayoutInfo.SpanX = 3;
            ultraTreeNodeColumn2.LayoutInfo.SpanY = 2;
            ultraTreeNodeColumn2.Tag = "entryType";
            appearance1.TextHAlignAsString = "Right";
            ultraTreeNodeColumn3.CellAppearance = appearance1;
            ultraTreeNodeColumn3.Key = "startDate";
            ultraTreeNodeColumn3.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeNodeColumn3.LayoutInfo.OriginX = 17;
            ultraTreeNodeColumn3.LayoutInfo.OriginY = 0;
            ultraTreeNodeColumn3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(102, 22);
            ultraTreeNodeColumn3.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(102, 26);
            ultraTreeNodeColumn3.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn3.LayoutInfo.SpanY = 2;
            ultraTreeNodeColumn3.Tag = "startDate";
            appearance2.TextHAlignAsString = "Right";
            ultraTreeNodeColumn4.CellAppearance = appearance2;
            ultraTreeNodeColumn4.Key = "teamCount";
            ultraTreeNodeColumn4.LayoutInfo.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeNodeColumn4.LayoutInfo.OriginX = 19;
            ultraTreeNodeColumn4.LayoutInfo.OriginY = 0;
            ultraTreeNodeColumn4.LayoutInfo.PreferredCellSize = new System.Drawing.Size(85, 22);
            ultraTreeNodeColumn4.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(85, 26);
            ultraTreeNodeColumn4.LayoutInfo.SpanX = 3;
            ultraTreeNodeColumn4.LayoutInfo.SpanY = 2;
            ultraTreeNodeColumn4.Tag = "teamCount";
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn4);
            ultraTreeColumnSet1.Key = "main";
            ultraTreeColumnSet1.Tag = "main";
            this.utRopings.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.utRopings.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.LabelOnly;
            this.utRopings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utRopings.FullRowSelect = true;
            this.utRopings.Location = new System.Drawing.Point(10, 20);
            this.utRopings.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.utRopings.Name = "utRopings";
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 12F;
            override1.NodeAppearance = appearance3;
            override1.ShowColumns = Infragistics.Win.DefaultableBoolean.False;
            appearance4.FontData.SizeInPoints = 10F;
            override2.NodeAppearance = appearance4;
            this.utRopings.NodeLevelOverrides.Add(override1);
            this.utRopings.NodeLevelOverrides.Add(override2);
            override3.ColumnSetIndex = 0;
            override3.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            override3.HotTrackingNodeAppearance = appearance5;
            this.utRopings.Override = override3;
            this.utRopings.Size = new System.Drawing.Size(868, 537);
            this.utRopings.TabIndex = 7;
            this.utRopings.DoubleClick += new System.EventHandler(this.utRopings_DoubleClick);
            // 
            // formSelectRopingInSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 671);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "formSelectRopingInSeries";
            this.Text = "Select Roping";
            this.Load += new System.EventHandler(this.formSelectRopingInSeries_Load);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utRopings)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTree.UltraTree utRopings;
    }
}
