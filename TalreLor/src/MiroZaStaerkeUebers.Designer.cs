namespace TalreLor
{
	partial class MiroZaStaerkeUebers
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
			this.pTitel = new System.Windows.Forms.Panel();
			this.lTitel = new System.Windows.Forms.Label();
			this.pStUbers = new System.Windows.Forms.Panel();
			this.pTitel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pTitel
			// 
			this.pTitel.BackColor = System.Drawing.Color.Transparent;
			this.pTitel.Controls.Add(this.lTitel);
			this.pTitel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTitel.Location = new System.Drawing.Point(0, 0);
			this.pTitel.Name = "pTitel";
			this.pTitel.Size = new System.Drawing.Size(526, 17);
			this.pTitel.TabIndex = 2;
			// 
			// lTitel
			// 
			this.lTitel.AutoSize = true;
			this.lTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lTitel.Location = new System.Drawing.Point(3, 3);
			this.lTitel.Name = "lTitel";
			this.lTitel.Size = new System.Drawing.Size(32, 13);
			this.lTitel.TabIndex = 0;
			this.lTitel.Text = "Titel";
			// 
			// pStUbers
			// 
			this.pStUbers.BackColor = System.Drawing.SystemColors.Window;
			this.pStUbers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pStUbers.Location = new System.Drawing.Point(0, 17);
			this.pStUbers.Name = "pStUbers";
			this.pStUbers.Size = new System.Drawing.Size(526, 142);
			this.pStUbers.TabIndex = 3;
			this.pStUbers.Paint += new System.Windows.Forms.PaintEventHandler(this.pStUbers_Paint);
			// 
			// MiroZaStaerkeUebers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.pStUbers);
			this.Controls.Add(this.pTitel);
			this.Name = "MiroZaStaerkeUebers";
			this.Size = new System.Drawing.Size(526, 159);
			this.pTitel.ResumeLayout(false);
			this.pTitel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pTitel;
		private System.Windows.Forms.Panel pStUbers;
		private System.Windows.Forms.Label lTitel;
	}
}
