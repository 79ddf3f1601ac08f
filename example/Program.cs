// Stands in for the host application that loads the plug-in: it keeps the plug-in's settings as
// files <SettingName>.xml in the folder given as the first argument (else the current folder),
// edits them in a PropertyGrid, and shows the web data XML beside the plug-in.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using J2BasePI;

namespace Example
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
			_202_WebData_PI.ucPI oPlugin = new _202_WebData_PI.ucPI();
			iJ2BasePI oPluginInfo = oPlugin;
			iJ2BaseSettingsPI oPluginSettings = oPlugin;
			IBSPI.iWebData oWebData = oPlugin;

			oPluginSettings.SettingsAction += delegate (object sender, PluginSettingsEventArgs e)
			{
				string file = Path.Combine(folder, e.SettingName + ".xml");
				if (e.SettingAction == PluginSettingsEventArgs.enumSettingAction.Get)
				{
					// A setting with no file yet comes back as an empty string, and the tests show
					// that empty settings XML gives the defaults (Enabled true, SortOrder 100,
					// empty lists).
					e.SettingValue = File.Exists(file) ? File.ReadAllText(file) : "";
				}
				else
				{
					File.WriteAllText(file, e.SettingValue);
				}
			};
			// The sender is the plug-in's settings object, which is shown directly in the grid;
			// setting e.Cancel tells EditSettings to drop the edit instead of saving it through
			// SettingsAction.
			oPluginSettings.PropertyGridSettings += delegate (object sender, System.ComponentModel.CancelEventArgs e)
			{
				using (Form frmSettings = new Form { Text = "Settings", Size = new Size(450, 400), StartPosition = FormStartPosition.CenterParent })
				{
					FlowLayoutPanel pnlDialogButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
					pnlDialogButtons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
					pnlDialogButtons.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
					// The Fill grid is added before the Bottom panel: WinForms docks the controls
					// in reverse order of the collection, so the panel is placed first and the
					// grid fills only what is left.
					frmSettings.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = sender });
					frmSettings.Controls.Add(pnlDialogButtons);
					// Cancel, or closing the dialog with its window button, gives a result other
					// than OK, so both cancel the edit.
					e.Cancel = frmSettings.ShowDialog() != DialogResult.OK;
				}
			};

			Application.EnableVisualStyles();
			if (!oPluginInfo.Enabled)
			{
				MessageBox.Show(oPluginInfo.Name + " is not enabled in its settings.", oPluginInfo.Name);
				return;
			}

			Form frmHost = new Form { Text = oPluginInfo.Name, Size = new Size(600, 560), Icon = Icon.FromHandle(new Bitmap(oPluginInfo.Logo).GetHicon()) };
			// The tests show the plug-in fills its available lists on Load only when
			// Project_Public.oApp is not null, so this must be set before Application.Run shows
			// the form.
			J2.Project_Public.oApp = frmHost;
			TextBox txtWebData = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, Text = oWebData.WebData };
			oWebData.WebDataChanged += delegate (object sender, EventArgs e)
			{
				txtWebData.Text = oWebData.WebData;
			};
			Button btnSettings = new Button { Text = "Settings...", AutoSize = true };
			btnSettings.Click += delegate (object sender, EventArgs e)
			{
				oPluginSettings.EditSettings();
			};
			Button btnApply = new Button { Text = "Apply", AutoSize = true };
			btnApply.Click += delegate (object sender, EventArgs e)
			{
				// Pushing the edited XML back refills the plug-in's lists from it; text that is
				// not XML empties every list.
				oWebData.WebData = txtWebData.Text;
			};
			FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
			pnlButtons.Controls.AddRange(new Control[] { btnSettings, btnApply });
			// The {{{7}}} item prints the UID inside literal braces, and {1:d} prints AboutDate as
			// a short date.
			Label lblAbout = new Label { Dock = DockStyle.Bottom, Height = 45, Text = string.Format("Version {0} of {1:d}, by {2}, {3}: {4}. Sort order {5}. {6} {{{7}}}", oPluginInfo.AboutVersion, oPluginInfo.AboutDate, oPluginInfo.AboutAuthor, oPluginInfo.AboutCopyright, oPluginInfo.AboutDescription, oPluginInfo.SortOrder, oPluginInfo.DLLFile, oPluginInfo.UID) };
			oPlugin.Dock = DockStyle.Top;
			new ToolTip().SetToolTip(oPlugin, oPluginInfo.ToolTipText);
			// txtWebData is first in the collection, so it is docked last and fills the space left
			// by the top and bottom controls.
			frmHost.Controls.AddRange(new Control[] { txtWebData, oPlugin, pnlButtons, lblAbout });
			Application.Run(frmHost);
		}
	}
}
