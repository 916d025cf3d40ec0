namespace TalreLor
{
    partial class MiroZaAuftraege
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.toolStripEtb = new System.Windows.Forms.ToolStrip();
            this.tSBAuftrag = new System.Windows.Forms.ToolStripButton();
            this.tSBBearbeiten = new System.Windows.Forms.ToolStripButton();
            this.tSBDelete = new System.Windows.Forms.ToolStripButton();
            this.tSBPrintSingle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSLFilter = new System.Windows.Forms.ToolStripLabel();
            this.tSCBFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSDDGroups = new System.Windows.Forms.ToolStripDropDownButton();
            this.einheitenTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.statusTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.sCAuftraege = new System.Windows.Forms.SplitContainer();
            this.lVAuftraege = new System.Windows.Forms.ListView();
            this.miroZaAuftrDetails1 = new TalreLor.MiroZaAuftrDetails();
            this.toolStripEtb.SuspendLayout();
            this.sCAuftraege.Panel1.SuspendLayout();
            this.sCAuftraege.Panel2.SuspendLayout();
            this.sCAuftraege.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripEtb
            // 
            this.toolStripEtb.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEtb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBAuftrag,
            this.tSBBearbeiten,
            this.tSBDelete,
            this.tSBPrintSingle,
            this.toolStripSeparator1,
            this.tSLFilter,
            this.tSCBFilter,
            this.toolStripSeparator2,
            this.tSDDGroups});
            this.toolStripEtb.Location = new System.Drawing.Point(0, 0);
            this.toolStripEtb.Name = "toolStripEtb";
            this.toolStripEtb.Size = new System.Drawing.Size(617, 27);
            this.toolStripEtb.TabIndex = 0;
            this.toolStripEtb.Text = "toolStrip1";
            // 
            // tSBAuftrag
            // 
            this.tSBAuftrag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBAuftrag.Image = MiroZaResources.tsb_Auftr_Neu;
            this.tSBAuftrag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBAuftrag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBAuftrag.Name = "tSBAuftrag";
            this.tSBAuftrag.Size = new System.Drawing.Size(23, 24);
            this.tSBAuftrag.Text = "toolStripButton1";
            this.tSBAuftrag.ToolTipText = "Erstellt einen neuen Auftrag";
            this.tSBAuftrag.Click += new System.EventHandler(this.tSBAuftrag_Click);
            // 
            // tSBBearbeiten
            // 
            this.tSBBearbeiten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBBearbeiten.Image = MiroZaResources.tsb_Auftr_Bearbeiten;
            this.tSBBearbeiten.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBBearbeiten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBBearbeiten.Name = "tSBBearbeiten";
            this.tSBBearbeiten.Size = new System.Drawing.Size(23, 24);
            this.tSBBearbeiten.Text = "toolStripButton1";
            this.tSBBearbeiten.ToolTipText = "Auftrag bearbeiten";
            this.tSBBearbeiten.Click += new System.EventHandler(this.tSBBearbeiten_Click);
            // 
            // tSBDelete
            // 
            this.tSBDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBDelete.Image = MiroZaResources.tsb_Auftr_Loeschen;
            this.tSBDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBDelete.Name = "tSBDelete";
            this.tSBDelete.Size = new System.Drawing.Size(23, 24);
            this.tSBDelete.Text = "toolStripButton1";
            this.tSBDelete.ToolTipText = "Auftrag löschen";
            this.tSBDelete.Click += new System.EventHandler(this.tSBDelete_Click);
            // 
            // tSBPrintSingle
            // 
            this.tSBPrintSingle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBPrintSingle.Image = MiroZaResources.tsb_Auftr_Drucken;
            this.tSBPrintSingle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBPrintSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBPrintSingle.Name = "tSBPrintSingle";
            this.tSBPrintSingle.Size = new System.Drawing.Size(23, 24);
            this.tSBPrintSingle.Text = "toolStripButton1";
            this.tSBPrintSingle.ToolTipText = "Ausgewählten Auftrag drucken";
            this.tSBPrintSingle.Click += new System.EventHandler(this.tSBPrintSingle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tSLFilter
            // 
            this.tSLFilter.Name = "tSLFilter";
            this.tSLFilter.Size = new System.Drawing.Size(35, 24);
            this.tSLFilter.Text = "filtern";
            // 
            // tSCBFilter
            // 
            this.tSCBFilter.Name = "tSCBFilter";
            this.tSCBFilter.Size = new System.Drawing.Size(121, 27);
            this.tSCBFilter.ToolTipText = "Filtert die Einträge nach Status";
            this.tSCBFilter.SelectedIndexChanged += new System.EventHandler(this.tSCBFilter_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tSDDGroups
            // 
            this.tSDDGroups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSDDGroups.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einheitenTSMI,
            this.statusTSMI});
            this.tSDDGroups.Image = MiroZaResources.tSB_Gruppierung;
            this.tSDDGroups.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSDDGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSDDGroups.Name = "tSDDGroups";
            this.tSDDGroups.Size = new System.Drawing.Size(33, 24);
            this.tSDDGroups.Text = "toolStripDropDownButton1";
            this.tSDDGroups.ToolTipText = "Gruppen anzeigen oder ausblenden";
            this.tSDDGroups.Paint += new System.Windows.Forms.PaintEventHandler(this.tSDDGroups_Paint);
            // 
            // einheitenTSMI
            // 
            this.einheitenTSMI.CheckOnClick = true;
            this.einheitenTSMI.Name = "einheitenTSMI";
            this.einheitenTSMI.Size = new System.Drawing.Size(157, 22);
            this.einheitenTSMI.Text = "Einheiten";
            this.einheitenTSMI.ToolTipText = "Nach Einheiten gruppieren";
            this.einheitenTSMI.Click += new System.EventHandler(this.einheitenTSMI_Click);
            // 
            // statusTSMI
            // 
            this.statusTSMI.CheckOnClick = true;
            this.statusTSMI.Name = "statusTSMI";
            this.statusTSMI.Size = new System.Drawing.Size(157, 22);
            this.statusTSMI.Text = "Auftragsstatus";
            this.statusTSMI.ToolTipText = "Nach Status gruppieren";
            this.statusTSMI.Click += new System.EventHandler(this.statusTSMI_Click);
            // 
            // sCAuftraege
            // 
            this.sCAuftraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCAuftraege.Location = new System.Drawing.Point(0, 27);
            this.sCAuftraege.Name = "sCAuftraege";
            this.sCAuftraege.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sCAuftraege.Panel1
            // 
            this.sCAuftraege.Panel1.Controls.Add(this.lVAuftraege);
            // 
            // sCAuftraege.Panel2
            // 
            this.sCAuftraege.Panel2.AutoScroll = true;
            this.sCAuftraege.Panel2.Controls.Add(this.miroZaAuftrDetails1);
            this.sCAuftraege.Size = new System.Drawing.Size(617, 419);
            this.sCAuftraege.SplitterDistance = 133;
            this.sCAuftraege.TabIndex = 4;
            // 
            // lVAuftraege
            // 
            this.lVAuftraege.AllowColumnReorder = true;
            this.lVAuftraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVAuftraege.FullRowSelect = true;
            this.lVAuftraege.HideSelection = false;
            this.lVAuftraege.Location = new System.Drawing.Point(0, 0);
            this.lVAuftraege.MultiSelect = false;
            this.lVAuftraege.Name = "lVAuftraege";
            this.lVAuftraege.ShowGroups = false;
            this.lVAuftraege.Size = new System.Drawing.Size(617, 133);
            this.lVAuftraege.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lVAuftraege.TabIndex = 4;
            this.lVAuftraege.UseCompatibleStateImageBehavior = false;
            this.lVAuftraege.View = System.Windows.Forms.View.Details;
            this.lVAuftraege.SelectedIndexChanged += new System.EventHandler(this.lVAuftraege_SelectedIndexChanged);
            this.lVAuftraege.DoubleClick += new System.EventHandler(this.tSBBearbeiten_Click);
            this.lVAuftraege.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lVAuftraege_ColumnClick);
            // 
            // miroZaAuftrDetails1
            // 
            this.miroZaAuftrDetails1.AutoScroll = true;
            this.miroZaAuftrDetails1.AutoSize = true;
            this.miroZaAuftrDetails1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.miroZaAuftrDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaAuftrDetails1.Location = new System.Drawing.Point(0, 0);
            this.miroZaAuftrDetails1.Name = "miroZaAuftrDetails1";
            this.miroZaAuftrDetails1.Nummer = 0;
            this.miroZaAuftrDetails1.Size = new System.Drawing.Size(617, 282);
            this.miroZaAuftrDetails1.TabIndex = 0;
            // 
            // MiroZaAuftraege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sCAuftraege);
            this.Controls.Add(this.toolStripEtb);
            this.Name = "MiroZaAuftraege";
            this.Size = new System.Drawing.Size(617, 446);
            this.toolStripEtb.ResumeLayout(false);
            this.toolStripEtb.PerformLayout();
            this.sCAuftraege.Panel1.ResumeLayout(false);
            this.sCAuftraege.Panel2.ResumeLayout(false);
            this.sCAuftraege.Panel2.PerformLayout();
            this.sCAuftraege.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStripEtb;
        private System.Windows.Forms.ToolStripButton tSBAuftrag;
        private System.Windows.Forms.ToolStripButton tSBBearbeiten;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tSLFilter;
        private System.Windows.Forms.ToolStripComboBox tSCBFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tSBDelete;
        private System.Windows.Forms.SplitContainer sCAuftraege;
        private System.Windows.Forms.ListView lVAuftraege;
        private MiroZaAuftrDetails miroZaAuftrDetails1;
        private System.Windows.Forms.ToolStripDropDownButton tSDDGroups;
        private System.Windows.Forms.ToolStripMenuItem einheitenTSMI;
        private System.Windows.Forms.ToolStripMenuItem statusTSMI;
        private System.Windows.Forms.ToolStripButton tSBPrintSingle;
    }
}
