namespace TalreLor
{
    partial class MiroZaFileSysInterface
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
            this.sCFileSys = new System.Windows.Forms.SplitContainer();
            this.tVFileSys = new System.Windows.Forms.TreeView();
            this.lVFiles = new System.Windows.Forms.ListView();
            this.sCFileSys.Panel1.SuspendLayout();
            this.sCFileSys.Panel2.SuspendLayout();
            this.sCFileSys.SuspendLayout();
            this.SuspendLayout();
            // 
            // sCFileSys
            // 
            this.sCFileSys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCFileSys.Location = new System.Drawing.Point(0, 0);
            this.sCFileSys.Name = "sCFileSys";
            this.sCFileSys.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.sCFileSys.Panel1.Controls.Add(this.tVFileSys);
            this.sCFileSys.Panel2.Controls.Add(this.lVFiles);
            this.sCFileSys.Size = new System.Drawing.Size(231, 312);
            this.sCFileSys.SplitterDistance = 142;
            this.sCFileSys.TabIndex = 2;
            // 
            // tVFileSys
            // 
            this.tVFileSys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tVFileSys.HideSelection = false;
            this.tVFileSys.Location = new System.Drawing.Point(0, 0);
            this.tVFileSys.Name = "tVFileSys";
            this.tVFileSys.Size = new System.Drawing.Size(231, 142);
            this.tVFileSys.TabIndex = 1;
            this.tVFileSys.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tVFileSys_BeforeExpand);
            this.tVFileSys.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tVFileSys_AfterSelect);
            // 
            // lVFiles
            // 
            this.lVFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVFiles.Location = new System.Drawing.Point(0, 0);
            this.lVFiles.MultiSelect = false;
            this.lVFiles.Name = "lVFiles";
            this.lVFiles.Size = new System.Drawing.Size(231, 166);
            this.lVFiles.TabIndex = 2;
            this.lVFiles.UseCompatibleStateImageBehavior = false;
            this.lVFiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lVFiles_ItemDrag);
            // 
            // MiroZaFileSysInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sCFileSys);
            this.Name = "MiroZaFileSysInterface";
            this.Size = new System.Drawing.Size(231, 312);
            this.sCFileSys.Panel1.ResumeLayout(false);
            this.sCFileSys.Panel2.ResumeLayout(false);
            this.sCFileSys.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer sCFileSys;
        private System.Windows.Forms.TreeView tVFileSys;
        private System.Windows.Forms.ListView lVFiles;
    }
}
