namespace TalreLor
{
    partial class MiroZaEinsDatenForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiroZaEinsDatenForm));
            this.miroZaEinsDatenCtrl1 = new TalreLor.MiroZaEinsDatenCtrl();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // miroZaEinsDatenCtrl1
            // 
            this.miroZaEinsDatenCtrl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.miroZaEinsDatenCtrl1.Daten = ((TalreLor.MiroZaEinsatzdaten)(resources.GetObject("miroZaEinsDatenCtrl1.Daten")));
            this.miroZaEinsDatenCtrl1.Location = new System.Drawing.Point(12, 3);
            this.miroZaEinsDatenCtrl1.Name = "miroZaEinsDatenCtrl1";
            this.miroZaEinsDatenCtrl1.Size = new System.Drawing.Size(585, 561);
            this.miroZaEinsDatenCtrl1.TabIndex = 0;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(12, 570);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(93, 570);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // MiroZaEinsDatenForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(625, 609);
            this.ControlBox = false;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.miroZaEinsDatenCtrl1);
            this.Name = "MiroZaEinsDatenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Einsatzdaten bearbeiten";
            this.ResumeLayout(false);

        }

        #endregion

        private MiroZaEinsDatenCtrl miroZaEinsDatenCtrl1;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
