namespace TalreLor
{
    partial class MiroZaNotizbuch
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
            this.pEingabe = new System.Windows.Forms.Panel();
            this.lTitel = new System.Windows.Forms.Label();
            this.cBTitel = new System.Windows.Forms.ComboBox();
            this.lZeit = new System.Windows.Forms.Label();
            this.dTPZeit = new System.Windows.Forms.DateTimePicker();
            this.tBText = new System.Windows.Forms.TextBox();
            this.bHinzufuegen = new System.Windows.Forms.Button();
            this.bLoeschen = new System.Windows.Forms.Button();
            this.bLeeren = new System.Windows.Forms.Button();
            this.lVNotizen = new System.Windows.Forms.ListView();
            this.pEingabe.SuspendLayout();
            this.SuspendLayout();
            // 
            // pEingabe
            // 
            this.pEingabe.Controls.Add(this.lTitel);
            this.pEingabe.Controls.Add(this.cBTitel);
            this.pEingabe.Controls.Add(this.lZeit);
            this.pEingabe.Controls.Add(this.dTPZeit);
            this.pEingabe.Controls.Add(this.tBText);
            this.pEingabe.Controls.Add(this.bHinzufuegen);
            this.pEingabe.Controls.Add(this.bLoeschen);
            this.pEingabe.Controls.Add(this.bLeeren);
            this.pEingabe.Dock = System.Windows.Forms.DockStyle.Left;
            this.pEingabe.Location = new System.Drawing.Point(0, 0);
            this.pEingabe.Name = "pEingabe";
            this.pEingabe.Size = new System.Drawing.Size(260, 253);
            this.pEingabe.TabIndex = 0;
            // 
            // lTitel
            // 
            this.lTitel.AutoSize = true;
            this.lTitel.Location = new System.Drawing.Point(3, 9);
            this.lTitel.Name = "lTitel";
            this.lTitel.Size = new System.Drawing.Size(23, 13);
            this.lTitel.TabIndex = 0;
            this.lTitel.Text = "Art";
            // 
            // cBTitel
            // 
            this.cBTitel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBTitel.Location = new System.Drawing.Point(40, 6);
            this.cBTitel.Name = "cBTitel";
            this.cBTitel.Size = new System.Drawing.Size(210, 21);
            this.cBTitel.TabIndex = 1;
            // 
            // lZeit
            // 
            this.lZeit.AutoSize = true;
            this.lZeit.Location = new System.Drawing.Point(3, 36);
            this.lZeit.Name = "lZeit";
            this.lZeit.Size = new System.Drawing.Size(25, 13);
            this.lZeit.TabIndex = 2;
            this.lZeit.Text = "Zeit";
            // 
            // dTPZeit
            // 
            this.dTPZeit.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dTPZeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPZeit.Location = new System.Drawing.Point(40, 33);
            this.dTPZeit.Name = "dTPZeit";
            this.dTPZeit.Size = new System.Drawing.Size(210, 20);
            this.dTPZeit.TabIndex = 3;
            // 
            // tBText
            // 
            this.tBText.Location = new System.Drawing.Point(6, 60);
            this.tBText.Multiline = true;
            this.tBText.Name = "tBText";
            this.tBText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBText.Size = new System.Drawing.Size(244, 120);
            this.tBText.TabIndex = 4;
            // 
            // bHinzufuegen
            // 
            this.bHinzufuegen.Location = new System.Drawing.Point(6, 186);
            this.bHinzufuegen.Name = "bHinzufuegen";
            this.bHinzufuegen.Size = new System.Drawing.Size(244, 23);
            this.bHinzufuegen.TabIndex = 5;
            this.bHinzufuegen.Text = "Notiz hinzufügen";
            this.bHinzufuegen.UseVisualStyleBackColor = true;
            this.bHinzufuegen.Click += new System.EventHandler(this.bHinzufuegen_Click);
            // 
            // bLoeschen
            // 
            this.bLoeschen.Location = new System.Drawing.Point(6, 215);
            this.bLoeschen.Name = "bLoeschen";
            this.bLoeschen.Size = new System.Drawing.Size(119, 23);
            this.bLoeschen.TabIndex = 6;
            this.bLoeschen.Text = "Notiz löschen";
            this.bLoeschen.UseVisualStyleBackColor = true;
            this.bLoeschen.Click += new System.EventHandler(this.bLoeschen_Click);
            // 
            // bLeeren
            // 
            this.bLeeren.Location = new System.Drawing.Point(131, 215);
            this.bLeeren.Name = "bLeeren";
            this.bLeeren.Size = new System.Drawing.Size(119, 23);
            this.bLeeren.TabIndex = 7;
            this.bLeeren.Text = "Alle löschen";
            this.bLeeren.UseVisualStyleBackColor = true;
            this.bLeeren.Click += new System.EventHandler(this.bLeeren_Click);
            // 
            // lVNotizen
            // 
            this.lVNotizen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVNotizen.FullRowSelect = true;
            this.lVNotizen.HideSelection = false;
            this.lVNotizen.Location = new System.Drawing.Point(260, 0);
            this.lVNotizen.MultiSelect = false;
            this.lVNotizen.Name = "lVNotizen";
            this.lVNotizen.Size = new System.Drawing.Size(477, 253);
            this.lVNotizen.TabIndex = 1;
            this.lVNotizen.UseCompatibleStateImageBehavior = false;
            this.lVNotizen.View = System.Windows.Forms.View.Details;
            // 
            // MiroZaNotizbuch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lVNotizen);
            this.Controls.Add(this.pEingabe);
            this.Name = "MiroZaNotizbuch";
            this.Size = new System.Drawing.Size(737, 253);
            this.pEingabe.ResumeLayout(false);
            this.pEingabe.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pEingabe;
        private System.Windows.Forms.Label lTitel;
        private System.Windows.Forms.ComboBox cBTitel;
        private System.Windows.Forms.Label lZeit;
        private System.Windows.Forms.DateTimePicker dTPZeit;
        private System.Windows.Forms.TextBox tBText;
        private System.Windows.Forms.Button bHinzufuegen;
        private System.Windows.Forms.Button bLoeschen;
        private System.Windows.Forms.Button bLeeren;
        private System.Windows.Forms.ListView lVNotizen;
    }
}
