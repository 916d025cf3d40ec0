namespace TalreLor
{
    partial class MiroZaUebersicht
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
            this.sCUebers = new System.Windows.Forms.SplitContainer();
            this.pBUebers = new System.Windows.Forms.PictureBox();
            this.sCUebersHor = new System.Windows.Forms.SplitContainer();
            this.miroZaStaerkeUebers1 = new TalreLor.MiroZaStaerkeUebers();
            this.miroZaEtbLog1 = new TalreLor.MiroZaEtbLog();
            this.sCUebers.Panel1.SuspendLayout();
            this.sCUebers.Panel2.SuspendLayout();
            this.sCUebers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBUebers)).BeginInit();
            this.sCUebersHor.Panel1.SuspendLayout();
            this.sCUebersHor.Panel2.SuspendLayout();
            this.sCUebersHor.SuspendLayout();
            this.SuspendLayout();
            // 
            // sCUebers
            // 
            this.sCUebers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCUebers.Location = new System.Drawing.Point(0, 0);
            this.sCUebers.Name = "sCUebers";
            this.sCUebers.Panel1.Controls.Add(this.pBUebers);
            this.sCUebers.Panel2.AutoScroll = true;
            this.sCUebers.Panel2.Controls.Add(this.sCUebersHor);
            this.sCUebers.Size = new System.Drawing.Size(850, 226);
            this.sCUebers.SplitterDistance = 239;
            this.sCUebers.TabIndex = 6;
            // 
            // pBUebers
            // 
            this.pBUebers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBUebers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBUebers.Location = new System.Drawing.Point(0, 0);
            this.pBUebers.Name = "pBUebers";
            this.pBUebers.Size = new System.Drawing.Size(239, 226);
            this.pBUebers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBUebers.TabIndex = 4;
            this.pBUebers.TabStop = false;
            // 
            // sCUebersHor
            // 
            this.sCUebersHor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCUebersHor.Location = new System.Drawing.Point(0, 0);
            this.sCUebersHor.Name = "sCUebersHor";
            this.sCUebersHor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.sCUebersHor.Panel1.Controls.Add(this.miroZaStaerkeUebers1);
            this.sCUebersHor.Panel2.Controls.Add(this.miroZaEtbLog1);
            this.sCUebersHor.Size = new System.Drawing.Size(607, 226);
            this.sCUebersHor.SplitterDistance = 113;
            this.sCUebersHor.TabIndex = 9;
            // 
            // miroZaStaerkeUebers1
            // 
            this.miroZaStaerkeUebers1.AutoScroll = true;
            this.miroZaStaerkeUebers1.BackColor = System.Drawing.Color.Transparent;
            this.miroZaStaerkeUebers1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaStaerkeUebers1.Location = new System.Drawing.Point(0, 0);
            this.miroZaStaerkeUebers1.Name = "miroZaStaerkeUebers1";
            this.miroZaStaerkeUebers1.Size = new System.Drawing.Size(607, 113);
            this.miroZaStaerkeUebers1.TabIndex = 8;
            // 
            // miroZaEtbLog1
            // 
            this.miroZaEtbLog1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaEtbLog1.Location = new System.Drawing.Point(0, 0);
            this.miroZaEtbLog1.Name = "miroZaEtbLog1";
            this.miroZaEtbLog1.Size = new System.Drawing.Size(607, 109);
            this.miroZaEtbLog1.TabIndex = 9;
            // 
            // MiroZaUebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sCUebers);
            this.Name = "MiroZaUebersicht";
            this.Size = new System.Drawing.Size(850, 226);
            this.Resize += new System.EventHandler(this.MiroZaUebersicht_Resize);
            this.sCUebers.Panel1.ResumeLayout(false);
            this.sCUebers.Panel2.ResumeLayout(false);
            this.sCUebers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBUebers)).EndInit();
            this.sCUebersHor.Panel1.ResumeLayout(false);
            this.sCUebersHor.Panel2.ResumeLayout(false);
            this.sCUebersHor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer sCUebers;
        private System.Windows.Forms.PictureBox pBUebers;
        private System.Windows.Forms.SplitContainer sCUebersHor;
        private MiroZaStaerkeUebers miroZaStaerkeUebers1;
        private MiroZaEtbLog miroZaEtbLog1;
    }
}
