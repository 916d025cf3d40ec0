/*
 * Builds a user control laid out as a horizontal split. The top panel holds a multiline,
 * fixed-size tab strip with an "Alle" tab plus one tab per letter A to Z, above a list view. The
 * bottom panel holds a toolstrip above a second, vertical split container. The constructor only
 * builds this layout; it attaches no events and loads no data.
 */
namespace TalreLor
{
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for MiroZaHandakteControl.
	/// </summary>
	public class MiroZaHandakteControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Nothing here assigns components, so Dispose checks it for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer sCHandakte;
		private System.Windows.Forms.TabControl tCHandakte;
		private System.Windows.Forms.TabPage tPA;
		private System.Windows.Forms.TabPage tPB;
		private System.Windows.Forms.ListView lVHandakte;
		private System.Windows.Forms.ToolStrip tSHandakte;
		private System.Windows.Forms.TabPage tBAlle;
		private System.Windows.Forms.TabPage tPC;
		private System.Windows.Forms.TabPage tPD;
		private System.Windows.Forms.TabPage tPE;
		private System.Windows.Forms.TabPage tPF;
		private System.Windows.Forms.TabPage tPG;
		private System.Windows.Forms.TabPage tPH;
		private System.Windows.Forms.TabPage tPI;
		private System.Windows.Forms.TabPage tPJ;
		private System.Windows.Forms.TabPage tPK;
		private System.Windows.Forms.TabPage tPL;
		private System.Windows.Forms.TabPage tPM;
		private System.Windows.Forms.TabPage tPN;
		private System.Windows.Forms.TabPage tPO;
		private System.Windows.Forms.TabPage tPP;
		private System.Windows.Forms.TabPage tPQ;
		private System.Windows.Forms.TabPage tPR;
		private System.Windows.Forms.TabPage tPS;
		private System.Windows.Forms.TabPage tPT;
		private System.Windows.Forms.TabPage tPU;
		private System.Windows.Forms.TabPage tPV;
		private System.Windows.Forms.TabPage tPW;
		private System.Windows.Forms.TabPage tPX;
		private System.Windows.Forms.TabPage tPY;
		private System.Windows.Forms.TabPage tPZ;
		private System.Windows.Forms.SplitContainer sCDetails;

