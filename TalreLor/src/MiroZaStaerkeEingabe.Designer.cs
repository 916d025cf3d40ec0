namespace TalreLor
{
    partial class MiroZaStaerkeEingabe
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiroZaStaerkeEingabe));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tBHe = new System.Windows.Forms.TextBox();
            this.lSep2 = new System.Windows.Forms.Label();
            this.tBUfue = new System.Windows.Forms.TextBox();
            this.lSep1 = new System.Windows.Forms.Label();
            this.tBFue = new System.Windows.Forms.TextBox();
            this.lStaerke = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 63);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(93, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tBHe
            // 
            this.tBHe.Location = new System.Drawing.Point(171, 19);
            this.tBHe.Name = "tBHe";
            this.tBHe.Size = new System.Drawing.Size(26, 20);
            this.tBHe.TabIndex = 25;
            this.tBHe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBStaerke_KeyPress);
            // 
            // lSep2
            // 
            this.lSep2.AutoSize = true;
            this.lSep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSep2.Location = new System.Drawing.Point(149, 16);
            this.lSep2.Name = "lSep2";
            this.lSep2.Size = new System.Drawing.Size(19, 26);
            this.lSep2.TabIndex = 24;
            this.lSep2.Text = "/";
            // 
            // tBUfue
            // 
            this.tBUfue.Location = new System.Drawing.Point(120, 19);
            this.tBUfue.Name = "tBUfue";
            this.tBUfue.Size = new System.Drawing.Size(26, 20);
            this.tBUfue.TabIndex = 23;
            this.tBUfue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBStaerke_KeyPress);
            // 
            // lSep1
            // 
            this.lSep1.AutoSize = true;
            this.lSep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSep1.Location = new System.Drawing.Point(98, 16);
            this.lSep1.Name = "lSep1";
            this.lSep1.Size = new System.Drawing.Size(19, 26);
            this.lSep1.TabIndex = 22;
            this.lSep1.Text = "/";
            // 
            // tBFue
            // 
            this.tBFue.Location = new System.Drawing.Point(69, 19);
            this.tBFue.Name = "tBFue";
            this.tBFue.Size = new System.Drawing.Size(26, 20);
            this.tBFue.TabIndex = 21;
            this.tBFue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBStaerke_KeyPress);
            // 
            // lStaerke
            // 
            this.lStaerke.AutoSize = true;
            this.lStaerke.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStaerke.Location = new System.Drawing.Point(9, 22);
            this.lStaerke.Name = "lStaerke";
            this.lStaerke.Size = new System.Drawing.Size(49, 17);
            this.lStaerke.TabIndex = 20;
            this.lStaerke.Text = "Stärke";
            // 
            // MiroZaStaerkeEingabe
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(217, 98);
            this.ControlBox = false;
            this.Controls.Add(this.tBHe);
            this.Controls.Add(this.lSep2);
            this.Controls.Add(this.tBUfue);
            this.Controls.Add(this.lSep1);
            this.Controls.Add(this.tBFue);
            this.Controls.Add(this.lStaerke);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MiroZaStaerkeEingabe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stärke-Eingabe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label lSep2;
        private System.Windows.Forms.Label lSep1;
        private System.Windows.Forms.Label lStaerke;
        private System.Windows.Forms.TextBox tBHe;
        private System.Windows.Forms.TextBox tBUfue;
        private System.Windows.Forms.TextBox tBFue;
    }
}
