/*
 * A modal print-options dialog: the first tab picks which sections to print, and the second sets
 * header and footer content. The caller reads the choices from the public controls after OK or
 * Cancel closes it. The CheckedChanged handlers enable each sub-option only while its parent box
 * is checked. The "all" box sets the five section boxes at once, and unchecking any of those five
 * clears it again. The header image comes from MiroZaFunctions.ImageFromFile and is checked
 * against a recommended size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TalreLor
{
    public class MiroZaPrintOptDialog : Form
    {
        private System.ComponentModel.IContainer components;
		private Button bOK;
		private Button bCancel;
		private TabPage tPDaten;
		private TabPage tBLayout;
		public TextBox tBEinheit;
		private Label label2;
		public TextBox tBOrg;
		private Label label1;
		public CheckBox cBDatei;
		public CheckBox cBDAtum;
		public CheckBox cBFuss;
		public CheckBox cBKopf;
		public CheckBox CBEinsatzdaten;
		public CheckBox cBAuftraege;
		public RadioButton rBMultiPage;
		public RadioButton rBSinglePage;
		public CheckBox cBAutoEntry;
		public CheckBox cBEtb;
		public CheckBox cBPersonal;
		public CheckBox cBLagekarte;
		private Button bAddBild;
		private Label label3;
		private Button bDelImg;
		public PictureBox pBBild;
		public TabControl tCPrintOpt;
		public CheckBox cBRufname;
		public CheckBox cBAll;

        public MiroZaPrintOptDialog()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it overrides the designer's "Druckauswahl"
            // title.
            this.Text = "Drucken";
        }

		private void cBEtb_CheckedChanged(object sender, EventArgs e)
		{
			// cBAutoEntry keeps its checked value while it is disabled, so the caller may still
			// see it set when cBEtb is off.
			if (cBEtb.Checked)
				this.cBAutoEntry.Enabled = true;
			else
				this.cBAutoEntry.Enabled = false;

			// cBEtb and cBLagekarte are wired to their own handlers, so they forward here to keep
			// cBAll in step.
			this.checkAllChecked(sender, e);
		}

		private void cBLagekarte_CheckedChanged(object sender, EventArgs e)
		{
			if (cBLagekarte.Checked)
			{
				this.rBMultiPage.Enabled = true;
				this.rBSinglePage.Enabled = true;
				this.cBRufname.Enabled = true;
			}
			else
			{
				this.rBMultiPage.Enabled = false;
				this.rBSinglePage.Enabled = false;
				this.cBRufname.Enabled = false;
			}
			this.checkAllChecked(sender, e);
		}

		private void cBAll_Click(object sender, EventArgs e)
		{
			// This uses Click, not CheckedChanged, because checkAllChecked sets cBAll.Checked from
			// code, and that does not raise Click. This avoids a feedback loop. cBRufname and
			// cBAutoEntry are left untouched.
			this.CBEinsatzdaten.Checked = this.cBAll.Checked;
			this.cBLagekarte.Checked = this.cBAll.Checked;
			this.cBPersonal.Checked = this.cBAll.Checked;
			this.cBEtb.Checked = this.cBAll.Checked;
			this.cBAuftraege.Checked = this.cBAll.Checked;
		}

		private void checkAllChecked(object sender, EventArgs e)
		{
			// Only checkboxes are wired to this handler. Checking all five sections by hand never
			// sets cBAll back to true.
			if (!((CheckBox)sender).Checked)
				this.cBAll.Checked = false;
		}

		private void bAddBild_Click(object sender, EventArgs e)
		{
			this.pBBild.Image = TalreLor.MiroZaFunctions.ImageFromFile();

			if (pBBild.Image != null)
			{
				// The check is only a warning: a 300 x 200 image exceeds the 255 width, triggers
				// the message, and still stays loaded.
				if (pBBild.Image.Width > 255 || pBBild.Image.Height > 255)
				{
					MessageBox.Show("Die ausgewählte Grafik hat eine Pixel- Grösse von " + pBBild.Image.Width.ToString() + " x " + pBBild.Image.Height.ToString() + ".\r\nEs wird empfohlen eine Größe von 255 x 255 nicht zu überschreiten.", "Grafik für Kopfzeile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				// The earlier image has already been replaced, so the picture box is now empty.
				MessageBox.Show("Kein Bild geladen", "Grafik für Kopfzeile", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bDelImg_Click(object sender, EventArgs e)
		{
			this.pBBild.Image = null;
		}

		private void cBKopf_CheckedChanged(object sender, EventArgs e)
		{
			// These controls start disabled in the designer, to match cBKopf starting unchecked.
			this.tBEinheit.Enabled = cBKopf.Checked;
			this.tBOrg.Enabled = cBKopf.Checked;
			this.pBBild.Enabled = cBKopf.Checked;
			this.bAddBild.Enabled = cBKopf.Checked;
			this.bDelImg.Enabled = cBKopf.Checked;
		}

		private void cBFuss_CheckedChanged(object sender, EventArgs e)
		{
			this.cBDAtum.Enabled = cBFuss.Checked;
			this.cBDatei.Enabled = cBFuss.Checked;
		}

        #region Vom Designer generierter Code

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiroZaPrintOptDialog));
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.tCPrintOpt = new System.Windows.Forms.TabControl();
			this.tPDaten = new System.Windows.Forms.TabPage();
			this.cBAll = new System.Windows.Forms.CheckBox();
			this.cBRufname = new System.Windows.Forms.CheckBox();
			this.CBEinsatzdaten = new System.Windows.Forms.CheckBox();
			this.cBAuftraege = new System.Windows.Forms.CheckBox();
			this.rBMultiPage = new System.Windows.Forms.RadioButton();
			this.rBSinglePage = new System.Windows.Forms.RadioButton();
			this.cBAutoEntry = new System.Windows.Forms.CheckBox();
			this.cBEtb = new System.Windows.Forms.CheckBox();
			this.cBPersonal = new System.Windows.Forms.CheckBox();
			this.cBLagekarte = new System.Windows.Forms.CheckBox();
			this.tBLayout = new System.Windows.Forms.TabPage();
			this.bDelImg = new System.Windows.Forms.Button();
			this.bAddBild = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.pBBild = new System.Windows.Forms.PictureBox();
			this.tBEinheit = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tBOrg = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cBDatei = new System.Windows.Forms.CheckBox();
			this.cBDAtum = new System.Windows.Forms.CheckBox();
			this.cBFuss = new System.Windows.Forms.CheckBox();
			this.cBKopf = new System.Windows.Forms.CheckBox();
			this.tCPrintOpt.SuspendLayout();
			this.tPDaten.SuspendLayout();
			this.tBLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBBild)).BeginInit();
			this.SuspendLayout();
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Location = new System.Drawing.Point(12, 301);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(75, 23);
			this.bOK.TabIndex = 9;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(93, 301);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(75, 23);
			this.bCancel.TabIndex = 10;
			this.bCancel.Text = "Abbrechen";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// tCPrintOpt
			// 
			this.tCPrintOpt.Controls.Add(this.tPDaten);
			this.tCPrintOpt.Controls.Add(this.tBLayout);
			this.tCPrintOpt.Location = new System.Drawing.Point(1, 1);
			this.tCPrintOpt.Name = "tCPrintOpt";
			this.tCPrintOpt.SelectedIndex = 0;
			this.tCPrintOpt.Size = new System.Drawing.Size(240, 294);
			this.tCPrintOpt.TabIndex = 15;
			// 
			// tPDaten
			// 
			this.tPDaten.Controls.Add(this.cBAll);
			this.tPDaten.Controls.Add(this.cBRufname);
			this.tPDaten.Controls.Add(this.CBEinsatzdaten);
			this.tPDaten.Controls.Add(this.cBAuftraege);
			this.tPDaten.Controls.Add(this.rBMultiPage);
			this.tPDaten.Controls.Add(this.rBSinglePage);
			this.tPDaten.Controls.Add(this.cBAutoEntry);
			this.tPDaten.Controls.Add(this.cBEtb);
			this.tPDaten.Controls.Add(this.cBPersonal);
			this.tPDaten.Controls.Add(this.cBLagekarte);
			this.tPDaten.Location = new System.Drawing.Point(4, 22);
			this.tPDaten.Name = "tPDaten";
			this.tPDaten.Padding = new System.Windows.Forms.Padding(3);
			this.tPDaten.Size = new System.Drawing.Size(232, 268);
			this.tPDaten.TabIndex = 0;
			this.tPDaten.Text = "Druckbereiche";
			this.tPDaten.UseVisualStyleBackColor = true;
			// 
			// cBAll
			// 
			this.cBAll.AutoSize = true;
			this.cBAll.Location = new System.Drawing.Point(8, 245);
			this.cBAll.Name = "cBAll";
			this.cBAll.Size = new System.Drawing.Size(90, 17);
			this.cBAll.TabIndex = 25;
			this.cBAll.Text = "Alles drucken";
			this.cBAll.UseVisualStyleBackColor = true;
			this.cBAll.Click += new System.EventHandler(this.cBAll_Click);
			// 
			// cBRufname
			// 
			this.cBRufname.AutoSize = true;
			this.cBRufname.Enabled = false;
			this.cBRufname.Location = new System.Drawing.Point(32, 106);
			this.cBRufname.Name = "cBRufname";
			this.cBRufname.Size = new System.Drawing.Size(117, 17);
			this.cBRufname.TabIndex = 24;
			this.cBRufname.Text = "Rufnamen drucken";
			this.cBRufname.UseVisualStyleBackColor = true;
			// 
			// CBEinsatzdaten
			// 
			this.CBEinsatzdaten.AutoSize = true;
			this.CBEinsatzdaten.Location = new System.Drawing.Point(7, 17);
			this.CBEinsatzdaten.Name = "CBEinsatzdaten";
			this.CBEinsatzdaten.Size = new System.Drawing.Size(87, 17);
			this.CBEinsatzdaten.TabIndex = 23;
			this.CBEinsatzdaten.Text = "Einsatzdaten";
			this.CBEinsatzdaten.UseVisualStyleBackColor = true;
			this.CBEinsatzdaten.CheckedChanged += new System.EventHandler(this.checkAllChecked);
			// 
			// cBAuftraege
			// 
			this.cBAuftraege.AutoSize = true;
			this.cBAuftraege.Location = new System.Drawing.Point(8, 200);
			this.cBAuftraege.Name = "cBAuftraege";
			this.cBAuftraege.Size = new System.Drawing.Size(108, 17);
			this.cBAuftraege.TabIndex = 22;
			this.cBAuftraege.Text = "Auftragsübersicht";
			this.cBAuftraege.UseVisualStyleBackColor = true;
			this.cBAuftraege.CheckedChanged += new System.EventHandler(this.checkAllChecked);
			// 
			// rBMultiPage
			// 
			this.rBMultiPage.AutoSize = true;
			this.rBMultiPage.Enabled = false;
			this.rBMultiPage.Location = new System.Drawing.Point(32, 83);
			this.rBMultiPage.Name = "rBMultiPage";
			this.rBMultiPage.Size = new System.Drawing.Size(114, 17);
			this.rBMultiPage.TabIndex = 21;
			this.rBMultiPage.TabStop = true;
			this.rBMultiPage.Text = "auf mehrere Seiten";
			this.rBMultiPage.UseVisualStyleBackColor = true;
			// 
			// rBSinglePage
			// 
			this.rBSinglePage.AutoSize = true;
			this.rBSinglePage.Checked = true;
			this.rBSinglePage.Enabled = false;
			this.rBSinglePage.Location = new System.Drawing.Point(32, 64);
			this.rBSinglePage.Name = "rBSinglePage";
			this.rBSinglePage.Size = new System.Drawing.Size(90, 17);
			this.rBSinglePage.TabIndex = 20;
			this.rBSinglePage.TabStop = true;
			this.rBSinglePage.Text = "auf eine Seite";
			this.rBSinglePage.UseVisualStyleBackColor = true;
			// 
			// cBAutoEntry
			// 
			this.cBAutoEntry.AutoSize = true;
			this.cBAutoEntry.Enabled = false;
			this.cBAutoEntry.Location = new System.Drawing.Point(29, 177);
			this.cBAutoEntry.Name = "cBAutoEntry";
			this.cBAutoEntry.Size = new System.Drawing.Size(173, 17);
			this.cBAutoEntry.TabIndex = 19;
			this.cBAutoEntry.Text = "automatische Einträge drucken";
			this.cBAutoEntry.UseVisualStyleBackColor = true;
			// 
			// cBEtb
			// 
			this.cBEtb.AutoSize = true;
			this.cBEtb.Location = new System.Drawing.Point(8, 153);
			this.cBEtb.Name = "cBEtb";
			this.cBEtb.Size = new System.Drawing.Size(105, 17);
			this.cBEtb.TabIndex = 18;
			this.cBEtb.Text = "Einsatztagebuch";
			this.cBEtb.UseVisualStyleBackColor = true;
			this.cBEtb.CheckedChanged += new System.EventHandler(this.cBEtb_CheckedChanged);
			// 
			// cBPersonal
			// 
			this.cBPersonal.AutoSize = true;
			this.cBPersonal.Location = new System.Drawing.Point(8, 129);
			this.cBPersonal.Name = "cBPersonal";
			this.cBPersonal.Size = new System.Drawing.Size(110, 17);
			this.cBPersonal.TabIndex = 17;
			this.cBPersonal.Text = "Personalübersicht";
			this.cBPersonal.UseVisualStyleBackColor = true;
			this.cBPersonal.CheckedChanged += new System.EventHandler(this.checkAllChecked);
			// 
			// cBLagekarte
			// 
			this.cBLagekarte.AutoSize = true;
			this.cBLagekarte.Location = new System.Drawing.Point(7, 40);
			this.cBLagekarte.Name = "cBLagekarte";
			this.cBLagekarte.Size = new System.Drawing.Size(74, 17);
			this.cBLagekarte.TabIndex = 16;
			this.cBLagekarte.Text = "Lagekarte";
			this.cBLagekarte.UseVisualStyleBackColor = true;
			this.cBLagekarte.CheckedChanged += new System.EventHandler(this.cBLagekarte_CheckedChanged);
			// 
			// tBLayout
			// 
			this.tBLayout.Controls.Add(this.bDelImg);
			this.tBLayout.Controls.Add(this.bAddBild);
			this.tBLayout.Controls.Add(this.label3);
			this.tBLayout.Controls.Add(this.pBBild);
			this.tBLayout.Controls.Add(this.tBEinheit);
			this.tBLayout.Controls.Add(this.label2);
			this.tBLayout.Controls.Add(this.tBOrg);
			this.tBLayout.Controls.Add(this.label1);
			this.tBLayout.Controls.Add(this.cBDatei);
			this.tBLayout.Controls.Add(this.cBDAtum);
			this.tBLayout.Controls.Add(this.cBFuss);
			this.tBLayout.Controls.Add(this.cBKopf);
			this.tBLayout.Location = new System.Drawing.Point(4, 22);
			this.tBLayout.Name = "tBLayout";
			this.tBLayout.Padding = new System.Windows.Forms.Padding(3);
			this.tBLayout.Size = new System.Drawing.Size(232, 268);
			this.tBLayout.TabIndex = 1;
			this.tBLayout.Text = "Kopf-/Fusszeile";
			this.tBLayout.UseVisualStyleBackColor = true;
			// 
			// bDelImg
			// 
			this.bDelImg.Enabled = false;
			this.bDelImg.Location = new System.Drawing.Point(136, 121);
			this.bDelImg.Name = "bDelImg";
			this.bDelImg.Size = new System.Drawing.Size(32, 26);
			this.bDelImg.TabIndex = 11;
			this.bDelImg.Text = "X";
			this.bDelImg.UseVisualStyleBackColor = true;
			this.bDelImg.Click += new System.EventHandler(this.bDelImg_Click);
			// 
			// bAddBild
			// 
			this.bAddBild.Enabled = false;
			this.bAddBild.Location = new System.Drawing.Point(98, 121);
			this.bAddBild.Name = "bAddBild";
			this.bAddBild.Size = new System.Drawing.Size(32, 26);
			this.bAddBild.TabIndex = 10;
			this.bAddBild.Text = "...";
			this.bAddBild.UseVisualStyleBackColor = true;
			this.bAddBild.Click += new System.EventHandler(this.bAddBild_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(27, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Bild";
			// 
			// pBBild
			// 
			this.pBBild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pBBild.Enabled = false;
			this.pBBild.Location = new System.Drawing.Point(30, 121);
			this.pBBild.Name = "pBBild";
			this.pBBild.Size = new System.Drawing.Size(50, 50);
			this.pBBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pBBild.TabIndex = 8;
			this.pBBild.TabStop = false;
			// 
			// tBEinheit
			// 
			this.tBEinheit.Enabled = false;
			this.tBEinheit.Location = new System.Drawing.Point(30, 82);
			this.tBEinheit.Name = "tBEinheit";
			this.tBEinheit.Size = new System.Drawing.Size(138, 20);
			this.tBEinheit.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(27, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Einheit";
			// 
			// tBOrg
			// 
			this.tBOrg.Enabled = false;
			this.tBOrg.Location = new System.Drawing.Point(30, 43);
			this.tBOrg.Name = "tBOrg";
			this.tBOrg.Size = new System.Drawing.Size(138, 20);
			this.tBOrg.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(27, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Organisation";
			// 
			// cBDatei
			// 
			this.cBDatei.AutoSize = true;
			this.cBDatei.Enabled = false;
			this.cBDatei.Location = new System.Drawing.Point(30, 239);
			this.cBDatei.Name = "cBDatei";
			this.cBDatei.Size = new System.Drawing.Size(77, 17);
			this.cBDatei.TabIndex = 3;
			this.cBDatei.Text = "Dateiname";
			this.cBDatei.UseVisualStyleBackColor = true;
			// 
			// cBDAtum
			// 
			this.cBDAtum.AutoSize = true;
			this.cBDAtum.Enabled = false;
			this.cBDAtum.Location = new System.Drawing.Point(30, 216);
			this.cBDAtum.Name = "cBDAtum";
			this.cBDAtum.Size = new System.Drawing.Size(57, 17);
			this.cBDAtum.TabIndex = 2;
			this.cBDAtum.Text = "Datum";
			this.cBDAtum.UseVisualStyleBackColor = true;
			// 
			// cBFuss
			// 
			this.cBFuss.AutoSize = true;
			this.cBFuss.Location = new System.Drawing.Point(7, 193);
			this.cBFuss.Name = "cBFuss";
			this.cBFuss.Size = new System.Drawing.Size(69, 17);
			this.cBFuss.TabIndex = 1;
			this.cBFuss.Text = "Fusszeile";
			this.cBFuss.UseVisualStyleBackColor = true;
			this.cBFuss.CheckedChanged += new System.EventHandler(this.cBFuss_CheckedChanged);
			// 
			// cBKopf
			// 
			this.cBKopf.AutoSize = true;
			this.cBKopf.Location = new System.Drawing.Point(7, 7);
			this.cBKopf.Name = "cBKopf";
			this.cBKopf.Size = new System.Drawing.Size(69, 17);
			this.cBKopf.TabIndex = 0;
			this.cBKopf.Text = "Kopfzeile";
			this.cBKopf.UseVisualStyleBackColor = true;
			this.cBKopf.CheckedChanged += new System.EventHandler(this.cBKopf_CheckedChanged);
			// 
			// MiroZaPrintOptDialog
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(241, 332);
			this.ControlBox = false;
			this.Controls.Add(this.tCPrintOpt);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MiroZaPrintOptDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Druckauswahl";
			this.tCPrintOpt.ResumeLayout(false);
			this.tPDaten.ResumeLayout(false);
			this.tPDaten.PerformLayout();
			this.tBLayout.ResumeLayout(false);
			this.tBLayout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBBild)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
