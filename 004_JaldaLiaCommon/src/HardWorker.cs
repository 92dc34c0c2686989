/*
 * Runs a single HardWorkerAction, or a list of them one after another, on the calling thread, then
 * raises HardWorkDone. Each action gets a back-reference to its HardWorker, so it can report
 * progress through OnProgressChanged and reach SplashWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JaldaLia.Common
{
	public abstract class HardWorkerAction
	{
		protected HardWorkerAction()
		{
		}
		
		public HardWorker HardWorker { get; set; }
		public abstract void DoWork();

		protected static bool ObjectIsNull(object obj)
		{
			return obj == null;
		}

		/// <summary>
		/// Static, so every action and every worker reads and writes the same flag; the static
		/// constructor sets it to false.
		/// </summary>
		public static bool Success { get; set; }

		static HardWorkerAction()
		{
			Success = false;
		}
	}

	public class HardWorkerEventArgs : EventArgs
	{
		public HardWorkerEventArgs(string header, string message, int progress)
		{
			Header = header;
			MessageText = message;
			Progress = progress;
		}

		public string Header { get; private set; }
		public string MessageText { get; private set; }
		public int Progress { get; private set; }
	}

	public class HardWorker
	{
		public event EventHandler<HardWorkerEventArgs> ProgressChanged;
		public event EventHandler HardWorkDone;
		private readonly HardWorkerAction _action;
		private readonly List<HardWorkerAction> _actions;
		private readonly IWin32Window _splashWindow;

		public IWin32Window SplashWindow
		{
			get { return _splashWindow; }
		}

		private HardWorker()
		{}

		public HardWorker(IWin32Window splashWindow, HardWorkerAction action) : this()
		{
			_splashWindow = splashWindow;
			_action = action;
			// The list constructor instead assigns this reference just before each action runs.
			_action.HardWorker = this;
		}

		public HardWorker(IWin32Window splashWindow, List<HardWorkerAction> actions)
		{
			_splashWindow = splashWindow;
			_actions = actions;
		}

		private void OnHardWorkDone()
		{
			// Copying the delegate to a local means a handler removed between the null check and
			// the call cannot cause a null invocation.
			var handler = HardWorkDone;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public void DoHardWork()
		{
			if (_action != null)
			{
				_action.DoWork();
			}

			if (_actions != null)
			{
				// An exception from any DoWork stops the remaining actions and skips HardWorkDone.
				foreach (HardWorkerAction action in _actions)
				{
					action.HardWorker = this;
					action.DoWork();
				}
			}

			OnHardWorkDone();
		}

		public void OnProgressChanged(string header, string message, int progress)
		{
			var handler = ProgressChanged;
			if (handler != null)
				handler(this, new HardWorkerEventArgs(header, message, progress));
		}
	}
}