		public MiroZaHandakteControl()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each panel adds its Fill control before its top-docked control because WinForms docks
		/// the last-added control first. The 27-pixel tab strip and the toolstrip therefore take
		/// their space before lVHandakte and sCDetails fill what remains. The letter tab pages are
		/// only 1 pixel high, so they act as a selector strip, not as content holders.
		/// </summary>
		private void InitializeComponent()
		{
			this.sCHandakte = new System.Windows.Forms.SplitContainer();
			this.lVHandakte = new System.Windows.Forms.ListView();
			this.tCHandakte = new System.Windows.Forms.TabControl();
			this.tBAlle = new System.Windows.Forms.TabPage();
			this.tPA = new System.Windows.Forms.TabPage();
			this.tPB = new System.Windows.Forms.TabPage();
			this.tPC = new System.Windows.Forms.TabPage();
			this.tPD = new System.Windows.Forms.TabPage();
			this.tPE = new System.Windows.Forms.TabPage();
			this.tPF = new System.Windows.Forms.TabPage();
			this.tPG = new System.Windows.Forms.TabPage();
			this.tPH = new System.Windows.Forms.TabPage();
			this.tPI = new System.Windows.Forms.TabPage();
			this.tPJ = new System.Windows.Forms.TabPage();
			this.tPK = new System.Windows.Forms.TabPage();
			this.tPL = new System.Windows.Forms.TabPage();
			this.tPM = new System.Windows.Forms.TabPage();
			this.tPN = new System.Windows.Forms.TabPage();
			this.tPO = new System.Windows.Forms.TabPage();
			this.tPP = new System.Windows.Forms.TabPage();
			this.tPQ = new System.Windows.Forms.TabPage();
			this.tPR = new System.Windows.Forms.TabPage();
			this.tPS = new System.Windows.Forms.TabPage();
			this.tPT = new System.Windows.Forms.TabPage();
			this.tPU = new System.Windows.Forms.TabPage();
			this.tPV = new System.Windows.Forms.TabPage();
			this.tPW = new System.Windows.Forms.TabPage();
			this.tPX = new System.Windows.Forms.TabPage();
			this.tPY = new System.Windows.Forms.TabPage();
			this.tPZ = new System.Windows.Forms.TabPage();
			this.sCDetails = new System.Windows.Forms.SplitContainer();
			this.tSHandakte = new System.Windows.Forms.ToolStrip();
			this.sCHandakte.Panel1.SuspendLayout();
			this.sCHandakte.Panel2.SuspendLayout();
			this.sCHandakte.SuspendLayout();
			this.tCHandakte.SuspendLayout();
			this.sCDetails.SuspendLayout();
			this.SuspendLayout();
			//
			// sCHandakte
			//
			this.sCHandakte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sCHandakte.Location = new System.Drawing.Point(0, 0);
			this.sCHandakte.Name = "sCHandakte";
			this.sCHandakte.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			// sCHandakte.Panel1
			//
			this.sCHandakte.Panel1.Controls.Add(this.lVHandakte);
			this.sCHandakte.Panel1.Controls.Add(this.tCHandakte);
			//
			// sCHandakte.Panel2
			//
			this.sCHandakte.Panel2.Controls.Add(this.sCDetails);
			this.sCHandakte.Panel2.Controls.Add(this.tSHandakte);
			this.sCHandakte.Size = new System.Drawing.Size(630, 359);
			this.sCHandakte.SplitterDistance = 158;
			this.sCHandakte.TabIndex = 0;
			//
			// lVHandakte
			//
			this.lVHandakte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lVHandakte.Location = new System.Drawing.Point(0, 27);
			this.lVHandakte.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lVHandakte.Name = "lVHandakte";
			this.lVHandakte.Size = new System.Drawing.Size(630, 131);
			this.lVHandakte.TabIndex = 1;
			this.lVHandakte.UseCompatibleStateImageBehavior = false;
			this.lVHandakte.View = System.Windows.Forms.View.List;
			//
			// tCHandakte
			//
			this.tCHandakte.Controls.Add(this.tBAlle);
			this.tCHandakte.Controls.Add(this.tPA);
			this.tCHandakte.Controls.Add(this.tPB);
			this.tCHandakte.Controls.Add(this.tPC);
			this.tCHandakte.Controls.Add(this.tPD);
			this.tCHandakte.Controls.Add(this.tPE);
			this.tCHandakte.Controls.Add(this.tPF);
			this.tCHandakte.Controls.Add(this.tPG);
			this.tCHandakte.Controls.Add(this.tPH);
			this.tCHandakte.Controls.Add(this.tPI);
			this.tCHandakte.Controls.Add(this.tPJ);
			this.tCHandakte.Controls.Add(this.tPK);
			this.tCHandakte.Controls.Add(this.tPL);
			this.tCHandakte.Controls.Add(this.tPM);
			this.tCHandakte.Controls.Add(this.tPN);
			this.tCHandakte.Controls.Add(this.tPO);
			this.tCHandakte.Controls.Add(this.tPP);
			this.tCHandakte.Controls.Add(this.tPQ);
			this.tCHandakte.Controls.Add(this.tPR);
			this.tCHandakte.Controls.Add(this.tPS);
			this.tCHandakte.Controls.Add(this.tPT);
			this.tCHandakte.Controls.Add(this.tPU);
			this.tCHandakte.Controls.Add(this.tPV);
			this.tCHandakte.Controls.Add(this.tPW);
			this.tCHandakte.Controls.Add(this.tPX);
			this.tCHandakte.Controls.Add(this.tPY);
			this.tCHandakte.Controls.Add(this.tPZ);
			this.tCHandakte.Dock = System.Windows.Forms.DockStyle.Top;
			this.tCHandakte.ItemSize = new System.Drawing.Size(23, 18);
			this.tCHandakte.Location = new System.Drawing.Point(0, 0);
			this.tCHandakte.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tCHandakte.Multiline = true;
			this.tCHandakte.Name = "tCHandakte";
			this.tCHandakte.SelectedIndex = 0;
			this.tCHandakte.Size = new System.Drawing.Size(630, 27);
			this.tCHandakte.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tCHandakte.TabIndex = 0;
			//
			// tBAlle
			//
			this.tBAlle.Location = new System.Drawing.Point(4, 22);
			this.tBAlle.Name = "tBAlle";
			this.tBAlle.Size = new System.Drawing.Size(622, 1);
			this.tBAlle.TabIndex = 2;
			this.tBAlle.Text = "Alle";
			this.tBAlle.UseVisualStyleBackColor = true;
			//
			// tPA
			//
			this.tPA.Location = new System.Drawing.Point(4, 22);
			this.tPA.Name = "tPA";
			this.tPA.Padding = new System.Windows.Forms.Padding(3);
			this.tPA.Size = new System.Drawing.Size(622, 1);
			this.tPA.TabIndex = 0;
			this.tPA.Text = "A";
			this.tPA.UseVisualStyleBackColor = true;
			//
			// tPB
			//
			this.tPB.Location = new System.Drawing.Point(4, 22);
			this.tPB.Name = "tPB";
			this.tPB.Padding = new System.Windows.Forms.Padding(3);
			this.tPB.Size = new System.Drawing.Size(622, 1);
			this.tPB.TabIndex = 1;
			this.tPB.Text = "B";
			this.tPB.UseVisualStyleBackColor = true;
			//
			// tPC
			//
			this.tPC.Location = new System.Drawing.Point(4, 22);
			this.tPC.Name = "tPC";
			this.tPC.Size = new System.Drawing.Size(622, 1);
			this.tPC.TabIndex = 3;
			this.tPC.Text = "C";
			this.tPC.UseVisualStyleBackColor = true;
			//
			// tPD
			//
			this.tPD.Location = new System.Drawing.Point(4, 22);
			this.tPD.Name = "tPD";
			this.tPD.Size = new System.Drawing.Size(622, 1);
			this.tPD.TabIndex = 4;
			this.tPD.Text = "D";
			this.tPD.UseVisualStyleBackColor = true;
			//
			// tPE
			//
			this.tPE.Location = new System.Drawing.Point(4, 22);
			this.tPE.Name = "tPE";
			this.tPE.Size = new System.Drawing.Size(622, 1);
			this.tPE.TabIndex = 5;
			this.tPE.Text = "E";
			this.tPE.UseVisualStyleBackColor = true;
			//
			// tPF
			//
			this.tPF.Location = new System.Drawing.Point(4, 22);
			this.tPF.Name = "tPF";
			this.tPF.Size = new System.Drawing.Size(622, 1);
			this.tPF.TabIndex = 6;
			this.tPF.Text = "F";
			this.tPF.UseVisualStyleBackColor = true;
			//
			// tPG
			//
			this.tPG.Location = new System.Drawing.Point(4, 22);
			this.tPG.Name = "tPG";
			this.tPG.Size = new System.Drawing.Size(622, 1);
			this.tPG.TabIndex = 7;
			this.tPG.Text = "G";
			this.tPG.UseVisualStyleBackColor = true;
			//
			// tPH
			//
			this.tPH.Location = new System.Drawing.Point(4, 22);
			this.tPH.Name = "tPH";
			this.tPH.Size = new System.Drawing.Size(622, 1);
			this.tPH.TabIndex = 8;
			this.tPH.Text = "H";
			this.tPH.UseVisualStyleBackColor = true;
			//
			// tPI
			//
			this.tPI.Location = new System.Drawing.Point(4, 22);
			this.tPI.Name = "tPI";
			this.tPI.Size = new System.Drawing.Size(622, 1);
			this.tPI.TabIndex = 9;
			this.tPI.Text = "I";
			this.tPI.UseVisualStyleBackColor = true;
			//
			// tPJ
			//
			this.tPJ.Location = new System.Drawing.Point(4, 22);
			this.tPJ.Name = "tPJ";
			this.tPJ.Size = new System.Drawing.Size(622, 1);
			this.tPJ.TabIndex = 10;
			this.tPJ.Text = "J";
			this.tPJ.UseVisualStyleBackColor = true;
			//
			// tPK
			//
			this.tPK.Location = new System.Drawing.Point(4, 22);
			this.tPK.Name = "tPK";
			this.tPK.Size = new System.Drawing.Size(622, 1);
			this.tPK.TabIndex = 11;
			this.tPK.Text = "K";
			this.tPK.UseVisualStyleBackColor = true;
			//
			// tPL
			//
			this.tPL.Location = new System.Drawing.Point(4, 22);
			this.tPL.Name = "tPL";
			this.tPL.Size = new System.Drawing.Size(622, 1);
			this.tPL.TabIndex = 12;
			this.tPL.Text = "L";
			this.tPL.UseVisualStyleBackColor = true;
			//
			// tPM
			//
			this.tPM.Location = new System.Drawing.Point(4, 22);
			this.tPM.Name = "tPM";
			this.tPM.Size = new System.Drawing.Size(622, 1);
			this.tPM.TabIndex = 13;
			this.tPM.Text = "M";
			this.tPM.UseVisualStyleBackColor = true;
			//
			// tPN
			//
			this.tPN.Location = new System.Drawing.Point(4, 22);
			this.tPN.Name = "tPN";
			this.tPN.Size = new System.Drawing.Size(622, 1);
			this.tPN.TabIndex = 14;
			this.tPN.Text = "N";
			this.tPN.UseVisualStyleBackColor = true;
			//
			// tPO
			//
			this.tPO.Location = new System.Drawing.Point(4, 22);
			this.tPO.Name = "tPO";
			this.tPO.Size = new System.Drawing.Size(622, 1);
			this.tPO.TabIndex = 15;
			this.tPO.Text = "O";
			this.tPO.UseVisualStyleBackColor = true;
			//
			// tPP
			//
			this.tPP.Location = new System.Drawing.Point(4, 22);
			this.tPP.Name = "tPP";
			this.tPP.Size = new System.Drawing.Size(622, 1);
			this.tPP.TabIndex = 16;
			this.tPP.Text = "P";
			this.tPP.UseVisualStyleBackColor = true;
			//
			// tPQ
			//
			this.tPQ.Location = new System.Drawing.Point(4, 22);
			this.tPQ.Name = "tPQ";
			this.tPQ.Size = new System.Drawing.Size(622, 1);
			this.tPQ.TabIndex = 17;
			this.tPQ.Text = "Q";
			this.tPQ.UseVisualStyleBackColor = true;
			//
			// tPR
			//
			this.tPR.Location = new System.Drawing.Point(4, 22);
			this.tPR.Name = "tPR";
			this.tPR.Size = new System.Drawing.Size(622, 1);
			this.tPR.TabIndex = 18;
			this.tPR.Text = "R";
			this.tPR.UseVisualStyleBackColor = true;
			//
			// tPS
			//
			this.tPS.Location = new System.Drawing.Point(4, 22);
			this.tPS.Name = "tPS";
			this.tPS.Size = new System.Drawing.Size(622, 1);
			this.tPS.TabIndex = 19;
			this.tPS.Text = "S";
			this.tPS.UseVisualStyleBackColor = true;
			//
			// tPT
			//
			this.tPT.Location = new System.Drawing.Point(4, 22);
			this.tPT.Name = "tPT";
			this.tPT.Size = new System.Drawing.Size(622, 1);
			this.tPT.TabIndex = 20;
			this.tPT.Text = "T";
			this.tPT.UseVisualStyleBackColor = true;
			//
			// tPU
			//
			this.tPU.Location = new System.Drawing.Point(4, 22);
			this.tPU.Name = "tPU";
			this.tPU.Size = new System.Drawing.Size(622, 1);
			this.tPU.TabIndex = 21;
			this.tPU.Text = "U";
			this.tPU.UseVisualStyleBackColor = true;
			//
			// tPV
			//
			this.tPV.Location = new System.Drawing.Point(4, 22);
			this.tPV.Name = "tPV";
			this.tPV.Size = new System.Drawing.Size(622, 1);
			this.tPV.TabIndex = 22;
			this.tPV.Text = "V";
			this.tPV.UseVisualStyleBackColor = true;
			//
			// tPW
			//
			this.tPW.Location = new System.Drawing.Point(4, 22);
			this.tPW.Name = "tPW";
			this.tPW.Size = new System.Drawing.Size(622, 1);
			this.tPW.TabIndex = 23;
			this.tPW.Text = "W";
			this.tPW.UseVisualStyleBackColor = true;
			//
			// tPX
			//
			this.tPX.Location = new System.Drawing.Point(4, 22);
			this.tPX.Name = "tPX";
			this.tPX.Size = new System.Drawing.Size(622, 1);
			this.tPX.TabIndex = 24;
			this.tPX.Text = "X";
			this.tPX.UseVisualStyleBackColor = true;
			//
			// tPY
			//
			this.tPY.Location = new System.Drawing.Point(4, 22);
			this.tPY.Name = "tPY";
			this.tPY.Size = new System.Drawing.Size(622, 1);
			this.tPY.TabIndex = 25;
			this.tPY.Text = "Y";
			this.tPY.UseVisualStyleBackColor = true;
			//
			// tPZ
			//
			this.tPZ.Location = new System.Drawing.Point(4, 22);
			this.tPZ.Name = "tPZ";
			this.tPZ.Size = new System.Drawing.Size(622, 1);
			this.tPZ.TabIndex = 26;
			this.tPZ.Text = "Z";
			this.tPZ.UseVisualStyleBackColor = true;
			//
			// sCDetails
			//
			this.sCDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sCDetails.Location = new System.Drawing.Point(0, 25);
			this.sCDetails.Name = "sCDetails";
			this.sCDetails.Size = new System.Drawing.Size(630, 172);
			this.sCDetails.SplitterDistance = 210;
			this.sCDetails.TabIndex = 1;
			//
			// tSHandakte
			//
			this.tSHandakte.Location = new System.Drawing.Point(0, 0);
			this.tSHandakte.Name = "tSHandakte";
			this.tSHandakte.Size = new System.Drawing.Size(630, 25);
			this.tSHandakte.TabIndex = 0;
			this.tSHandakte.Text = "toolStrip1";
			//
			// MiroZaHandakteControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sCHandakte);
			this.Name = "MiroZaHandakteControl";
			this.Size = new System.Drawing.Size(630, 359);
			this.sCHandakte.Panel1.ResumeLayout(false);
			this.sCHandakte.Panel2.ResumeLayout(false);
			this.sCHandakte.Panel2.PerformLayout();
			this.sCHandakte.ResumeLayout(false);
			this.tCHandakte.ResumeLayout(false);
			this.sCDetails.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
