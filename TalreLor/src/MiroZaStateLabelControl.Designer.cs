namespace TalreLor
{
	partial class MiroZaStateLabelControl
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
			this.lTime = new System.Windows.Forms.Label();
			this.lState = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lTime
			// 
			this.lTime.AutoSize = true;
			this.lTime.BackColor = System.Drawing.Color.Transparent;
			this.lTime.Image = TalreLor.MiroZaResources.tSB_StateLabel_Uhr;
			this.lTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lTime.Location = new System.Drawing.Point(3, 2);
			this.lTime.MinimumSize = new System.Drawing.Size(0, 16);
			this.lTime.Name = "lTime";
			this.lTime.Size = new System.Drawing.Size(58, 16);
			this.lTime.TabIndex = 0;
			this.lTime.Text = "        24:00";
			this.lTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lState
			// 
			this.lState.AutoSize = true;
			this.lState.BackColor = System.Drawing.Color.Transparent;
			this.lState.Image = TalreLor.MiroZaResources.tSB_StateLabel_Staerke;
			this.lState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lState.Location = new System.Drawing.Point(88, 2);
			this.lState.MinimumSize = new System.Drawing.Size(0, 16);
			this.lState.Name = "lState";
			this.lState.Size = new System.Drawing.Size(68, 16);
			this.lState.TabIndex = 1;
			this.lState.Text = "       0/0/0=0";
			this.lState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MiroZaStateLabelControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Gray;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.lState);
			this.Controls.Add(this.lTime);
			this.Name = "MiroZaStateLabelControl";
			this.Size = new System.Drawing.Size(159, 20);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lState;
		private System.Windows.Forms.Label lTime;
	}
}
