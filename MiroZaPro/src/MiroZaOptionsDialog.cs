/*
 * Loads the stored user settings into the dialog's controls, lets the user edit them, and writes
 * them back. The constructor and the Standard button both call updateFields, which copies each
 * setting into its control. OptionsOK_Click copies the controls back into
 * Properties.Settings.Default and saves them. Selecting a tree node switches between group boxes
 * that lie on top of each other, so one page is in front at a time. The status list lives in the
 * ListView while the dialog is open and is converted to and from a StringCollection only when
 * loading and on OK.
 */
#region Using directives

using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using TalreLor;

#endregion

namespace MiroZaPro
{
	/// <summary>
	/// Dialog für die Programmoptionen.
	/// </summary>
	public class MiroZaOptionsDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tool tip, so Dispose releases the tool tip together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeViewOptionen;
		private System.Windows.Forms.Button OptionsOK;
		private System.Windows.Forms.Button OptionsCancel;
		private System.Windows.Forms.Button buttonStandard;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.GroupBox gBVerzeichnis;
		private System.Windows.Forms.TextBox tBSavePath;
		private System.Windows.Forms.Label labelStandPfad;
		private System.Windows.Forms.ToolTip toolTipFullPath;
		private System.Windows.Forms.TextBox tBLibPath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gBStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tBSatusNew;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button bDelStatus;
		private System.Windows.Forms.Button bAddStatus;
		private System.Windows.Forms.ListView lVStatus;
		/// <summary>
		/// tBAS with cBASU and tBAL with cBALU each pair a number with a MiroZaEnumZeit name,
		/// stored as ASTimeU/ASUnitU and ALTimeU/ALUnitU.
		/// </summary>
		private System.Windows.Forms.GroupBox gBAutInt;
		private System.Windows.Forms.ComboBox cBASU;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tBAL;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tBAS;
		private System.Windows.Forms.ComboBox cBALU;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonDurchsuchen3;
		private System.Windows.Forms.Button buttonDurchsuchen1;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Der constructor baut alle elemente auf und läd die aktuellen
		/// einstellungen deren werte möglication verändert werden können.
		/// </summary>
		public MiroZaOptionsDialog()
		{
			// Creates the controls first, because every line below uses them.
			InitializeComponent();

			AutoCompleteStringCollection auto = new AutoCompleteStringCollection();
			auto.AddRange(Enum.GetNames(typeof(MiroZaEnumZeit)));

			this.cBALU.AutoCompleteCustomSource = auto;
			this.cBASU.AutoCompleteCustomSource = auto;

			// Both boxes list the enum names as strings, so updateFields can select an item
			// through the setting's ToString() value.
			this.cBALU.DataSource = Enum.GetNames(typeof(MiroZaEnumZeit));
			this.cBASU.DataSource = Enum.GetNames(typeof(MiroZaEnumZeit));

			lVStatus.Columns.Add("Status", lVStatus.Width, HorizontalAlignment.Center);

			// Runs after the combo boxes have their items; selecting the stored unit before that
			// would find nothing to select.
			updateFields();
		}
		/// <summary>
		/// Prüft die eingabe auf ungültige zeichen für die zeit-intervalle.
		/// Nur zahlen dürfen eingegebn werden.
		/// </summary>
		private void tBAS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace pass; any other key, e.g. 'a' where IndexOf returns -1, is
			// marked handled and never reaches the box.
			if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Prüft die eingabe auf ungültige zeichen für die zeit-intervalle.
		/// Nur zahlen dürfen eingegebn werden.
		/// </summary>
		private void tBAL_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Hinzufügen eines Status
		/// </summary>
		private void bAddStatus_Click(object sender, EventArgs e)
		{
			// Empty text is ignored, but the same text can be added more than once.
			if (tBSatusNew.Text != "")
			{
				lVStatus.Items.Add(tBSatusNew.Text);
			}
		}
		/// <summary>
		/// Löschen eines Status
		/// </summary>
		private void bDelStatus_Click(object sender, EventArgs e)
		{
			if (lVStatus.SelectedItems != null)
			{
				foreach (System.Windows.Forms.ListViewItem itm in lVStatus.SelectedItems)
				{
					lVStatus.Items.Remove(itm);
				}
			}
		}
		/// <summary>
		/// Taste return prüfen und ggf Status hinzufügen
		/// </summary>
		private void tBSatusNew_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter with non-empty text adds the status just like the Add button; SelectAll lets
			// the next entry overwrite the old text.
			if (e.KeyChar == (char)Keys.Return && tBSatusNew.Text != "")
			{
				lVStatus.Items.Add(tBSatusNew.Text);
				tBSatusNew.SelectAll();
			}
		}
		/// <summary>
		/// Erstellt das Listview aus den gespeicherten Status
		/// </summary>
		private void setListView()
		{
			// Clears the list first, so a second call after a reset does not append to the old
			// entries.
			lVStatus.Items.Clear();

			foreach(String userState in Properties.Settings.Default.UserStatesU) 
			{
				lVStatus.Items.Add(userState);
			}
		}
		/// <summary>
		/// Hole Einträge des Listview für die Settings.
		/// </summary>
		private void getListView()
		{
			// Builds a fresh collection in list order and replaces the setting with it; an empty
			// list stores an empty collection. Only the in-memory setting changes here;
			// OptionsOK_Click saves it afterwards.
			StringCollection stringCol = new StringCollection();

			IEnumerator enumerator = lVStatus.Items.GetEnumerator();
			
			while (enumerator.MoveNext())
			{
				ListViewItem item = (ListViewItem)enumerator.Current;
				stringCol.Add(item.Text);
			}
			
			Properties.Settings.Default.UserStatesU = stringCol;
		}
		/// <summary>
		/// Suche ein verzeichnis und übernimm es in das Textfeld
		/// </summary>
		private void buttonDurchsuchen1_Click(object sender, EventArgs e)
		{
			// Opens the browser at the current path; the text box changes only when the user
			// confirms the browser with OK.
			folderBrowserDialog1.SelectedPath = tBSavePath.Text;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tBSavePath.Text = folderBrowserDialog1.SelectedPath;
				gBVerzeichnis.Invalidate();
			}
		}
		/// <summary>
		/// Suche ein verzeichnis und übernimm es in das Textfeld
		/// </summary>
		private void buttonDurchsuchen3_Click(object sender, EventArgs e)
		{
			// Same as buttonDurchsuchen1_Click, but for the library path; both share one
			// FolderBrowserDialog.
			folderBrowserDialog1.SelectedPath = tBLibPath.Text;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tBLibPath.Text = folderBrowserDialog1.SelectedPath;
				gBVerzeichnis.Invalidate();
			}
		}
		/// <summary>
		/// Holt das Full pfad in das ToolTip.
		/// </summary>
		private void textBoxSavePath_MouseHover(object sender, EventArgs e)
		{
			// The path boxes are read-only and 240 pixels wide, so the tip shows the whole path
			// text.
			toolTipFullPath.Show(tBSavePath.Text, tBSavePath);
		}
		/// <summary>
		/// Holt das Full pfad in das ToolTip.
		/// </summary>
		private void textBoxLibPath_MouseHover(object sender, EventArgs e)
		{
			toolTipFullPath.Show(tBLibPath.Text, tBLibPath);
		}
		/// <summary>
		/// Wenn Buttton OK geklickt wird werden alle Änderungen übernommen.
		/// </summary>
		private void OptionsOK_Click(object sender, EventArgs e)
		{
			// The unit boxes can be typed into: a text that names a unit is taken, any other text
			// keeps the stored unit.
			if (Enum.IsDefined(typeof(MiroZaEnumZeit), cBALU.Text))
				Properties.Settings.Default.ALUnitU = (MiroZaEnumZeit)Enum.Parse(typeof(MiroZaEnumZeit), cBALU.Text);
			if (Enum.IsDefined(typeof(MiroZaEnumZeit), cBASU.Text))
				Properties.Settings.Default.ASUnitU = (MiroZaEnumZeit)Enum.Parse(typeof(MiroZaEnumZeit), cBASU.Text);

			// If TryParse fails, e.g. on empty text or a number above Int32.MaxValue, the stored
			// time stays unchanged.
			int time;
			if (Int32.TryParse(tBAL.Text, out time))
				Properties.Settings.Default.ALTimeU = time;
			if (Int32.TryParse(tBAS.Text, out time))
				Properties.Settings.Default.ASTimeU = time;

			// The paths come from read-only boxes, so they can only hold loaded or browsed values.
			Properties.Settings.Default.ProjPathU = tBSavePath.Text;
			Properties.Settings.Default.LibsPathU = tBLibPath.Text;

			// Must run before Save, so the edited status list is saved as well.
			getListView();

			// Persists the settings; the button's DialogResult of OK then closes the dialog.
			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// Einstellungen auf Standart zurücksetzen und alle elemente
		/// initialisieren.
		/// </summary>
		private void buttonStandard_Click(object sender, EventArgs e)
		{
			// The settings are reset only if the message box is confirmed with OK.
			if (MessageBox.Show(
				"Alle Einstellungen werden zurückgesetzt.\r\nDie Änderungen können nicht rückgängig gemacht werden", 
				"Standard wiederherstellen",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				Properties.Settings.Default.Reset();
				// Reset has already replaced the settings, so Cancel is disabled; updateFields
				// then shows the default values.
				OptionsCancel.Enabled = false;
				updateFields();
			}
		}
		/// <summary>
		/// Wenn ein node angeklickt wird die groupbox zum node anzeigen bzw verstecken
		/// </summary>
		private void treeViewOptionen_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Chooses by node text, not by node Name; each known text shows its group box and
			// hides the other two, and any other text changes nothing.
			switch (e.Node.Text)
			{
				case "Auto-Intervalle":
					gBStatus.Visible = false;
					gBVerzeichnis.Visible = false;
					gBAutInt.Visible = true;
					break;
				case "Verzeichnis":
					gBAutInt.Visible = false;
					gBStatus.Visible = false;
					gBVerzeichnis.Visible = true;
					break;
				case "Eigener Status":
					gBAutInt.Visible = false;
					gBVerzeichnis.Visible = false;
					gBStatus.Visible = true;
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Methode führt die aktualisierung aller Elemente (Listview, TextBoxen, ...)
		/// durch.
		/// </summary>
		private void updateFields()
		{
			this.cBALU.SelectedItem = Properties.Settings.Default.ALUnitU.ToString();
			this.cBASU.SelectedItem = Properties.Settings.Default.ASUnitU.ToString();
			
			this.tBAL.Text = Properties.Settings.Default.ALTimeU.ToString();
			this.tBAS.Text = Properties.Settings.Default.ASTimeU.ToString();

			this.tBSavePath.Text = Properties.Settings.Default.ProjPathU;
			this.tBLibPath.Text = Properties.Settings.Default.LibsPathU;

			setListView();
		}

		#region IDisposable

		protected override void Dispose( bool disposing )
		{
			// Releases the components only on an explicit Dispose call, not when called from the
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Windows Form Designer generated code

		#region Initialize


		/// <summary>
		/// Places the three group boxes at almost the same spot and size; gBAutInt is added to
		/// Controls first, so it lies on top until a tree node is selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Verzeichnis");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Auto-Intervalle");
			this.treeViewOptionen = new System.Windows.Forms.TreeView();
			this.OptionsOK = new System.Windows.Forms.Button();
			this.OptionsCancel = new System.Windows.Forms.Button();
			this.buttonStandard = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.gBVerzeichnis = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.buttonDurchsuchen3 = new System.Windows.Forms.Button();
			this.buttonDurchsuchen1 = new System.Windows.Forms.Button();
			this.tBLibPath = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tBSavePath = new System.Windows.Forms.TextBox();
			this.labelStandPfad = new System.Windows.Forms.Label();
			this.gBAutInt = new System.Windows.Forms.GroupBox();
			this.cBASU = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tBAL = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tBAS = new System.Windows.Forms.TextBox();
			this.cBALU = new System.Windows.Forms.ComboBox();
			this.toolTipFullPath = new System.Windows.Forms.ToolTip(this.components);
			this.tBSatusNew = new System.Windows.Forms.TextBox();
			this.gBStatus = new System.Windows.Forms.GroupBox();
			this.bDelStatus = new System.Windows.Forms.Button();
			this.bAddStatus = new System.Windows.Forms.Button();
			this.lVStatus = new System.Windows.Forms.ListView();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.gBVerzeichnis.SuspendLayout();
			this.gBAutInt.SuspendLayout();
			this.gBStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewOptionen
			// 
			this.treeViewOptionen.Location = new System.Drawing.Point(12, 12);
			this.treeViewOptionen.Name = "treeViewOptionen";
			treeNode1.Name = "Speichern";
			treeNode1.Text = "Verzeichnis";
			treeNode2.Name = "AutoIntervall";
			treeNode2.Text = "Auto-Intervalle";
			this.treeViewOptionen.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
			this.treeViewOptionen.Size = new System.Drawing.Size(189, 219);
			this.treeViewOptionen.TabIndex = 0;
			this.treeViewOptionen.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOptionen_AfterSelect);
			// 
			// OptionsOK
			// 
			this.OptionsOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OptionsOK.Location = new System.Drawing.Point(12, 259);
			this.OptionsOK.Name = "OptionsOK";
			this.OptionsOK.Size = new System.Drawing.Size(75, 23);
			this.OptionsOK.TabIndex = 2;
			this.OptionsOK.Text = "&OK";
			this.OptionsOK.UseVisualStyleBackColor = true;
			this.OptionsOK.Click += new System.EventHandler(this.OptionsOK_Click);
			// 
			// OptionsCancel
			// 
			this.OptionsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.OptionsCancel.Location = new System.Drawing.Point(93, 259);
			this.OptionsCancel.Name = "OptionsCancel";
			this.OptionsCancel.Size = new System.Drawing.Size(75, 23);
			this.OptionsCancel.TabIndex = 2;
			this.OptionsCancel.Text = "&Abbrechen";
			this.OptionsCancel.UseVisualStyleBackColor = true;
			// 
			// buttonStandard
			// 
			this.buttonStandard.Location = new System.Drawing.Point(427, 259);
			this.buttonStandard.Name = "buttonStandard";
			this.buttonStandard.Size = new System.Drawing.Size(75, 23);
			this.buttonStandard.TabIndex = 2;
			this.buttonStandard.Text = "&Standard";
			this.buttonStandard.UseVisualStyleBackColor = true;
			this.buttonStandard.Click += new System.EventHandler(this.buttonStandard_Click);
			// 
			// gBVerzeichnis
			// 
			this.gBVerzeichnis.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gBVerzeichnis.Controls.Add(this.label8);
			this.gBVerzeichnis.Controls.Add(this.buttonDurchsuchen3);
			this.gBVerzeichnis.Controls.Add(this.buttonDurchsuchen1);
			this.gBVerzeichnis.Controls.Add(this.tBLibPath);
			this.gBVerzeichnis.Controls.Add(this.label1);
			this.gBVerzeichnis.Controls.Add(this.tBSavePath);
			this.gBVerzeichnis.Controls.Add(this.labelStandPfad);
			this.gBVerzeichnis.Location = new System.Drawing.Point(207, 12);
			this.gBVerzeichnis.Name = "gBVerzeichnis";
			this.gBVerzeichnis.Size = new System.Drawing.Size(294, 218);
			this.gBVerzeichnis.TabIndex = 7;
			this.gBVerzeichnis.TabStop = false;
			this.gBVerzeichnis.Text = "Verzeichnis";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(11, 109);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(263, 13);
			this.label8.TabIndex = 7;
			this.label8.Text = "Der Pfad wird als Standardpfad für \"Datei\" verwendet.";
			// 
			// buttonDurchsuchen3
			// 
			this.buttonDurchsuchen3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonDurchsuchen3.Location = new System.Drawing.Point(258, 85);
			this.buttonDurchsuchen3.Name = "buttonDurchsuchen3";
			this.buttonDurchsuchen3.Size = new System.Drawing.Size(28, 24);
			this.buttonDurchsuchen3.TabIndex = 6;
			this.buttonDurchsuchen3.Text = "...";
			this.toolTipFullPath.SetToolTip(this.buttonDurchsuchen3, "Verzeichnis auswählen");
			this.buttonDurchsuchen3.UseVisualStyleBackColor = true;
			this.buttonDurchsuchen3.Click += new System.EventHandler(this.buttonDurchsuchen3_Click);
			// 
			// buttonDurchsuchen1
			// 
			this.buttonDurchsuchen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonDurchsuchen1.Location = new System.Drawing.Point(260, 33);
			this.buttonDurchsuchen1.Name = "buttonDurchsuchen1";
			this.buttonDurchsuchen1.Size = new System.Drawing.Size(28, 24);
			this.buttonDurchsuchen1.TabIndex = 5;
			this.buttonDurchsuchen1.Text = "...";
			this.toolTipFullPath.SetToolTip(this.buttonDurchsuchen1, "Verzeichnis auswählen");
			this.buttonDurchsuchen1.UseVisualStyleBackColor = true;
			this.buttonDurchsuchen1.Click += new System.EventHandler(this.buttonDurchsuchen1_Click);
			// 
			// tBLibPath
			// 
			this.tBLibPath.BackColor = System.Drawing.SystemColors.Window;
			this.tBLibPath.Location = new System.Drawing.Point(12, 88);
			this.tBLibPath.Name = "tBLibPath";
			this.tBLibPath.ReadOnly = true;
			this.tBLibPath.Size = new System.Drawing.Size(240, 20);
			this.tBLibPath.TabIndex = 1;
			this.tBLibPath.MouseHover += new System.EventHandler(this.textBoxLibPath_MouseHover);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Enabled = true;
			this.label1.Location = new System.Drawing.Point(9, 66);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Pfad für eigene Bibliotheken";
			// 
			// tBSavePath
			// 
			this.tBSavePath.BackColor = System.Drawing.SystemColors.Window;
			this.tBSavePath.Location = new System.Drawing.Point(15, 37);
			this.tBSavePath.Name = "tBSavePath";
			this.tBSavePath.ReadOnly = true;
			this.tBSavePath.Size = new System.Drawing.Size(240, 20);
			this.tBSavePath.TabIndex = 1;
			this.tBSavePath.MouseHover += new System.EventHandler(this.textBoxSavePath_MouseHover);
			// 
			// labelStandPfad
			// 
			this.labelStandPfad.AutoSize = true;
			this.labelStandPfad.Location = new System.Drawing.Point(12, 20);
			this.labelStandPfad.Name = "labelStandPfad";
			this.labelStandPfad.Size = new System.Drawing.Size(174, 13);
			this.labelStandPfad.TabIndex = 0;
			this.labelStandPfad.Text = "Standardpfad für Arbeitsverzeichnis";
			// 
			// gBAutInt
			// 
			this.gBAutInt.Controls.Add(this.cBASU);
			this.gBAutInt.Controls.Add(this.label7);
			this.gBAutInt.Controls.Add(this.tBAL);
			this.gBAutInt.Controls.Add(this.label6);
			this.gBAutInt.Controls.Add(this.tBAS);
			this.gBAutInt.Controls.Add(this.cBALU);
			this.gBAutInt.Location = new System.Drawing.Point(207, 12);
			this.gBAutInt.Name = "gBAutInt";
			this.gBAutInt.Size = new System.Drawing.Size(294, 218);
			this.gBAutInt.TabIndex = 8;
			this.gBAutInt.TabStop = false;
			this.gBAutInt.Text = "Auto-Intervalle";
			// 
			// cBASU
			// 
			this.cBASU.FormattingEnabled = true;
			this.cBASU.Location = new System.Drawing.Point(220, 29);
			this.cBASU.Name = "cBASU";
			this.cBASU.Size = new System.Drawing.Size(54, 21);
			this.cBASU.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(11, 65);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Autoladen";
			// 
			// tBAL
			// 
			this.tBAL.Location = new System.Drawing.Point(110, 62);
			this.tBAL.Name = "tBAL";
			this.tBAL.Size = new System.Drawing.Size(100, 20);
			this.tBAL.TabIndex = 9;
			this.tBAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBAL_KeyPress);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 32);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Autospeichen";
			// 
			// tBAS
			// 
			this.tBAS.Location = new System.Drawing.Point(110, 29);
			this.tBAS.Name = "tBAS";
			this.tBAS.Size = new System.Drawing.Size(100, 20);
			this.tBAS.TabIndex = 7;
			this.tBAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBAS_KeyPress);
			// 
			// cBALU
			// 
			this.cBALU.FormattingEnabled = true;
			this.cBALU.Location = new System.Drawing.Point(220, 61);
			this.cBALU.Name = "cBALU";
			this.cBALU.Size = new System.Drawing.Size(54, 21);
			this.cBALU.TabIndex = 12;
			// 
			// tBSatusNew
			// 
			this.tBSatusNew.Location = new System.Drawing.Point(81, 154);
			this.tBSatusNew.Name = "tBSatusNew";
			this.tBSatusNew.Size = new System.Drawing.Size(174, 20);
			this.tBSatusNew.TabIndex = 7;
			this.toolTipFullPath.SetToolTip(this.tBSatusNew, "Text für neuen Status eingeben");
			this.tBSatusNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBSatusNew_KeyPress);
			// 
			// gBStatus
			// 
			this.gBStatus.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gBStatus.Controls.Add(this.bDelStatus);
			this.gBStatus.Controls.Add(this.bAddStatus);
			this.gBStatus.Controls.Add(this.lVStatus);
			this.gBStatus.Controls.Add(this.tBSatusNew);
			this.gBStatus.Controls.Add(this.label5);
			this.gBStatus.Controls.Add(this.label4);
			this.gBStatus.Controls.Add(this.label2);
			this.gBStatus.Location = new System.Drawing.Point(208, 13);
			this.gBStatus.Name = "gBStatus";
			this.gBStatus.Size = new System.Drawing.Size(294, 218);
			this.gBStatus.TabIndex = 7;
			this.gBStatus.TabStop = false;
			this.gBStatus.Text = "Eigener Status";
			// 
			// bDelStatus
			// 
			this.bDelStatus.Location = new System.Drawing.Point(180, 181);
			this.bDelStatus.Name = "bDelStatus";
			this.bDelStatus.Size = new System.Drawing.Size(75, 23);
			this.bDelStatus.TabIndex = 11;
			this.bDelStatus.Text = "Entfernen";
			this.bDelStatus.UseVisualStyleBackColor = true;
			this.bDelStatus.Click += new System.EventHandler(this.bDelStatus_Click);
			// 
			// bAddStatus
			// 
			this.bAddStatus.Location = new System.Drawing.Point(81, 181);
			this.bAddStatus.Name = "bAddStatus";
			this.bAddStatus.Size = new System.Drawing.Size(75, 23);
			this.bAddStatus.TabIndex = 10;
			this.bAddStatus.Text = "Hinzufügen";
			this.bAddStatus.UseVisualStyleBackColor = true;
			this.bAddStatus.Click += new System.EventHandler(this.bAddStatus_Click);
			// 
			// lVStatus
			// 
			this.lVStatus.Location = new System.Drawing.Point(81, 31);
			this.lVStatus.Name = "lVStatus";
			this.lVStatus.Size = new System.Drawing.Size(174, 115);
			this.lVStatus.TabIndex = 9;
			this.lVStatus.UseCompatibleStateImageBehavior = false;
			this.lVStatus.View = System.Windows.Forms.View.SmallIcon;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 157);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(30, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Neu:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 31);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Vorhandene";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(13, 238);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(490, 12);
			this.label3.TabIndex = 8;
			this.label3.Text = "Achtung: groupboxen werden nicht immer angezeigt, liegt an übereinander legen, ve" +
				"rbessern, Eigener Status versteckt";
			this.label3.Visible = false;
			// 
			// MiroZaOptionsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(533, 303);
			this.Controls.Add(this.gBAutInt);
			this.Controls.Add(this.gBVerzeichnis);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.gBStatus);
			this.Controls.Add(this.buttonStandard);
			this.Controls.Add(this.OptionsCancel);
			this.Controls.Add(this.OptionsOK);
			this.Controls.Add(this.treeViewOptionen);
			this.Name = "MiroZaOptionsDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Optionen";
			this.gBVerzeichnis.ResumeLayout(false);
			this.gBVerzeichnis.PerformLayout();
			this.gBAutInt.ResumeLayout(false);
			this.gBAutInt.PerformLayout();
			this.gBStatus.ResumeLayout(false);
			this.gBStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
