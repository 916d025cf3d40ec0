namespace TalreLor
{
    partial class MiroZaEtbEntryDialog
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lZeit = new System.Windows.Forms.Label();
            this.dTPZeit = new System.Windows.Forms.DateTimePicker();
            this.lInhalt = new System.Windows.Forms.Label();
            this.tBInhalt = new System.Windows.Forms.TextBox();
            this.lBemerkung = new System.Windows.Forms.Label();
            this.tBBemerkung = new System.Windows.Forms.TextBox();
            this.lAnhang = new System.Windows.Forms.Label();
            this.tBAnhang = new System.Windows.Forms.TextBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lZeit
            // 
            this.lZeit.AutoSize = true;
            this.lZeit.Location = new System.Drawing.Point(12, 15);
            this.lZeit.Name = "lZeit";
            this.lZeit.Size = new System.Drawing.Size(25, 13);
            this.lZeit.TabIndex = 0;
            this.lZeit.Text = "Zeit";
            // 
            // dTPZeit
            // 
            this.dTPZeit.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dTPZeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPZeit.Location = new System.Drawing.Point(90, 12);
            this.dTPZeit.Name = "dTPZeit";
            this.dTPZeit.Size = new System.Drawing.Size(160, 20);
            this.dTPZeit.TabIndex = 1;
            // 
            // lInhalt
            // 
            this.lInhalt.AutoSize = true;
            this.lInhalt.Location = new System.Drawing.Point(12, 44);
            this.lInhalt.Name = "lInhalt";
            this.lInhalt.Size = new System.Drawing.Size(33, 13);
            this.lInhalt.TabIndex = 2;
            this.lInhalt.Text = "Inhalt";
            // 
            // tBInhalt
            // 
            this.tBInhalt.Location = new System.Drawing.Point(90, 41);
            this.tBInhalt.Multiline = true;
            this.tBInhalt.Name = "tBInhalt";
            this.tBInhalt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBInhalt.Size = new System.Drawing.Size(380, 80);
            this.tBInhalt.TabIndex = 3;
            // 
            // lBemerkung
            // 
            this.lBemerkung.AutoSize = true;
            this.lBemerkung.Location = new System.Drawing.Point(12, 133);
            this.lBemerkung.Name = "lBemerkung";
            this.lBemerkung.Size = new System.Drawing.Size(61, 13);
            this.lBemerkung.TabIndex = 4;
            this.lBemerkung.Text = "Bemerkung";
            // 
            // tBBemerkung
            // 
            this.tBBemerkung.Location = new System.Drawing.Point(90, 130);
            this.tBBemerkung.Multiline = true;
            this.tBBemerkung.Name = "tBBemerkung";
            this.tBBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBBemerkung.Size = new System.Drawing.Size(380, 60);
            this.tBBemerkung.TabIndex = 5;
            // 
            // lAnhang
            // 
            this.lAnhang.AutoSize = true;
            this.lAnhang.Location = new System.Drawing.Point(12, 202);
            this.lAnhang.Name = "lAnhang";
            this.lAnhang.Size = new System.Drawing.Size(40, 13);
            this.lAnhang.TabIndex = 6;
            this.lAnhang.Text = "Anlage";
            // 
            // tBAnhang
            // 
            this.tBAnhang.Location = new System.Drawing.Point(90, 199);
            this.tBAnhang.Name = "tBAnhang";
            this.tBAnhang.Size = new System.Drawing.Size(380, 20);
            this.tBAnhang.TabIndex = 7;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(12, 232);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 8;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(93, 232);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 9;
            this.bCancel.Text = "Abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // MiroZaEtbEntryDialog
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(484, 267);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.tBAnhang);
            this.Controls.Add(this.lAnhang);
            this.Controls.Add(this.tBBemerkung);
            this.Controls.Add(this.lBemerkung);
            this.Controls.Add(this.tBInhalt);
            this.Controls.Add(this.lInhalt);
            this.Controls.Add(this.dTPZeit);
            this.Controls.Add(this.lZeit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiroZaEtbEntryDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neuer Eintrag";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lZeit;
        public System.Windows.Forms.DateTimePicker dTPZeit;
        private System.Windows.Forms.Label lInhalt;
        public System.Windows.Forms.TextBox tBInhalt;
        private System.Windows.Forms.Label lBemerkung;
        public System.Windows.Forms.TextBox tBBemerkung;
        private System.Windows.Forms.Label lAnhang;
        public System.Windows.Forms.TextBox tBAnhang;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
