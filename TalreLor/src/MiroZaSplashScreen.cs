using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Splash form that runs its own message loop on a separate STA thread. The static fields keep
    /// at most one instance at a time.
    /// </summary>
    public class MiroZaSplashScreen : Form
    {
        #region Constants
        private const int TIMER_INTERVAL = 50;
        #endregion

        #region Data Members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private double m_dblOpacityIncrement = .05;
        private double m_dblOpacityDecrement = .05;
        private string m_sStatus;
        private Label lblStatus;
        private static MiroZaSplashScreen ms_frmSplash = null;
        private static Thread ms_oThread = null;
        #endregion

        #region Construction
        public MiroZaSplashScreen()
        {
            InitializeComponent();

            // Sizes the window to the background image, replacing the size set by the designer.
            ClientSize = BackgroundImage.Size;

            // Initialize the Opacity property
            Opacity = 0;

            // Set the timer interval and start the fade ins
            timer1.Interval = TIMER_INTERVAL;
            // At 50 ms per tick and 0.05 opacity per step, the fade-in takes about 20 ticks,
            // roughly one second.
            timer1.Start();
        }
        #endregion

        #region Class Methods

        /// <summary>
        /// A static method that runs in the context of its own thread
        /// </summary>
        private static void ShowForm()
        {
            ms_frmSplash = new MiroZaSplashScreen();
            // Gives this thread its own message loop. The call returns when the form closes itself
            // at the end of the fade-out.
            Application.Run(ms_frmSplash);
        }

        /// <summary>
        /// Starts fading out the form.
        /// </summary>
        public static void CloseForm()
        {
            if (ms_frmSplash != null)
            {
                // Making the increment negative switches the tick handler to fading out. The form
                // closes itself once opacity reaches 0.
                ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
            }

            // Clearing the statics lets ShowSplashScreen start a new instance while the old form
            // finishes fading on its own thread.
            ms_oThread = null;  // we do not need these any more.
            ms_frmSplash = null;
        }

        /// <summary>
        /// A static method that creates an instance of itself in a secondary thread
        /// </summary>
        public static void ShowSplashScreen()
        {
            // If the form is already shown, don't show it again.
            // one object at a time only
            if (ms_frmSplash != null) return;

            // Create an instance of itself along with its own thread to provide context.
            ms_oThread = new Thread(new ThreadStart(ShowForm));
            // A background thread does not keep the process alive if the main program exits first.
            ms_oThread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment for its windows.
            ms_oThread.SetApartmentState(ApartmentState.STA);
            ms_oThread.Start();
        }

        // Fade.
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Set the label text
            lblStatus.Text = m_sStatus;

            // The sign of the increment selects the direction: positive fades in, negative fades
            // out.
            if (m_dblOpacityIncrement > 0)
            {
                if (Opacity < 1) Opacity += m_dblOpacityIncrement;
            }
            else
            {
                if (Opacity > 0)
                    Opacity += m_dblOpacityIncrement; //m_dblOpacityIncrement is negativ
                else
                    this.Close();
            }
        }

        /// <summary>
        /// The method called by the main program thread to affect the display of the form as it is fading in or out
        /// </summary>
        /// <param name="newStatus"></param>

        public static void SetStatus(string newStatus)
        {
            // ms_frmSplash is set only after the new thread has created the form. Status set
            // before then, or after CloseForm, is dropped.
            if (ms_frmSplash == null) return;

            // This only stores the text. The timer tick copies it into the label on the form's own
            // thread.
            ms_frmSplash.m_sStatus = newStatus;
        }
        #endregion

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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(13, 332);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(35, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "status";
            // 
            // MiroZaSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = TalreLor.MiroZaResources.sceptrosSplash;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(504, 358);
            this.Controls.Add(this.lblStatus);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MiroZaSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sceptos - Start";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
