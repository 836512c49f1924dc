using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace TorriRen
{
	[DesignerGenerated()]
	public class FormObjectBrowser : Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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


		public FormObjectBrowser()
		{
			base.Load += OB_Load;
			mainSelectedItem = null;
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private ListViewItem mainSelectedItem;

		internal virtual ImageList ObjectIcons { get; set; }
		internal virtual TabControl MainTabs { get; set; }
		internal virtual TabPage FunctionsTab { get; set; }
		internal virtual TabPage VariablesTab { get; set; }
		internal virtual TabPage StructsTab { get; set; }
		internal virtual TabPage EnumsTab { get; set; }

		private ListView _StructsList;
		internal virtual ListView StructsList
		{
			get
			{
				return _StructsList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ListViewItemSelectionChangedEventHandler selectionHandler = ListView3_ItemSelectionChanged;
				MouseEventHandler doubleClickHandler = ListView3_MouseDoubleClick;
				if (_StructsList != null)
				{
					_StructsList.ItemSelectionChanged -= selectionHandler;
					_StructsList.MouseDoubleClick -= doubleClickHandler;
				}
				_StructsList = value;
				if (_StructsList != null)
				{
					_StructsList.ItemSelectionChanged += selectionHandler;
					_StructsList.MouseDoubleClick += doubleClickHandler;
				}
			}
		}

		internal virtual ColumnHeader StructsNameHeader { get; set; }
		internal virtual ColumnHeader StructsTypeHeader { get; set; }
		internal virtual ColumnHeader StructsValueHeader { get; set; }
		internal virtual ColumnHeader StructsLineHeader { get; set; }
		internal virtual ColumnHeader StructsFileHeader { get; set; }

		private ListView _FunctionsList;
		internal virtual ListView FunctionsList
		{
			get
			{
				return _FunctionsList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ListViewItemSelectionChangedEventHandler selectionHandler = ListView2_ItemSelectionChanged;
				MouseEventHandler doubleClickHandler = ListView2_MouseDoubleClick;
				if (_FunctionsList != null)
				{
					_FunctionsList.ItemSelectionChanged -= selectionHandler;
					_FunctionsList.MouseDoubleClick -= doubleClickHandler;
				}
				_FunctionsList = value;
				if (_FunctionsList != null)
				{
					_FunctionsList.ItemSelectionChanged += selectionHandler;
					_FunctionsList.MouseDoubleClick += doubleClickHandler;
				}
			}
		}

		internal virtual ColumnHeader FunctionsNameHeader { get; set; }
		internal virtual ColumnHeader FunctionsTypeHeader { get; set; }
		internal virtual ColumnHeader FunctionsReturnHeader { get; set; }
		internal virtual ColumnHeader FunctionsLineHeader { get; set; }
		internal virtual ColumnHeader FunctionsFileHeader { get; set; }

		private ListView _VariablesList;
		internal virtual ListView VariablesList
		{
			get
			{
				return _VariablesList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ListViewItemSelectionChangedEventHandler selectionHandler = ListView1_ItemSelectionChanged;
				MouseEventHandler doubleClickHandler = ListView1_MouseDoubleClick;
				if (_VariablesList != null)
				{
					_VariablesList.ItemSelectionChanged -= selectionHandler;
					_VariablesList.MouseDoubleClick -= doubleClickHandler;
				}
				_VariablesList = value;
				if (_VariablesList != null)
				{
					_VariablesList.ItemSelectionChanged += selectionHandler;
					_VariablesList.MouseDoubleClick += doubleClickHandler;
				}
			}
		}

		internal virtual ColumnHeader VariablesNameHeader { get; set; }
		internal virtual ColumnHeader VariablesTypeHeader { get; set; }
		internal virtual ColumnHeader VariablesAddressHeader { get; set; }
		internal virtual ColumnHeader VariablesValueHeader { get; set; }
		internal virtual ColumnHeader VariablesExtraHeader { get; set; }
		internal virtual ColumnHeader VariablesLineHeader { get; set; }
		internal virtual ColumnHeader SpareColumnHeader1 { get; set; }
		internal virtual ColumnHeader SpareColumnHeader2 { get; set; }
		internal virtual ColumnHeader SpareColumnHeader3 { get; set; }
		internal virtual ColumnHeader SpareColumnHeader4 { get; set; }
		internal virtual ColumnHeader SpareColumnHeader5 { get; set; }
		internal virtual ColumnHeader SpareColumnHeader6 { get; set; }

		private ListView _EnumsList;
		internal virtual ListView EnumsList
		{
			get
			{
				return _EnumsList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ListViewItemSelectionChangedEventHandler selectionHandler = ListView4_ItemSelectionChanged;
				MouseEventHandler doubleClickHandler = ListView4_MouseDoubleClick;
				if (_EnumsList != null)
				{
					_EnumsList.ItemSelectionChanged -= selectionHandler;
					_EnumsList.MouseDoubleClick -= doubleClickHandler;
				}
				_EnumsList = value;
				if (_EnumsList != null)
				{
					_EnumsList.ItemSelectionChanged += selectionHandler;
					_EnumsList.MouseDoubleClick += doubleClickHandler;
				}
			}
		}

		internal virtual ColumnHeader EnumsNameHeader { get; set; }
		internal virtual ColumnHeader EnumsValueHeader { get; set; }
		internal virtual ColumnHeader EnumsTypeHeader { get; set; }
		internal virtual ColumnHeader EnumsLineHeader { get; set; }
		internal virtual ColumnHeader EnumsFileHeader { get; set; }

		private TextBox _SearchBox;
		internal virtual TextBox SearchBox
		{
			get
			{
				return _SearchBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = TextBox1_TextChanged;
				if (_SearchBox != null)
				{
					_SearchBox.TextChanged -= handler;
				}
				_SearchBox = value;
				if (_SearchBox != null)
				{
					_SearchBox.TextChanged += handler;
				}
			}
		}

		internal virtual GroupBox SearchGroup { get; set; }

		private Button _ClearSearchButton;
		internal virtual Button ClearSearchButton
		{
			get
			{
				return _ClearSearchButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button1_Click;
				if (_ClearSearchButton != null)
				{
					_ClearSearchButton.Click -= handler;
				}
				_ClearSearchButton = value;
				if (_ClearSearchButton != null)
				{
					_ClearSearchButton.Click += handler;
				}
			}
		}

		internal virtual ColumnHeader FunctionsSpacerHeader { get; set; }
		internal virtual ColumnHeader VariablesFileHeader { get; set; }
		internal virtual ColumnHeader StructsSpacerHeader { get; set; }
		internal virtual ColumnHeader EnumsSpacerHeader { get; set; }
		internal virtual ColumnHeader VariablesSpacerHeader { get; set; }
		internal virtual ContextMenuStrip ListContextMenu { get; set; }

		private ToolStripMenuItem _GotoDefinitionMenuItem;
		internal virtual ToolStripMenuItem GotoDefinitionMenuItem
		{
			get
			{
				return _GotoDefinitionMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = GotoDefinitionToolStripMenuItem_Click;
				if (_GotoDefinitionMenuItem != null)
				{
					_GotoDefinitionMenuItem.Click -= handler;
				}
				_GotoDefinitionMenuItem = value;
				if (_GotoDefinitionMenuItem != null)
				{
					_GotoDefinitionMenuItem.Click += handler;
				}
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorriRen.FormObjectBrowser));
			this.ObjectIcons = new System.Windows.Forms.ImageList(this.components);
			this.MainTabs = new System.Windows.Forms.TabControl();
			this.FunctionsTab = new System.Windows.Forms.TabPage();
			this.FunctionsList = new System.Windows.Forms.ListView();
			this.FunctionsNameHeader = new System.Windows.Forms.ColumnHeader();
			this.FunctionsTypeHeader = new System.Windows.Forms.ColumnHeader();
			this.FunctionsReturnHeader = new System.Windows.Forms.ColumnHeader();
			this.FunctionsLineHeader = new System.Windows.Forms.ColumnHeader();
			this.FunctionsFileHeader = new System.Windows.Forms.ColumnHeader();
			this.FunctionsSpacerHeader = new System.Windows.Forms.ColumnHeader();
			this.ListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.GotoDefinitionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VariablesTab = new System.Windows.Forms.TabPage();
			this.VariablesList = new System.Windows.Forms.ListView();
			this.VariablesNameHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesTypeHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesAddressHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesValueHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesExtraHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesLineHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesFileHeader = new System.Windows.Forms.ColumnHeader();
			this.VariablesSpacerHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsTab = new System.Windows.Forms.TabPage();
			this.StructsList = new System.Windows.Forms.ListView();
			this.StructsNameHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsTypeHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsValueHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsLineHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsFileHeader = new System.Windows.Forms.ColumnHeader();
			this.StructsSpacerHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsTab = new System.Windows.Forms.TabPage();
			this.EnumsList = new System.Windows.Forms.ListView();
			this.EnumsNameHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsValueHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsTypeHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsLineHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsFileHeader = new System.Windows.Forms.ColumnHeader();
			this.EnumsSpacerHeader = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.SpareColumnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.SearchBox = new System.Windows.Forms.TextBox();
			this.SearchGroup = new System.Windows.Forms.GroupBox();
			this.ClearSearchButton = new System.Windows.Forms.Button();
			this.MainTabs.SuspendLayout();
			this.FunctionsTab.SuspendLayout();
			this.ListContextMenu.SuspendLayout();
			this.VariablesTab.SuspendLayout();
			this.StructsTab.SuspendLayout();
			this.EnumsTab.SuspendLayout();
			this.SearchGroup.SuspendLayout();
			this.SuspendLayout();
			//ObjectIcons
			this.ObjectIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ObjectIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.ObjectIcons.TransparentColor = System.Drawing.Color.Transparent;
			//MainTabs
			this.MainTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.MainTabs.Controls.Add(this.FunctionsTab);
			this.MainTabs.Controls.Add(this.VariablesTab);
			this.MainTabs.Controls.Add(this.StructsTab);
			this.MainTabs.Controls.Add(this.EnumsTab);
			this.MainTabs.Location = new System.Drawing.Point(0, 0);
			this.MainTabs.Margin = new System.Windows.Forms.Padding(0);
			this.MainTabs.Name = "TabControl1";
			this.MainTabs.Padding = new System.Drawing.Point(0, 0);
			this.MainTabs.SelectedIndex = 0;
			this.MainTabs.Size = new System.Drawing.Size(707, 356);
			this.MainTabs.TabIndex = 1;
			//FunctionsTab
			this.FunctionsTab.Controls.Add(this.FunctionsList);
			this.FunctionsTab.Location = new System.Drawing.Point(4, 22);
			this.FunctionsTab.Margin = new System.Windows.Forms.Padding(0);
			this.FunctionsTab.Name = "TabPage1";
			this.FunctionsTab.Size = new System.Drawing.Size(699, 330);
			this.FunctionsTab.TabIndex = 0;
			this.FunctionsTab.Text = "Functions";
			this.FunctionsTab.UseVisualStyleBackColor = true;
			//FunctionsList
			this.FunctionsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.FunctionsNameHeader,
				this.FunctionsTypeHeader,
				this.FunctionsReturnHeader,
				this.FunctionsLineHeader,
				this.FunctionsFileHeader,
				this.FunctionsSpacerHeader
			});
			this.FunctionsList.ContextMenuStrip = this.ListContextMenu;
			this.FunctionsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FunctionsList.FullRowSelect = true;
			this.FunctionsList.GridLines = true;
			this.FunctionsList.HideSelection = false;
			this.FunctionsList.Location = new System.Drawing.Point(0, 0);
			this.FunctionsList.Name = "ListView2";
			this.FunctionsList.ShowGroups = false;
			this.FunctionsList.ShowItemToolTips = true;
			this.FunctionsList.Size = new System.Drawing.Size(699, 330);
			this.FunctionsList.SmallImageList = this.ObjectIcons;
			this.FunctionsList.TabIndex = 2;
			this.FunctionsList.UseCompatibleStateImageBehavior = false;
			this.FunctionsList.View = System.Windows.Forms.View.Details;
			//FunctionsNameHeader
			this.FunctionsNameHeader.Text = "Name";
			this.FunctionsNameHeader.Width = 150;
			//FunctionsTypeHeader
			this.FunctionsTypeHeader.Text = "Mode";
			this.FunctionsTypeHeader.Width = 50;
			//FunctionsReturnHeader
			this.FunctionsReturnHeader.Text = "Datatype";
			this.FunctionsReturnHeader.Width = 200;
			//FunctionsLineHeader
			this.FunctionsLineHeader.Text = "Line";
			this.FunctionsLineHeader.Width = 45;
			//FunctionsFileHeader
			this.FunctionsFileHeader.Text = "File";
			this.FunctionsFileHeader.Width = 220;
			//FunctionsSpacerHeader
			this.FunctionsSpacerHeader.Text = string.Empty;
			this.FunctionsSpacerHeader.Width = 0;
			//ListContextMenu
			this.ListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.GotoDefinitionMenuItem });
			this.ListContextMenu.Name = "ContextMenuStrip1";
			this.ListContextMenu.Size = new System.Drawing.Size(155, 26);
			//GotoDefinitionMenuItem
			this.GotoDefinitionMenuItem.Image = (System.Drawing.Image)LocalizedResources.GetBitmapResource059();
			this.GotoDefinitionMenuItem.Name = "GotoDefinitionToolStripMenuItem";
			this.GotoDefinitionMenuItem.Size = new System.Drawing.Size(154, 22);
			this.GotoDefinitionMenuItem.Text = "Go to &Definition";
			//VariablesTab
			this.VariablesTab.Controls.Add(this.VariablesList);
			this.VariablesTab.Location = new System.Drawing.Point(4, 22);
			this.VariablesTab.Margin = new System.Windows.Forms.Padding(0);
			this.VariablesTab.Name = "TabPage2";
			this.VariablesTab.Size = new System.Drawing.Size(699, 330);
			this.VariablesTab.TabIndex = 1;
			this.VariablesTab.Text = "Variables";
			this.VariablesTab.UseVisualStyleBackColor = true;
			//VariablesList
			this.VariablesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.VariablesNameHeader,
				this.VariablesTypeHeader,
				this.VariablesAddressHeader,
				this.VariablesValueHeader,
				this.VariablesExtraHeader,
				this.VariablesLineHeader,
				this.VariablesFileHeader,
				this.VariablesSpacerHeader
			});
			this.VariablesList.ContextMenuStrip = this.ListContextMenu;
			this.VariablesList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VariablesList.FullRowSelect = true;
			this.VariablesList.GridLines = true;
			this.VariablesList.HideSelection = false;
			this.VariablesList.Location = new System.Drawing.Point(0, 0);
			this.VariablesList.Margin = new System.Windows.Forms.Padding(0);
			this.VariablesList.Name = "ListView1";
			this.VariablesList.ShowGroups = false;
			this.VariablesList.ShowItemToolTips = true;
			this.VariablesList.Size = new System.Drawing.Size(699, 330);
			this.VariablesList.SmallImageList = this.ObjectIcons;
			this.VariablesList.TabIndex = 2;
			this.VariablesList.UseCompatibleStateImageBehavior = false;
			this.VariablesList.View = System.Windows.Forms.View.Details;
			//VariablesNameHeader
			this.VariablesNameHeader.Text = "Name";
			this.VariablesNameHeader.Width = 120;
			//VariablesTypeHeader
			this.VariablesTypeHeader.Text = "Mode";
			this.VariablesTypeHeader.Width = 50;
			//VariablesAddressHeader
			this.VariablesAddressHeader.Text = "Result type";
			this.VariablesAddressHeader.Width = 120;
			//VariablesValueHeader
			this.VariablesValueHeader.Text = "Datatype";
			this.VariablesValueHeader.Width = 140;
			//VariablesExtraHeader
			this.VariablesExtraHeader.Text = "Line";
			this.VariablesExtraHeader.Width = 80;
			//VariablesLineHeader
			this.VariablesLineHeader.Text = "Line";
			this.VariablesLineHeader.Width = 45;
			//VariablesFileHeader
			this.VariablesFileHeader.Text = "File";
			this.VariablesFileHeader.Width = 120;
			//VariablesSpacerHeader
			this.VariablesSpacerHeader.Text = "";
			this.VariablesSpacerHeader.Width = 0;
			//StructsTab
			this.StructsTab.Controls.Add(this.StructsList);
			this.StructsTab.Location = new System.Drawing.Point(4, 22);
			this.StructsTab.Margin = new System.Windows.Forms.Padding(0);
			this.StructsTab.Name = "TabPage3";
			this.StructsTab.Size = new System.Drawing.Size(699, 330);
			this.StructsTab.TabIndex = 2;
			this.StructsTab.Text = "Structures";
			this.StructsTab.UseVisualStyleBackColor = true;
			//StructsList
			this.StructsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.StructsNameHeader,
				this.StructsTypeHeader,
				this.StructsValueHeader,
				this.StructsLineHeader,
				this.StructsFileHeader,
				this.StructsSpacerHeader
			});
			this.StructsList.ContextMenuStrip = this.ListContextMenu;
			this.StructsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StructsList.FullRowSelect = true;
			this.StructsList.GridLines = true;
			this.StructsList.HideSelection = false;
			this.StructsList.Location = new System.Drawing.Point(0, 0);
			this.StructsList.Margin = new System.Windows.Forms.Padding(0);
			this.StructsList.Name = "ListView3";
			this.StructsList.ShowGroups = false;
			this.StructsList.ShowItemToolTips = true;
			this.StructsList.Size = new System.Drawing.Size(699, 330);
			this.StructsList.SmallImageList = this.ObjectIcons;
			this.StructsList.TabIndex = 2;
			this.StructsList.UseCompatibleStateImageBehavior = false;
			this.StructsList.View = System.Windows.Forms.View.Details;
			//StructsNameHeader
			this.StructsNameHeader.Text = "Name";
			this.StructsNameHeader.Width = 120;
			//StructsTypeHeader
			this.StructsTypeHeader.Text = "Object(s)";
			this.StructsTypeHeader.Width = 160;
			//StructsValueHeader
			this.StructsValueHeader.Text = "Datatype";
			this.StructsValueHeader.Width = 140;
			//StructsLineHeader
			this.StructsLineHeader.Text = "Line";
			this.StructsLineHeader.Width = 45;
			//StructsFileHeader
			this.StructsFileHeader.Text = "File";
			this.StructsFileHeader.Width = 200;
			//StructsSpacerHeader
			this.StructsSpacerHeader.Text = string.Empty;
			this.StructsSpacerHeader.Width = 0;
			//EnumsTab
			this.EnumsTab.Controls.Add(this.EnumsList);
			this.EnumsTab.Location = new System.Drawing.Point(4, 22);
			this.EnumsTab.Name = "TabPage4";
			this.EnumsTab.Size = new System.Drawing.Size(699, 330);
			this.EnumsTab.TabIndex = 3;
			this.EnumsTab.Text = "Enumerates";
			this.EnumsTab.UseVisualStyleBackColor = true;
			//EnumsList
			this.EnumsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.EnumsNameHeader,
				this.EnumsValueHeader,
				this.EnumsTypeHeader,
				this.EnumsLineHeader,
				this.EnumsFileHeader,
				this.EnumsSpacerHeader
			});
			this.EnumsList.ContextMenuStrip = this.ListContextMenu;
			this.EnumsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EnumsList.FullRowSelect = true;
			this.EnumsList.GridLines = true;
			this.EnumsList.HideSelection = false;
			this.EnumsList.Location = new System.Drawing.Point(0, 0);
			this.EnumsList.Margin = new System.Windows.Forms.Padding(0);
			this.EnumsList.Name = "ListView4";
			this.EnumsList.ShowGroups = false;
			this.EnumsList.ShowItemToolTips = true;
			this.EnumsList.Size = new System.Drawing.Size(699, 330);
			this.EnumsList.SmallImageList = this.ObjectIcons;
			this.EnumsList.TabIndex = 3;
			this.EnumsList.UseCompatibleStateImageBehavior = false;
			this.EnumsList.View = System.Windows.Forms.View.Details;
			//EnumsNameHeader
			this.EnumsNameHeader.Text = "Name";
			this.EnumsNameHeader.Width = 120;
			//EnumsValueHeader
			this.EnumsValueHeader.Text = "Enumerates";
			this.EnumsValueHeader.Width = 180;
			//EnumsTypeHeader
			this.EnumsTypeHeader.Text = "Datatype";
			this.EnumsTypeHeader.Width = 200;
			//EnumsLineHeader
			this.EnumsLineHeader.Text = "Line";
			this.EnumsLineHeader.Width = 45;
			//EnumsFileHeader
			this.EnumsFileHeader.Text = "File";
			this.EnumsFileHeader.Width = 120;
			//EnumsSpacerHeader
			this.EnumsSpacerHeader.Text = string.Empty;
			this.EnumsSpacerHeader.Width = 0;
			//SpareColumnHeader1
			this.SpareColumnHeader1.Text = "Name";
			this.SpareColumnHeader1.Width = 120;
			//SpareColumnHeader2
			this.SpareColumnHeader2.Text = "Mode";
			this.SpareColumnHeader2.Width = 50;
			//SpareColumnHeader3
			this.SpareColumnHeader3.Text = "Result type";
			this.SpareColumnHeader3.Width = 120;
			//SpareColumnHeader4
			this.SpareColumnHeader4.Text = "Datatype";
			this.SpareColumnHeader4.Width = 200;
			//SpareColumnHeader5
			this.SpareColumnHeader5.Text = "Line";
			this.SpareColumnHeader5.Width = 45;
			//SpareColumnHeader6
			this.SpareColumnHeader6.Text = "File";
			this.SpareColumnHeader6.Width = 120;
			//SearchBox
			this.SearchBox.Location = new System.Drawing.Point(6, 19);
			this.SearchBox.Name = "TextBox1";
			this.SearchBox.Size = new System.Drawing.Size(209, 20);
			this.SearchBox.TabIndex = 2;
			//SearchGroup
			this.SearchGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SearchGroup.Controls.Add(this.ClearSearchButton);
			this.SearchGroup.Controls.Add(this.SearchBox);
			this.SearchGroup.Location = new System.Drawing.Point(12, 359);
			this.SearchGroup.Name = "GroupBox1";
			this.SearchGroup.Size = new System.Drawing.Size(683, 46);
			this.SearchGroup.TabIndex = 3;
			this.SearchGroup.TabStop = false;
			this.SearchGroup.Text = "Search";
			//ClearSearchButton
			this.ClearSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ClearSearchButton.Location = new System.Drawing.Point(597, 14);
			this.ClearSearchButton.Name = "Button1";
			this.ClearSearchButton.Size = new System.Drawing.Size(80, 25);
			this.ClearSearchButton.TabIndex = 3;
			this.ClearSearchButton.Text = "Clear filter";
			this.ClearSearchButton.UseVisualStyleBackColor = true;
			//FormObjectBrowser
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(707, 417);
			this.Controls.Add(this.SearchGroup);
			this.Controls.Add(this.MainTabs);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "FormObjectBrowser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Object Browser";
			this.MainTabs.ResumeLayout(false);
			this.FunctionsTab.ResumeLayout(false);
			this.ListContextMenu.ResumeLayout(false);
			this.VariablesTab.ResumeLayout(false);
			this.StructsTab.ResumeLayout(false);
			this.EnumsTab.ResumeLayout(false);
			this.SearchGroup.ResumeLayout(false);
			this.SearchGroup.PerformLayout();
			this.ResumeLayout(false);

		}

		private void OB_Load(object sender, EventArgs e)
		{
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource074());
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource043());
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource064());
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource041());
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource119());
			ObjectIcons.Images.Add((Image)LocalizedResources.GetBitmapResource075());
			FormTranslator.TranslateObjectBrowserForm(FormTranslator.CurrentLanguage);
			ListView1_Filter(string.Empty);
			ListView2_Filter(string.Empty);
			ListView3_Filter(string.Empty);
			ListView4_Filter(string.Empty);
		}

		private void ListView1_Filter(string fltr)
		{
			ListViewItem newRow2 = new ListViewItem("DEF_VAR 1", 0);
			VariablesList.Visible = false;
			VariablesList.Items.Clear();
			VariablesList.Sorting = SortOrder.Ascending;
			int count = 0;
			int lim = AppGlobals.GetForms().GetParser().GetLastVariableIndex();
			int I = 0;
			while (I <= lim)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetParser().sVar[I, 0], string.Empty, false) != 0)
				{
					if (Operators.CompareString(fltr, string.Empty, false) == 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sVar[I, 0], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sVar[I, 1], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sVar[I, 5], fltr, CompareMethod.Text) > 0)
					{
						newRow2 = new ListViewItem(AppGlobals.GetForms().GetParser().sVar[I, 0], 1);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 1]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 2]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 3]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 7]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 4]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 5]);
						newRow2.SubItems.Add(AppGlobals.GetForms().GetParser().sVar[I, 6]);
						VariablesList.Items.Add(newRow2);
						checked { count++; }
					}
				}
				checked { I++; }
			}
			VariablesList.Visible = true;
			VariablesTab.Text = FormTranslator.Translate("ObjectBrowserVariables", Conversions.ToString(count), string.Empty, string.Empty, string.Empty);
		}

		private void ListView2_Filter(string fltr)
		{
			ListViewItem newRow = new ListViewItem("DEF_VAR 1", 0);
			FunctionsList.Visible = false;
			FunctionsList.Items.Clear();
			FunctionsList.Sorting = SortOrder.Ascending;
			int count = 0;
			int lim = AppGlobals.GetForms().GetParser().GetLastFunctionIndex();
			int I = 0;
			while (I <= lim)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetParser().sFunc[I, 0], string.Empty, false) != 0)
				{
					if (Operators.CompareString(fltr, string.Empty, false) == 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sFunc[I, 0], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sFunc[I, 1], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sFunc[I, 5], fltr, CompareMethod.Text) > 0)
					{
						int imgNr;
						if (Operators.CompareString(AppGlobals.GetForms().GetParser().sFunc[I, 4], "Function", false) == 0)
						{
							imgNr = 0;
						}
						else
						{
							imgNr = 5;
						}
						newRow = new ListViewItem(AppGlobals.GetForms().GetParser().sFunc[I, 0], imgNr);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sFunc[I, 1]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sFunc[I, 3]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sFunc[I, 4]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sFunc[I, 5]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sFunc[I, 6]);
						FunctionsList.Items.Add(newRow);
						checked { count++; }
					}
				}
				checked { I++; }
			}
			FunctionsList.Visible = true;
			FunctionsTab.Text = FormTranslator.Translate("ObjectBrowserFunctions", Conversions.ToString(count), string.Empty, string.Empty, string.Empty);
		}

		private void ListView3_Filter(string fltr)
		{
			string oldName = string.Empty;
			string stNew = string.Empty;
			ListViewItem newRow = new ListViewItem("DEF_VAR 1", 0);
			StructsList.Visible = false;
			StructsList.Items.Clear();
			StructsList.Sorting = SortOrder.Ascending;
			int count = 0;
			int lim = AppGlobals.GetForms().GetParser().GetLastStructIndex();
			int I = 0;
			while (I <= lim)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetParser().sStruc[I, 0], string.Empty, false) != 0)
				{
					if (Operators.CompareString(fltr, string.Empty, false) == 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sStruc[I, 0], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sStruc[I, 1], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sStruc[I, 5], fltr, CompareMethod.Text) > 0)
					{
						if (Operators.CompareString(oldName, AppGlobals.GetForms().GetParser().sStruc[I, 0], false) != 0)
						{
							oldName = AppGlobals.GetForms().GetParser().sStruc[I, 0];
							newRow = new ListViewItem(AppGlobals.GetForms().GetParser().sStruc[I, 0], 4);
							newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sStruc[I, 1]);
							newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sStruc[I, 3]);
							newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sStruc[I, 4]);
							newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sStruc[I, 5]);
							newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sStruc[I, 6]);
							StructsList.Items.Add(newRow);
							checked { count++; }
						}
						else
						{
							stNew = newRow.SubItems[1].Text;
							newRow.SubItems[1].Text = stNew + ", " + AppGlobals.GetForms().GetParser().sStruc[I, 1];
						}
					}
				}
				checked { I++; }
			}
			StructsList.Visible = true;
			StructsTab.Text = FormTranslator.Translate("ObjectBrowserStructures", Conversions.ToString(count), string.Empty, string.Empty, string.Empty);
		}

		private void ListView4_Filter(string fltr)
		{
			ListViewItem newRow = new ListViewItem("DEF_VAR 1", 0);
			EnumsList.Visible = false;
			EnumsList.Items.Clear();
			EnumsList.Sorting = SortOrder.Ascending;
			int count = 0;
			int lim = AppGlobals.GetForms().GetParser().GetLastEnumIndex();
			int I = 0;
			while (I <= lim)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetParser().sEnum[I, 0], string.Empty, false) != 0)
				{
					if (Operators.CompareString(fltr, string.Empty, false) == 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sEnum[I, 0], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sEnum[I, 1], fltr, CompareMethod.Text) > 0 || Strings.InStr(AppGlobals.GetForms().GetParser().sEnum[I, 4], fltr, CompareMethod.Text) > 0)
					{
						newRow = new ListViewItem(AppGlobals.GetForms().GetParser().sEnum[I, 0], 3);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sEnum[I, 1]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sEnum[I, 2]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sEnum[I, 3]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sEnum[I, 4]);
						newRow.SubItems.Add(AppGlobals.GetForms().GetParser().sEnum[I, 5]);
						EnumsList.Items.Add(newRow);
						checked { count++; }
					}
				}
				checked { I++; }
			}
			EnumsList.Visible = true;
			EnumsTab.Text = FormTranslator.Translate("ObjectBrowserEnumerates", Conversions.ToString(count), string.Empty, string.Empty, string.Empty);
		}

		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			if (SearchBox.TextLength > 0)
			{
				if (Operators.CompareString(SearchBox.Text, "Export", false) != 0)
				{
					ListView1_Filter(SearchBox.Text);
					ListView2_Filter(SearchBox.Text);
					ListView3_Filter(SearchBox.Text);
					ListView4_Filter(SearchBox.Text);
					return;
				}
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					ListView1_Filter(string.Empty);
					ListView2_Filter(string.Empty);
					ListView3_Filter(string.Empty);
					ListView4_Filter(string.Empty);
					StringBuilder sb = new StringBuilder();
					foreach (ListViewItem itm in FunctionsList.Items)
					{
						if (Operators.CompareString(itm.SubItems[3].Text, "True", false) == 0)
						{
							sb.AppendLine(itm.Text);
						}
					}
					File.WriteAllText(Path.Combine(fbd.SelectedPath, "GlobalFunctions.txt"), sb.ToString());
					sb = new StringBuilder();
					foreach (ListViewItem itm in VariablesList.Items)
					{
						if (Operators.CompareString(itm.SubItems[5].Text, "True", false) == 0)
						{
							sb.AppendLine(itm.Text);
						}
					}
					File.WriteAllText(Path.Combine(fbd.SelectedPath, "GlobalVariables.txt"), sb.ToString());
					sb = new StringBuilder();
					foreach (ListViewItem itm in StructsList.Items)
					{
						if (Operators.CompareString(itm.SubItems[3].Text, "True", false) == 0)
						{
							sb.AppendLine(itm.Text);
						}
					}
					File.WriteAllText(Path.Combine(fbd.SelectedPath, "GlobalStructures.txt"), sb.ToString());
					sb = new StringBuilder();
					foreach (ListViewItem itm in EnumsList.Items)
					{
						if (Operators.CompareString(itm.SubItems[3].Text, "True", false) == 0)
						{
							sb.AppendLine(itm.Text);
						}
					}
					File.WriteAllText(Path.Combine(fbd.SelectedPath, "GlobalEnumerates.txt"), sb.ToString());
				}
				return;
			}
			ListView1_Filter(string.Empty);
			ListView2_Filter(string.Empty);
			ListView3_Filter(string.Empty);
			ListView4_Filter(string.Empty);
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			SearchBox.Text = string.Empty;
		}

		private void ListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			mainSelectedItem = e.Item;
		}

		private void ListView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			mainSelectedItem = e.Item;
		}

		private void ListView3_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			mainSelectedItem = e.Item;
		}

		private void ListView4_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			mainSelectedItem = e.Item;
		}

		private void ListView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (mainSelectedItem != null)
			{
				string sf = mainSelectedItem.SubItems[3].Text;
				if (Operators.CompareString(sf, "Global variable", false) != 0)
				{
					AppGlobals.GetForms().GetParser().OpenFile(sf, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[7].Text), mainSelectedItem.Text.Length, true, 0);
				}
			}
		}

		private void ListView2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (mainSelectedItem != null)
			{
				string st3 = mainSelectedItem.SubItems[2].Text;
				if (Operators.CompareString(st3, "Global variable", false) != 0)
				{
					AppGlobals.GetForms().GetParser().OpenFile(st3, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
				}
			}
		}

		private void ListView3_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (mainSelectedItem != null)
			{
				string st2 = mainSelectedItem.SubItems[2].Text;
				if (Operators.CompareString(st2, "Global variable", false) != 0)
				{
					AppGlobals.GetForms().GetParser().OpenFile(st2, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
				}
			}
		}

		private void ListView4_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (mainSelectedItem != null)
			{
				string st = mainSelectedItem.SubItems[2].Text;
				if (Operators.CompareString(st, "Global variable", false) != 0)
				{
					AppGlobals.GetForms().GetParser().OpenFile(st, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
				}
			}
		}

		private void GotoDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			switch (MainTabs.SelectedIndex)
			{
				case 0:
					{
						if (mainSelectedItem != null && mainSelectedItem.ListView == FunctionsList)
						{
							string st = mainSelectedItem.SubItems[2].Text;
							if (Operators.CompareString(st, "Global variable", false) != 0)
							{
								AppGlobals.GetForms().GetParser().OpenFile(st, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
							}
						}
						break;
					}
				case 1:
					{
						if (mainSelectedItem != null && mainSelectedItem.ListView == VariablesList)
						{
							string st = mainSelectedItem.SubItems[3].Text;
							if (Operators.CompareString(st, "Global variable", false) != 0)
							{
								AppGlobals.GetForms().GetParser().OpenFile(st, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[7].Text), mainSelectedItem.Text.Length, true, 0);
							}
						}
						break;
					}
				case 2:
					{
						if (mainSelectedItem != null && mainSelectedItem.ListView == StructsList)
						{
							string st = mainSelectedItem.SubItems[2].Text;
							if (Operators.CompareString(st, "Global variable", false) != 0)
							{
								AppGlobals.GetForms().GetParser().OpenFile(st, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
							}
						}
						break;
					}
				case 3:
					{
						if (mainSelectedItem != null && mainSelectedItem.ListView == EnumsList)
						{
							string st = mainSelectedItem.SubItems[2].Text;
							if (Operators.CompareString(st, "Global variable", false) != 0)
							{
								AppGlobals.GetForms().GetParser().OpenFile(st, true, true, Conversions.ToInteger(mainSelectedItem.SubItems[5].Text), mainSelectedItem.Text.Length, true, 0);
							}
						}
						break;
					}
			}
		}
	}
}
