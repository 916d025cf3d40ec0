namespace TalreLor
{
    partial class MiroZaPropertyControl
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
            this.propertyGridProject = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGridProject
            // 
            this.propertyGridProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridProject.Location = new System.Drawing.Point(0, 0);
            this.propertyGridProject.Name = "propertyGridProject";
            this.propertyGridProject.Size = new System.Drawing.Size(230, 457);
            this.propertyGridProject.TabIndex = 0;
            this.propertyGridProject.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridProject_PropertyValueChanged);
            // 
            // MiroZaPropertyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGridProject);
            this.Name = "MiroZaPropertyControl";
            this.Size = new System.Drawing.Size(230, 457);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PropertyGrid propertyGridProject;
    }
}
