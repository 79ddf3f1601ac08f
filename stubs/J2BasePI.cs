// Stand-in for the host application's library J2BasePI (the plug-in interfaces): only the members
// the plug-in uses, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace J2BasePI
{
	public interface iJ2BasePI
	{
		string Name { get; }
		string AboutAuthor { get; }
		string AboutCopyright { get; }
		string AboutDescription { get; }
		string AboutFullName { get; }
		DateTime AboutDate { get; }
		Version AboutVersion { get; }
		string DLLFile { get; }
		Guid UID { get; }
		Image Logo { get; }
		string ToolTipText { get; }
		ContextMenuStrip ContextMenuStrip { get; }
		byte SortOrder { get; }
		bool Enabled { get; }
	}

	public interface iJ2BaseSettingsPI
	{
		event PluginSettingsEventHandler SettingsAction;
		event CancelEventHandler PropertyGridSettings;
		void EditSettings();
	}

	public interface iUserControl
	{
	}

	public static class App_Library
	{
		public enum enumPluginSettingsType
		{
			PerTenancyID
		}
	}

	public delegate void PluginSettingsEventHandler(object sender, PluginSettingsEventArgs e);

	public class PluginSettingsEventArgs : EventArgs
	{
		public enum enumSettingAction
		{
			Get,
			Set
		}

		public enumSettingAction SettingAction { get; set; }
		public iJ2BasePI Plugin { get; set; }
		public string SettingName { get; set; }
		public string SettingValue { get; set; }
	}
}
