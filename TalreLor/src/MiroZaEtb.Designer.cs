namespace TalreLor
{
    partial class MiroZaEtb
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripEtb = new System.Windows.Forms.ToolStrip();
            this.tSBEintrag = new System.Windows.Forms.ToolStripButton();
            this.tSBErgaenzung = new System.Windows.Forms.ToolStripButton();
            this.tSBAutoEntries = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSLFilter = new System.Windows.Forms.ToolStripLabel();
            this.tSCBFilter = new System.Windows.Forms.ToolStripComboBox();
            this.tSBShowGroups = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBEtbClear = new System.Windows.Forms.ToolStripButton();
            this.sCEtb = new System.Windows.Forms.SplitContainer();
            this.lVEtb = new System.Windows.Forms.ListView();
            this.pDetails = new System.Windows.Forms.Panel();
            this.lInhalt = new System.Windows.Forms.Label();
            this.lBemerkung = new System.Windows.Forms.Label();
            this.lAnhang = new System.Windows.Forms.Label();
            this.lZeit = new System.Windows.Forms.Label();
            this.tBAnhang = new System.Windows.Forms.TextBox();
            this.tbBemerkungen = new System.Windows.Forms.TextBox();
            this.tBInhalt = new System.Windows.Forms.TextBox();
            this.lNummer = new System.Windows.Forms.Label();
            this.toolStripEtb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sCEtb)).BeginInit();
            this.sCEtb.Panel1.SuspendLayout();
            this.sCEtb.Panel2.SuspendLayout();
            this.sCEtb.SuspendLayout();
            this.pDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripEtb
            // 
            this.toolStripEtb.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEtb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBEintrag,
            this.tSBErgaenzung,
            this.tSBAutoEntries,
            this.toolStripSeparator1,
            this.tSLFilter,
            this.tSCBFilter,
            this.tSBShowGroups,
            this.toolStripSeparator2,
            this.tSBEtbClear});
            this.toolStripEtb.Location = new System.Drawing.Point(0, 0);
            this.toolStripEtb.Name = "toolStripEtb";
            this.toolStripEtb.Size = new System.Drawing.Size(515, 28);
            this.toolStripEtb.TabIndex = 0;
            this.toolStripEtb.Text = "toolStrip1";
            // 
            // tSBEintrag
            // 
            this.tSBEintrag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBEintrag.Image = global::TalreLor.MiroZaResources.tSB_Etb_Eintrag;
            this.tSBEintrag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBEintrag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBEintrag.Name = "tSBEintrag";
            this.tSBEintrag.Size = new System.Drawing.Size(24, 25);
            this.tSBEintrag.Text = "toolStripButton1";
            this.tSBEintrag.ToolTipText = "Erstellt einen neuen Eintrag";
            this.tSBEintrag.Click += new System.EventHandler(this.tSBEintrag_Click);
            // 
            // tSBErgaenzung
            // 
            this.tSBErgaenzung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBErgaenzung.Image = global::TalreLor.MiroZaResources.tSB_Etb_Ergänzung;
            this.tSBErgaenzung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBErgaenzung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBErgaenzung.Name = "tSBErgaenzung";
            this.tSBErgaenzung.Size = new System.Drawing.Size(24, 25);
            this.tSBErgaenzung.Text = "toolStripButton1";
            this.tSBErgaenzung.ToolTipText = "Erstellt eine neue Ergänzung";
            this.tSBErgaenzung.Click += new System.EventHandler(this.tSBErgaenzung_Click);
            //
            // tSBAutoEntries
            //
            this.tSBAutoEntries.CheckOnClick = true;
            this.tSBAutoEntries.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBAutoEntries.Image = global::TalreLor.MiroZaResources.tSB_EnableAutoEinträge;
            this.tSBAutoEntries.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBAutoEntries.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBAutoEntries.Name = "tSBAutoEntries";
            this.tSBAutoEntries.Size = new System.Drawing.Size(24, 25);
            this.tSBAutoEntries.Text = "toolStripButton1";
            this.tSBAutoEntries.ToolTipText = "Aktiviert/Deaktiviert automatische Einträge";
            this.tSBAutoEntries.Visible = false;
            this.tSBAutoEntries.Click += new System.EventHandler(this.tSBAutoEntries_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tSLFilter
            // 
            this.tSLFilter.Name = "tSLFilter";
            this.tSLFilter.Size = new System.Drawing.Size(86, 25);
            this.tSLFilter.Text = "nach Art filtern";
            // 
            // tSCBFilter
            // 
            this.tSCBFilter.Name = "tSCBFilter";
            this.tSCBFilter.Size = new System.Drawing.Size(121, 28);
            this.tSCBFilter.ToolTipText = "Filtert die Einträge nach ihrer Art";
            this.tSCBFilter.SelectedIndexChanged += new System.EventHandler(this.tSCBFilter_SelectedIndexChanged);
            // 
            // tSBShowGroups
            // 
            this.tSBShowGroups.CheckOnClick = true;
            this.tSBShowGroups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBShowGroups.Image = global::TalreLor.MiroZaResources.tSB_Gruppierung;
            this.tSBShowGroups.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBShowGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBShowGroups.Name = "tSBShowGroups";
            this.tSBShowGroups.Size = new System.Drawing.Size(24, 25);
            this.tSBShowGroups.Text = "toolStripButton1";
            this.tSBShowGroups.ToolTipText = "Gruppen anzeigen oder ausblenden";
            this.tSBShowGroups.Click += new System.EventHandler(this.tSBShowGroups_Click);
            //
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tSBEtbClear
            // 
            this.tSBEtbClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBEtbClear.Image = global::TalreLor.MiroZaResources.tSB_Etb_Loeschen;
            this.tSBEtbClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBEtbClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBEtbClear.Name = "tSBEtbClear";
            this.tSBEtbClear.Size = new System.Drawing.Size(24, 25);
            this.tSBEtbClear.Text = "toolStripButton1";
            this.tSBEtbClear.ToolTipText = "Löscht das ganze Tagebuch";
            this.tSBEtbClear.Click += new System.EventHandler(this.tSBEtbClear_Click);
            // 
            // sCEtb
            // 
            this.sCEtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCEtb.Location = new System.Drawing.Point(0, 28);
            this.sCEtb.Name = "sCEtb";
            this.sCEtb.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sCEtb.Panel1
            // 
            this.sCEtb.Panel1.Controls.Add(this.lVEtb);
            // 
            // sCEtb.Panel2
            // 
            this.sCEtb.Panel2.Controls.Add(this.pDetails);
            this.sCEtb.Size = new System.Drawing.Size(515, 466);
            this.sCEtb.SplitterDistance = 245;
            this.sCEtb.TabIndex = 4;
            this.sCEtb.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.sCEtb_SplitterMoved);
            // 
            // lVEtb
            // 
            this.lVEtb.AllowColumnReorder = true;
            this.lVEtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVEtb.FullRowSelect = true;
            this.lVEtb.HideSelection = false;
            this.lVEtb.Location = new System.Drawing.Point(0, 0);
            this.lVEtb.MultiSelect = false;
            this.lVEtb.Name = "lVEtb";
            this.lVEtb.ShowGroups = false;
            this.lVEtb.Size = new System.Drawing.Size(515, 245);
            this.lVEtb.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lVEtb.TabIndex = 4;
            this.lVEtb.UseCompatibleStateImageBehavior = false;
            this.lVEtb.View = System.Windows.Forms.View.Details;
            this.lVEtb.SelectedIndexChanged += new System.EventHandler(this.lVEtb_SelectedIndexChanged);
            this.lVEtb.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lVEtb_ColumnClick);
            // 
            // pDetails
            // 
            this.pDetails.AutoScroll = true;
            this.pDetails.BackColor = System.Drawing.SystemColors.Window;
            this.pDetails.Controls.Add(this.lInhalt);
            this.pDetails.Controls.Add(this.lBemerkung);
            this.pDetails.Controls.Add(this.lAnhang);
            this.pDetails.Controls.Add(this.lZeit);
            this.pDetails.Controls.Add(this.tBAnhang);
            this.pDetails.Controls.Add(this.tbBemerkungen);
            this.pDetails.Controls.Add(this.tBInhalt);
            this.pDetails.Controls.Add(this.lNummer);
            this.pDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDetails.Location = new System.Drawing.Point(0, 0);
            this.pDetails.Name = "pDetails";
            this.pDetails.Size = new System.Drawing.Size(515, 217);
            this.pDetails.TabIndex = 3;
            // 
            // lInhalt
            // 
            this.lInhalt.AutoSize = true;
            this.lInhalt.Location = new System.Drawing.Point(4, 25);
            this.lInhalt.Name = "lInhalt";
            this.lInhalt.Size = new System.Drawing.Size(33, 13);
            this.lInhalt.TabIndex = 7;
            this.lInhalt.Text = "Inhalt";
            // 
            // lBemerkung
            // 
            this.lBemerkung.AutoSize = true;
            this.lBemerkung.Location = new System.Drawing.Point(4, 96);
            this.lBemerkung.Name = "lBemerkung";
            this.lBemerkung.Size = new System.Drawing.Size(61, 13);
            this.lBemerkung.TabIndex = 6;
            this.lBemerkung.Text = "Bemerkung";
            // 
            // lAnhang
            // 
            this.lAnhang.AutoSize = true;
            this.lAnhang.Location = new System.Drawing.Point(4, 168);
            this.lAnhang.Name = "lAnhang";
            this.lAnhang.Size = new System.Drawing.Size(40, 13);
            this.lAnhang.TabIndex = 5;
            this.lAnhang.Text = "Anlage";
            // 
            // lZeit
            // 
            this.lZeit.AutoSize = true;
            this.lZeit.Location = new System.Drawing.Point(99, 9);
            this.lZeit.Name = "lZeit";
            this.lZeit.Size = new System.Drawing.Size(25, 13);
            this.lZeit.TabIndex = 4;
            this.lZeit.Text = "Zeit";
            // 
            // tBAnhang
            // 
            this.tBAnhang.BackColor = System.Drawing.SystemColors.Window;
            this.tBAnhang.Location = new System.Drawing.Point(7, 184);
            this.tBAnhang.Name = "tBAnhang";
            this.tBAnhang.ReadOnly = true;
            this.tBAnhang.Size = new System.Drawing.Size(489, 20);
            this.tBAnhang.TabIndex = 3;
            // 
            // tbBemerkungen
            // 
            this.tbBemerkungen.BackColor = System.Drawing.SystemColors.Window;
            this.tbBemerkungen.Location = new System.Drawing.Point(7, 112);
            this.tbBemerkungen.Multiline = true;
            this.tbBemerkungen.Name = "tbBemerkungen";
            this.tbBemerkungen.ReadOnly = true;
            this.tbBemerkungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBemerkungen.Size = new System.Drawing.Size(489, 51);
            this.tbBemerkungen.TabIndex = 2;
            // 
            // tBInhalt
            // 
            this.tBInhalt.BackColor = System.Drawing.SystemColors.Window;
            this.tBInhalt.Location = new System.Drawing.Point(7, 41);
            this.tBInhalt.Multiline = true;
            this.tBInhalt.Name = "tBInhalt";
            this.tBInhalt.ReadOnly = true;
            this.tBInhalt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBInhalt.Size = new System.Drawing.Size(489, 51);
            this.tBInhalt.TabIndex = 1;
            // 
            // lNummer
            // 
            this.lNummer.AutoSize = true;
            this.lNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNummer.Location = new System.Drawing.Point(4, 7);
            this.lNummer.Name = "lNummer";
            this.lNummer.Size = new System.Drawing.Size(67, 17);
            this.lNummer.TabIndex = 0;
            this.lNummer.Text = "Nummer";
            // 
            // MiroZaEtb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sCEtb);
            this.Controls.Add(this.toolStripEtb);
            this.Name = "MiroZaEtb";
            this.Size = new System.Drawing.Size(515, 494);
            this.toolStripEtb.ResumeLayout(false);
            this.toolStripEtb.PerformLayout();
            this.sCEtb.Panel1.ResumeLayout(false);
            this.sCEtb.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sCEtb)).EndInit();
            this.sCEtb.ResumeLayout(false);
            this.pDetails.ResumeLayout(false);
            this.pDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripEtb;
        private System.Windows.Forms.ToolStripButton tSBEintrag;
        private System.Windows.Forms.ToolStripButton tSBErgaenzung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tSLFilter;
        private System.Windows.Forms.ToolStripComboBox tSCBFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tSBEtbClear;
        private System.Windows.Forms.ToolStripButton tSBShowGroups;
        private System.Windows.Forms.SplitContainer sCEtb;
        private System.Windows.Forms.ListView lVEtb;
        private System.Windows.Forms.Panel pDetails;
        private System.Windows.Forms.Label lZeit;
        private System.Windows.Forms.TextBox tBAnhang;
        private System.Windows.Forms.TextBox tbBemerkungen;
        private System.Windows.Forms.TextBox tBInhalt;
        private System.Windows.Forms.Label lNummer;
        private System.Windows.Forms.ToolStripButton tSBAutoEntries;
        private System.Windows.Forms.Label lInhalt;
        private System.Windows.Forms.Label lBemerkung;
        private System.Windows.Forms.Label lAnhang;

    }
}
