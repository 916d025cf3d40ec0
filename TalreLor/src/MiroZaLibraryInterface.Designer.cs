namespace TalreLor
{
    partial class MiroZaLibraryInterface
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
            this.components = new System.ComponentModel.Container();
            this.lVLibrary = new System.Windows.Forms.ListView();
            this.imageListLibrary = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // lVLibrary
            // 
            this.lVLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lVLibrary.LargeImageList = this.imageListLibrary;
            this.lVLibrary.Location = new System.Drawing.Point(0, 0);
            this.lVLibrary.MultiSelect = false;
            this.lVLibrary.Name = "lVLibrary";
            this.lVLibrary.Size = new System.Drawing.Size(231, 312);
            this.lVLibrary.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lVLibrary.TabIndex = 0;
            this.lVLibrary.UseCompatibleStateImageBehavior = false;
            this.lVLibrary.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lVLibrary_ItemDrag);
            // 
            // imageListLibrary
            // 
            this.imageListLibrary.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLibrary.ImageSize = new System.Drawing.Size(48, 48);
            // 
            // MiroZaLibraryInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lVLibrary);
            this.Name = "MiroZaLibraryInterface";
            this.Size = new System.Drawing.Size(231, 312);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lVLibrary;
        private System.Windows.Forms.ImageList imageListLibrary;
    }
}
