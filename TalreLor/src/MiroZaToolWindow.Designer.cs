namespace TalreLor
{
    partial class MiroZaToolWindow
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
            this.tCTools = new System.Windows.Forms.TabControl();
            this.tBUebers = new System.Windows.Forms.TabPage();
            this.miroZaUebersicht1 = new TalreLor.MiroZaUebersicht();
            this.tPNotizen = new System.Windows.Forms.TabPage();
            this.miroZaNotizbuch1 = new TalreLor.MiroZaNotizbuch();
            this.tCTools.SuspendLayout();
            this.tBUebers.SuspendLayout();
            this.tPNotizen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tCTools
            // 
            this.tCTools.Controls.Add(this.tBUebers);
            this.tCTools.Controls.Add(this.tPNotizen);
            this.tCTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCTools.Location = new System.Drawing.Point(0, 0);
            this.tCTools.Margin = new System.Windows.Forms.Padding(10);
            this.tCTools.Name = "tCTools";
            this.tCTools.SelectedIndex = 0;
            this.tCTools.Size = new System.Drawing.Size(751, 285);
            this.tCTools.TabIndex = 6;
            // 
            // tBUebers
            // 
            this.tBUebers.Controls.Add(this.miroZaUebersicht1);
            this.tBUebers.Location = new System.Drawing.Point(4, 22);
            this.tBUebers.Name = "tBUebers";
            this.tBUebers.Padding = new System.Windows.Forms.Padding(3);
            this.tBUebers.Size = new System.Drawing.Size(743, 259);
            this.tBUebers.TabIndex = 0;
            this.tBUebers.Text = "Übersicht";
            this.tBUebers.UseVisualStyleBackColor = true;
            // 
            // miroZaUebersicht1
            // 
            this.miroZaUebersicht1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaUebersicht1.Location = new System.Drawing.Point(3, 3);
            this.miroZaUebersicht1.Name = "miroZaUebersicht1";
            this.miroZaUebersicht1.Size = new System.Drawing.Size(737, 253);
            this.miroZaUebersicht1.TabIndex = 0;
            // 
            // tPNotizen
            // 
            this.tPNotizen.Controls.Add(this.miroZaNotizbuch1);
            this.tPNotizen.Location = new System.Drawing.Point(4, 22);
            this.tPNotizen.Name = "tPNotizen";
            this.tPNotizen.Padding = new System.Windows.Forms.Padding(3);
            this.tPNotizen.Size = new System.Drawing.Size(743, 259);
            this.tPNotizen.TabIndex = 1;
            this.tPNotizen.Text = "Notizen";
            this.tPNotizen.UseVisualStyleBackColor = true;
            // 
            // miroZaNotizbuch1
            // 
            this.miroZaNotizbuch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miroZaNotizbuch1.Location = new System.Drawing.Point(3, 3);
            this.miroZaNotizbuch1.Name = "miroZaNotizbuch1";
            this.miroZaNotizbuch1.Size = new System.Drawing.Size(737, 253);
            this.miroZaNotizbuch1.TabIndex = 0;
            // 
            // MiroZaToolWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tCTools);
            this.Name = "MiroZaToolWindow";
            this.Size = new System.Drawing.Size(751, 285);
            this.tCTools.ResumeLayout(false);
            this.tBUebers.ResumeLayout(false);
            this.tPNotizen.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tCTools;
        private System.Windows.Forms.TabPage tBUebers;
        private System.Windows.Forms.TabPage tPNotizen;
        public MiroZaUebersicht miroZaUebersicht1;
        public MiroZaNotizbuch miroZaNotizbuch1;
    }
}
