namespace TalreLor {
    partial class MiroZaAuftrDetails {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lTitel = new System.Windows.Forms.Label();
            this.lNummer = new System.Windows.Forms.Label();
            this.dTPEingang = new System.Windows.Forms.DateTimePicker();
            this.lAbs = new System.Windows.Forms.Label();
            this.tBAbs = new System.Windows.Forms.TextBox();
            this.lVerf = new System.Windows.Forms.Label();
            this.tBVerf = new System.Windows.Forms.TextBox();
            this.lEing = new System.Windows.Forms.Label();
            this.gBBearb = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cBUeberm = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cBStatus = new System.Windows.Forms.ComboBox();
            this.dTPAusgang = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.gBDaten = new System.Windows.Forms.GroupBox();
            this.bEmpf = new System.Windows.Forms.Button();
            this.lVEmpf = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tBInhalt = new System.Windows.Forms.TextBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.gBVerlauf = new System.Windows.Forms.GroupBox();
            this.tBVerlauf = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bAccept = new System.Windows.Forms.Button();
            this.bSavePrint = new System.Windows.Forms.Button();
            this.gBSaveCancel = new System.Windows.Forms.GroupBox();
            this.gBBearb.SuspendLayout();
            this.gBDaten.SuspendLayout();
            this.gBVerlauf.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gBSaveCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitel
            // 
            this.lTitel.AutoSize = true;
            this.lTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitel.Location = new System.Drawing.Point(4, 4);
            this.lTitel.Name = "lTitel";
            this.lTitel.Size = new System.Drawing.Size(69, 20);
            this.lTitel.TabIndex = 30;
            this.lTitel.Text = "Auftrag";
            // 
            // lNummer
            // 
            this.lNummer.AutoSize = true;
            this.lNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNummer.Location = new System.Drawing.Point(72, 4);
            this.lNummer.Name = "lNummer";
            this.lNummer.Size = new System.Drawing.Size(69, 20);
            this.lNummer.TabIndex = 31;
            this.lNummer.Text = "Nummer";
            // 
            // dTPEingang
            // 
            this.dTPEingang.CustomFormat = "dd.MM.yyyy, HH:mm";
            this.dTPEingang.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPEingang.Location = new System.Drawing.Point(333, 56);
            this.dTPEingang.Name = "dTPEingang";
            this.dTPEingang.ShowUpDown = true;
            this.dTPEingang.Size = new System.Drawing.Size(124, 20);
            this.dTPEingang.TabIndex = 3;
            // 
            // lAbs
            // 
            this.lAbs.AutoSize = true;
            this.lAbs.Location = new System.Drawing.Point(25, 60);
            this.lAbs.Name = "lAbs";
            this.lAbs.Size = new System.Drawing.Size(52, 13);
            this.lAbs.TabIndex = 14;
            this.lAbs.Text = "Absender";
            // 
            // tBAbs
            // 
            this.tBAbs.Location = new System.Drawing.Point(103, 57);
            this.tBAbs.Name = "tBAbs";
            this.tBAbs.Size = new System.Drawing.Size(137, 20);
            this.tBAbs.TabIndex = 2;
            // 
            // lVerf
            // 
            this.lVerf.AutoSize = true;
            this.lVerf.Location = new System.Drawing.Point(25, 34);
            this.lVerf.Name = "lVerf";
            this.lVerf.Size = new System.Drawing.Size(51, 13);
            this.lVerf.TabIndex = 12;
            this.lVerf.Text = "Verfasser";
            // 
            // tBVerf
            // 
            this.tBVerf.Location = new System.Drawing.Point(103, 31);
            this.tBVerf.Name = "tBVerf";
            this.tBVerf.Size = new System.Drawing.Size(137, 20);
            this.tBVerf.TabIndex = 1;
            // 
            // lEing
            // 
            this.lEing.AutoSize = true;
            this.lEing.Location = new System.Drawing.Point(281, 60);
            this.lEing.Name = "lEing";
            this.lEing.Size = new System.Drawing.Size(46, 13);
            this.lEing.TabIndex = 10;
            this.lEing.Text = "Eingang";
            // 
            // gBBearb
            // 
            this.gBBearb.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gBBearb.Controls.Add(this.dTPEingang);
            this.gBBearb.Controls.Add(this.label3);
            this.gBBearb.Controls.Add(this.lAbs);
            this.gBBearb.Controls.Add(this.cBUeberm);
            this.gBBearb.Controls.Add(this.tBAbs);
            this.gBBearb.Controls.Add(this.label2);
            this.gBBearb.Controls.Add(this.lVerf);
            this.gBBearb.Controls.Add(this.tBVerf);
            this.gBBearb.Controls.Add(this.cBStatus);
            this.gBBearb.Controls.Add(this.lEing);
            this.gBBearb.Controls.Add(this.dTPAusgang);
            this.gBBearb.Controls.Add(this.label1);
            this.gBBearb.Location = new System.Drawing.Point(3, 3);
            this.gBBearb.Name = "gBBearb";
            this.gBBearb.Size = new System.Drawing.Size(477, 180);
            this.gBBearb.TabIndex = 23;
            this.gBBearb.TabStop = false;
            this.gBBearb.Text = "Bearbeitet";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Uebermittlung";
            // 
            // cBUeberm
            // 
            this.cBUeberm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cBUeberm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBUeberm.FormattingEnabled = true;
            this.cBUeberm.Location = new System.Drawing.Point(103, 135);
            this.cBUeberm.Name = "cBUeberm";
            this.cBUeberm.Size = new System.Drawing.Size(137, 21);
            this.cBUeberm.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Status";
            // 
            // cBStatus
            // 
            this.cBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBStatus.FormattingEnabled = true;
            this.cBStatus.Location = new System.Drawing.Point(103, 108);
            this.cBStatus.Name = "cBStatus";
            this.cBStatus.Size = new System.Drawing.Size(137, 21);
            this.cBStatus.TabIndex = 4;
            this.cBStatus.SelectedIndexChanged += new System.EventHandler(this.cBStatus_SelectedIndexChanged);
            // 
            // dTPAusgang
            // 
            this.dTPAusgang.CustomFormat = "dd.MM.yyyy, HH:mm";
            this.dTPAusgang.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPAusgang.Location = new System.Drawing.Point(333, 134);
            this.dTPAusgang.Name = "dTPAusgang";
            this.dTPAusgang.ShowUpDown = true;
            this.dTPAusgang.Size = new System.Drawing.Size(124, 20);
            this.dTPAusgang.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(281, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Ausgang";
            // 
            // gBDaten
            // 
            this.gBDaten.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gBDaten.Controls.Add(this.bEmpf);
            this.gBDaten.Controls.Add(this.lVEmpf);
            this.gBDaten.Controls.Add(this.label5);
            this.gBDaten.Controls.Add(this.label4);
            this.gBDaten.Controls.Add(this.tBInhalt);
            this.gBDaten.Location = new System.Drawing.Point(3, 189);
            this.gBDaten.Name = "gBDaten";
            this.gBDaten.Size = new System.Drawing.Size(477, 180);
            this.gBDaten.TabIndex = 24;
            this.gBDaten.TabStop = false;
            this.gBDaten.Text = "Daten";
            // 
            // bEmpf
            // 
            this.bEmpf.Location = new System.Drawing.Point(84, 12);
            this.bEmpf.Name = "bEmpf";
            this.bEmpf.Size = new System.Drawing.Size(33, 22);
            this.bEmpf.TabIndex = 7;
            this.bEmpf.Text = "+/-";
            this.bEmpf.UseVisualStyleBackColor = true;
            this.bEmpf.Click += new System.EventHandler(this.bEmpf_Click);
            // 
            // lVEmpf
            // 
            this.lVEmpf.Location = new System.Drawing.Point(23, 35);
            this.lVEmpf.Name = "lVEmpf";
            this.lVEmpf.Size = new System.Drawing.Size(165, 130);
            this.lVEmpf.TabIndex = 24;
            this.lVEmpf.TabStop = false;
            this.lVEmpf.UseCompatibleStateImageBehavior = false;
            this.lVEmpf.View = System.Windows.Forms.View.SmallIcon;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Empfänger";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(191, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Inhalt";
            // 
            // tBInhalt
            // 
            this.tBInhalt.Location = new System.Drawing.Point(194, 35);
            this.tBInhalt.Multiline = true;
            this.tBInhalt.Name = "tBInhalt";
            this.tBInhalt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBInhalt.Size = new System.Drawing.Size(269, 130);
            this.tBInhalt.TabIndex = 8;
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(372, 13);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 11;
            this.bCancel.Text = "abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // gBVerlauf
            // 
            this.gBVerlauf.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gBVerlauf.Controls.Add(this.tBVerlauf);
            this.gBVerlauf.Location = new System.Drawing.Point(3, 375);
            this.gBVerlauf.Name = "gBVerlauf";
            this.gBVerlauf.Size = new System.Drawing.Size(477, 100);
            this.gBVerlauf.TabIndex = 27;
            this.gBVerlauf.TabStop = false;
            this.gBVerlauf.Text = "Verlauf";
            // 
            // tBVerlauf
            // 
            this.tBVerlauf.Location = new System.Drawing.Point(29, 19);
            this.tBVerlauf.Multiline = true;
            this.tBVerlauf.Name = "tBVerlauf";
            this.tBVerlauf.ReadOnly = true;
            this.tBVerlauf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBVerlauf.Size = new System.Drawing.Size(434, 66);
            this.tBVerlauf.TabIndex = 23;
            this.tBVerlauf.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gBBearb);
            this.flowLayoutPanel1.Controls.Add(this.gBDaten);
            this.flowLayoutPanel1.Controls.Add(this.gBVerlauf);
            this.flowLayoutPanel1.Controls.Add(this.gBSaveCancel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 37);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(489, 532);
            this.flowLayoutPanel1.TabIndex = 28;
            // 
            // bAccept
            // 
            this.bAccept.Location = new System.Drawing.Point(13, 13);
            this.bAccept.Name = "bAccept";
            this.bAccept.Size = new System.Drawing.Size(78, 23);
            this.bAccept.TabIndex = 9;
            this.bAccept.Text = "speichern";
            this.bAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bAccept.UseVisualStyleBackColor = true;
            this.bAccept.Click += new System.EventHandler(this.bAccept_Click);
            // 
            // bSavePrint
            // 
            this.bSavePrint.Location = new System.Drawing.Point(98, 13);
            this.bSavePrint.Name = "bSavePrint";
            this.bSavePrint.Size = new System.Drawing.Size(126, 23);
            this.bSavePrint.TabIndex = 10;
            this.bSavePrint.Text = "speichern und drucken";
            this.bSavePrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bSavePrint.UseVisualStyleBackColor = true;
            this.bSavePrint.Click += new System.EventHandler(this.bAccept_Click);
            // 
            // gBSaveCancel
            // 
            this.gBSaveCancel.Controls.Add(this.bSavePrint);
            this.gBSaveCancel.Controls.Add(this.bAccept);
            this.gBSaveCancel.Controls.Add(this.bCancel);
            this.gBSaveCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gBSaveCancel.Location = new System.Drawing.Point(3, 481);
            this.gBSaveCancel.Name = "gBSaveCancel";
            this.gBSaveCancel.Size = new System.Drawing.Size(477, 43);
            this.gBSaveCancel.TabIndex = 28;
            this.gBSaveCancel.TabStop = false;
            // 
            // MiroZaAuftrDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lNummer);
            this.Controls.Add(this.lTitel);
            this.Name = "MiroZaAuftrDetails";
            this.Size = new System.Drawing.Size(547, 600);
            this.Resize += new System.EventHandler(this.MiroZaAuftrDetails_Resize);
            this.gBBearb.ResumeLayout(false);
            this.gBBearb.PerformLayout();
            this.gBDaten.ResumeLayout(false);
            this.gBDaten.PerformLayout();
            this.gBVerlauf.ResumeLayout(false);
            this.gBVerlauf.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gBSaveCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Label lTitel;
        public System.Windows.Forms.DateTimePicker dTPEingang;
        private System.Windows.Forms.Label lAbs;
        public System.Windows.Forms.TextBox tBAbs;
        private System.Windows.Forms.Label lVerf;
        public System.Windows.Forms.TextBox tBVerf;
        private System.Windows.Forms.Label lEing;
        private System.Windows.Forms.GroupBox gBBearb;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cBUeberm;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cBStatus;
        public System.Windows.Forms.DateTimePicker dTPAusgang;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gBDaten;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tBInhalt;
        public System.Windows.Forms.Button bAccept;
        public System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.ListView lVEmpf;
        public System.Windows.Forms.Label lNummer;
        private System.Windows.Forms.GroupBox gBVerlauf;
        public System.Windows.Forms.TextBox tBVerlauf;
        private System.Windows.Forms.Button bEmpf;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.Button bSavePrint;
        private System.Windows.Forms.GroupBox gBSaveCancel;
    }
}
