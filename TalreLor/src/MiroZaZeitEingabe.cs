/*
 * A modal date-and-time dialog. The constructor preloads the picker with a given time. Clicking OK
 * copies the picker's value into UserTime, and the button's DialogResult.OK closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalreLor
{
    public class MiroZaZeitEingabe : Form
    {
        #region Attributes

        public DateTime UserTime;

        private IContainer components;
        private Button buttonOK;
        private Label lZeit;
        public DateTimePicker dTPTime;

        #endregion

        #region Methods

        // Constructor
        public MiroZaZeitEingabe(DateTime time)
        {
            InitializeComponent();

            dTPTime.Value = time;
        }

        //Event Handling
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // UserTime stays default(DateTime) unless OK is clicked. OK is also the AcceptButton,
            // so pressing Enter takes this path too.
            UserTime = dTPTime.Value;
        }

        // Weitere Funktionen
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MiroZaZeitEingabe));
            this.buttonOK = new System.Windows.Forms.Button();
            this.lZeit = new System.Windows.Forms.Label();
            this.dTPTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(83, 62);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // lZeit
            // 
            this.lZeit.AutoSize = true;
            this.lZeit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte) (0)));
            this.lZeit.Location = new System.Drawing.Point(9, 22);
            this.lZeit.Name = "lZeit";
            this.lZeit.Size = new System.Drawing.Size(67, 17);
            this.lZeit.TabIndex = 20;
            this.lZeit.Text = "Zeitpunkt";
            // 
            // dTPTime
            // 
            this.dTPTime.CustomFormat = "dd.MM.yyyy, HH:mm";
            this.dTPTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPTime.Location = new System.Drawing.Point(83, 22);
            this.dTPTime.Name = "dTPTime";
            this.dTPTime.ShowUpDown = true;
            this.dTPTime.Size = new System.Drawing.Size(130, 20);
            this.dTPTime.TabIndex = 21;
            // 
            // MiroZaZeitEingabe
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(243, 97);
            this.ControlBox = false;
            this.Controls.Add(this.dTPTime);
            this.Controls.Add(this.lZeit);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MiroZaZeitEingabe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zeit-Eingabe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
