/*
 * Borderless, topmost form that shows the module's items in its label; left clicks on the label
 * step forward through the module, right clicks step back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Meow.FR.Rincevent.Display.Subliminal
{
	public partial class Subliminal : Form
	{
		private Module _module;

		public Subliminal(Module module)
		{
			InitializeComponent();
			_module = module;

			if (((ModuleSettings)module.Settings).RandomPosition)
			{
				Rectangle area = Screen.PrimaryScreen.WorkingArea;
				Random random = new Random();
				StartPosition = FormStartPosition.Manual;
				// Random.Next excludes its upper bound, so in a 0 to 1920 wide area a 300-wide
				// window gets a left edge from 0 to 1620 and stays whole on screen.
				Location = new Point(random.Next(area.Left, area.Right - Width + 1), random.Next(area.Top, area.Bottom - Height + 1));
			}
		}

		private void lblContent_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				_module.ShowNext(e);
			}
			else if (e.Button == MouseButtons.Right)
			{
				_module.ShowPrec();
			}
		}
	}
}
