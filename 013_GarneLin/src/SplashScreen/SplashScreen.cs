using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Globalization;

using GarneLin.Branding;
using GarneLin.DNA.Frontend;

using GarneLin;

namespace SplashScreen
{
	/// <summary>
	/// Splash screen shown while the application starts, with a progress bar timed from earlier launches.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Milliseconds per tick; the remaining-time estimate depends on it.
		/// </summary>
		private const int TIMER_INTERVAL = 50;

		#region Constants for registry access
		private const string REG_KEY_INITIALIZATION		= "Initialization";
		private const string REGVALUE_PB_MILISECOND_INCREMENT = "Increment";
		private const string REGVALUE_PB_PERCENTS		= "Percents";
		private const string REGVALUE_VERSION 					= "Version";
		#endregion
		
		// This static member holds the splash screen. It is static because
		// We only ever need a single splash screen per process.
		private static SplashScreen ms_frmSplash = null;
		// This static holds the thread that our splash screen runs on,
		// enabling it not to hang the main program thread
		private static Thread ms_oThread = null;
		// Guards the hand-over of the form between the splash thread and CloseForm.
		private static readonly object ms_oLock = new object();
		// Set when CloseForm runs before the splash thread has created the form.
		private static bool ms_bCloseRequested = false;

		// This sets the initial opacity increment of the form
		private double m_dblOpacityIncrement = .05;
		// This sets the opacity decrement of the form, this makes it close slower than opening
		private double m_dblOpacityDecrement = .08;
		// This defines how fast the progress bar fills up.
		private double m_dblPBIncrementPerTimerInterval = .015;
		// This holds the current status of the splash screen. 
		// It is updated by the public static method 
		// defined below, and then read by the form when it updates itself.
		// It's static because otherwise the child thread
		// would not be able to read it from its parent.
		private static string ms_sStatus;

		// This holds what fraction we consider the startup done. 
		// It is essential this is a floating point, and that it is never
		// greater than 1.
		private double m_dblCompletionFraction;

		private System.Drawing.Rectangle m_rProgress;


		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblTimeRemaining;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel pnlStatus;
		private System.Windows.Forms.Label labelVersion;

		private double m_dblLastCompletionFraction;
		private bool m_bFirstLaunch = false;
		private DateTime m_dtStart;
		private bool m_bDTSet = false;
		private int m_iActualTicks = 0;
		/// <summary>
		/// Fractions of total startup time at which each reference point was reached on the
		/// previous launch.
		/// </summary>
		private ArrayList m_alPreviousCompletionFraction;
		/// <summary>
		/// Starts at 1, so the first reference point aims at the second stored fraction.
		/// </summary>
		private int m_iIndex = 1;
		/// <summary>
		/// Elapsed milliseconds at each reference point during this launch.
		/// </summary>
		private ArrayList m_alActualTimes = new ArrayList();

		private System.Windows.Forms.Label licenseDescription;
		private System.ComponentModel.IContainer components;
		
		public SplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ShowInTaskbar = false;
			// The form fades in from fully transparent, one opacity step per tick.
			this.Opacity = 0;
			timer1.Interval = TIMER_INTERVAL;
			// Start the timer.
			timer1.Start();
			// When the machine has no version value, the development version text is shown.
			labelVersion.Text = RegistryAccess.GetLMStringRegistryValue(REGVALUE_VERSION, 
				"<Development Version>: " + MainForm.GetAppVersion());

			licenseDescription.Text = GarneLin.DNA.Frontend.LicenseManager.GetInstance().GetLicenseDescription();

