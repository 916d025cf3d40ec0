namespace MiroZaPro
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastProjtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSMIPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMIPrinPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoSavetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.autoETBEinträgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMIImport = new System.Windows.Forms.ToolStripMenuItem();
            this.einsatzdatenTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.lagekarteExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überFSoftbetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tSBNeu = new System.Windows.Forms.ToolStripButton();
            this.tSBOeffnen = new System.Windows.Forms.ToolStripButton();
            this.tSBSpeichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBPrint = new System.Windows.Forms.ToolStripButton();
            this.tSBPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBLinks = new System.Windows.Forms.ToolStripButton();
            this.tSBUnten = new System.Windows.Forms.ToolStripButton();
            this.tSBRechts = new System.Windows.Forms.ToolStripButton();
            this.miroZaStatusLabelMain = new TalreLor.MiroZaStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageProject = new System.Windows.Forms.TabPage();
            this.miroZaProjectTree1 = new TalreLor.MiroZaProjectTree();
            this.tabPageLibrary = new System.Windows.Forms.TabPage();
            this.miroZaLibraryInterface1 = new TalreLor.MiroZaLibraryInterface();
            this.tPFile = new System.Windows.Forms.TabPage();
            this.miroZaFileSysInterface1 = new TalreLor.MiroZaFileSysInterface();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.miroZaLagekarte1 = new TalreLor.MiroZaLagekarte();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miroZaPersonalUebersicht1 = new TalreLor.MiroZaPersonalUebersicht();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.miroZaEtb1 = new TalreLor.MiroZaEtb();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.miroZaAuftraege1 = new TalreLor.MiroZaAuftraege();
            this.miroZaPropertyControl1 = new TalreLor.MiroZaPropertyControl();
            this.miroZaToolWindow1 = new TalreLor.MiroZaToolWindow();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.projektImportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageProject.SuspendLayout();
            this.tabPageLibrary.SuspendLayout();
            this.tPFile.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.tSMAuto,
            this.tSMIImport,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1150, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.lastProjtoolStripMenuItem,
            this.toolStripSeparator3,
            this.tSMIPrint,
            this.tSMIPrinPreview,
            this.toolStripSeparator4,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Neu;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Öffnen;
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.öffnenToolStripMenuItem.Text = "Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Speichern;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern unter";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // lastProjtoolStripMenuItem
            // 
            this.lastProjtoolStripMenuItem.Name = "lastProjtoolStripMenuItem";
            this.lastProjtoolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.lastProjtoolStripMenuItem.Text = "Letze Projekte";
            this.lastProjtoolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lastProjtoolStripMenuItem_DropDownItemClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(170, 6);
            // 
            // tSMIPrint
            // 
            this.tSMIPrint.Image = global::MiroZaPro.Properties.Resources.tSB_Drucken;
            this.tSMIPrint.Name = "tSMIPrint";
            this.tSMIPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tSMIPrint.Size = new System.Drawing.Size(173, 22);
            this.tSMIPrint.Text = "Drucken";
            this.tSMIPrint.Click += new System.EventHandler(this.tSMIPrint_Click);
            // 
            // tSMIPrinPreview
            // 
            this.tSMIPrinPreview.Image = global::MiroZaPro.Properties.Resources.tSB_Druckvorschau;
            this.tSMIPrinPreview.Name = "tSMIPrinPreview";
            this.tSMIPrinPreview.Size = new System.Drawing.Size(173, 22);
            this.tSMIPrinPreview.Text = "Druckvorschau";
            this.tSMIPrinPreview.Click += new System.EventHandler(this.tSMIPrinPreview_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(170, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // tSMAuto
            // 
            this.tSMAuto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoSavetoolStripMenuItem,
            this.autoladenToolStripMenuItem,
            this.aktualisierenToolStripMenuItem,
            this.toolStripSeparator5,
            this.autoETBEinträgeToolStripMenuItem});
            this.tSMAuto.Name = "tSMAuto";
            this.tSMAuto.Size = new System.Drawing.Size(42, 20);
            this.tSMAuto.Text = "Auto";
            // 
            // AutoSavetoolStripMenuItem
            // 
            this.AutoSavetoolStripMenuItem.CheckOnClick = true;
            this.AutoSavetoolStripMenuItem.Name = "AutoSavetoolStripMenuItem";
            this.AutoSavetoolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.AutoSavetoolStripMenuItem.Text = "Autospeichern";
            this.AutoSavetoolStripMenuItem.ToolTipText = "Speichert das Projekt automatisch (alle 2 min)";
            this.AutoSavetoolStripMenuItem.Click += new System.EventHandler(this.AutoSavetoolStripMenuItem_Click);
            // 
            // autoladenToolStripMenuItem
            // 
            this.autoladenToolStripMenuItem.CheckOnClick = true;
            this.autoladenToolStripMenuItem.Enabled = false;
            this.autoladenToolStripMenuItem.Name = "autoladenToolStripMenuItem";
            this.autoladenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.autoladenToolStripMenuItem.Text = "Autoladen";
            this.autoladenToolStripMenuItem.ToolTipText = "Aktualisiert ein schreibgeschütztes Projekt automatisch";
            this.autoladenToolStripMenuItem.Click += new System.EventHandler(this.autoladenToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Enabled = false;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // autoETBEinträgeToolStripMenuItem
            // 
            this.autoETBEinträgeToolStripMenuItem.CheckOnClick = true;
            this.autoETBEinträgeToolStripMenuItem.Name = "autoETBEinträgeToolStripMenuItem";
            this.autoETBEinträgeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.autoETBEinträgeToolStripMenuItem.Text = "Auto- ETB- Einträge";
            this.autoETBEinträgeToolStripMenuItem.Click += new System.EventHandler(this.autoETBEinträgeToolStripMenuItem_Click);
            // 
            // tSMIImport
            // 
            this.tSMIImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einsatzdatenTSMI,
            this.lagekarteExportierenToolStripMenuItem,
            this.projektImportierenToolStripMenuItem,
            this.toolStripSeparator6,
            this.optionenToolStripMenuItem});
            this.tSMIImport.Name = "tSMIImport";
            this.tSMIImport.Size = new System.Drawing.Size(50, 20);
            this.tSMIImport.Text = "Extras";
            // 
            // einsatzdatenTSMI
            // 
            this.einsatzdatenTSMI.Name = "einsatzdatenTSMI";
            this.einsatzdatenTSMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.einsatzdatenTSMI.Size = new System.Drawing.Size(233, 22);
            this.einsatzdatenTSMI.Text = "Einsatzdaten";
            this.einsatzdatenTSMI.Click += new System.EventHandler(this.einsatzdatenTSMI_Click);
            // 
            // lagekarteExportierenToolStripMenuItem
            // 
            this.lagekarteExportierenToolStripMenuItem.Name = "lagekarteExportierenToolStripMenuItem";
            this.lagekarteExportierenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.lagekarteExportierenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.lagekarteExportierenToolStripMenuItem.Text = "Lagekarte exportieren";
            this.lagekarteExportierenToolStripMenuItem.Click += new System.EventHandler(this.lagekarteExportierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(230, 6);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.optionenToolStripMenuItem.Text = "Optionen";
            this.optionenToolStripMenuItem.Click += new System.EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem,
            this.überFSoftbetaToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
            // 
            // überFSoftbetaToolStripMenuItem
            // 
            this.überFSoftbetaToolStripMenuItem.Name = "überFSoftbetaToolStripMenuItem";
            this.überFSoftbetaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.überFSoftbetaToolStripMenuItem.Text = "über sceptros";
            this.überFSoftbetaToolStripMenuItem.Click += new System.EventHandler(this.überFSoftbetaToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBNeu,
            this.tSBOeffnen,
            this.tSBSpeichern,
            this.toolStripSeparator1,
            this.tSBPrint,
            this.tSBPrintPreview,
            this.toolStripSeparator2,
            this.tSBLinks,
            this.tSBUnten,
            this.tSBRechts,
            this.miroZaStatusLabelMain});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1150, 28);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tSBNeu
            // 
            this.tSBNeu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBNeu.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Neu;
            this.tSBNeu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBNeu.Name = "tSBNeu";
            this.tSBNeu.Size = new System.Drawing.Size(23, 25);
            this.tSBNeu.Text = "Neues Projekt";
            this.tSBNeu.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // tSBOeffnen
            // 
            this.tSBOeffnen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBOeffnen.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Öffnen;
            this.tSBOeffnen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBOeffnen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBOeffnen.Name = "tSBOeffnen";
            this.tSBOeffnen.Size = new System.Drawing.Size(29, 25);
            this.tSBOeffnen.Text = "Öffnen";
            this.tSBOeffnen.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // tSBSpeichern
            // 
            this.tSBSpeichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBSpeichern.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Speichern;
            this.tSBSpeichern.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBSpeichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBSpeichern.Name = "tSBSpeichern";
            this.tSBSpeichern.Size = new System.Drawing.Size(24, 25);
            this.tSBSpeichern.Text = "Speichern";
            this.tSBSpeichern.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tSBPrint
            // 
            this.tSBPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBPrint.Image = global::MiroZaPro.Properties.Resources.tSB_Drucken;
            this.tSBPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBPrint.Name = "tSBPrint";
            this.tSBPrint.Size = new System.Drawing.Size(24, 25);
            this.tSBPrint.Text = "toolStripButton2";
            this.tSBPrint.ToolTipText = "Drucken";
            this.tSBPrint.Click += new System.EventHandler(this.tSMIPrint_Click);
            // 
            // tSBPrintPreview
            // 
            this.tSBPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBPrintPreview.Image = global::MiroZaPro.Properties.Resources.tSB_Druckvorschau;
            this.tSBPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBPrintPreview.Name = "tSBPrintPreview";
            this.tSBPrintPreview.Size = new System.Drawing.Size(24, 25);
            this.tSBPrintPreview.Text = "toolStripButton1";
            this.tSBPrintPreview.ToolTipText = "Druckvorschau";
            this.tSBPrintPreview.Click += new System.EventHandler(this.tSMIPrinPreview_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tSBLinks
            // 
            this.tSBLinks.Checked = true;
            this.tSBLinks.CheckOnClick = true;
            this.tSBLinks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tSBLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBLinks.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Linksreinraus;
            this.tSBLinks.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBLinks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBLinks.Name = "tSBLinks";
            this.tSBLinks.Size = new System.Drawing.Size(24, 25);
            this.tSBLinks.Text = "linken Bereich ein/ausblenden";
            this.tSBLinks.Click += new System.EventHandler(this.tSBLinks_Click);
            // 
            // tSBUnten
            // 
            this.tSBUnten.Checked = true;
            this.tSBUnten.CheckOnClick = true;
            this.tSBUnten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tSBUnten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBUnten.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Untenreinraus;
            this.tSBUnten.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBUnten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBUnten.Name = "tSBUnten";
            this.tSBUnten.Size = new System.Drawing.Size(24, 25);
            this.tSBUnten.Text = "unteren Bereich ein/ausblenden";
            this.tSBUnten.Click += new System.EventHandler(this.tSBUnten_Click);
            // 
            // tSBRechts
            // 
            this.tSBRechts.Checked = true;
            this.tSBRechts.CheckOnClick = true;
            this.tSBRechts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tSBRechts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBRechts.Image = global::MiroZaPro.Properties.Resources.tSB_Main_Rechtsreinraus;
            this.tSBRechts.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBRechts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBRechts.Name = "tSBRechts";
            this.tSBRechts.Size = new System.Drawing.Size(24, 25);
            this.tSBRechts.Text = "rechten Bereich ein/ausblenden";
            this.tSBRechts.Click += new System.EventHandler(this.tSBRechts_Click);
            // 
            // miroZaStatusLabelMain
            // 
            this.miroZaStatusLabelMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miroZaStatusLabelMain.BackColor = System.Drawing.Color.Transparent;
            this.miroZaStatusLabelMain.Name = "miroZaStatusLabelMain";
            this.miroZaStatusLabelMain.Size = new System.Drawing.Size(183, 25);
            this.miroZaStatusLabelMain.Text = "miroZaStatusLabel1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 52);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControlMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1150, 658);
            this.splitContainer1.SplitterDistance = 203;
            this.splitContainer1.TabIndex = 5;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageProject);
            this.tabControlMain.Controls.Add(this.tabPageLibrary);
            this.tabControlMain.Controls.Add(this.tPFile);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(203, 658);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageProject
            // 
            this.tabPageProject.Controls.Add(this.miroZaProjectTree1);
            this.tabPageProject.Location = new System.Drawing.Point(4, 22);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProject.Size = new System.Drawing.Size(195, 632);
            this.tabPageProject.TabIndex = 0;
            this.tabPageProject.Text = "Projekt";
            this.tabPageProject.UseVisualStyleBackColor = true;
            // 
            // miroZaProjectTree1
            // 
            this.miroZaProjectTree1.Dictionary = ((System.Collections.Generic.SortedDictionary<string, TalreLor.MiroZaTaktischesElement>)(resources.GetObject("miroZaProjectTree1.Dictionary")));
            this.miroZaProjectTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaProjectTree1.Location = new System.Drawing.Point(3, 3);
            this.miroZaProjectTree1.Name = "miroZaProjectTree1";
            this.miroZaProjectTree1.Size = new System.Drawing.Size(189, 626);
            this.miroZaProjectTree1.TabIndex = 0;
            // 
            // tabPageLibrary
            // 
            this.tabPageLibrary.Controls.Add(this.miroZaLibraryInterface1);
            this.tabPageLibrary.Location = new System.Drawing.Point(4, 22);
            this.tabPageLibrary.Name = "tabPageLibrary";
            this.tabPageLibrary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLibrary.Size = new System.Drawing.Size(195, 635);
            this.tabPageLibrary.TabIndex = 1;
            this.tabPageLibrary.Text = "Bibliothek";
            this.tabPageLibrary.UseVisualStyleBackColor = true;
            // 
            // miroZaLibraryInterface1
            // 
            this.miroZaLibraryInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaLibraryInterface1.Location = new System.Drawing.Point(3, 3);
            this.miroZaLibraryInterface1.Name = "miroZaLibraryInterface1";
            this.miroZaLibraryInterface1.Size = new System.Drawing.Size(189, 629);
            this.miroZaLibraryInterface1.TabIndex = 0;
            // 
            // tPFile
            // 
            this.tPFile.Controls.Add(this.miroZaFileSysInterface1);
            this.tPFile.Location = new System.Drawing.Point(4, 22);
            this.tPFile.Name = "tPFile";
            this.tPFile.Padding = new System.Windows.Forms.Padding(3);
            this.tPFile.Size = new System.Drawing.Size(195, 635);
            this.tPFile.TabIndex = 2;
            this.tPFile.Text = "Datei";
            this.tPFile.UseVisualStyleBackColor = true;
            // 
            // miroZaFileSysInterface1
            // 
            this.miroZaFileSysInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaFileSysInterface1.FolderPath = "";
            this.miroZaFileSysInterface1.Location = new System.Drawing.Point(3, 3);
            this.miroZaFileSysInterface1.Name = "miroZaFileSysInterface1";
            this.miroZaFileSysInterface1.Size = new System.Drawing.Size(189, 629);
            this.miroZaFileSysInterface1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.miroZaToolWindow1);
            this.splitContainer3.Size = new System.Drawing.Size(943, 658);
            this.splitContainer3.SplitterDistance = 457;
            this.splitContainer3.TabIndex = 3;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.miroZaPropertyControl1);
            this.splitContainer2.Size = new System.Drawing.Size(943, 457);
            this.splitContainer2.SplitterDistance = 709;
            this.splitContainer2.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(709, 457);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.miroZaLagekarte1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(701, 431);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Lagekarte";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // miroZaLagekarte1
            // 
            this.miroZaLagekarte1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaLagekarte1.Location = new System.Drawing.Point(3, 3);
            this.miroZaLagekarte1.MapId = 1;
            this.miroZaLagekarte1.Name = "miroZaLagekarte1";
            this.miroZaLagekarte1.Project = ((System.Collections.ArrayList)(resources.GetObject("miroZaLagekarte1.Project")));
            this.miroZaLagekarte1.Size = new System.Drawing.Size(695, 425);
            this.miroZaLagekarte1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.Controls.Add(this.miroZaPersonalUebersicht1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(701, 434);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Personal";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // miroZaPersonalUebersicht1
            // 
            this.miroZaPersonalUebersicht1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaPersonalUebersicht1.Location = new System.Drawing.Point(3, 3);
            this.miroZaPersonalUebersicht1.Name = "miroZaPersonalUebersicht1";
            this.miroZaPersonalUebersicht1.SelectedTreeNode = null;
            this.miroZaPersonalUebersicht1.Size = new System.Drawing.Size(695, 428);
            this.miroZaPersonalUebersicht1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage3.Controls.Add(this.miroZaEtb1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(701, 434);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Einsatztagebuch";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // miroZaEtb1
            // 
            this.miroZaEtb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaEtb1.Location = new System.Drawing.Point(3, 3);
            this.miroZaEtb1.Name = "miroZaEtb1";
            this.miroZaEtb1.Size = new System.Drawing.Size(695, 428);
            this.miroZaEtb1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.miroZaAuftraege1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(701, 434);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Auftraege";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // miroZaAuftraege1
            // 
            this.miroZaAuftraege1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaAuftraege1.Location = new System.Drawing.Point(3, 3);
            this.miroZaAuftraege1.Name = "miroZaAuftraege1";
            this.miroZaAuftraege1.Size = new System.Drawing.Size(695, 428);
            this.miroZaAuftraege1.TabIndex = 0;
            // 
            // miroZaPropertyControl1
            // 
            this.miroZaPropertyControl1.BackColor = System.Drawing.SystemColors.Control;
            this.miroZaPropertyControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.miroZaPropertyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaPropertyControl1.Location = new System.Drawing.Point(0, 0);
            this.miroZaPropertyControl1.Name = "miroZaPropertyControl1";
            this.miroZaPropertyControl1.Size = new System.Drawing.Size(230, 457);
            this.miroZaPropertyControl1.TabIndex = 0;
            // 
            // miroZaToolWindow1
            // 
            this.miroZaToolWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaToolWindow1.Location = new System.Drawing.Point(0, 0);
            this.miroZaToolWindow1.Name = "miroZaToolWindow1";
            this.miroZaToolWindow1.Size = new System.Drawing.Size(943, 197);
            this.miroZaToolWindow1.TabIndex = 0;
            // 
            // projektImportierenToolStripMenuItem
            // 
            this.projektImportierenToolStripMenuItem.Name = "projektImportierenToolStripMenuItem";
            this.projektImportierenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.projektImportierenToolStripMenuItem.Text = "Projekt Importieren";
            this.projektImportierenToolStripMenuItem.Click += new System.EventHandler(this.projektImportierenToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 710);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "TestForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageProject.ResumeLayout(false);
            this.tabPageLibrary.ResumeLayout(false);
            this.tPFile.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tSBNeu;
        private System.Windows.Forms.ToolStripButton tSBOeffnen;
        private System.Windows.Forms.ToolStripButton tSBSpeichern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tSBRechts;
        private System.Windows.Forms.ToolStripButton tSBUnten;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageProject;
        private TalreLor.MiroZaProjectTree miroZaProjectTree1;
        private System.Windows.Forms.TabPage tabPageLibrary;
        private TalreLor.MiroZaLibraryInterface miroZaLibraryInterface1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TalreLor.MiroZaPropertyControl miroZaPropertyControl1;
        private System.Windows.Forms.ToolStripButton tSBLinks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tSBPrintPreview;
        private System.Windows.Forms.ToolStripButton tSBPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tSMIPrint;
        private System.Windows.Forms.ToolStripMenuItem tSMIPrinPreview;
        private TalreLor.MiroZaStatusLabel miroZaStatusLabelMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überFSoftbetaToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem tSMIImport;
        private System.Windows.Forms.ToolStripMenuItem lagekarteExportierenToolStripMenuItem;
        private System.Windows.Forms.TabPage tPFile;
        private TalreLor.MiroZaFileSysInterface miroZaFileSysInterface1;
        private TalreLor.MiroZaToolWindow miroZaToolWindow1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tSMAuto;
        private System.Windows.Forms.ToolStripMenuItem AutoSavetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoladenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einsatzdatenTSMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem autoETBEinträgeToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TalreLor.MiroZaLagekarte miroZaLagekarte1;
        private System.Windows.Forms.TabPage tabPage2;
        private TalreLor.MiroZaPersonalUebersicht miroZaPersonalUebersicht1;
        private System.Windows.Forms.TabPage tabPage3;
        private TalreLor.MiroZaEtb miroZaEtb1;
        private System.Windows.Forms.TabPage tabPage4;
        private TalreLor.MiroZaAuftraege miroZaAuftraege1;
        private System.Windows.Forms.ToolStripMenuItem lastProjtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projektImportierenToolStripMenuItem;
    }
}
