/*
 * Settings for the display module, stored in Properties.Settings.Default; every setter saves at
 * once, so each edit made through a property grid persists immediately. The category keys Main and
 * Appearance are resolved through GlobalizedCategoryAttribute's default table. Module reads
 * Opacity and SwitchTimer only when it starts, and Font and FontColor each time it shows a text
 * element.
 */
using System.Drawing;
using Meow.FR.Rincevent.Core.Extensibility;

namespace Meow.FR.Rincevent.Display.Subliminal
{
	[GlobalizedObject("Display.Subliminal")]
	public class ModuleSettings : DisplayModuleSettings
	{
		[GlobalizedCategory("Main")]
		public override int Timer
		{
			get
			{
				return Properties.Settings.Default.Timer;
			}
			set
			{
				Properties.Settings.Default.Timer = value;
				Properties.Settings.Default.Save();
			}
		}
		[GlobalizedCategory("Main")]
		public int SwitchTimer
		{
			get
			{
				return Properties.Settings.Default.SwitchTimer;
			}
			set
			{
				Properties.Settings.Default.SwitchTimer = value;
				Properties.Settings.Default.Save();
			}
		}
		[GlobalizedCategory("Appearance")]
		public double Opacity
		{
			get
			{
				return Properties.Settings.Default.Opacity;
			}
			set
			{
				Properties.Settings.Default.Opacity = value;
				Properties.Settings.Default.Save();
			}
		}
		[GlobalizedCategory("Appearance")]
		public Font Font
		{
			get
			{
				return Properties.Settings.Default.Font;
			}
			set
			{
				Properties.Settings.Default.Font = value;
				Properties.Settings.Default.Save();
			}
		}
		[GlobalizedCategory("Appearance")]
		public Color FontColor
		{
			get
			{
				return Properties.Settings.Default.FontColor;
			}
			set
			{
				Properties.Settings.Default.FontColor = value;
				Properties.Settings.Default.Save();
			}
		}
		[GlobalizedCategory("Appearance")]
		public bool RandomPosition
		{
			get
			{
				return Properties.Settings.Default.RandomPosition;
			}
			set
			{
				Properties.Settings.Default.RandomPosition = value;
				Properties.Settings.Default.Save();
			}
		}
	}
}
