namespace Meow.FR.Rincevent.Display.Subliminal.Configuration
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class ModuleSettings {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ModuleSettings() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Meow.FR.Rincevent.Display.Subliminal.Configuration.ModuleSettings", typeof(ModuleSettings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string Appearance {
			get {
				return ResourceManager.GetString("Appearance", resourceCulture);
			}
		}
		
		internal static string Font {
			get {
				return ResourceManager.GetString("Font", resourceCulture);
			}
		}
		
		internal static string FontColor {
			get {
				return ResourceManager.GetString("FontColor", resourceCulture);
			}
		}
		
		internal static string FontColorDescription {
			get {
				return ResourceManager.GetString("FontColorDescription", resourceCulture);
			}
		}
		
		internal static string FontDescription {
			get {
				return ResourceManager.GetString("FontDescription", resourceCulture);
			}
		}
		
		internal static string Main {
			get {
				return ResourceManager.GetString("Main", resourceCulture);
			}
		}
		
		internal static string Opacity {
			get {
				return ResourceManager.GetString("Opacity", resourceCulture);
			}
		}
		
		internal static string OpacityDescription {
			get {
				return ResourceManager.GetString("OpacityDescription", resourceCulture);
			}
		}
		
		internal static string SwitchTimer {
			get {
				return ResourceManager.GetString("SwitchTimer", resourceCulture);
			}
		}
		
		internal static string SwitchTimerDescription {
			get {
				return ResourceManager.GetString("SwitchTimerDescription", resourceCulture);
			}
		}
		
		internal static string Timer {
			get {
				return ResourceManager.GetString("Timer", resourceCulture);
			}
		}
		
		internal static string TimerDescription {
			get {
				return ResourceManager.GetString("TimerDescription", resourceCulture);
			}
		}
	}
}
