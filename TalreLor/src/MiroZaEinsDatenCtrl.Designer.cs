namespace TalreLor
{
    partial class MiroZaEinsDatenCtrl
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
            this.lTitel = new System.Windows.Forms.Label();
            this.tBTitel = new System.Windows.Forms.TextBox();
            this.lOrt = new System.Windows.Forms.Label();
            this.tBOrt = new System.Windows.Forms.TextBox();
            this.lFuehrer = new System.Windows.Forms.Label();
            this.tBFuehrer = new System.Windows.Forms.TextBox();
            this.lVerfasser = new System.Windows.Forms.Label();
            this.tBVerfasser = new System.Windows.Forms.TextBox();
            this.lBeginn = new System.Windows.Forms.Label();
            this.dTPBeginn = new System.Windows.Forms.DateTimePicker();
            this.lEnde = new System.Windows.Forms.Label();
            this.dTPEnde = new System.Windows.Forms.DateTimePicker();
            this.lBeschreibung = new System.Windows.Forms.Label();
            this.tBBeschreibung = new System.Windows.Forms.TextBox();
            this.lBild = new System.Windows.Forms.Label();
            this.pBBild = new System.Windows.Forms.PictureBox();
            this.bBild = new System.Windows.Forms.Button();
            this.lUebergaben = new System.Windows.Forms.Label();
            this.tBUebergaben = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBBild)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitel
            // 
            this.lTitel.AutoSize = true;
            this.lTitel.Location = new System.Drawing.Point(10, 13);
            this.lTitel.Name = "lTitel";
            this.lTitel.Size = new System.Drawing.Size(65, 13);
            this.lTitel.TabIndex = 0;
            this.lTitel.Text = "Einsatztitel";
            // 
            // tBTitel
            // 
            this.tBTitel.Location = new System.Drawing.Point(120, 10);
            this.tBTitel.Name = "tBTitel";
            this.tBTitel.Size = new System.Drawing.Size(455, 20);
            this.tBTitel.TabIndex = 1;
            // 
            // lOrt
            // 
            this.lOrt.AutoSize = true;
            this.lOrt.Location = new System.Drawing.Point(10, 39);
            this.lOrt.Name = "lOrt";
            this.lOrt.Size = new System.Drawing.Size(58, 13);
            this.lOrt.TabIndex = 2;
            this.lOrt.Text = "Einsatzort";
            // 
            // tBOrt
            // 
            this.tBOrt.Location = new System.Drawing.Point(120, 36);
            this.tBOrt.Name = "tBOrt";
            this.tBOrt.Size = new System.Drawing.Size(455, 20);
            this.tBOrt.TabIndex = 3;
            // 
            // lFuehrer
            // 
            this.lFuehrer.AutoSize = true;
            this.lFuehrer.Location = new System.Drawing.Point(10, 65);
            this.lFuehrer.Name = "lFuehrer";
            this.lFuehrer.Size = new System.Drawing.Size(86, 13);
            this.lFuehrer.TabIndex = 4;
            this.lFuehrer.Text = "Einsatzleiter";
            // 
            // tBFuehrer
            // 
            this.tBFuehrer.Location = new System.Drawing.Point(120, 62);
            this.tBFuehrer.Name = "tBFuehrer";
            this.tBFuehrer.Size = new System.Drawing.Size(455, 20);
            this.tBFuehrer.TabIndex = 5;
            // 
            // lVerfasser
            // 
            this.lVerfasser.AutoSize = true;
            this.lVerfasser.Location = new System.Drawing.Point(10, 91);
            this.lVerfasser.Name = "lVerfasser";
            this.lVerfasser.Size = new System.Drawing.Size(52, 13);
            this.lVerfasser.TabIndex = 6;
            this.lVerfasser.Text = "Verfasser";
            // 
            // tBVerfasser
            // 
            this.tBVerfasser.Location = new System.Drawing.Point(120, 88);
            this.tBVerfasser.Name = "tBVerfasser";
            this.tBVerfasser.Size = new System.Drawing.Size(455, 20);
            this.tBVerfasser.TabIndex = 7;
            // 
            // lBeginn
            // 
            this.lBeginn.AutoSize = true;
            this.lBeginn.Location = new System.Drawing.Point(10, 117);
            this.lBeginn.Name = "lBeginn";
            this.lBeginn.Size = new System.Drawing.Size(75, 13);
            this.lBeginn.TabIndex = 8;
            this.lBeginn.Text = "Einsatzbeginn";
            // 
            // dTPBeginn
            // 
            this.dTPBeginn.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dTPBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPBeginn.Location = new System.Drawing.Point(120, 114);
            this.dTPBeginn.Name = "dTPBeginn";
            this.dTPBeginn.Size = new System.Drawing.Size(160, 20);
            this.dTPBeginn.TabIndex = 9;
            // 
            // lEnde
            // 
            this.lEnde.AutoSize = true;
            this.lEnde.Location = new System.Drawing.Point(10, 143);
            this.lEnde.Name = "lEnde";
            this.lEnde.Size = new System.Drawing.Size(69, 13);
            this.lEnde.TabIndex = 10;
            this.lEnde.Text = "Einsatzende";
            // 
            // dTPEnde
            // 
            this.dTPEnde.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dTPEnde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPEnde.Location = new System.Drawing.Point(120, 140);
            this.dTPEnde.Name = "dTPEnde";
            this.dTPEnde.Size = new System.Drawing.Size(160, 20);
            this.dTPEnde.TabIndex = 11;
            // 
            // lBeschreibung
            // 
            this.lBeschreibung.AutoSize = true;
            this.lBeschreibung.Location = new System.Drawing.Point(10, 169);
            this.lBeschreibung.Name = "lBeschreibung";
            this.lBeschreibung.Size = new System.Drawing.Size(72, 13);
            this.lBeschreibung.TabIndex = 12;
            this.lBeschreibung.Text = "Beschreibung";
            // 
            // tBBeschreibung
            // 
            this.tBBeschreibung.Location = new System.Drawing.Point(120, 166);
            this.tBBeschreibung.Multiline = true;
            this.tBBeschreibung.Name = "tBBeschreibung";
            this.tBBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBBeschreibung.Size = new System.Drawing.Size(455, 100);
            this.tBBeschreibung.TabIndex = 13;
            // 
            // lBild
            // 
            this.lBild.AutoSize = true;
            this.lBild.Location = new System.Drawing.Point(10, 276);
            this.lBild.Name = "lBild";
            this.lBild.Size = new System.Drawing.Size(24, 13);
            this.lBild.TabIndex = 14;
            this.lBild.Text = "Bild";
            // 
            // pBBild
            // 
            this.pBBild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBBild.Location = new System.Drawing.Point(120, 276);
            this.pBBild.Name = "pBBild";
            this.pBBild.Size = new System.Drawing.Size(300, 180);
            this.pBBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBBild.TabIndex = 15;
            this.pBBild.TabStop = false;
            // 
            // bBild
            // 
            this.bBild.Location = new System.Drawing.Point(430, 276);
            this.bBild.Name = "bBild";
            this.bBild.Size = new System.Drawing.Size(100, 23);
            this.bBild.TabIndex = 16;
            this.bBild.Text = "Bild wählen...";
            this.bBild.UseVisualStyleBackColor = true;
            this.bBild.Click += new System.EventHandler(this.bBild_Click);
            // 
            // lUebergaben
            // 
            this.lUebergaben.AutoSize = true;
            this.lUebergaben.Location = new System.Drawing.Point(10, 466);
            this.lUebergaben.Name = "lUebergaben";
            this.lUebergaben.Size = new System.Drawing.Size(62, 13);
            this.lUebergaben.TabIndex = 17;
            this.lUebergaben.Text = "Übergaben";
            // 
            // tBUebergaben
            // 
            this.tBUebergaben.Location = new System.Drawing.Point(120, 466);
            this.tBUebergaben.Multiline = true;
            this.tBUebergaben.Name = "tBUebergaben";
            this.tBUebergaben.ReadOnly = true;
            this.tBUebergaben.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBUebergaben.Size = new System.Drawing.Size(455, 85);
            this.tBUebergaben.TabIndex = 18;
            // 
            // MiroZaEinsDatenCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lTitel);
            this.Controls.Add(this.tBTitel);
            this.Controls.Add(this.lOrt);
            this.Controls.Add(this.tBOrt);
            this.Controls.Add(this.lFuehrer);
            this.Controls.Add(this.tBFuehrer);
            this.Controls.Add(this.lVerfasser);
            this.Controls.Add(this.tBVerfasser);
            this.Controls.Add(this.lBeginn);
            this.Controls.Add(this.dTPBeginn);
            this.Controls.Add(this.lEnde);
            this.Controls.Add(this.dTPEnde);
            this.Controls.Add(this.lBeschreibung);
            this.Controls.Add(this.tBBeschreibung);
            this.Controls.Add(this.lBild);
            this.Controls.Add(this.pBBild);
            this.Controls.Add(this.bBild);
            this.Controls.Add(this.lUebergaben);
            this.Controls.Add(this.tBUebergaben);
            this.Name = "MiroZaEinsDatenCtrl";
            this.Size = new System.Drawing.Size(585, 561);
            ((System.ComponentModel.ISupportInitialize)(this.pBBild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lTitel;
        private System.Windows.Forms.TextBox tBTitel;
        private System.Windows.Forms.Label lOrt;
        private System.Windows.Forms.TextBox tBOrt;
        private System.Windows.Forms.Label lFuehrer;
        private System.Windows.Forms.TextBox tBFuehrer;
        private System.Windows.Forms.Label lVerfasser;
        private System.Windows.Forms.TextBox tBVerfasser;
        private System.Windows.Forms.Label lBeginn;
        private System.Windows.Forms.DateTimePicker dTPBeginn;
        private System.Windows.Forms.Label lEnde;
        private System.Windows.Forms.DateTimePicker dTPEnde;
        private System.Windows.Forms.Label lBeschreibung;
        private System.Windows.Forms.TextBox tBBeschreibung;
        private System.Windows.Forms.Label lBild;
        private System.Windows.Forms.PictureBox pBBild;
        private System.Windows.Forms.Button bBild;
        private System.Windows.Forms.Label lUebergaben;
        private System.Windows.Forms.TextBox tBUebergaben;
    }
}
