/*
 * Attributes that tie property-grid metadata to resource tables. The property and class attributes
 * only carry resource key, description and table names for other code to read. The category
 * attribute itself replaces a category key with the string found in a resource table of this
 * assembly.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Reflection;

namespace Meow.FR.Rincevent.Display.Subliminal
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class GlobalizedPropertyAttribute : Attribute
	{
		private string resourceName = "";
		private string resourceDescription = "";
		private string resourceTable = "";

		public GlobalizedPropertyAttribute(string name)
		{
			resourceName = name;
		}

		public string Name
		{
			get { return resourceName; }
			set { resourceName = value; }
		}

		public string Description
		{
			get { return resourceDescription; }
			set { resourceDescription = value; }
		}

		public string Table
		{
			get { return resourceTable; }
			set { resourceTable = value; }
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class GlobalizedObjectAttribute : Attribute
	{
		private string resourceTable = "";

		public GlobalizedObjectAttribute(string name)
		{
			resourceTable = name;
		}

		public string Table
		{
			get { return resourceTable; }
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	internal class GlobalizedCategoryAttribute : CategoryAttribute
	{
		/// <summary>
		/// The default names the same resource that the Configuration.ModuleSettings class loads,
		/// whose keys include Main and Appearance.
		/// </summary>
		private string table = "Meow.FR.Rincevent.Display.Subliminal.Configuration.ModuleSettings";

		public GlobalizedCategoryAttribute()
		{
		}

		public GlobalizedCategoryAttribute(string name)
			: base(name)
		{
		}

		public string TableName
		{
			get { return this.table; }
			set { this.table = value; }
		}

		/// <summary>
		/// The lookup uses this assembly and the configured table, creating a new manager on each call.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			ResourceManager manager = new ResourceManager(this.table, Assembly.GetExecutingAssembly());

			try
			{
				// CategoryAttribute uses the returned string as the category text and keeps the
				// key when the result is null, which GetString returns for a missing key; a
				// missing table instead throws, and the catch then returns the key.
				return manager.GetString(value);
			}
			catch(Exception)
			{
				return value;
			}
		}
	}
}
