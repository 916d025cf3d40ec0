namespace TalreLor
{
    partial class MiroZaProjectTree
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
            this.treeViewProject = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeViewProject
            // 
            this.treeViewProject.AllowDrop = true;
            this.treeViewProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewProject.HideSelection = false;
            this.treeViewProject.Location = new System.Drawing.Point(0, 0);
            this.treeViewProject.Name = "treeViewProject";
            this.treeViewProject.Size = new System.Drawing.Size(189, 400);
            this.treeViewProject.TabIndex = 0;
            this.treeViewProject.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewProject_NodeMouseClick);
            this.treeViewProject.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewProject_ItemDrag);
            this.treeViewProject.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewProject_DragEnter);
            this.treeViewProject.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewProject_DragDrop);
            // 
            // MiroZaProjectTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewProject);
            this.Name = "MiroZaProjectTree";
            this.Size = new System.Drawing.Size(189, 400);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeViewProject;
    }
}
