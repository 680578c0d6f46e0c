/*
 * xUnit tests that drive a Module directly. They count its DoneEvent raises and read its private
 * _miniWindow field by reflection to inspect the window. Because xUnit builds a new instance for
 * each test, each test gets a fresh Module, and Dispose puts back the Timer, SwitchTimer and
 * RandomPosition values saved at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Meow.FR.Rincevent.Core.Data;
using Xunit;

namespace Meow.FR.Rincevent.Display.Subliminal.Tests
{
	public class ModuleTests : IDisposable
	{
		private Module _module = new Module();
		private ModuleSettings _settings;
		private int _timer, _switchTimer, _done;
		private bool _randomPosition;

		public ModuleTests()
		{
			_settings = (ModuleSettings)_module.Settings;
			_timer = _settings.Timer;
			_switchTimer = _settings.SwitchTimer;
			_randomPosition = _settings.RandomPosition;
			_module.DoneEvent += (sender, e) => _done++;
		}

		public void Dispose()
		{
			// Only a test that got as far as creating the window stops the module.
			if (Window != null)
			{
				_module.Stop();
			}
			_settings.Timer = _timer;
			_settings.SwitchTimer = _switchTimer;
			_settings.RandomPosition = _randomPosition;
		}

		private Subliminal Window
		{
			get { return (Subliminal)typeof(Module).GetField("_miniWindow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_module); }
		}

		/// <summary>
		/// A null item becomes a Pause element and any other item a Text element holding the
		/// string.
		/// </summary>
		private static Content Content(params string[] items)
		{
			Content content = new Content();
			foreach (string item in items)
			{
				content.Elements.Add(new ContentElement { Type = item == null ? ContentType.Pause : ContentType.Text, Data = item });
			}
			return content;
		}

		/// <summary>
		/// Runs the message loop on the test thread so timer-driven steps can happen, returning
		/// once _done is nonzero or the time runs out, which is why tests reset _done before
		/// pumping again.
		/// </summary>
		private void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (_done == 0 && DateTime.Now < end)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Calls the protected OnMouseClick on the label, so the form's click handler runs as for a
		/// real click without screen input.
		/// </summary>
		private void Click(MouseButtons button)
		{
			typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Window.lblContent, new object[] { new MouseEventArgs(button, 1, 0, 0, 0) });
		}

		[Fact]
		public void ShowStepsThroughAContentAndRaisesDoneOnce()
		{
			_module.Start();
			// With a, pause, b, c the first item shows a, and a single ShowNext lands on b.
			_module.Show(Content("a", null, "b", "c"));
			Assert.Equal("a", Window.lblContent.Text);
			Assert.Equal(_settings.Font, Window.lblContent.Font);
			Assert.Equal(_settings.FontColor, Window.lblContent.ForeColor);

			_module.ShowNext(EventArgs.Empty);
			Assert.Equal("b", Window.lblContent.Text);
			_module.ShowNext(EventArgs.Empty);
			_module.ShowPrec();
			Assert.Equal("b", Window.lblContent.Text);
			// A ShowPrec from b leaves b shown, with the pause behind it.
			_module.ShowPrec();
			Assert.Equal("b", Window.lblContent.Text);

			_module.ShowNext(EventArgs.Empty);
			_module.ShowNext(EventArgs.Empty);
			// Stepping past c clears the label and raises DoneEvent once, and a later ShowPrec
			// does not raise it again.
			Assert.Equal(string.Empty, Window.lblContent.Text);
			Assert.Equal(1, _done);
			_module.ShowPrec();
			Assert.Equal(1, _done);
		}

		[Fact]
		public void TheTimerWalksAContentToItsEnd()
		{
			// A 10 ms switch timer lets the module walk a, b, c and the trailing pause by itself
			// within the 5 s pump.
			_settings.SwitchTimer = 10;
			_module.Start();
			_module.Show(Content("a", "b", "c", null));
			Pump(5000);
			Assert.Equal(1, _done);
			Assert.Equal(string.Empty, Window.lblContent.Text);
			// The test expects a content that is only a pause to raise no DoneEvent within 200 ms.
			_module.Show(Content((string)null));
			_done = 0;
			Pump(200);
			Assert.Equal(0, _done);
		}

		[Fact]
		public void BossHideHoldsTheWindowBackAndStopClosesIt()
		{
			_settings.SwitchTimer = 10;
			_module.Start();
			_module.Show(Content("a", "b"));
			// While boss-hidden the window is invisible, and the 10 ms switch timer does not move
			// past a.
			_module.BossHide();
			Assert.False(Window.Visible);
			Pump(200);
			Assert.Equal("a", Window.lblContent.Text);

			_module.BossShow();
			Assert.True(Window.Visible);
			Pump(5000);
			Assert.Equal(1, _done);
			_done = 0;
			// A BossShow after the content has finished must not raise DoneEvent a second time.
			_module.BossShow();
			Pump(200);
			Assert.Equal(0, _done);

			_module.Show(Content("c"));
			Subliminal window = Window;
			// Stop disposes the window, and the later BossShow and pump only check that calling it
			// afterwards does not throw.
			_module.Stop();
			Assert.True(window.IsDisposed);
			_module.BossShow();
			Pump(200);
		}

		[Fact]
		public void ARightThenALeftClickStepBackAndForward()
		{
			_module.Start();
			_module.Show(Content("a", "b"));
			_module.ShowNext(EventArgs.Empty);
			Click(MouseButtons.Right);
			Assert.Equal("a", Window.lblContent.Text);
			Click(MouseButtons.Left);
			Assert.Equal("b", Window.lblContent.Text);
		}

		[Fact]
		public void RandomPositionPlacesTheWholeWindowOnTheScreen()
		{
			// The window reads RandomPosition in its constructor, so the setting must be set
			// before Start.
			_settings.RandomPosition = true;
			_module.Start();
			Assert.Equal(FormStartPosition.Manual, Window.StartPosition);
			Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(Window.Bounds));
		}

		[Fact]
		public void ASettingIsSavedAndItsCategoryComesFromTheResources()
		{
			Color fontColor = _settings.FontColor;
			// Reload rereads the stored values, so the test expects a Timer change to be saved at
			// once and the save to leave FontColor as it was.
			_settings.Timer = _timer + 1;
			Properties.Settings.Default.Reload();
			Assert.Equal(_timer + 1, _settings.Timer);
			Assert.Equal(fontColor, _settings.FontColor);
			Assert.Equal("Timing", TypeDescriptor.GetProperties(_settings)["Timer"].Category);
		}
	}
}
