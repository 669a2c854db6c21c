/*
 * A wait panel with a progress bar, an image and two labels that tracks a list of Task objects.
 * Task event handlers push progress and messages into it, and cross-thread calls are passed to the
 * UI thread with BeginInvoke or Invoke. It hides itself when a task stops running or when progress
 * leaves the range 0 to 99. ShowDuringTaskExecution blocks while it polls task states and pumps
 * messages, and the two-argument constructor also starts a 100 ms timer that pumps messages. The
 * dr field records the outcome, and Ignore means the panel is still open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace LogData
{
	internal class WaitTaskDialog : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds Task objects; the index that AddTask returns is the ind taken by CheckTasksState
		/// and ShowDuringTaskExecution.
		/// </summary>
		public ArrayList tasks = new ArrayList();
		/// <summary>
		/// WndProc discards this message, so left clicks in the non-client area never reach the
		/// base handler.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0x00A1;
	    public const int HT_CAPTION = 2;
		
		public Form parent = null;
        private Timer DoEvents_timer = null;

		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar;
		private Infragistics.Win.Misc.UltraLabel ultraLabelProcess;
		private Infragistics.Win.Misc.UltraLabel ultraLabelAction;
		/// <summary>
		/// Ignore means not closed yet; closeWindow replaces it with OK or Cancel, which ends the
		/// loop in ShowDuringTaskExecution.
		/// </summary>
		DialogResult dr = DialogResult.Ignore;

	
		private delegate void CloseHandler();
		private delegate void MessageHandler(String mes);
		private event CloseHandler CloseEvent;
		private event MessageHandler MessageEvent;
		public WaitTaskDialog(System.Windows.Forms.Form parent, bool showCancel)
		{
            // Field initializers have already run, so this is always null and each instance built
            // this way gets its own timer.
            if (DoEvents_timer == null)
            {
                DoEvents_timer = new Timer();
                DoEvents_timer.Tick += new EventHandler(timerEvents_tick);
                DoEvents_timer.Interval = 100;
                DoEvents_timer.Enabled = true;
            }
			this.MainConstructor(parent,showCancel);
		}
		public WaitTaskDialog()
		{
			MainConstructor(null,false);
		}
		public void MainConstructor(System.Windows.Forms.Form parent, bool showCancel)
		{
			// CloseThis and MessageThis raise these events through Invoke when called off the UI
			// thread, so the handlers must be attached first.
			CloseEvent += new CloseHandler(this.CloseThis);
			MessageEvent += new MessageHandler(this.MessageThis);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The process label starts visible only when showCancel is false; MessageThis shows it
			// for any non-null message.
			this.ultraLabelProcess.Visible = !showCancel;

			this.parent = parent;
			this.Text = "";
			this.ultraLabelProcess.Text ="";
			this.ultraLabelAction.Text="";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitTaskDialog));
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.ultraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraLabelProcess = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelAction = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
			this.pictureBox.Location = new System.Drawing.Point(188, 3);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(48, 48);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox.TabIndex = 4;
			this.pictureBox.TabStop = false;
			// 
			// ultraProgressBar
			// 
			this.ultraProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraProgressBar.Location = new System.Drawing.Point(12, 61);
			this.ultraProgressBar.Name = "ultraProgressBar";
			this.ultraProgressBar.Size = new System.Drawing.Size(394, 19);
			this.ultraProgressBar.TabIndex = 6;
			this.ultraProgressBar.Text = "[Formatted]";
			// 
			// ultraLabelProcess
			// 
			this.ultraLabelProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ultraLabelProcess.Location = new System.Drawing.Point(12, 86);
			this.ultraLabelProcess.Name = "ultraLabelProcess";
			this.ultraLabelProcess.Size = new System.Drawing.Size(100, 23);
			this.ultraLabelProcess.TabIndex = 7;
			this.ultraLabelProcess.Text = "Process";
			// 
			// ultraLabelAction
			// 
			this.ultraLabelAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ultraLabelAction.Location = new System.Drawing.Point(12, 106);
			this.ultraLabelAction.Name = "ultraLabelAction";
			this.ultraLabelAction.Size = new System.Drawing.Size(100, 23);
			this.ultraLabelAction.TabIndex = 8;
			this.ultraLabelAction.Text = "Action";
			// 
			// WaitTaskDialog
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ultraLabelAction,
																		  this.ultraLabelProcess,
																		  this.ultraProgressBar,
																		  this.pictureBox});
			this.Name = "WaitTaskDialog";
			this.Size = new System.Drawing.Size(418, 132);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private delegate void SetPercentDelegate(int percent);
		public void SetPercent(int percent)
		{
			// Off the UI thread the call queues itself with BeginInvoke and returns without
			// waiting.
			if (!this.InvokeRequired)
			{
				this.ultraProgressBar.Visible=true;
				this.ultraProgressBar.Value=percent;
			}
			else
			{
				SetPercentDelegate del = new SetPercentDelegate(SetPercent);
				this.BeginInvoke(del, new object[] {percent});

			}
		}
		public DialogResult DialogResult
		{
			get
			{
				return dr;
			}
			set
			{
				dr = value;
			}
		}
		private void closeWindow(bool cancelled)
		{
			if (cancelled)
			{
				DialogResult = DialogResult.Cancel;
			}
			else
				DialogResult = DialogResult.OK;
			this.Hide();
			if (parent!=null)
			{
				parent.Invalidate();
				parent.BringToFront();
			}
			Application.DoEvents();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
		    closeWindow(true);
		}
		public void TaskStatusChanged(object sender, Task.TaskEventArgs e)
		{
			// Before the handle exists, a status other than Running does not close the panel;
			// progress and message are applied instead.
			if (this.Created)
			{
				if(e.Status!=Task.TaskState.Running)
				{
						closeWindow(false);
					return;
				}
			}
			SetPercent(e.Progress);
			MessageThis(e.message);
		}
		public void TaskProgressChanged(object sender, Task.TaskEventArgs e)
		{
			SetPercent(e.Progress);
			Application.DoEvents();
			// For example, 100 or -1 hides the panel with OK, while 99 leaves it open.
			if ((e.Progress>=100) ||
				(e.Progress<0))
			{
				closeWindow(false);
			}
		}
		public void RemoveAllTasks()
		{
			tasks.Clear();
		}
		public int AddTask(Task t)
		{
			return tasks.Add(t);
		}
		public bool CheckTasksState(Task.TaskState ts)
		{
			return CheckTasksState(ts, -1);
		}
		public bool CheckTasksState(Task.TaskState ts, int ind)
		{
			// A negative index checks every task: it returns false at the first one not in state
			// ts, after a 100 ms pause, and true when all match or the list is empty.
			if (ind < 0)
			{
				foreach (Task tt in tasks){
					if (tt.State!= ts){
								Application.DoEvents();
								System.Threading.Thread.Sleep(100);
						
						return(false);
					}
				}

			}
			else
			{
				// An index past the end never matches.
				if (tasks.Count>ind){
					bool ret = ((Task)tasks[ind]).State == ts;
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
					return(ret);
				}
				else
				{
					return(false);
				}
			}
			return(true);
		}
		/// <summary>
		/// Loops until the list is empty, the indexed task (or any task when ind is negative) is no
		/// longer Running, or dr leaves Ignore.
		/// </summary>
		public void ShowDuringTaskExecution(int ind)
		{
			do
			{
				Application.DoEvents();
				if ((tasks.Count==0))
				{
					return;
				}
				if (!CheckTasksState(Task.TaskState.Running, ind))
					return;
				else
					System.Threading.Thread.Sleep(100);

			}
			while (this.dr==DialogResult.Ignore);
			
		}
		protected override void WndProc(ref Message m)
		{
			int	message	= m.Msg;
			if( message == WM_NCLBUTTONDOWN )
				return;
			base.WndProc( ref m );
		}
		public void CloseThis()
		{
			if (this.InvokeRequired)
			{
				Invoke(CloseEvent);
			}
			else
			{
				this.Hide();
			}
		}
		public void MessageThis(String mes)
		{
			if (this.InvokeRequired)
			{
				// While the control is hidden, a cross-thread message is dropped.
				if (this.Visible)
				{
					Invoke(MessageEvent, new object[] { mes }
						);
				}
			}
			else
			{
				if (mes!=null){
					this.ultraLabelProcess.Visible = true;
					this.ultraLabelProcess.Text = mes;
					ultraLabelProcess.Invalidate();
					this.Invalidate();
					this.Refresh();
					Application.DoEvents();
				}
			}
		}

        private void timerEvents_tick(object s, EventArgs e) {
                Application.DoEvents();
        }

	}
}
