/*
 * Displays content elements one at a time in a Subliminal window, stepping on a Windows Forms
 * timer. Start must run first: it builds the window and a disabled timer whose interval is read
 * from SwitchTimer only at that point. Show resets the position, displays the first element and
 * enables the timer. Each tick disables the timer and calls ShowNext, which shows the next element
 * and re-enables the timer until the elements run out, then clears the label and raises the done
 * event. BossHide and BossShow pause and resume this cycle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Meow.FR.Rincevent.Core.Data;
using Meow.FR.Rincevent.Core.Extensibility;

namespace Meow.FR.Rincevent.Display.Subliminal
{
	public class Module : DisplayModule
	{
		private ModuleSettings _settings = new ModuleSettings();
		private Subliminal _miniWindow;
		private Content _content;
		/// <summary>
		/// Index of the next element to show, so the visible element is at _index - 1.
		/// </summary>
		private int _index;

		private System.Windows.Forms.Timer _timer;

		public override string Name
		{
			get { return Properties.Resource.Name; }
		}

		public override string Description
		{
			get { return Properties.Resource.Description; }
		}

		public override DisplayModuleSettings Settings
		{
			get
			{
				return _settings;
			}
		}

		public override void Start()
		{
			_miniWindow = new Subliminal(this);

			_miniWindow.Opacity = _settings.Opacity;

			_timer = new System.Windows.Forms.Timer();
			_timer.Interval = _settings.SwitchTimer;
			_timer.Tick += new EventHandler(_timer_Tick);
		}

		private void _timer_Tick(object sender, EventArgs e)
		{
			_timer.Enabled = false;
			ShowNext(e);
		}

		public override void Show(Content content)
		{
			_content = content;
			_index = 0;

			ShowElement(_content.Elements[_index++]);

			_miniWindow.Show();
			_miniWindow.Update();

			if (_timer != null && _content != null)
			{
				_timer.Enabled = true;
			}
		}

		private void ShowElement(ContentElement element)
		{
			switch (element.Type)
			{
				case ContentType.Img:
					throw new NotImplementedException();
				case ContentType.Text:
					_miniWindow.lblContent.Font = _settings.Font;
					_miniWindow.lblContent.ForeColor = _settings.FontColor;
					_miniWindow.lblContent.Text = (string)element.Data;
					break;
				case ContentType.Pause:
					// A pause skips straight to the following element; if that ends the content,
					// ShowNext sets _content to null, so the caller's null check leaves the timer
					// off.
					ShowNext(null);
					break;
				default:
					throw new NotImplementedException();
			}
		}

		public override void Stop()
		{
			if (_timer != null)
			{
				_timer.Enabled = false;
			}
			_miniWindow.Close();
			_miniWindow = null;
		}

		public override void BossShow()
		{
			if (_timer != null && _content != null && _miniWindow != null)
			{
				_timer.Enabled = true;
			}
			if (_content != null && _miniWindow != null)
			{
				_miniWindow.Visible = true;
			}
		}

		public override void BossHide()
		{
			if (_timer != null)
			{
				_timer.Enabled = false;
			}
			if (_content != null && _miniWindow != null)
			{
				_miniWindow.Visible = false;
			}
		}

		public void ShowNext(EventArgs e)
		{
			if (_content == null || _index >= _content.Count)
			{
				_miniWindow.lblContent.Text = string.Empty;
				_miniWindow.Update();
				_content = null;
				base.InvokeDoneEvent(e);
				return;
			}

			ShowElement(_content.Elements[_index++]);

			if (_timer != null && _content != null)
			{
				_timer.Enabled = true;
			}
		}

		public void ShowPrec()
		{
			if (_content == null || _index - 2 < 0)
				return;

			// With _index 3 the visible element is 2; the index drops to 2 and element 1 is shown.
			ShowElement(_content.Elements[--_index - 1]);
		}
	}
}
