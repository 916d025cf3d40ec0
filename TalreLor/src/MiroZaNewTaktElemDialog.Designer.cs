namespace TalreLor
{
    partial class MiroZaNewTaktElemDialog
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
            this.lRufname = new System.Windows.Forms.Label();
            this.tBRufname = new System.Windows.Forms.TextBox();
            this.lOrganisation = new System.Windows.Forms.Label();
            this.cBOrganisation = new System.Windows.Forms.ComboBox();
            this.lOrt = new System.Windows.Forms.Label();
            this.tBOrt = new System.Windows.Forms.TextBox();
            this.lErreichbarkeit = new System.Windows.Forms.Label();
            this.tBErreichbarkeit = new System.Windows.Forms.TextBox();
            this.lStaerke = new System.Windows.Forms.Label();
            this.nUDFue = new System.Windows.Forms.NumericUpDown();
            this.nUDUfue = new System.Windows.Forms.NumericUpDown();
            this.nUDHe = new System.Windows.Forms.NumericUpDown();
            this.lStatus = new System.Windows.Forms.Label();
            this.cBStatus = new System.Windows.Forms.ComboBox();
            this.cBPersuMap = new System.Windows.Forms.CheckBox();
            this.lVorhanden = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nUDFue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDUfue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDHe)).BeginInit();
            this.SuspendLayout();
            // 
            // lRufname
            // 
            this.lRufname.AutoSize = true;
            this.lRufname.Location = new System.Drawing.Point(12, 18);
            this.lRufname.Name = "lRufname";
            this.lRufname.TabIndex = 0;
            this.lRufname.Text = "Rufname";
            // 
            // tBRufname
            // 
            this.tBRufname.Location = new System.Drawing.Point(100, 15);
            this.tBRufname.Name = "tBRufname";
            this.tBRufname.Size = new System.Drawing.Size(200, 21);
            this.tBRufname.TabIndex = 1;
            this.tBRufname.TextChanged += new System.EventHandler(this.tBRufname_TextChanged);
            // 
            // lOrganisation
            // 
            this.lOrganisation.AutoSize = true;
            this.lOrganisation.Location = new System.Drawing.Point(12, 45);
            this.lOrganisation.Name = "lOrganisation";
            this.lOrganisation.TabIndex = 2;
            this.lOrganisation.Text = "Organisation";
            // 
            // cBOrganisation
            // 
            this.cBOrganisation.Location = new System.Drawing.Point(100, 42);
            this.cBOrganisation.Name = "cBOrganisation";
            this.cBOrganisation.Size = new System.Drawing.Size(200, 21);
            this.cBOrganisation.TabIndex = 3;
            // 
            // lOrt
            // 
            this.lOrt.AutoSize = true;
            this.lOrt.Location = new System.Drawing.Point(12, 72);
            this.lOrt.Name = "lOrt";
            this.lOrt.TabIndex = 4;
            this.lOrt.Text = "Ort";
            // 
            // tBOrt
            // 
            this.tBOrt.Location = new System.Drawing.Point(100, 69);
            this.tBOrt.Name = "tBOrt";
            this.tBOrt.Size = new System.Drawing.Size(200, 21);
            this.tBOrt.TabIndex = 5;
            // 
            // lErreichbarkeit
            // 
            this.lErreichbarkeit.AutoSize = true;
            this.lErreichbarkeit.Location = new System.Drawing.Point(12, 99);
            this.lErreichbarkeit.Name = "lErreichbarkeit";
            this.lErreichbarkeit.TabIndex = 6;
            this.lErreichbarkeit.Text = "Erreichbarkeit";
            // 
            // tBErreichbarkeit
            // 
            this.tBErreichbarkeit.Location = new System.Drawing.Point(100, 96);
            this.tBErreichbarkeit.Name = "tBErreichbarkeit";
            this.tBErreichbarkeit.Size = new System.Drawing.Size(200, 21);
            this.tBErreichbarkeit.TabIndex = 7;
            // 
            // lStaerke
            // 
            this.lStaerke.AutoSize = true;
            this.lStaerke.Location = new System.Drawing.Point(12, 126);
            this.lStaerke.Name = "lStaerke";
            this.lStaerke.TabIndex = 8;
            this.lStaerke.Text = "Stärke";
            // 
            // nUDFue
            // 
            this.nUDFue.Location = new System.Drawing.Point(100, 123);
            this.nUDFue.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nUDFue.Name = "nUDFue";
            this.nUDFue.Size = new System.Drawing.Size(50, 20);
            this.nUDFue.TabIndex = 9;
            // 
            // nUDUfue
            // 
            this.nUDUfue.Location = new System.Drawing.Point(170, 123);
            this.nUDUfue.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nUDUfue.Name = "nUDUfue";
            this.nUDUfue.Size = new System.Drawing.Size(50, 20);
            this.nUDUfue.TabIndex = 10;
            // 
            // nUDHe
            // 
            this.nUDHe.Location = new System.Drawing.Point(240, 123);
            this.nUDHe.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nUDHe.Name = "nUDHe";
            this.nUDHe.Size = new System.Drawing.Size(50, 20);
            this.nUDHe.TabIndex = 11;
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Location = new System.Drawing.Point(12, 153);
            this.lStatus.Name = "lStatus";
            this.lStatus.TabIndex = 12;
            this.lStatus.Text = "Status";
            // 
            // cBStatus
            // 
            this.cBStatus.Location = new System.Drawing.Point(100, 150);
            this.cBStatus.Name = "cBStatus";
            this.cBStatus.Size = new System.Drawing.Size(200, 21);
            this.cBStatus.TabIndex = 13;
            this.cBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cBPersuMap
            // 
            this.cBPersuMap.AutoSize = true;
            this.cBPersuMap.Location = new System.Drawing.Point(100, 177);
            this.cBPersuMap.Name = "cBPersuMap";
            this.cBPersuMap.TabIndex = 14;
            this.cBPersuMap.Text = "Personal und Lagekarte";
            this.cBPersuMap.UseVisualStyleBackColor = true;
            // 
            // lVorhanden
            // 
            this.lVorhanden.AutoSize = true;
            this.lVorhanden.ForeColor = System.Drawing.Color.Red;
            this.lVorhanden.Location = new System.Drawing.Point(12, 204);
            this.lVorhanden.Name = "lVorhanden";
            this.lVorhanden.TabIndex = 15;
            this.lVorhanden.Text = "Rufname vorhanden, es wird \"_N\" angehängt";
            this.lVorhanden.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 231);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 231);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // MiroZaNewTaktElemDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 267);
            this.Controls.Add(this.lRufname);
            this.Controls.Add(this.tBRufname);
            this.Controls.Add(this.lOrganisation);
            this.Controls.Add(this.cBOrganisation);
            this.Controls.Add(this.lOrt);
            this.Controls.Add(this.tBOrt);
            this.Controls.Add(this.lErreichbarkeit);
            this.Controls.Add(this.tBErreichbarkeit);
            this.Controls.Add(this.lStaerke);
            this.Controls.Add(this.nUDFue);
            this.Controls.Add(this.nUDUfue);
            this.Controls.Add(this.nUDHe);
            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.cBStatus);
            this.Controls.Add(this.cBPersuMap);
            this.Controls.Add(this.lVorhanden);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiroZaNewTaktElemDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neue Einheit";
            ((System.ComponentModel.ISupportInitialize)(this.nUDFue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDUfue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDHe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lRufname;
        private System.Windows.Forms.TextBox tBRufname;
        private System.Windows.Forms.Label lOrganisation;
        private System.Windows.Forms.ComboBox cBOrganisation;
        private System.Windows.Forms.Label lOrt;
        private System.Windows.Forms.TextBox tBOrt;
        private System.Windows.Forms.Label lErreichbarkeit;
        private System.Windows.Forms.TextBox tBErreichbarkeit;
        private System.Windows.Forms.Label lStaerke;
        private System.Windows.Forms.NumericUpDown nUDFue;
        private System.Windows.Forms.NumericUpDown nUDUfue;
        private System.Windows.Forms.NumericUpDown nUDHe;
        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.ComboBox cBStatus;
        public System.Windows.Forms.CheckBox cBPersuMap;
        private System.Windows.Forms.Label lVorhanden;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