			// Without the brand image the designer size and black background remain.
			try
			{
				this.BackgroundImage = Brand.I("Splash.png");
				this.ClientSize = this.BackgroundImage.Size;
			}
			catch(Exception)
			{
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.lblTimeRemaining = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.labelVersion = new System.Windows.Forms.Label();
			this.licenseDescription = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Location = new System.Drawing.Point(58, 116);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(306, 14);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.DoubleClick += new System.EventHandler(this.SplashScreen_DoubleClick);
			// 
			// pnlStatus
			// 
			this.pnlStatus.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
			this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlStatus.Location = new System.Drawing.Point(61, 133);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(303, 24);
			this.pnlStatus.TabIndex = 1;
			this.pnlStatus.DoubleClick += new System.EventHandler(this.SplashScreen_DoubleClick);
			this.pnlStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatus_Paint);
			// 
			// lblTimeRemaining
			// 
			this.lblTimeRemaining.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeRemaining.Location = new System.Drawing.Point(58, 160);
			this.lblTimeRemaining.Name = "lblTimeRemaining";
			this.lblTimeRemaining.Size = new System.Drawing.Size(306, 16);
			this.lblTimeRemaining.TabIndex = 2;
			this.lblTimeRemaining.Text = "Time remaining";
			this.lblTimeRemaining.DoubleClick += new System.EventHandler(this.SplashScreen_DoubleClick);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// labelVersion
			// 
			this.labelVersion.BackColor = System.Drawing.Color.Transparent;
			this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.labelVersion.Location = new System.Drawing.Point(12, 196);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(409, 16);
			this.labelVersion.TabIndex = 3;
			this.labelVersion.Text = "Version:";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// licenseDescription
			// 
			this.licenseDescription.BackColor = System.Drawing.Color.Transparent;
			this.licenseDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.licenseDescription.Location = new System.Drawing.Point(58, 84);
			this.licenseDescription.Name = "licenseDescription";
			this.licenseDescription.Size = new System.Drawing.Size(306, 23);
			this.licenseDescription.TabIndex = 4;
			this.licenseDescription.Text = "License Description";
			// 
			// SplashScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(421, 221);
			this.Controls.Add(this.licenseDescription);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.lblTimeRemaining);
			this.Controls.Add(this.pnlStatus);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashScreen";
			this.DoubleClick += new System.EventHandler(this.SplashScreen_DoubleClick);
			this.ResumeLayout(false);

		}
		#endregion

		#region Functions that we use to set the status from Main
		public static void ShowSplashScreen()
		{
			// Make sure it's only launched once.
			if (ms_frmSplash != null)
				return;
			// Runs a separate STA message loop so the splash keeps painting while the main thread
			// starts up. As a background thread it does not keep the process alive.
			ms_bCloseRequested = false;
			ms_oThread = new Thread(new ThreadStart(SplashScreen.ShowForm));
			ms_oThread.IsBackground = true;
			ms_oThread.SetApartmentState(ApartmentState.STA);
			ms_oThread.Start();
		}

		public static SplashScreen SplashForm
		{
			get
			{
				return ms_frmSplash;
			}
		}

		static private void ShowForm()
		{
			SplashScreen frm = new SplashScreen();
			lock (ms_oLock)
			{
				if (ms_bCloseRequested)
				{
					frm.Dispose();
					return;
				}
				ms_frmSplash = frm;
			}
			Application.Run(frm);
		}

		/// <summary>
		/// Reverses the opacity step instead of closing; the timer then fades out, stores timings
		/// and closes. The static fields are cleared at once, so later SetStatus calls no longer
		/// reach the fading form.
		/// </summary>
		public static void CloseForm()
		{
			lock (ms_oLock)
			{
			if (ms_frmSplash != null && ms_frmSplash.IsDisposed == false)
			{
				ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;
			}
			else if (ms_frmSplash == null && ms_oThread != null)
			{
				ms_bCloseRequested = true;
			}

			ms_oThread = null;	
			ms_frmSplash = null;
			}

		}

		public static void SetStatus(string newStatus)
		{
			SetStatus(newStatus, true);
		}

		/// <summary>
		/// The text appears on the next tick.
		/// </summary>
		public static void SetStatus(string newStatus, bool setReference)
		{
			ms_sStatus = newStatus;
			// We apply the status to the progress bar only when it ticks
			if (ms_frmSplash == null)
				return;
			if (setReference)
				ms_frmSplash.SetReferenceInternal();
		}

		public static void SetReferencePoint()
		{
			if (ms_frmSplash == null)
				return;
			ms_frmSplash.SetReferenceInternal();
		}
		#endregion
		#region Internal functions to properly set the Progress Bar

		/// <summary>
		/// The first call fixes the start time and loads the previous launch's data. Every call
		/// records the elapsed time and moves the bar's target to the next stored fraction, or to 1
		/// when they run out.
		/// </summary>
		private void SetReferenceInternal()
		{
			if (m_bDTSet == false)
			{
				m_bDTSet = true;
				// Start time. 
				m_dtStart = DateTime.Now;
				ReadIncrements();
			}
			double dblActualTime = this.ElapsedMilliSeconds();
			m_alActualTimes.Add(dblActualTime);
			m_dblLastCompletionFraction = m_dblCompletionFraction;
			if (m_alPreviousCompletionFraction != null && 
				m_iIndex < m_alPreviousCompletionFraction.Count)
			{
				m_dblCompletionFraction = (double)m_alPreviousCompletionFraction[m_iIndex++];
			}
			else
			{
				m_dblCompletionFraction = (m_iIndex > 0) ? 1 : 0;
			}
		}

		private double ElapsedMilliSeconds()
		{
			TimeSpan ts = DateTime.Now - m_dtStart;
			return ts.TotalMilliseconds;
		}

		/// <summary>
		/// Values are parsed with the invariant culture; unparsable fractions count as 1. An empty
		/// Percents value means a first launch, with no bar and no time estimate.
		/// </summary>
		private void ReadIncrements()
		{
			string sIncrementPerInterval = RegistryAccess.GetStringRegistryValue(
				REGVALUE_PB_MILISECOND_INCREMENT, "0.0015");
			double d;
			if (double.TryParse(sIncrementPerInterval, 
				NumberStyles.Float, NumberFormatInfo.InvariantInfo, out d))
			{
				m_dblPBIncrementPerTimerInterval = d;
			}
			else
			{
				m_dblPBIncrementPerTimerInterval = .0015;
			}

			string sPercents = RegistryAccess.GetStringRegistryValue(REGVALUE_PB_PERCENTS, "");
			if (sPercents != "")
			{
				string[] fractions = sPercents.Split();
				m_alPreviousCompletionFraction = new ArrayList();
				for (int i = 0; i < fractions.Length; i++)
				{
					double dd;
					if (double.TryParse(fractions[i], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out dd))
					{
						m_alPreviousCompletionFraction.Add(dd);
					} 
					else
					{
						m_alPreviousCompletionFraction.Add((double)1);
					}
				}
			}
			else
			{
				m_bFirstLaunch = true;
				if (!this.lblTimeRemaining.InvokeRequired)
					this.lblTimeRemaining.Text = "";
			}
		}

		/// <summary>
		/// Each fraction is a reference time divided by the total: points at 500 and 1500 ms with
		/// closing at 2000 ms give "0.25 0.75 ". The increment is 1 over the ticks counted before
		/// fade-out began, for example 200 ticks giving 0.005.
		/// </summary>
		private void StoreIncrements()
		{
			string sPercents = "";
			double dblTotalTime = this.ElapsedMilliSeconds();
			for (int i = 0; i < m_alActualTimes.Count; i++)
			{
				sPercents = sPercents + ((double)m_alActualTimes[i]/dblTotalTime).ToString("0.####", 
					NumberFormatInfo.InvariantInfo) + " ";
			}
			RegistryAccess.SetStringRegistryValue(REGVALUE_PB_PERCENTS, sPercents);
			m_dblPBIncrementPerTimerInterval = 1.0 / (double)m_iActualTicks;
			RegistryAccess.SetStringRegistryValue(REGVALUE_PB_MILISECOND_INCREMENT, 
				m_dblPBIncrementPerTimerInterval.ToString("#.000000", 
				NumberFormatInfo.InvariantInfo));
		}

		/// <summary>
		/// The bar advances one increment per tick while it is below the current target, so it
		/// waits at each target until the next reference point.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			lblStatus.Text = ms_sStatus;
			if (m_dblOpacityIncrement > 0)
			{
				m_iActualTicks++;
				if (this.Opacity < 1)
					this.Opacity += m_dblOpacityIncrement;
			}
			else
			{	
				// Once fully transparent, the form saves this launch's timings and closes, which
				// ends Application.Run on the splash thread.
				if (this.Opacity > 0)
					this.Opacity += m_dblOpacityIncrement;
				else
				{
					this.StoreIncrements();
					this.Close();
				}
			}
			if (m_bFirstLaunch == false)
			{
				if (m_dblLastCompletionFraction < m_dblCompletionFraction)
				{
					m_dblLastCompletionFraction = m_dblLastCompletionFraction + m_dblPBIncrementPerTimerInterval;
					int iWidth = (int)Math.Floor(this.pnlStatus.ClientRectangle.Width * m_dblLastCompletionFraction);
					int iHeight = this.pnlStatus.ClientRectangle.Height;
					int iX = this.pnlStatus.ClientRectangle.X;
					int iY = this.pnlStatus.ClientRectangle.Y;
					if (iWidth > 0 && iHeight > 0)
					{
						this.m_rProgress = new Rectangle(iX, iY, iWidth, iHeight);
						this.pnlStatus.Invalidate(this.m_rProgress);
						// Remaining ticks times 50 ms, in whole seconds plus one. At 0.4 with
						// increment 0.005 this is 120 ticks, 6000 ms, so 7 seconds.
						int iTimeLeft = 1 + (int)((double)TIMER_INTERVAL * ((1-this.m_dblLastCompletionFraction)/
							m_dblPBIncrementPerTimerInterval))/1000;
						if (iTimeLeft == 1)
							this.lblTimeRemaining.Text = string.Format("1 second remaining");
						else
							this.lblTimeRemaining.Text = string.Format("{0} seconds remaining", iTimeLeft);
					}
				}
			}
			else if (this.lblTimeRemaining.Text != "")
			{
				this.lblTimeRemaining.Text = "";
			}
		}

		private void pnlStatus_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				if (m_bFirstLaunch == false)
				{
					// m_rProgress stays empty until a tick has set it, hence the tick check.
					if (e.ClipRectangle.Width > 0 && this.m_iActualTicks > 1)
					{
						LinearGradientBrush lgb = new LinearGradientBrush(m_rProgress, 
							Color.FromArgb(0x3a, 0x60, 0x97), 
							Color.FromArgb(0xb5, 0xed, 0xfe), 
							LinearGradientMode.Horizontal);
						e.Graphics.FillRectangle(lgb, m_rProgress);
					}
				}
			}
			catch(Exception)
			{
				// if there's an exception then that means that the user closed the splash window,
				// no need to paint it, just ignore the exception.
			}
		}

		#endregion

		/// <summary>
		/// Double-clicking starts the fade-out early.
		/// </summary>
		private void SplashScreen_DoubleClick(object sender, System.EventArgs e)
		{
			CloseForm();
		}
	}
}
