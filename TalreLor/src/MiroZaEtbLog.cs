/*
 * Shows a keyed set of MiroZaEtbEintrag entries as a details list under a bold "Ereignisse" title
 * bar. Assigning the Dictionary property stores the collection and rebuilds the list at once
 * through UpdateProject. UpdateProject clears every row and adds one row per entry through
 * addItem. Each row shows number, time and content, with an icon chosen from the entry type. The
 * list is sorted by a comparer that the constructor builds for column 0 in descending order.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TalreLor
{
	public class MiroZaEtbLog : UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lTitel;
        private ListView lVEtbLog;

        /// <summary>
        /// Entries keyed by their number. The field starts as an empty dictionary, so UpdateProject
        /// can run before any assignment. The setter stores the caller's own object, so later
        /// changes to that dictionary appear only after UpdateProject runs again.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, MiroZaEtbEintrag> dictionary = new System.Collections.Generic.Dictionary<int, MiroZaEtbEintrag>();

        [Browsable(false)]
        public System.Collections.Generic.Dictionary<int, MiroZaEtbEintrag> Dictionary
        {
            // Write-only and hidden from the designer. Assigning null leaves the current rows in
            // place, because UpdateProject rebuilds only when the dictionary is non-null.
            set
            {
                dictionary = value;
                UpdateProject();
            }
        }
        
        public MiroZaEtbLog()
		{
			// Dieser Aufruf ist für den Windows.Forms-Formular-Designer erforderlich.
			InitializeComponent();
            
            // Only three columns are created. Of the six sub-item texts that addItem stores,
            // remarks, attachment and parent stay on the item without a visible column.
            lVEtbLog.Columns.Add("Nr.", 50, HorizontalAlignment.Center);
            lVEtbLog.Columns.Add("Zeit", 120, HorizontalAlignment.Center);
            lVEtbLog.Columns.Add("Inhalt", 400, HorizontalAlignment.Left);

            // addItem looks these keys up with IndexOfKey. Renaming one here without changing
            // addItem gives index -1, so those rows show no icon.
            lVEtbLog.SmallImageList = new ImageList();
            lVEtbLog.SmallImageList.Images.Add("auto", MiroZaResources.lVI_Etb_Auto);
            lVEtbLog.SmallImageList.Images.Add("man", MiroZaResources.lVI_Etb_Manuell);
            lVEtbLog.SmallImageList.Images.Add("erg", MiroZaResources.lVI_Etb_Ergaenz);

            // Built for column 0 in descending order, matching the Sorting value set in
            // InitializeComponent.
            lVEtbLog.ListViewItemSorter = new ListViewComparer(0, SortOrder.Descending);

		}
        
        public void UpdateProject()
        {
            // A null dictionary skips the rebuild. BeginUpdate holds back repainting while the
            // rows are added one by one, and EndUpdate with Refresh redraws once at the end.
            if (dictionary != null)
            {
                lVEtbLog.Items.Clear();
                lVEtbLog.BeginUpdate();
                foreach (KeyValuePair<int, MiroZaEtbEintrag> item in dictionary)
                {
                    addItem(item);
                }
            }
            lVEtbLog.EndUpdate();
            lVEtbLog.Refresh();
        }

        private void addItem(KeyValuePair<int, MiroZaEtbEintrag> actObject)
        {
            int imgIdx;
            
            String nr = actObject.Key.ToString();
            String zeit = actObject.Value.Zeitpunkt.ToString();
            String inhalt = actObject.Value.Inhalt;
            String bemerk = actObject.Value.Bemerkungen;
            String anhng = actObject.Value.Anhang;
            String parent = actObject.Value.Parent.ToString();
            
            // Maps the entry type to an icon index; any other type value falls back to the manual
            // icon.
            switch (actObject.Value.Art)
            {
                case MiroZaEnumEtbEntryType.automatisch:
                    imgIdx = lVEtbLog.SmallImageList.Images.IndexOfKey("auto");
                    break;
                case MiroZaEnumEtbEntryType.manuell:
                    imgIdx = lVEtbLog.SmallImageList.Images.IndexOfKey("man");
                    break;
                case MiroZaEnumEtbEntryType.ergaenzung:
                    imgIdx = lVEtbLog.SmallImageList.Images.IndexOfKey("erg");
                    break;
                default:
                    imgIdx = lVEtbLog.SmallImageList.Images.IndexOfKey("man");
                    break;
            }
            // The group is looked up by the type's enum name. ShowGroups is false, so the group
            // does not change how rows are shown.
            lVEtbLog.Items.Add(new ListViewItem(new string[] {nr, zeit, inhalt, bemerk, anhng, parent},
            imgIdx, lVEtbLog.Groups[actObject.Value.Art.ToString()]));
        }
        
		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on the managed path; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			panel1 = new System.Windows.Forms.Panel();
			lTitel = new System.Windows.Forms.Label();
            lVEtbLog = new System.Windows.Forms.ListView();
			panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(this.lTitel);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(509, 18);
			panel1.TabIndex = 2;
			// 
			// lTitel
			// 
			lTitel.AutoSize = true;
			lTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			lTitel.Location = new System.Drawing.Point(4, 3);
			lTitel.Name = "lTitel";
			lTitel.Size = new System.Drawing.Size(65, 13);
			lTitel.TabIndex = 0;
			lTitel.Text = "Ereignisse";
			// 
			// lVEtbLog
			// 
            lVEtbLog.AllowColumnReorder = true;
            lVEtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            lVEtbLog.FullRowSelect = true;
            lVEtbLog.HideSelection = false;
            lVEtbLog.Location = new System.Drawing.Point(0, 18);
            lVEtbLog.MultiSelect = false;
            lVEtbLog.Name = "lVEtbLog";
            lVEtbLog.ShowGroups = false;
            lVEtbLog.Size = new System.Drawing.Size(509, 132);
            lVEtbLog.Sorting = System.Windows.Forms.SortOrder.Descending;
            lVEtbLog.TabIndex = 3;
            lVEtbLog.UseCompatibleStateImageBehavior = false;
            lVEtbLog.View = System.Windows.Forms.View.Details;
			// 
			// MiroZaEtbLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lVEtbLog);
			this.Controls.Add(panel1);
			this.Name = "MiroZaEtbLog";
			this.Size = new System.Drawing.Size(509, 150);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
