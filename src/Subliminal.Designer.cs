namespace Meow.FR.Rincevent.Display.Subliminal
{
	partial class Subliminal
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblContent = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblContent
			// 
			this.lblContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblContent.Location = new System.Drawing.Point(0, 0);
			this.lblContent.Name = "lblContent";
			this.lblContent.Size = new System.Drawing.Size(300, 100);
			this.lblContent.TabIndex = 0;
			this.lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblContent_MouseClick);
			// 
			// Subliminal
			// 
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.lblContent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Subliminal";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		#endregion

		internal System.Windows.Forms.Label lblContent;
	}
}
