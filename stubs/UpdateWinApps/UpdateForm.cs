// Stand-in for the maker's update window (UpdateWinApps): shows the new version and its download link, see README.
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace UpdateWinApps
{
	public class UpdateForm : Form
	{
		public UpdateForm(string url, string version, bool topMost)
		{
			Text = "Update";
			ClientSize = new Size(360, 90);
			TopMost = topMost;
			Controls.Add(new Label { Text = "Version " + version + " is available.", Location = new Point(12, 12), AutoSize = true });
			LinkLabel link = new LinkLabel { Text = url, Location = new Point(12, 40), AutoSize = true };
			link.LinkClicked += (s, e) => Process.Start(url);
			Controls.Add(link);
		}
	}
}
