/**
 *Task pattern implementation 
 *http://www.codeproject.com/KB/cs/thread_cancel_patterns.aspx
 */
using System;

namespace LogData
{
	/// <summary>
	/// Runs Run once on a thread-pool thread through the delegate's BeginInvoke and reports its
	/// state changes through events. The state moves from Stopped to Running (Start), then
	/// Canceling (Stop), then back to Stopped (EndTask).
	/// </summary>
	public abstract class Task
	{
		/// <summary>
		/// Stop does not interrupt Run; Run ends early only if it checks State itself, and Cancel
		/// is an empty hook for subclasses.
		/// </summary>
		public enum TaskState { Stopped, Running, Canceling };

		/// <summary>
		/// Each constructor sets only its own fields. The progress one also sets Running, and the
		/// message one leaves Status at Stopped, the enum's first value.
		/// </summary>
		public class TaskEventArgs : EventArgs
		{
			public string Result;
			public int Progress;
			public TaskState Status;
			public string message;
			public TaskEventArgs(int progress)
			{
				this.Progress = progress;
				this.Status = TaskState.Running;
			}
			public TaskEventArgs(TaskState status)
			{
				this.Status = status;
			} 
			public TaskEventArgs(string message)
			{
				this.message = message;
			}
		}
		public delegate void RunDelegate();
		/// <summary>
		/// Work that subclasses may run from Run; this class never calls it itself.
		/// </summary>
		public RunDelegate job;

		public delegate void StatusEventHandler(object sender, TaskEventArgs e);
		public event StatusEventHandler TaskStatusChanged;

		public delegate void ProgressEventHandler(object sender, TaskEventArgs e);
		public event ProgressEventHandler TaskProgressChanged;

		protected TaskState task_state = TaskState.Stopped;
		public TaskState State
		{
			get { return task_state; }
		}

		public bool Running()
		{
			bool res = true;

			if (this.State != TaskState.Running) 
				res = false;

			return res;
		}

		public abstract void Run();

		public virtual void Cancel()
		{
		}

		/// <summary>
		/// Only a stopped task starts, so a second Start while running does nothing. Running is set
		/// and announced before the worker begins, so handlers see it before any progress.
		/// </summary>
		public void Start()
		{
			lock (this)
			{
				if (task_state == TaskState.Stopped)
				{
					RunDelegate wheel = new RunDelegate(this.Run);
					task_state = TaskState.Running;
					FireStatusChangedEvent(task_state);
					// The stored async result lets WaitTaskCompletion block. The delegate passed
					// as state lets EndTask call EndInvoke on it.
					job_iar = wheel.BeginInvoke(new AsyncCallback(EndTask), wheel);
				}
			}
		}
		protected System.IAsyncResult job_iar = null;

		public void Stop()
		{
			bool changed = false;
			// The state changes under the lock, but the event fires after it is released, and only
			// if Running actually became Canceling.
			lock (this)
			{
				if (task_state == TaskState.Running)
				{
					task_state = TaskState.Canceling;
					changed = true;
				}
			}
			if (changed)
				FireStatusChangedEvent(TaskState.Canceling);
		}

		public void FireStatusChangedEvent(TaskEventArgs args)
		{
			if (this.TaskStatusChanged != null)
			{
				try
				{
					// If the handler's target is a Control, it is called through Control.Invoke so
					// it runs on that control's UI thread. For a multicast event, Target is the
					// last subscriber's. Handler exceptions are swallowed.
					if (TaskStatusChanged.Target is System.Windows.Forms.Control)
					{
						System.Windows.Forms.Control f = (System.Windows.Forms.Control)TaskStatusChanged.Target;
						f.Invoke(TaskStatusChanged, new object[2] { this, args });
					}
					else
					{
						TaskStatusChanged(this, args);
					}
				}
				catch (Exception )
				{
				}
			}
		}

		protected void FireStatusChangedEvent(TaskState status)
		{
			if (this.TaskStatusChanged != null)
			{
				try
				{
					TaskEventArgs args = new TaskEventArgs(status);
					if (TaskStatusChanged.Target is System.Windows.Forms.Control)
					{
						System.Windows.Forms.Control f = (System.Windows.Forms.Control)TaskStatusChanged.Target;
						f.Invoke(TaskStatusChanged, new object[2] { this, args });
					}
					else
					{
						TaskStatusChanged(this, args);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		protected void FireStatusChangedEvent(object sender, int state)
		{
			if (this.TaskStatusChanged != null)
			{
				try
				{
					// Builds progress-style arguments with Status Running from the int, passes the
					// caller's sender, and skips a control that is not created or already
					// disposed.
					TaskEventArgs args = new TaskEventArgs(state);
					if (TaskStatusChanged.Target is System.Windows.Forms.Control)
					{
						System.Windows.Forms.Control f = (System.Windows.Forms.Control)TaskStatusChanged.Target;
						if (f.Created && !f.IsDisposed)
							f.Invoke(TaskStatusChanged, new object[2] { sender, args });
					}
					else
					{
						TaskStatusChanged(sender, args);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public void FireProgressChangedEvent(int progress)
		{
			if (this.TaskProgressChanged != null)
			{
				try
				{
					TaskEventArgs args = new TaskEventArgs(progress);
					if (TaskProgressChanged.Target is System.Windows.Forms.Control)
					{
						System.Windows.Forms.Control f = (System.Windows.Forms.Control)TaskProgressChanged.Target;
						// Progress is dropped, not marshalled, when the target control is not
						// created yet or has been disposed.
						if (f.Created && !f.IsDisposed)
							f.Invoke(TaskProgressChanged, new object[2] { this, args });

					}
					else
					{
						TaskProgressChanged(this, args);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void EndTask(IAsyncResult ar)
		{
			RunDelegate wheel = (RunDelegate)ar.AsyncState;
			// Runs on the worker thread after Run returns; the state goes back to Stopped, so
			// Start can be called again.
			wheel.EndInvoke(ar);
			lock (this)
			{
				task_state = TaskState.Stopped;
			}
			FireStatusChangedEvent(TaskState.Stopped);
		}

		public bool WaitTaskCompletion()
		{
			// Blocks without a timeout until the last started Run completes; returns false if the
			// task was never started.
			if (job_iar != null)
				return job_iar.AsyncWaitHandle.WaitOne();
			return false;
		}
	}
}
