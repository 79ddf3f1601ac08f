using J2;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace _202_WebData_PI
{
	[DesignerGenerated]
	[DefaultBindingProperty("WebData")]
	public class ucPI : UserControl, J2BasePI.iJ2BasePI, IBSPI.IIBSPI, IBSPI.iWebData, J2BasePI.iJ2BaseSettingsPI, J2BasePI.iUserControl
	{
		private System.ComponentModel.IContainer components;

		private TableLayoutPanel _TableLayoutPanel1;
		private J2.myLabel _MyLabel1;
		private J2.myCSVList _clstType;
		private J2.myLabel _MyLabel2;
		private J2.myCSVList _clstGender;
		private J2.myLabel _MyLabel3;
		private J2.myCSVList _clstMaterial;
		private J2.myLabel _MyLabel4;
		private J2.myCSVList _clstJewellery;
		private J2.myLabel _MyLabel5;
		private J2.myCSVList _clstSpecial;
		private J2.myButton _btnMenu;

		private string _LastValue;
		private bool _UpdatingWebData;
		private ContextMenuStrip _ContextMenuStrip;
		private J2BasePI.App_Library.enumPluginSettingsType _enuSettingsType;
		private string _GetSuffixName;
		internal clsPluginSettings _Settings;

		public event IBSPI.iWebData.WebDataChangedEventHandler WebDataChanged;

		public event CancelEventHandler PropertyGridSettings;

		public event J2BasePI.PluginSettingsEventHandler SettingsAction;

		public ucPI()
		{
			base.Load += ucPI_Load;
			_LastValue = null;
			_UpdatingWebData = false;
			_ContextMenuStrip = null;
			enuSettingsType = J2BasePI.App_Library.enumPluginSettingsType.PerTenancyID;
			GetSuffixName = "";
			_Settings = null;
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPI));
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.MyLabel1 = new J2.myLabel();
			this.clstType = new J2.myCSVList();
			this.MyLabel2 = new J2.myLabel();
			this.clstGender = new J2.myCSVList();
			this.MyLabel3 = new J2.myLabel();
			this.clstMaterial = new J2.myCSVList();
			this.MyLabel4 = new J2.myLabel();
			this.clstJewellery = new J2.myCSVList();
			this.MyLabel5 = new J2.myLabel();
			this.clstSpecial = new J2.myCSVList();
			this.btnMenu = new J2.myButton();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.AutoSize = true;
			this.TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanel1.Controls.Add(this.MyLabel1, 0, 1);
			this.TableLayoutPanel1.Controls.Add(this.clstType, 1, 1);
			this.TableLayoutPanel1.Controls.Add(this.MyLabel2, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.clstGender, 1, 2);
			this.TableLayoutPanel1.Controls.Add(this.MyLabel3, 0, 3);
			this.TableLayoutPanel1.Controls.Add(this.clstMaterial, 1, 3);
			this.TableLayoutPanel1.Controls.Add(this.MyLabel4, 0, 4);
			this.TableLayoutPanel1.Controls.Add(this.clstJewellery, 1, 4);
			this.TableLayoutPanel1.Controls.Add(this.MyLabel5, 0, 5);
			this.TableLayoutPanel1.Controls.Add(this.clstSpecial, 1, 5);
			this.TableLayoutPanel1.Controls.Add(this.btnMenu, 1, 0);
			this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 7;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(418, 244);
			this.TableLayoutPanel1.TabIndex = 2;
			// 
			// MyLabel1
			// 
			this.MyLabel1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.MyLabel1.AutoSize = true;
			this.MyLabel1.Location = new System.Drawing.Point(22, 38);
			this.MyLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.MyLabel1.Name = "MyLabel1";
			this.MyLabel1.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.MyLabel1.Size = new System.Drawing.Size(34, 22);
			this.MyLabel1.TabIndex = 4;
			this.MyLabel1.Text = "&Type:";
			// 
			// clstType
			// 
			this.clstType.AutoSize = true;
			this.clstType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.clstType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clstType.Location = new System.Drawing.Point(62, 37);
			this.clstType.Name = "clstType";
			this.clstType.SelectedCSVList = "";
			this.clstType.Size = new System.Drawing.Size(353, 29);
			this.clstType.TabIndex = 5;
			// 
			// MyLabel2
			// 
			this.MyLabel2.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.MyLabel2.AutoSize = true;
			this.MyLabel2.Location = new System.Drawing.Point(11, 73);
			this.MyLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.MyLabel2.Name = "MyLabel2";
			this.MyLabel2.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.MyLabel2.Size = new System.Drawing.Size(45, 22);
			this.MyLabel2.TabIndex = 6;
			this.MyLabel2.Text = "&Gender:";
			// 
			// clstGender
			// 
			this.clstGender.AutoSize = true;
			this.clstGender.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.clstGender.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clstGender.Location = new System.Drawing.Point(62, 72);
			this.clstGender.Name = "clstGender";
			this.clstGender.SelectedCSVList = "";
			this.clstGender.Size = new System.Drawing.Size(353, 29);
			this.clstGender.TabIndex = 7;
			// 
			// MyLabel3
			// 
			this.MyLabel3.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.MyLabel3.AutoSize = true;
			this.MyLabel3.Location = new System.Drawing.Point(9, 108);
			this.MyLabel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.MyLabel3.Name = "MyLabel3";
			this.MyLabel3.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.MyLabel3.Size = new System.Drawing.Size(47, 22);
			this.MyLabel3.TabIndex = 8;
			this.MyLabel3.Text = "&Material:";
			// 
			// clstMaterial
			// 
			this.clstMaterial.AutoSize = true;
			this.clstMaterial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.clstMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clstMaterial.Location = new System.Drawing.Point(62, 107);
			this.clstMaterial.Name = "clstMaterial";
			this.clstMaterial.SelectedCSVList = "";
			this.clstMaterial.Size = new System.Drawing.Size(353, 29);
			this.clstMaterial.TabIndex = 9;
			// 
			// MyLabel4
			// 
			this.MyLabel4.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.MyLabel4.AutoSize = true;
			this.MyLabel4.Location = new System.Drawing.Point(3, 143);
			this.MyLabel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.MyLabel4.Name = "MyLabel4";
			this.MyLabel4.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.MyLabel4.Size = new System.Drawing.Size(53, 22);
			this.MyLabel4.TabIndex = 10;
			this.MyLabel4.Text = "&Jewellery:";
			// 
			// clstJewellery
			// 
			this.clstJewellery.AutoSize = true;
			this.clstJewellery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.clstJewellery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clstJewellery.Location = new System.Drawing.Point(62, 142);
			this.clstJewellery.Name = "clstJewellery";
			this.clstJewellery.SelectedCSVList = "";
			this.clstJewellery.Size = new System.Drawing.Size(353, 29);
			this.clstJewellery.TabIndex = 9;
			// 
			// MyLabel5
			// 
			this.MyLabel5.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.MyLabel5.AutoSize = true;
			this.MyLabel5.Location = new System.Drawing.Point(11, 178);
			this.MyLabel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.MyLabel5.Name = "MyLabel5";
			this.MyLabel5.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.MyLabel5.Size = new System.Drawing.Size(45, 22);
			this.MyLabel5.TabIndex = 10;
			this.MyLabel5.Text = "&Special:";
			// 
			// clstSpecial
			// 
			this.clstSpecial.AutoSize = true;
			this.clstSpecial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.clstSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clstSpecial.Location = new System.Drawing.Point(62, 177);
			this.clstSpecial.Name = "clstSpecial";
			this.clstSpecial.SelectedCSVList = "";
			this.clstSpecial.Size = new System.Drawing.Size(353, 29);
			this.clstSpecial.TabIndex = 9;
			// 
			// btnMenu
			// 
			this.btnMenu.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
			this.btnMenu.AutoSize = true;
			this.btnMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnMenu.Image = (System.Drawing.Image)resources.GetObject("btnMenu.Image");
			this.btnMenu.Location = new System.Drawing.Point(400, 3);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(15, 12);
			this.btnMenu.TabIndex = 11;
			this.btnMenu.UseVisualStyleBackColor = true;
			// 
			// ucPI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TableLayoutPanel1);
			base.Name = "ucPI";
			this.Size = new System.Drawing.Size(418, 244);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			get
			{
				return _TableLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TableLayoutPanel1 = value;
			}
		}

		internal virtual J2.myLabel MyLabel1
		{
			get
			{
				return _MyLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyLabel1 = value;
			}
		}

		internal virtual J2.myCSVList clstType
		{
			get
			{
				return _clstType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				J2.myCSVList.CSVListChangedEventHandler handler = new J2.myCSVList.CSVListChangedEventHandler(WebDataValueChanged);
				if (_clstType != null)
				{
					_clstType.CSVListChanged -= handler;
				}
				_clstType = value;
				if (_clstType != null)
				{
					_clstType.CSVListChanged += handler;
				}
			}
		}

		internal virtual J2.myLabel MyLabel2
		{
			get
			{
				return _MyLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyLabel2 = value;
			}
		}

		internal virtual J2.myCSVList clstGender
		{
			get
			{
				return _clstGender;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				J2.myCSVList.CSVListChangedEventHandler handler = new J2.myCSVList.CSVListChangedEventHandler(WebDataValueChanged);
				if (_clstGender != null)
				{
					_clstGender.CSVListChanged -= handler;
				}
				_clstGender = value;
				if (_clstGender != null)
				{
					_clstGender.CSVListChanged += handler;
				}
			}
		}

		internal virtual J2.myLabel MyLabel3
		{
			get
			{
				return _MyLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyLabel3 = value;
			}
		}

		internal virtual J2.myCSVList clstMaterial
		{
			get
			{
				return _clstMaterial;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				J2.myCSVList.CSVListChangedEventHandler handler = new J2.myCSVList.CSVListChangedEventHandler(WebDataValueChanged);
				if (_clstMaterial != null)
				{
					_clstMaterial.CSVListChanged -= handler;
				}
				_clstMaterial = value;
				if (_clstMaterial != null)
				{
					_clstMaterial.CSVListChanged += handler;
				}
			}
		}

		internal virtual J2.myLabel MyLabel4
		{
			get
			{
				return _MyLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyLabel4 = value;
			}
		}

		internal virtual J2.myCSVList clstJewellery
		{
			get
			{
				return _clstJewellery;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				J2.myCSVList.CSVListChangedEventHandler handler = new J2.myCSVList.CSVListChangedEventHandler(WebDataValueChanged);
				if (_clstJewellery != null)
				{
					_clstJewellery.CSVListChanged -= handler;
				}
				_clstJewellery = value;
				if (_clstJewellery != null)
				{
					_clstJewellery.CSVListChanged += handler;
				}
			}
		}

		internal virtual J2.myLabel MyLabel5
		{
			get
			{
				return _MyLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyLabel5 = value;
			}
		}

		internal virtual J2.myCSVList clstSpecial
		{
			get
			{
				return _clstSpecial;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				J2.myCSVList.CSVListChangedEventHandler handler = new J2.myCSVList.CSVListChangedEventHandler(WebDataValueChanged);
				if (_clstSpecial != null)
				{
					_clstSpecial.CSVListChanged -= handler;
				}
				_clstSpecial = value;
				if (_clstSpecial != null)
				{
					_clstSpecial.CSVListChanged += handler;
				}
			}
		}

		internal virtual J2.myButton btnMenu
		{
			get
			{
				return _btnMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(btnMenu_Click);
				if (_btnMenu != null)
				{
					_btnMenu.Click -= handler;
				}
				_btnMenu = value;
				if (_btnMenu != null)
				{
					_btnMenu.Click += handler;
				}
			}
		}

		public string WebData
		{
			get
			{
				XElement xWebData = new XElement(XName.Get("WebData", ""));
				xWebData.Add("");

				XElement xTypes = new XElement(XName.Get("Types", ""));
				if (!clstType.SelectedCSVList.IsNullOrEmpty())
				{
					xTypes.Add(clstType.SelectedCSVList.Split(',').Select(o => new XElement(XName.Get("Type", ""), o.Trim())));
				}
				else
				{
					xTypes.Add("");
				}
				xWebData.Add(xTypes);

				XElement xGenders = new XElement(XName.Get("Genders", ""));
				if (!clstGender.SelectedCSVList.IsNullOrEmpty())
				{
					xGenders.Add(clstGender.SelectedCSVList.Split(',').Select(o => new XElement(XName.Get("Gender", ""), o.Trim())));
				}
				else
				{
					xGenders.Add("");
				}
				xWebData.Add(xGenders);

				XElement xMaterials = new XElement(XName.Get("Materials", ""));
				if (!clstMaterial.SelectedCSVList.IsNullOrEmpty())
				{
					xMaterials.Add(clstMaterial.SelectedCSVList.Split(',').Select(o => new XElement(XName.Get("Material", ""), o.Trim())));
				}
				else
				{
					xMaterials.Add("");
				}
				xWebData.Add(xMaterials);

				XElement xJewelleries = new XElement(XName.Get("Jewelleries", ""));
				if (!clstJewellery.SelectedCSVList.IsNullOrEmpty())
				{
					xJewelleries.Add(clstJewellery.SelectedCSVList.Split(',').Select(o => new XElement(XName.Get("Jewellery", ""), o.Trim())));
				}
				else
				{
					xJewelleries.Add("");
				}
				xWebData.Add(xJewelleries);

				XElement xSpecials = new XElement(XName.Get("Specials", ""));
				if (!clstSpecial.SelectedCSVList.IsNullOrEmpty())
				{
					xSpecials.Add(clstSpecial.SelectedCSVList.Split(',').Select(o => new XElement(XName.Get("Special", ""), o.Trim())));
				}
				else
				{
					xSpecials.Add("");
				}
				xWebData.Add(xSpecials);

				return xWebData.ToString();
			}
			set
			{
				if ((_LastValue ?? "") != (value ?? ""))
				{
					_UpdatingWebData = true;
					_LastValue = value;
					try
					{
						XElement xWebData;
						try
						{
							xWebData = XElement.Parse(value);
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							xWebData = new XElement(XName.Get("WebData", ""));
							xWebData.Add("");
							ProjectData.ClearProjectError();
						}
						XElement xList = xWebData.Elements(XName.Get("Types", "")).DefaultIfEmpty(new XElement(XName.Get("sub", ""), "")).Single();
						clstType.SelectedCSVList = string.Join(", ", xList.Elements().Select(o => o.Value.Trim()).ToArray());
						xList = xWebData.Elements(XName.Get("Genders", "")).DefaultIfEmpty(new XElement(XName.Get("sub", ""), "")).Single();
						clstGender.SelectedCSVList = string.Join(", ", xList.Elements().Select(o => o.Value.Trim()).ToArray());
						xList = xWebData.Elements(XName.Get("Materials", "")).DefaultIfEmpty(new XElement(XName.Get("sub", ""), "")).Single();
						clstMaterial.SelectedCSVList = string.Join(", ", xList.Elements().Select(o => o.Value.Trim()).ToArray());
						xList = xWebData.Elements(XName.Get("Jewelleries", "")).DefaultIfEmpty(new XElement(XName.Get("sub", ""), "")).Single();
						clstJewellery.SelectedCSVList = string.Join(", ", xList.Elements().Select(o => o.Value.Trim()).ToArray());
						xList = xWebData.Elements(XName.Get("Specials", "")).DefaultIfEmpty(new XElement(XName.Get("sub", ""), "")).Single();
						clstSpecial.SelectedCSVList = string.Join(", ", xList.Elements().Select(o => o.Value.Trim()).ToArray());
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						Interaction.MsgBox("Unable to extract data from WebData!" + Environment.NewLine + Environment.NewLine + ex.GetFullErrorMessage(true), MsgBoxStyle.OkOnly, null);
						ProjectData.ClearProjectError();
					}
					_UpdatingWebData = false;
				}
			}
		}

		private void WebDataValueChanged(object sender, EventArgs e)
		{
			IBSPI.iWebData.WebDataChangedEventHandler webDataChangedEvent = this.WebDataChanged;
			if (webDataChangedEvent != null && !_UpdatingWebData)
			{
				webDataChangedEvent(this, EventArgs.Empty);
			}
		}

		public byte SortOrder
		{
			get
			{
				GetSettings();
				return _Settings.SortOrder;
			}
		}

		public new bool Enabled
		{
			get
			{
				GetSettings();
				return _Settings.Enabled;
			}
		}

		public string AboutAuthor
		{
			get
			{
				return "Fabrikam Development Team";
			}
		}

		public string AboutCopyright
		{
			get
			{
				return "© Fabrikam";
			}
		}

		public string AboutDescription
		{
			get
			{
				return "GUI for 202 XML Web Data";
			}
		}

		public string AboutFullName
		{
			get
			{
				return "202 XML Web Data";
			}
		}

		public DateTime AboutDate
		{
			get
			{
				return Assembly.GetExecutingAssembly().LastWriteTime();
			}
		}

		public Version AboutVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().AssemblyVersion();
			}
		}

		public string DLLFile
		{
			get
			{
				return new FileInfo(Assembly.GetExecutingAssembly().Location).FullName;
			}
		}

		public new ContextMenuStrip ContextMenuStrip
		{
			get
			{
				if (_ContextMenuStrip == null)
				{
					_ContextMenuStrip = new ContextMenuStrip();
					_ContextMenuStrip.Items.Add(new ToolStripMenuItem("Copy XML Data to Clipboard", null, delegate (object sender, EventArgs e)
					{
						CopyXMLToClipboard();
					}));
				}
				return _ContextMenuStrip;
			}
		}

		public string ToolTipText
		{
			get
			{
				return AboutDescription;
			}
		}

		public Guid UID
		{
			get
			{
				return new Guid("90c31263-180a-40f0-91fe-5d751e1e55a4");
			}
		}

		public Image Logo
		{
			get
			{
				return _202_WebData_PI.My.Resources.Resources._202_WebData;
			}
		}

		public new string Name
		{
			get
			{
				return AboutFullName;
			}
		}

		public J2BasePI.App_Library.enumPluginSettingsType enuSettingsType
		{
			get
			{
				return _enuSettingsType;
			}
			set
			{
				_enuSettingsType = value;
			}
		}

		public string GetSuffixName
		{
			get
			{
				return _GetSuffixName;
			}
			set
			{
				_GetSuffixName = value;
			}
		}

		internal void RaiseSettingAction(ref J2BasePI.PluginSettingsEventArgs e)
		{
			if (SettingsAction != null)
			{
				SettingsAction(this, e);
			}
			else
			{
				throw new Exception("Event 'SettingsAction' is not handled!");
			}
		}

		public void EditSettings()
		{
			clsPluginSettings settings = null;
			J2BasePI.PluginSettingsEventArgs pluginSettingsEventArgs = new J2BasePI.PluginSettingsEventArgs
			{
				SettingAction = J2BasePI.PluginSettingsEventArgs.enumSettingAction.Get,
				Plugin = this,
				SettingName = "General"
			};
			RaiseSettingAction(ref pluginSettingsEventArgs);
			if (pluginSettingsEventArgs.SettingValue != null)
			{
				settings = clsPluginSettings.DeserializeFromXML(pluginSettingsEventArgs.SettingValue);
				CancelEventArgs cancelEventArgs = new CancelEventArgs
				{
					Cancel = true
				};
				CancelEventHandler propertyGridSettingsEvent = this.PropertyGridSettings;
				if (propertyGridSettingsEvent != null)
				{
					propertyGridSettingsEvent(settings, cancelEventArgs);
				}
				if (!cancelEventArgs.Cancel)
				{
					pluginSettingsEventArgs.SettingValue = settings.SerializeToXML();
					pluginSettingsEventArgs.SettingAction = J2BasePI.PluginSettingsEventArgs.enumSettingAction.Set;
					RaiseSettingAction(ref pluginSettingsEventArgs);
				}
			}
		}

		private void CopyXMLToClipboard()
		{
			Clipboard.SetText(WebData);
		}

		private void ucPI_Load(object sender, EventArgs e)
		{
			if (J2.Project_Public.oApp != null)
			{
				LoadAvailableLists();
			}
		}

		private void btnMenu_Click(object sender, EventArgs e)
		{
			ContextMenuStrip.Show(Control.MousePosition);
		}

		private void LoadAvailableLists()
		{
			clsPluginSettings settings = null;
			J2BasePI.PluginSettingsEventArgs pluginSettingsEventArgs = new J2BasePI.PluginSettingsEventArgs
			{
				SettingAction = J2BasePI.PluginSettingsEventArgs.enumSettingAction.Get,
				Plugin = this,
				SettingName = "General"
			};
			RaiseSettingAction(ref pluginSettingsEventArgs);
			if (pluginSettingsEventArgs.SettingValue != null)
			{
				settings = clsPluginSettings.DeserializeFromXML(pluginSettingsEventArgs.SettingValue);
			}
			if (settings == null)
			{
				throw new Exception("Settings values could not be deserialized!");
			}
			clstType.AvailableList.AddRange(settings.Types.Select(o => new KeyValuePair<object, string>(o.Trim(), o.Trim())));
			clstGender.AvailableList.AddRange(settings.Genders.Select(o => new KeyValuePair<object, string>(o.Trim(), o.Trim())));
			clstMaterial.AvailableList.AddRange(settings.Materials.Select(o => new KeyValuePair<object, string>(o.Trim(), o.Trim())));
			clstJewellery.AvailableList.AddRange(settings.Jewelleries.Select(o => new KeyValuePair<object, string>(o.Trim(), o.Trim())));
			clstSpecial.AvailableList.AddRange(settings.Specials.Select(o => new KeyValuePair<object, string>(o.Trim(), o.Trim())));
		}

		private void GetSettings()
		{
			if (_Settings == null)
			{
				J2BasePI.PluginSettingsEventArgs e = new J2BasePI.PluginSettingsEventArgs
				{
					SettingAction = J2BasePI.PluginSettingsEventArgs.enumSettingAction.Get,
					Plugin = this,
					SettingName = "General"
				};
				RaiseSettingAction(ref e);
				if (e.SettingValue == null)
				{
					throw new Exception("Could not get Settigns for this Plugin!");
				}
				_Settings = clsPluginSettings.DeserializeFromXML(e.SettingValue);
			}
		}
	}
}
