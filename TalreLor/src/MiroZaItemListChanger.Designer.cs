namespace TalreLor
{
    partial class MiroZaItemListChanger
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
            this.lAll = new System.Windows.Forms.Label();
            this.lSelected = new System.Windows.Forms.Label();
            this.lVAll = new System.Windows.Forms.ListView();
            this.lVSelected = new System.Windows.Forms.ListView();
            this.bAdd = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lAll
            // 
            this.lAll.AutoSize = true;
            this.lAll.Location = new System.Drawing.Point(12, 9);
            this.lAll.Name = "lAll";
            this.lAll.Size = new System.Drawing.Size(55, 13);
            this.lAll.TabIndex = 0;
            this.lAll.Text = "Verfügbar";
            // 
            // lSelected
            // 
            this.lSelected.AutoSize = true;
            this.lSelected.Location = new System.Drawing.Point(228, 9);
            this.lSelected.Name = "lSelected";
            this.lSelected.Size = new System.Drawing.Size(61, 13);
            this.lSelected.TabIndex = 1;
            this.lSelected.Text = "Ausgewählt";
            // 
            // lVAll
            // 
            this.lVAll.HideSelection = false;
            this.lVAll.Location = new System.Drawing.Point(12, 25);
            this.lVAll.Name = "lVAll";
            this.lVAll.Size = new System.Drawing.Size(160, 200);
            this.lVAll.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lVAll.TabIndex = 2;
            this.lVAll.UseCompatibleStateImageBehavior = false;
            this.lVAll.View = System.Windows.Forms.View.List;
            // 
            // lVSelected
            // 
            this.lVSelected.HideSelection = false;
            this.lVSelected.Location = new System.Drawing.Point(228, 25);
            this.lVSelected.Name = "lVSelected";
            this.lVSelected.Size = new System.Drawing.Size(160, 200);
            this.lVSelected.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lVSelected.TabIndex = 5;
            this.lVSelected.UseCompatibleStateImageBehavior = false;
            this.lVSelected.View = System.Windows.Forms.View.List;
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(180, 90);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(40, 23);
            this.bAdd.TabIndex = 3;
            this.bAdd.Text = ">";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bRemove
            // 
            this.bRemove.Location = new System.Drawing.Point(180, 119);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(40, 23);
            this.bRemove.TabIndex = 4;
            this.bRemove.Text = "<";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(232, 236);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 6;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(313, 236);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 7;
            this.bCancel.Text = "Abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // MiroZaItemListChanger
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(400, 271);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bRemove);
            this.Controls.Add(this.bAdd);
            this.Controls.Add(this.lVSelected);
            this.Controls.Add(this.lVAll);
            this.Controls.Add(this.lSelected);
            this.Controls.Add(this.lAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiroZaItemListChanger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MiroZaItemListChanger";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lAll;
        private System.Windows.Forms.Label lSelected;
        private System.Windows.Forms.ListView lVAll;
        private System.Windows.Forms.ListView lVSelected;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
