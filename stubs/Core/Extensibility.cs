// Stands in for the host program's Core.Extensibility assembly: only the members the module uses.
using System;
using Meow.FR.Rincevent.Core.Data;

namespace Meow.FR.Rincevent.Core.Extensibility
{
	public abstract class DisplayModuleSettings
	{
		/// <summary>
		/// Seconds the host waits between two contents.
		/// </summary>
		public abstract int Timer { get; set; }
	}

	public abstract class DisplayModule
	{
		/// <summary>
		/// Tells the host that a content has been shown.
		/// </summary>
		public event EventHandler DoneEvent;

		public abstract string Name { get; }
		public abstract string Description { get; }
		public abstract DisplayModuleSettings Settings { get; }

		public abstract void Start();
		public abstract void Show(Content content);
		public abstract void Stop();
		public abstract void BossShow();
		public abstract void BossHide();

		protected void InvokeDoneEvent(EventArgs e)
		{
			if (DoneEvent != null)
			{
				DoneEvent(this, e);
			}
		}
	}
}
