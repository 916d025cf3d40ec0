namespace TalreLor
{
    partial class MirozaImportOptDialog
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
            this.gBTeile = new System.Windows.Forms.GroupBox();
            this.cBPersonal = new System.Windows.Forms.CheckBox();
            this.cBKarte = new System.Windows.Forms.CheckBox();
            this.cBEtb = new System.Windows.Forms.CheckBox();
            this.cBNotiz = new System.Windows.Forms.CheckBox();
            this.cBAuftr = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.gBTeile.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBTeile
            // 
            this.gBTeile.Controls.Add(this.cBPersonal);
            this.gBTeile.Controls.Add(this.cBKarte);
            this.gBTeile.Controls.Add(this.cBEtb);
            this.gBTeile.Controls.Add(this.cBNotiz);
            this.gBTeile.Controls.Add(this.cBAuftr);
            this.gBTeile.Location = new System.Drawing.Point(12, 12);
            this.gBTeile.Name = "gBTeile";
            this.gBTeile.Size = new System.Drawing.Size(193, 145);
            this.gBTeile.TabIndex = 0;
            this.gBTeile.TabStop = false;
            this.gBTeile.Text = "Importieren";
            // 
            // cBPersonal
            // 
            this.cBPersonal.AutoSize = true;
            this.cBPersonal.Checked = true;
            this.cBPersonal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBPersonal.Location = new System.Drawing.Point(15, 22);
            this.cBPersonal.Name = "cBPersonal";
            this.cBPersonal.Size = new System.Drawing.Size(67, 17);
            this.cBPersonal.TabIndex = 0;
            this.cBPersonal.Text = "Personal";
            this.cBPersonal.UseVisualStyleBackColor = true;
            // 
            // cBKarte
            // 
            this.cBKarte.AutoSize = true;
            this.cBKarte.Checked = true;
            this.cBKarte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBKarte.Location = new System.Drawing.Point(15, 45);
            this.cBKarte.Name = "cBKarte";
            this.cBKarte.Size = new System.Drawing.Size(74, 17);
            this.cBKarte.TabIndex = 1;
            this.cBKarte.Text = "Lagekarte";
            this.cBKarte.UseVisualStyleBackColor = true;
            // 
            // cBEtb
            // 
            this.cBEtb.AutoSize = true;
            this.cBEtb.Checked = true;
            this.cBEtb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBEtb.Location = new System.Drawing.Point(15, 68);
            this.cBEtb.Name = "cBEtb";
            this.cBEtb.Size = new System.Drawing.Size(45, 17);
            this.cBEtb.TabIndex = 2;
            this.cBEtb.Text = "ETB";
            this.cBEtb.UseVisualStyleBackColor = true;
            // 
            // cBNotiz
            // 
            this.cBNotiz.AutoSize = true;
            this.cBNotiz.Checked = true;
            this.cBNotiz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBNotiz.Location = new System.Drawing.Point(15, 91);
            this.cBNotiz.Name = "cBNotiz";
            this.cBNotiz.Size = new System.Drawing.Size(63, 17);
            this.cBNotiz.TabIndex = 3;
            this.cBNotiz.Text = "Notizen";
            this.cBNotiz.UseVisualStyleBackColor = true;
            // 
            // cBAuftr
            // 
            this.cBAuftr.AutoSize = true;
            this.cBAuftr.Checked = true;
            this.cBAuftr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBAuftr.Location = new System.Drawing.Point(15, 114);
            this.cBAuftr.Name = "cBAuftr";
            this.cBAuftr.Size = new System.Drawing.Size(67, 17);
            this.cBAuftr.TabIndex = 4;
            this.cBAuftr.Text = "Aufträge";
            this.cBAuftr.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 167);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(130, 167);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // MirozaImportOptDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(217, 202);
            this.ControlBox = false;
            this.Controls.Add(this.gBTeile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MirozaImportOptDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projekt importieren";
            this.gBTeile.ResumeLayout(false);
            this.gBTeile.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gBTeile;
        public System.Windows.Forms.CheckBox cBPersonal;
        public System.Windows.Forms.CheckBox cBKarte;
        public System.Windows.Forms.CheckBox cBEtb;
        public System.Windows.Forms.CheckBox cBNotiz;
        public System.Windows.Forms.CheckBox cBAuftr;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
