using global::Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class DialogNewRobot : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;

		[global::System.Diagnostics.DebuggerNonUserCode()]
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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			SetLayoutPanel(new global::System.Windows.Forms.TableLayoutPanel());
			SetOkButton(new global::System.Windows.Forms.Button());
			SetDismissButton(new global::System.Windows.Forms.Button());
			TemplateLabel(new global::System.Windows.Forms.Label());
			SetTemplateListView(new global::System.Windows.Forms.ListView());
			SetNameLabel(new global::System.Windows.Forms.Label());
			SetNameTextBox(new global::System.Windows.Forms.TextBox());
			SetDirectoryLabel(new global::System.Windows.Forms.Label());
			SetDirectoryTextBox(new global::System.Windows.Forms.TextBox());
			SetBrowseButton(new global::System.Windows.Forms.Button());
			SetFolderBrowser(new global::System.Windows.Forms.FolderBrowserDialog());
			LayoutPanel().SuspendLayout();
			this.SuspendLayout();
			//
			// TableLayoutPanel1
			//
			LayoutPanel().Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			LayoutPanel().ColumnCount = 2;
			LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			LayoutPanel().Controls.Add(OkButton(), 0, 0);
			LayoutPanel().Controls.Add(DismissButton(), 1, 0);
			LayoutPanel().Location = new global::System.Drawing.Point(354, 266);
			LayoutPanel().Name = "TableLayoutPanel1";
			LayoutPanel().RowCount = 1;
			LayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			LayoutPanel().Size = new global::System.Drawing.Size(146, 29);
			LayoutPanel().TabIndex = 0;
			//
			// OK_Button
			//
			OkButton().Anchor = global::System.Windows.Forms.AnchorStyles.None;
			OkButton().Location = new global::System.Drawing.Point(3, 3);
			OkButton().Name = "OK_Button";
			OkButton().Size = new global::System.Drawing.Size(67, 23);
			OkButton().TabIndex = 0;
			OkButton().Text = "OK";
			//
			// Cancel_Button
			//
			DismissButton().Anchor = global::System.Windows.Forms.AnchorStyles.None;
			DismissButton().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			DismissButton().Location = new global::System.Drawing.Point(76, 3);
			DismissButton().Name = "Cancel_Button";
			DismissButton().Size = new global::System.Drawing.Size(67, 23);
			DismissButton().TabIndex = 1;
			DismissButton().Text = "Cancel";
			//
			// lblTemplate
			//
			TemplateLabel().AutoSize = true;
			TemplateLabel().Location = new global::System.Drawing.Point(12, 9);
			TemplateLabel().Name = "lblTemplate";
			TemplateLabel().Size = new global::System.Drawing.Size(51, 13);
			TemplateLabel().TabIndex = 2;
			TemplateLabel().Text = "Template";
			//
			// ListView1
			//
			TemplateListView().HideSelection = false;
			TemplateListView().Location = new global::System.Drawing.Point(15, 25);
			TemplateListView().MultiSelect = false;
			TemplateListView().Name = "ListView1";
			TemplateListView().Size = new global::System.Drawing.Size(482, 154);
			TemplateListView().TabIndex = 3;
			TemplateListView().UseCompatibleStateImageBehavior = false;
			TemplateListView().View = global::System.Windows.Forms.View.List;
			//
			// lblName
			//
			NameLabel().AutoSize = true;
			NameLabel().Location = new global::System.Drawing.Point(13, 195);
			NameLabel().Name = "lblName";
			NameLabel().Size = new global::System.Drawing.Size(35, 13);
			NameLabel().TabIndex = 4;
			NameLabel().Text = "Name";
			//
			// txtName
			//
			NameTextBox().Location = new global::System.Drawing.Point(105, 192);
			NameTextBox().Name = "txtName";
			NameTextBox().Size = new global::System.Drawing.Size(143, 20);
			NameTextBox().TabIndex = 5;
			//
			// lblDirectory
			//
			DirectoryLabel().AutoSize = true;
			DirectoryLabel().Location = new global::System.Drawing.Point(13, 225);
			DirectoryLabel().Name = "lblDirectory";
			DirectoryLabel().Size = new global::System.Drawing.Size(49, 13);
			DirectoryLabel().TabIndex = 6;
			DirectoryLabel().Text = "Directory";
			//
			// txtDirectory
			//
			DirectoryTextBox().Location = new global::System.Drawing.Point(105, 222);
			DirectoryTextBox().Name = "txtDirectory";
			DirectoryTextBox().Size = new global::System.Drawing.Size(291, 20);
			DirectoryTextBox().TabIndex = 7;
			//
			// btnBrowse
			//
			BrowseButton().Location = new global::System.Drawing.Point(402, 220);
			BrowseButton().Name = "btnBrowse";
			BrowseButton().Size = new global::System.Drawing.Size(96, 23);
			BrowseButton().TabIndex = 8;
			BrowseButton().Text = "Browse...";
			BrowseButton().UseVisualStyleBackColor = true;
			//
			// DialogNewRobot
			//
			AcceptButton = OkButton();
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = DismissButton();
			ClientSize = new global::System.Drawing.Size(512, 307);
			this.Controls.Add(BrowseButton());
			this.Controls.Add(DirectoryTextBox());
			this.Controls.Add(DirectoryLabel());
			this.Controls.Add(NameTextBox());
			this.Controls.Add(NameLabel());
			this.Controls.Add(TemplateListView());
			this.Controls.Add(TemplateLabel());
			this.Controls.Add(LayoutPanel());
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "DialogNewRobot";
			ShowInTaskbar = false;
			StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "DialogNewRobot";
			LayoutPanel().ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private global::System.Windows.Forms.TableLayoutPanel _layoutPanel;

		internal virtual global::System.Windows.Forms.TableLayoutPanel LayoutPanel()
		{
			return _layoutPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLayoutPanel(global::System.Windows.Forms.TableLayoutPanel value)
		{
			_layoutPanel = value;
		}

		private global::System.Windows.Forms.Button _okButton;

		internal virtual global::System.Windows.Forms.Button OkButton()
		{
			return _okButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOkButton(global::System.Windows.Forms.Button value)
		{
			global::System.EventHandler handler = new global::System.EventHandler(OkButton_Click);
			global::System.Windows.Forms.Button current = _okButton;
			if (current != null)
			{
				current.Click -= handler;
			}
			_okButton = value;
			current = _okButton;
			if (current != null)
			{
				current.Click += handler;
			}
		}

		private global::System.Windows.Forms.Button _dismissButton;

		internal virtual global::System.Windows.Forms.Button DismissButton()
		{
			return _dismissButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDismissButton(global::System.Windows.Forms.Button value)
		{
			global::System.EventHandler handler = new global::System.EventHandler(DismissButton_Click);
			global::System.Windows.Forms.Button current = _dismissButton;
			if (current != null)
			{
				current.Click -= handler;
			}
			_dismissButton = value;
			current = _dismissButton;
			if (current != null)
			{
				current.Click += handler;
			}
		}

		private global::System.Windows.Forms.Label _templateLabel;

		internal virtual global::System.Windows.Forms.Label TemplateLabel()
		{
			return _templateLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void TemplateLabel(global::System.Windows.Forms.Label value)
		{
			_templateLabel = value;
		}

		private global::System.Windows.Forms.ListView _templateListView;

		internal virtual global::System.Windows.Forms.ListView TemplateListView()
		{
			return _templateListView;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTemplateListView(global::System.Windows.Forms.ListView value)
		{
			global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler handler = new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(TemplateListView_ItemSelectionChanged);
			global::System.Windows.Forms.ListView current = _templateListView;
			if (current != null)
			{
				current.ItemSelectionChanged -= handler;
			}
			_templateListView = value;
			current = _templateListView;
			if (current != null)
			{
				current.ItemSelectionChanged += handler;
			}
		}

		private global::System.Windows.Forms.Label _nameLabel;

		internal virtual global::System.Windows.Forms.Label NameLabel()
		{
			return _nameLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetNameLabel(global::System.Windows.Forms.Label value)
		{
			_nameLabel = value;
		}

		private global::System.Windows.Forms.TextBox _nameTextBox;

		internal virtual global::System.Windows.Forms.TextBox NameTextBox()
		{
			return _nameTextBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetNameTextBox(global::System.Windows.Forms.TextBox value)
		{
			_nameTextBox = value;
		}

		private global::System.Windows.Forms.Label _directoryLabel;

		internal virtual global::System.Windows.Forms.Label DirectoryLabel()
		{
			return _directoryLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDirectoryLabel(global::System.Windows.Forms.Label value)
		{
			_directoryLabel = value;
		}

		private global::System.Windows.Forms.TextBox _directoryTextBox;

		internal virtual global::System.Windows.Forms.TextBox DirectoryTextBox()
		{
			return _directoryTextBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDirectoryTextBox(global::System.Windows.Forms.TextBox value)
		{
			_directoryTextBox = value;
		}

		private global::System.Windows.Forms.Button _browseButton;

		internal virtual global::System.Windows.Forms.Button BrowseButton()
		{
			return _browseButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetBrowseButton(global::System.Windows.Forms.Button value)
		{
			global::System.EventHandler handler = new global::System.EventHandler(BrowseButton_Click);
			global::System.Windows.Forms.Button current = _browseButton;
			if (current != null)
			{
				current.Click -= handler;
			}
			_browseButton = value;
			current = _browseButton;
			if (current != null)
			{
				current.Click += handler;
			}
		}

		private global::System.Windows.Forms.FolderBrowserDialog _folderBrowser;

		internal virtual global::System.Windows.Forms.FolderBrowserDialog FolderBrowser()
		{
			return _folderBrowser;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFolderBrowser(global::System.Windows.Forms.FolderBrowserDialog value)
		{
			_folderBrowser = value;
		}
	}
}
