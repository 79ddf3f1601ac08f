// Stand-in for the host application's library J2 (its controls, settings base class and helpers):
// only the members the plug-in uses, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace J2
{
	public class myLabel : Label
	{
	}

	public class myButton : Button
	{
	}

	/// <summary>
	/// Picks several values: the text box holds them joined by ", " and can be typed into; the
	/// drop-down button lists AvailableList with a check mark on each value that is picked.
	/// </summary>
	public class myCSVList : UserControl
	{
		public delegate void CSVListChangedEventHandler(object sender, EventArgs e);

		public event CSVListChangedEventHandler CSVListChanged;

		private TextBox _txtList;
		private Button _btnDropDown;
		private ToolStripDropDownMenu _mnuList;
		private List<KeyValuePair<object, string>> _AvailableList;

		public myCSVList()
		{
			_AvailableList = new List<KeyValuePair<object, string>>();
			_txtList = new TextBox { Dock = DockStyle.Fill };
			_txtList.TextChanged += delegate (object sender, EventArgs e)
			{
				CSVListChanged?.Invoke(this, EventArgs.Empty);
			};
			_btnDropDown = new Button { Dock = DockStyle.Right, Text = "\u25BC", Width = 24 };
			_btnDropDown.Click += btnDropDown_Click;
			_mnuList = new ToolStripDropDownMenu();
			Controls.Add(_txtList);
			Controls.Add(_btnDropDown);
			Height = _txtList.PreferredHeight + Padding.Vertical;
		}

		public string SelectedCSVList
		{
			get
			{
				return _txtList.Text;
			}
			set
			{
				_txtList.Text = value;
			}
		}

		public List<KeyValuePair<object, string>> AvailableList
		{
			get
			{
				return _AvailableList;
			}
		}

		private List<string> SelectedValues()
		{
			return SelectedCSVList.Split(',').Select(o => o.Trim()).Where(o => o.Length > 0).ToList();
		}

		private void btnDropDown_Click(object sender, EventArgs e)
		{
			List<string> selected = SelectedValues();
			_mnuList.Items.Clear();
			foreach (KeyValuePair<object, string> item in AvailableList)
			{
				ToolStripMenuItem mnuItem = new ToolStripMenuItem(item.Value) { CheckOnClick = true, Checked = selected.Contains(item.Value) };
				mnuItem.CheckedChanged += mnuItem_CheckedChanged;
				_mnuList.Items.Add(mnuItem);
			}
			_mnuList.Show(this, new Point(0, Height));
		}

		private void mnuItem_CheckedChanged(object sender, EventArgs e)
		{
			ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
			List<string> selected = SelectedValues();
			selected.Remove(mnuItem.Text);
			if (mnuItem.Checked)
			{
				selected.Add(mnuItem.Text);
			}
			SelectedCSVList = string.Join(", ", selected);
		}
	}

	/// <summary>The base class of a plug-in's settings, shown in a PropertyGrid.</summary>
	public class myPropertyGridPropertiesClass
	{
	}

	/// <summary>Shows a list of strings in a PropertyGrid as one text, the items joined by ", ".</summary>
	public class CSVConverter : TypeConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is IEnumerable items)
			{
				return string.Join(", ", items.Cast<object>());
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	public static class Project_Public
	{
		/// <summary>The running host application; null while the plug-in runs outside it.</summary>
		public static object oApp;
	}

	public static class Extensions
	{
		public static bool IsNullOrEmpty(this string value)
		{
			return string.IsNullOrEmpty(value);
		}

		public static string GetFullErrorMessage(this Exception ex, bool IncludeInnerExceptions)
		{
			string message = ex.Message;
			for (Exception inner = ex.InnerException; IncludeInnerExceptions && inner != null; inner = inner.InnerException)
			{
				message += Environment.NewLine + inner.Message;
			}
			return message;
		}

		public static DateTime LastWriteTime(this Assembly assembly)
		{
			return File.GetLastWriteTime(assembly.Location);
		}

		public static Version AssemblyVersion(this Assembly assembly)
		{
			return assembly.GetName().Version;
		}
	}
}
