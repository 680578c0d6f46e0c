using System.ComponentModel;
using System.Configuration;
using System.Drawing;

namespace Meow.FR.Rincevent.Display.Subliminal.Properties
{
	/// <summary>
	/// The user's settings, saved in the user's own configuration file.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Mono saves a value still at its default as empty, which reads back wrong; setting each
		/// value to itself has it saved as it is.
		/// </summary>
		protected override void OnSettingsSaving(object sender, CancelEventArgs e)
		{
			foreach (SettingsPropertyValue value in PropertyValues)
			{
				value.PropertyValue = value.PropertyValue;
			}
			base.OnSettingsSaving(sender, e);
		}

		[UserScopedSetting]
		[DefaultSettingValue("10")]
		public int Timer
		{
			get { return (int)this["Timer"]; }
			set { this["Timer"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("500")]
		public int SwitchTimer
		{
			get { return (int)this["SwitchTimer"]; }
			set { this["SwitchTimer"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0.8")]
		public double Opacity
		{
			get { return (double)this["Opacity"]; }
			set { this["Opacity"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("Microsoft Sans Serif, 20pt")]
		public Font Font
		{
			get { return (Font)this["Font"]; }
			set { this["Font"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("Black")]
		public Color FontColor
		{
			get { return (Color)this["FontColor"]; }
			set { this["FontColor"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool RandomPosition
		{
			get { return (bool)this["RandomPosition"]; }
			set { this["RandomPosition"] = value; }
		}
	}
}
