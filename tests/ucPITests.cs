/*
 * xUnit tests that drive the ucPI plug-in the way a host does. NewPlugin attaches a SettingsAction
 * handler that answers every Get with fixed settings XML and records every Set in _SetActions. The
 * tests then set WebData or edit the child list controls, which they find by name, and read the
 * results back as XML. They also cover Load with and without Project_Public.oApp, EditSettings
 * with and without cancel, Enabled and SortOrder, settings serialization and the clipboard menu
 * item. Parallel runs are switched off because the tests share the static Project_Public.oApp and
 * the system clipboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using J2;
using J2BasePI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _202_WebData_PI.Tests
{
	public class ucPITests
	{
		/// <summary>
		/// This order matches the rows of the expected arrays in
		/// Load_FillsAvailableListsOnlyInsideTheHost.
		/// </summary>
		private static readonly string[] ListNames = { "clstType", "clstGender", "clstMaterial", "clstJewellery", "clstSpecial" };

		/// <summary>
		/// xUnit makes a new class instance for each test, so this list starts empty in every test.
		/// </summary>
		private readonly List<PluginSettingsEventArgs> _SetActions = new List<PluginSettingsEventArgs>();

		/// <summary>
		/// The defaults 100 and true are the same values that deserializing an empty string gives.
		/// </summary>
		private static string SettingsXML(byte SortOrder = 100, bool Enabled = true)
		{
			clsPluginSettings settings = new clsPluginSettings { SortOrder = SortOrder, Enabled = Enabled };
			settings.Types.AddRange(new[] { "Ring", "Necklace" });
			settings.Genders.Add("Women");
			settings.Materials.AddRange(new[] { "Gold", "Weißgold" });
			settings.Jewelleries.Add("Pearl");
			settings.Specials.Add("Sale");
			return settings.SerializeToXML();
		}

		/// <summary>A plug-in joined as the host joins it: Get answers from SettingsValue, Set is recorded.</summary>
		private ucPI NewPlugin(string SettingsValue)
		{
			ucPI oPlugin = new ucPI();
			oPlugin.SettingsAction += delegate (object sender, PluginSettingsEventArgs e)
			{
				if (e.SettingAction == PluginSettingsEventArgs.enumSettingAction.Get)
				{
					e.SettingValue = SettingsValue;
				}
				else
				{
					_SetActions.Add(e);
				}
			};
			return oPlugin;
		}

		private static myCSVList List(ucPI oPlugin, string name)
		{
			// Find searches nested controls too; a name that is not found makes [0] throw.
			return (myCSVList)oPlugin.Controls.Find(name, true)[0];
		}

		private static string[] Values(string WebData, string ListName)
		{
			return XElement.Parse(WebData).Element(ListName).Elements().Select(o => o.Value).ToArray();
		}

		[Fact]
		public void Identity_LogoAndMenuImageLoad()
		{
			using (ucPI oPlugin = new ucPI())
			{
				Assert.NotNull(oPlugin.Logo);
				Assert.NotNull(((Button)oPlugin.Controls.Find("btnMenu", true)[0]).Image);
			}
		}

		[Fact]
		public void WebData_FillsListsAndRaisesChanged()
		{
			using (ucPI oPlugin = NewPlugin(SettingsXML()))
			{
				int changes = 0;
				oPlugin.WebDataChanged += delegate { changes++; };
				// " Necklace " comes back trimmed in the list, and Genders, which is missing from
				// the input, ends up as an empty list.
				oPlugin.WebData = "<WebData><Types><Type>Ring</Type><Type> Necklace </Type></Types><Materials><Material>Gold</Material><Material>Silver</Material></Materials></WebData>";
				Assert.Equal("Ring, Necklace", List(oPlugin, "clstType").SelectedCSVList);
				Assert.Equal("Gold, Silver", List(oPlugin, "clstMaterial").SelectedCSVList);
				Assert.Equal(new[] { "Ring", "Necklace" }, Values(oPlugin.WebData, "Types"));
				Assert.Equal(new[] { "Gold", "Silver" }, Values(oPlugin.WebData, "Materials"));
				Assert.Empty(Values(oPlugin.WebData, "Genders"));

				List(oPlugin, "clstGender").SelectedCSVList = "Women, Men";
				// The count is 1, not 2: setting WebData itself raised no event, and only the
				// user-side change to the gender list did.
				Assert.Equal(1, changes);
				Assert.Equal(new[] { "Women", "Men" }, Values(oPlugin.WebData, "Genders"));
			}
		}

		[Fact]
		public void WebData_NotXML_EmptiesEveryList()
		{
			using (ucPI oPlugin = NewPlugin(SettingsXML()))
			{
				oPlugin.WebData = "<WebData><Types><Type>Ring</Type></Types><Specials><Special>Sale</Special></Specials></WebData>";
				// Input that is not XML clears every list, including Types and Specials that the
				// line above filled.
				oPlugin.WebData = "Ring, Sale";
				Assert.All(ListNames, name => Assert.Equal("", List(oPlugin, name).SelectedCSVList));
			}
		}

		[Fact]
		public void Load_FillsAvailableListsOnlyInsideTheHost()
		{
			string[][] expected = { new[] { "Ring", "Necklace" }, new[] { "Women" }, new[] { "Gold", "Weißgold" }, new[] { "Pearl" }, new[] { "Sale" } };
			// The test runs twice: with null oApp the available lists stay empty, and with any
			// object they are filled from settings.
			foreach (object oApp in new[] { null, new object() })
			{
				Project_Public.oApp = oApp;
				using (Form frmHost = new Form())
				using (ucPI oPlugin = NewPlugin(SettingsXML()))
				{
					frmHost.Controls.Add(oPlugin);
					frmHost.Show();
					// Showing the form and pumping messages is what raises the plug-in's Load.
					Application.DoEvents();
					for (int i = 0; i < ListNames.Length; i++)
					{
						Assert.Equal(oApp == null ? new string[0] : expected[i], List(oPlugin, ListNames[i]).AvailableList.Select(o => o.Value).ToArray());
					}
				}
				// Resets the shared static so that later tests start outside the host.
				Project_Public.oApp = null;
			}
		}

		[Fact]
		public void EditSettings_SetsChangedSettingsOnlyWhenNotCancelled()
		{
			using (ucPI oPlugin = NewPlugin(SettingsXML()))
			{
				bool cancel = false;
				oPlugin.PropertyGridSettings += delegate (object sender, System.ComponentModel.CancelEventArgs e)
				{
					((clsPluginSettings)sender).SortOrder = 7;
					// The handler stands in for a user's grid edit, changing SortOrder to 7 before
					// it decides whether to cancel.
					e.Cancel = cancel;
				};
				oPlugin.EditSettings();
				// One accepted edit gives exactly one Set, under the name "General", and its XML
				// carries the new SortOrder.
				PluginSettingsEventArgs set = Assert.Single(_SetActions);
				Assert.Equal("General", set.SettingName);
				Assert.Equal(7, clsPluginSettings.DeserializeFromXML(set.SettingValue).SortOrder);

				cancel = true;
				oPlugin.EditSettings();
				// A cancelled edit adds no second Set, so the count stays at one.
				Assert.Single(_SetActions);
			}
		}

		[Fact]
		public void EnabledAndSortOrder_ComeFromSettings_AndNeedAHandler()
		{
			using (ucPI oPlugin = NewPlugin(SettingsXML(42, false)))
			using (ucPI oLonePlugin = new ucPI())
			{
				Assert.False(((iJ2BasePI)oPlugin).Enabled);
				Assert.Equal(42, ((iJ2BasePI)oPlugin).SortOrder);
				// With no SettingsAction handler, reading Enabled throws a plain Exception instead
				// of falling back to a default.
				Assert.Equal("Event 'SettingsAction' is not handled!", Assert.Throws<Exception>(() => ((iJ2BasePI)oLonePlugin).Enabled).Message);
			}
		}

		[Fact]
		public void SettingsXML_RoundTripsAndEmptyGivesDefaults()
		{
			clsPluginSettings settings = clsPluginSettings.DeserializeFromXML(SettingsXML(42, false));
			Assert.False(settings.Enabled);
			Assert.Equal(42, settings.SortOrder);
			Assert.Equal(new[] { "Ring", "Necklace" }, settings.Types);
			Assert.Equal(new[] { "Gold", "Weißgold" }, settings.Materials);
			Assert.Equal(new[] { "Sale" }, settings.Specials);

			settings = clsPluginSettings.DeserializeFromXML("");
			Assert.True(settings.Enabled);
			Assert.Equal(100, settings.SortOrder);
			Assert.Empty(settings.Types.Concat(settings.Genders).Concat(settings.Materials).Concat(settings.Jewelleries).Concat(settings.Specials));
		}

		[Fact]
		public void Copy_PutsWebDataOnTheClipboard()
		{
			using (ucPI oPlugin = NewPlugin(SettingsXML()))
			{
				oPlugin.WebData = "<WebData><Types><Type>Ring</Type></Types></WebData>";
				// The clipboard is cleared first so that leftover text from earlier cannot make
				// the comparison pass; the menu item is found by its visible text.
				Clipboard.Clear();
				oPlugin.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(o => o.Text == "Copy XML Data to Clipboard").PerformClick();
				Assert.Equal(oPlugin.WebData, Clipboard.GetText());
			}
		}
	}
}
