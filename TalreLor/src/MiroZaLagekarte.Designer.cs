namespace TalreLor
{
    partial class MiroZaLagekarte
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiroZaLagekarte));
            this.toolStripLagekarte = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRectangle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCircle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonText = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMap = new System.Windows.Forms.ToolStripButton();
            this.tSBAddImage = new System.Windows.Forms.ToolStripButton();
            this.tSBImportTaktElem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonKonto = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEmptysheet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRotate = new System.Windows.Forms.ToolStripButton();
            this.tSBOrdFront = new System.Windows.Forms.ToolStripButton();
            this.tSBOrdBack = new System.Windows.Forms.ToolStripButton();
            this.tSBPrintSel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelLinewidth = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxLinewidth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelZoom = new System.Windows.Forms.ToolStripLabel();
            this.fTSZBZoom = new TalreLor.MiroZaToolStripZoomBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tSCBElemSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonRandinfo = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelScrollforMap = new System.Windows.Forms.FlowLayoutPanel();
            this.panelMap = new TalreLor.doubleBufferedPanel();
            this.toolStripLagekarte.SuspendLayout();
            this.flowLayoutPanelScrollforMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripLagekarte
            // 
            this.toolStripLagekarte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLine,
            this.toolStripButtonRectangle,
            this.toolStripButtonCircle,
            this.toolStripButtonText,
            this.toolStripSeparator1,
            this.toolStripButtonMap,
            this.tSBAddImage,
            this.tSBImportTaktElem,
            this.toolStripButtonKonto,
            this.toolStripButtonEmptysheet,
            this.toolStripSeparator2,
            this.toolStripButtonRotate,
            this.tSBOrdFront,
            this.tSBOrdBack,
            this.tSBPrintSel,
            this.toolStripSeparator3,
            this.toolStripButtonFont,
            this.toolStripButtonColor,
            this.toolStripLabelLinewidth,
            this.toolStripComboBoxLinewidth,
            this.toolStripSeparator4,
            this.toolStripLabelZoom,
            this.fTSZBZoom,
            this.toolStripLabel1,
            this.tSCBElemSize,
            this.toolStripButtonRandinfo});
            this.toolStripLagekarte.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripLagekarte.Location = new System.Drawing.Point(0, 0);
            this.toolStripLagekarte.Name = "toolStripLagekarte";
            this.toolStripLagekarte.Size = new System.Drawing.Size(751, 27);
            this.toolStripLagekarte.TabIndex = 0;
            this.toolStripLagekarte.Text = "toolStrip1";
            // 
            // toolStripButtonLine
            // 
            this.toolStripButtonLine.CheckOnClick = true;
            this.toolStripButtonLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLine.Image = MiroZaResources.tSB_Map_Linie;
            this.toolStripButtonLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLine.Name = "toolStripButtonLine";
            this.toolStripButtonLine.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonLine.Text = "toolStripButton1";
            this.toolStripButtonLine.ToolTipText = "Linie zeichnen";
            this.toolStripButtonLine.Click += new System.EventHandler(this.toolStripButtonLine_Click);
            // 
            // toolStripButtonRectangle
            // 
            this.toolStripButtonRectangle.CheckOnClick = true;
            this.toolStripButtonRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRectangle.Image = MiroZaResources.tSB_Map_Rechteck;
            this.toolStripButtonRectangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRectangle.Name = "toolStripButtonRectangle";
            this.toolStripButtonRectangle.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonRectangle.Text = "toolStripButton2";
            this.toolStripButtonRectangle.ToolTipText = "Rechteck zeichnen";
            this.toolStripButtonRectangle.Click += new System.EventHandler(this.toolStripButtonRectangle_Click);
            // 
            // toolStripButtonCircle
            // 
            this.toolStripButtonCircle.CheckOnClick = true;
            this.toolStripButtonCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCircle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCircle.Image")));
            this.toolStripButtonCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCircle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCircle.Name = "toolStripButtonCircle";
            this.toolStripButtonCircle.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCircle.Text = "toolStripButton1";
            this.toolStripButtonCircle.Click += new System.EventHandler(this.toolStripButtonCircle_Click);
            // 
            // toolStripButtonText
            // 
            this.toolStripButtonText.CheckOnClick = true;
            this.toolStripButtonText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonText.Image = MiroZaResources.tSB_Map_Text;
            this.toolStripButtonText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonText.Name = "toolStripButtonText";
            this.toolStripButtonText.Size = new System.Drawing.Size(31, 23);
            this.toolStripButtonText.Text = "toolStripButton3";
            this.toolStripButtonText.ToolTipText = "Text einfügen";
            this.toolStripButtonText.Click += new System.EventHandler(this.toolStripButtonText_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButtonMap
            // 
            this.toolStripButtonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMap.Image = MiroZaResources.tSB_Map_Karte;
            this.toolStripButtonMap.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMap.Name = "toolStripButtonMap";
            this.toolStripButtonMap.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMap.Text = "toolStripButton4";
            this.toolStripButtonMap.ToolTipText = "Karte (Bild im Hintergund) einfügen (aus Datei)";
            this.toolStripButtonMap.Click += new System.EventHandler(this.toolStripButtonMap_Click);
            // 
            // tSBAddImage
            // 
            this.tSBAddImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBAddImage.Image = MiroZaResources.tSB_Map_Bild;
            this.tSBAddImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBAddImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBAddImage.Name = "tSBAddImage";
            this.tSBAddImage.Size = new System.Drawing.Size(24, 24);
            this.tSBAddImage.Text = "AddImage";
            this.tSBAddImage.ToolTipText = "Fügt der Karte ein Bild (im Vordergund, aus Datei) hinzu";
            this.tSBAddImage.Click += new System.EventHandler(this.tSBAddImage_Click);
            // 
            // tSBImportTaktElem
            // 
            this.tSBImportTaktElem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBImportTaktElem.Image = MiroZaResources.tSB_Map_TaktElemLaden;
            this.tSBImportTaktElem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBImportTaktElem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBImportTaktElem.Name = "tSBImportTaktElem";
            this.tSBImportTaktElem.Size = new System.Drawing.Size(24, 24);
            this.tSBImportTaktElem.Text = "ImportTaktElem";
            this.tSBImportTaktElem.ToolTipText = "Erstellt ein Taktisches Element aus einer Grafikdatei";
            this.tSBImportTaktElem.Visible = false;
            this.tSBImportTaktElem.Click += new System.EventHandler(this.tSBImportTaktElem_Click);
            // 
            // toolStripButtonKonto
            // 
            this.toolStripButtonKonto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonKonto.Image = MiroZaResources.tSB_Map_Schadenkonto;
            this.toolStripButtonKonto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonKonto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonKonto.Name = "toolStripButtonKonto";
            this.toolStripButtonKonto.Size = new System.Drawing.Size(23, 24);
            this.toolStripButtonKonto.Text = "toolStripButton5";
            this.toolStripButtonKonto.ToolTipText = "Schadenkonto einfügen";
            this.toolStripButtonKonto.Click += new System.EventHandler(this.toolStripButtonKonto_Click);
            // 
            // toolStripButtonEmptysheet
            // 
            this.toolStripButtonEmptysheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEmptysheet.Image = MiroZaResources.tSB_Map_Notiz;
            this.toolStripButtonEmptysheet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEmptysheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEmptysheet.Name = "toolStripButtonEmptysheet";
            this.toolStripButtonEmptysheet.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEmptysheet.Text = "toolStripButton6";
            this.toolStripButtonEmptysheet.ToolTipText = "leere Notiz einfügen";
            this.toolStripButtonEmptysheet.Click += new System.EventHandler(this.toolStripButtonEmptysheet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButtonRotate
            // 
            this.toolStripButtonRotate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRotate.Image = MiroZaResources.tSB_Map_Drehen;
            this.toolStripButtonRotate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRotate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRotate.Name = "toolStripButtonRotate";
            this.toolStripButtonRotate.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonRotate.Text = "toolStripButton7";
            this.toolStripButtonRotate.ToolTipText = "90 Grad drehen";
            this.toolStripButtonRotate.Click += new System.EventHandler(this.toolStripButtonRotate_Click);
            // 
            // tSBOrdFront
            // 
            this.tSBOrdFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBOrdFront.Image = MiroZaResources.tSB_Map_NachVorn;
            this.tSBOrdFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBOrdFront.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBOrdFront.Name = "tSBOrdFront";
            this.tSBOrdFront.Size = new System.Drawing.Size(24, 24);
            this.tSBOrdFront.Text = "toolStripButton1";
            this.tSBOrdFront.ToolTipText = "Zeichen nach vorne";
            this.tSBOrdFront.Click += new System.EventHandler(this.tSBOrdFront_Click);
            // 
            // tSBOrdBack
            // 
            this.tSBOrdBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBOrdBack.Image = MiroZaResources.tSB_Map_NachHinten;
            this.tSBOrdBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBOrdBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBOrdBack.Name = "tSBOrdBack";
            this.tSBOrdBack.Size = new System.Drawing.Size(24, 24);
            this.tSBOrdBack.Text = "toolStripButton2";
            this.tSBOrdBack.ToolTipText = "Zeichen nach hinten";
            this.tSBOrdBack.Click += new System.EventHandler(this.tSBOrdBack_Click);
            // 
            // tSBPrintSel
            // 
            this.tSBPrintSel.CheckOnClick = true;
            this.tSBPrintSel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBPrintSel.Image = MiroZaResources.tSB_Map_Druckrahmen;
            this.tSBPrintSel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBPrintSel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBPrintSel.Name = "tSBPrintSel";
            this.tSBPrintSel.Size = new System.Drawing.Size(24, 24);
            this.tSBPrintSel.Text = "Ausschnitt drucken";
            this.tSBPrintSel.Click += new System.EventHandler(this.tSBPrintSel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButtonFont
            // 
            this.toolStripButtonFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFont.Image = MiroZaResources.tSB_Schriftart;
            this.toolStripButtonFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFont.Name = "toolStripButtonFont";
            this.toolStripButtonFont.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFont.Text = "toolStripButton8";
            this.toolStripButtonFont.ToolTipText = "Schriftart wählen";
            this.toolStripButtonFont.Click += new System.EventHandler(this.toolStripButtonFont_Click);
            // 
            // toolStripButtonColor
            // 
            this.toolStripButtonColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonColor.Image = MiroZaResources.tSB_Map_Farbe;
            this.toolStripButtonColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColor.Name = "toolStripButtonColor";
            this.toolStripButtonColor.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonColor.Text = "toolStripButton9";
            this.toolStripButtonColor.ToolTipText = "Farbe wählen";
            this.toolStripButtonColor.Click += new System.EventHandler(this.toolStripButtonColor_Click);
            // 
            // toolStripLabelLinewidth
            // 
            this.toolStripLabelLinewidth.Name = "toolStripLabelLinewidth";
            this.toolStripLabelLinewidth.Size = new System.Drawing.Size(64, 13);
            this.toolStripLabelLinewidth.Text = "Linienstärke";
            // 
            // toolStripComboBoxLinewidth
            // 
            this.toolStripComboBoxLinewidth.AutoSize = false;
            this.toolStripComboBoxLinewidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxLinewidth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.toolStripComboBoxLinewidth.Name = "toolStripComboBoxLinewidth";
            this.toolStripComboBoxLinewidth.Size = new System.Drawing.Size(30, 21);
            this.toolStripComboBoxLinewidth.ToolTipText = "Linienbreite auswählen";
            this.toolStripComboBoxLinewidth.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLinewidth_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabelZoom
            // 
            this.toolStripLabelZoom.Name = "toolStripLabelZoom";
            this.toolStripLabelZoom.Size = new System.Drawing.Size(33, 13);
            this.toolStripLabelZoom.Text = "Zoom";
            // 
            // fTSZBZoom
            // 
            this.fTSZBZoom.Name = "fTSZBZoom";
            this.fTSZBZoom.Size = new System.Drawing.Size(50, 21);
            this.fTSZBZoom.Text = "100%";
            this.fTSZBZoom.ZoomChanged += new System.EventHandler<TalreLor.ZoomEventArgs>(this.fTSZBZoom_ZoomChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 13);
            this.toolStripLabel1.Text = "Zeichen";
            // 
            // tSCBElemSize
            // 
            this.tSCBElemSize.AutoSize = false;
            this.tSCBElemSize.Items.AddRange(new object[] {
            "500%",
            "250%",
            "200%",
            "150%",
            "125%",
            "110%",
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.tSCBElemSize.Name = "tSCBElemSize";
            this.tSCBElemSize.Size = new System.Drawing.Size(55, 21);
            this.tSCBElemSize.SelectedIndexChanged += new System.EventHandler(this.tSCBElemSize_SelectedIndexChanged);
            // 
            // toolStripButtonRandinfo
            // 
            this.toolStripButtonRandinfo.CheckOnClick = true;
            this.toolStripButtonRandinfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRandinfo.Image = MiroZaResources.tSB_Map_Zusatzinfos;
            this.toolStripButtonRandinfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRandinfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRandinfo.Name = "toolStripButtonRandinfo";
            this.toolStripButtonRandinfo.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonRandinfo.Text = "toolStripButton1";
            this.toolStripButtonRandinfo.ToolTipText = "Zeigt Informationen um das Zeichen an";
            this.toolStripButtonRandinfo.Click += new System.EventHandler(this.toolStripButtonRandinfo_Click);
            // 
            // flowLayoutPanelScrollforMap
            // 
            this.flowLayoutPanelScrollforMap.AutoScroll = true;
            this.flowLayoutPanelScrollforMap.Controls.Add(this.panelMap);
            this.flowLayoutPanelScrollforMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelScrollforMap.Location = new System.Drawing.Point(0, 27);
            this.flowLayoutPanelScrollforMap.Name = "flowLayoutPanelScrollforMap";
            this.flowLayoutPanelScrollforMap.Size = new System.Drawing.Size(751, 123);
            this.flowLayoutPanelScrollforMap.TabIndex = 2;
            // 
            // panelMap
            // 
            this.panelMap.AllowDrop = true;
            this.panelMap.BackColor = System.Drawing.SystemColors.Control;
            this.panelMap.Location = new System.Drawing.Point(3, 3);
            this.panelMap.Name = "panelMap";
            this.panelMap.Size = new System.Drawing.Size(122, 95);
            this.panelMap.TabIndex = 1;
            this.panelMap.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMap_Paint);
            this.panelMap.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panelMap_PreviewKeyDown);
            this.panelMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMap_MouseMove);
            this.panelMap.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelMap_DragDrop);
            this.panelMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMap_MouseDown);
            this.panelMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMap_MouseUp);
            this.panelMap.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelMap_DragEnter);
            this.panelMap.MouseEnter += new System.EventHandler(this.panelMap_MouseEnter);
            // 
            // MiroZaLagekarte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelScrollforMap);
            this.Controls.Add(this.toolStripLagekarte);
            this.Name = "MiroZaLagekarte";
            this.Size = new System.Drawing.Size(751, 150);
            this.Resize += new System.EventHandler(this.MiroZaLagekarte_Resize);
            this.toolStripLagekarte.ResumeLayout(false);
            this.toolStripLagekarte.PerformLayout();
            this.flowLayoutPanelScrollforMap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripLagekarte;
        private System.Windows.Forms.ToolStripButton toolStripButtonLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonRectangle;
        private System.Windows.Forms.ToolStripButton toolStripButtonText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMap;
        private System.Windows.Forms.ToolStripButton toolStripButtonKonto;
        private System.Windows.Forms.ToolStripButton toolStripButtonEmptysheet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonRotate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonFont;
        private System.Windows.Forms.ToolStripButton toolStripButtonColor;
        private System.Windows.Forms.ToolStripLabel toolStripLabelLinewidth;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxLinewidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabelZoom;
        private System.Windows.Forms.ToolStripButton toolStripButtonRandinfo;
        private doubleBufferedPanel panelMap;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelScrollforMap;
        private System.Windows.Forms.ToolStripButton tSBAddImage;
        private System.Windows.Forms.ToolStripButton tSBImportTaktElem;
        private MiroZaToolStripZoomBox fTSZBZoom;
        private System.Windows.Forms.ToolStripButton tSBOrdFront;
        private System.Windows.Forms.ToolStripButton tSBOrdBack;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tSCBElemSize;
        private System.Windows.Forms.ToolStripButton tSBPrintSel;
        private System.Windows.Forms.ToolStripButton toolStripButtonCircle;
    }
}
