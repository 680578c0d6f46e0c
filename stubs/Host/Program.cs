// Stands in for the host program, which cannot be had: it loads a display module and drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Meow.FR.Rincevent.Core.Data;
using Meow.FR.Rincevent.Core.Extensibility;

namespace Meow.FR.Rincevent.Host
{
	public static class Program
	{
		/// <summary>
		/// Host.exe &lt;module dll&gt; &lt;content file&gt;: one content a line, its items separated by |,
		/// an empty item a pause.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Type type = Assembly.LoadFrom(args[0]).GetExportedTypes().First(t => t.IsSubclassOf(typeof(DisplayModule)) && !t.IsAbstract);
			DisplayModule module = (DisplayModule)Activator.CreateInstance(type);

			List<Content> contents = new List<Content>();
			foreach (string line in File.ReadAllLines(args[1]).Where(l => l.Trim().Length > 0))
			{
				Content content = new Content();
				foreach (string item in line.Split('|'))
				{
					content.Elements.Add(new ContentElement { Type = item.Length == 0 ? ContentType.Pause : ContentType.Text, Data = item });
				}
				contents.Add(content);
			}

			Form form = new Form { Text = module.Name, Width = 320, Height = 400 };
			CheckBox boss = new CheckBox { Text = "Boss", Dock = DockStyle.Bottom };
			form.Controls.Add(new PropertyGrid { SelectedObject = module.Settings, Dock = DockStyle.Fill });
			form.Controls.Add(new Label { Text = module.Description, Dock = DockStyle.Top, Height = 40 });
			form.Controls.Add(boss);

			Timer next = new Timer();
			int index = 0;
			boss.CheckedChanged += (sender, e) =>
			{
				if (boss.Checked)
				{
					module.BossHide();
				}
				else
				{
					module.BossShow();
				}
			};
			module.DoneEvent += (sender, e) =>
			{
				next.Interval = Math.Max(1, module.Settings.Timer * 1000);
				next.Start();
			};
			next.Tick += (sender, e) =>
			{
				if (!boss.Checked)
				{
					next.Stop();
					index = (index + 1) % contents.Count;
					module.Show(contents[index]);
				}
			};
			form.Shown += (sender, e) =>
			{
				module.Start();
				module.Show(contents[0]);
			};
			form.FormClosed += (sender, e) => module.Stop();
			Application.Run(form);
		}
	}
}
