using global::Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class DialogNew : global::System.Windows.Forms.Form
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
			components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DialogNew));
			SetLayoutPanel(new global::System.Windows.Forms.TableLayoutPanel());
			SetOkButton(new global::System.Windows.Forms.Button());
			SetCancelButton(new global::System.Windows.Forms.Button());
			SetTemplateLabel(new global::System.Windows.Forms.Label());
			SetNameTextBox(new global::System.Windows.Forms.TextBox());
			SetNameLabel(new global::System.Windows.Forms.Label());
			SetCommentLabel(new global::System.Windows.Forms.Label());
			SetCommentTextBox(new global::System.Windows.Forms.TextBox());
			SetDirectoryTextBox(new global::System.Windows.Forms.TextBox());
			SetBrowseButton(new global::System.Windows.Forms.Button());
			SetDirectoryLabel(new global::System.Windows.Forms.Label());
			SetFileListView(new global::System.Windows.Forms.ListView());
			SetImageListControl(new global::System.Windows.Forms.ImageList(components));
			SetDescriptionTextBox(new global::System.Windows.Forms.TextBox());
			SetPanelControl(new global::System.Windows.Forms.Panel());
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
			LayoutPanel().Controls.Add(CancelButton(), 1, 0);
			LayoutPanel().Location = new global::System.Drawing.Point(354, 316);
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
			OkButton().Text = StringTable.axp(291721373);
			//
			// Cancel_Button
			//
			CancelButton().Anchor = global::System.Windows.Forms.AnchorStyles.None;
			CancelButton().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			CancelButton().Location = new global::System.Drawing.Point(76, 3);
			CancelButton().Name = "Cancel_Button";
			CancelButton().Size = new global::System.Drawing.Size(67, 23);
			CancelButton().TabIndex = 1;
			CancelButton().Text = StringTable.axp(291721399);
			//
			// lblTemplate
			//
			TemplateLabel().AutoSize = true;
			TemplateLabel().Location = new global::System.Drawing.Point(12, 9);
			TemplateLabel().Name = "lblTemplate";
			TemplateLabel().Size = new global::System.Drawing.Size(59, 13);
			TemplateLabel().TabIndex = 2;
			TemplateLabel().Text = StringTable.axp(291718679);
			//
			// txtName
			//
			NameTextBox().Location = new global::System.Drawing.Point(105, 218);
			NameTextBox().Name = "txtName";
			NameTextBox().Size = new global::System.Drawing.Size(143, 20);
			NameTextBox().TabIndex = 3;
			//
			// lblName
			//
			NameLabel().AutoSize = true;
			NameLabel().Location = new global::System.Drawing.Point(13, 221);
			NameLabel().Name = "lblName";
			NameLabel().Size = new global::System.Drawing.Size(38, 13);
			NameLabel().TabIndex = 4;
			NameLabel().Text = StringTable.axp(291719104);
			//
			// lblComment
			//
			CommentLabel().AutoSize = true;
			CommentLabel().Location = new global::System.Drawing.Point(13, 247);
			CommentLabel().Name = "lblComment";
			CommentLabel().Size = new global::System.Drawing.Size(54, 13);
			CommentLabel().TabIndex = 6;
			CommentLabel().Text = StringTable.axp(291723717);
			//
			// txtComment
			//
			CommentTextBox().Location = new global::System.Drawing.Point(105, 244);
			CommentTextBox().Name = "txtComment";
			CommentTextBox().Size = new global::System.Drawing.Size(291, 20);
			CommentTextBox().TabIndex = 5;
			//
			// txtDirectory
			//
			DirectoryTextBox().Location = new global::System.Drawing.Point(105, 270);
			DirectoryTextBox().Name = "txtDirectory";
			DirectoryTextBox().Size = new global::System.Drawing.Size(291, 20);
			DirectoryTextBox().TabIndex = 9;
			//
			// btnBrowse
			//
			BrowseButton().Location = new global::System.Drawing.Point(402, 268);
			BrowseButton().Name = "btnBrowse";
			BrowseButton().Size = new global::System.Drawing.Size(96, 23);
			BrowseButton().TabIndex = 10;
			BrowseButton().Text = StringTable.axp(291719057);
			BrowseButton().UseVisualStyleBackColor = true;
			//
			// lblDirectory
			//
			DirectoryLabel().AutoSize = true;
			DirectoryLabel().Location = new global::System.Drawing.Point(13, 275);
			DirectoryLabel().Name = "lblDirectory";
			DirectoryLabel().Size = new global::System.Drawing.Size(52, 13);
			DirectoryLabel().TabIndex = 11;
			DirectoryLabel().Text = StringTable.axp(291719092);
			//
			// ListView1
			//
			FileListView().HideSelection = false;
			FileListView().LargeImageList = ImageListControl();
			FileListView().Location = new global::System.Drawing.Point(15, 25);
			FileListView().MultiSelect = false;
			FileListView().Name = "ListView1";
			FileListView().Size = new global::System.Drawing.Size(482, 154);
			FileListView().TabIndex = 12;
			FileListView().UseCompatibleStateImageBehavior = false;
			//
			// ImageList1
			//
			ImageListControl().ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			ImageListControl().TransparentColor = global::System.Drawing.Color.Transparent;
			ImageListControl().Images.SetKeyName(0, StringTable.axp(291719030));
			ImageListControl().Images.SetKeyName(1, StringTable.axp(291718923));
			ImageListControl().Images.SetKeyName(2, StringTable.axp(291718940));
			ImageListControl().Images.SetKeyName(3, StringTable.axp(291718967));
			ImageListControl().Images.SetKeyName(4, StringTable.axp(291718347));
			//
			// txtDescription
			//
			DescriptionTextBox().BackColor = global::System.Drawing.SystemColors.Control;
			DescriptionTextBox().Location = new global::System.Drawing.Point(15, 185);
			DescriptionTextBox().Name = "txtDescription";
			DescriptionTextBox().ReadOnly = true;
			DescriptionTextBox().Size = new global::System.Drawing.Size(482, 20);
			DescriptionTextBox().TabIndex = 13;
			//
			// Panel1
			//
			PanelControl().BackColor = global::System.Drawing.SystemColors.ControlDark;
			PanelControl().Location = new global::System.Drawing.Point(15, 305);
			PanelControl().Name = "Panel1";
			PanelControl().Size = new global::System.Drawing.Size(485, 1);
			PanelControl().TabIndex = 14;
			//
			// DialogNew
			//
			AcceptButton = OkButton();
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = CancelButton();
			ClientSize = new global::System.Drawing.Size(512, 357);
			this.Controls.Add(PanelControl());
			this.Controls.Add(DescriptionTextBox());
			this.Controls.Add(FileListView());
			this.Controls.Add(DirectoryLabel());
			this.Controls.Add(BrowseButton());
			this.Controls.Add(DirectoryTextBox());
			this.Controls.Add(CommentLabel());
			this.Controls.Add(CommentTextBox());
			this.Controls.Add(NameLabel());
			this.Controls.Add(NameTextBox());
			this.Controls.Add(TemplateLabel());
			this.Controls.Add(LayoutPanel());
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "DialogNew";
			ShowInTaskbar = false;
			StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "DialogNew";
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

		private global::System.Windows.Forms.Button _cancelButton;

		internal new virtual global::System.Windows.Forms.Button CancelButton()
		{
			return _cancelButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCancelButton(global::System.Windows.Forms.Button value)
		{
			global::System.EventHandler handler = new global::System.EventHandler(CancelButton_Click);

			global::System.Windows.Forms.Button current = _cancelButton;

			if (current != null)
			{
				current.Click -= handler;
			}
			_cancelButton = value;
			current = _cancelButton;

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
		internal virtual void SetTemplateLabel(global::System.Windows.Forms.Label value)
		{
			_templateLabel = value;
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

		private global::System.Windows.Forms.Label _commentLabel;

		internal virtual global::System.Windows.Forms.Label CommentLabel()
		{
			return _commentLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCommentLabel(global::System.Windows.Forms.Label value)
		{
			_commentLabel = value;
		}

		private global::System.Windows.Forms.TextBox _commentTextBox;

		internal virtual global::System.Windows.Forms.TextBox CommentTextBox()
		{
			return _commentTextBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCommentTextBox(global::System.Windows.Forms.TextBox value)
		{
			_commentTextBox = value;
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

		private global::System.Windows.Forms.ListView _fileListView;

		internal virtual global::System.Windows.Forms.ListView FileListView()
		{
			return _fileListView;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFileListView(global::System.Windows.Forms.ListView value)
		{
			global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler handler = new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(FileListView_ItemSelectionChanged);

			global::System.Windows.Forms.ListView current = _fileListView;

			if (current != null)
			{
				current.ItemSelectionChanged -= handler;
			}
			_fileListView = value;
			current = _fileListView;

			if (current != null)
			{
				current.ItemSelectionChanged += handler;
			}
		}

		private global::System.Windows.Forms.TextBox _descriptionTextBox;

		internal virtual global::System.Windows.Forms.TextBox DescriptionTextBox()
		{
			return _descriptionTextBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDescriptionTextBox(global::System.Windows.Forms.TextBox value)
		{
			_descriptionTextBox = value;
		}

		private global::System.Windows.Forms.ImageList _imageList;

		internal virtual global::System.Windows.Forms.ImageList ImageListControl()
		{
			return _imageList;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetImageListControl(global::System.Windows.Forms.ImageList value)
		{
			_imageList = value;
		}

		private global::System.Windows.Forms.Panel _panel;

		internal virtual global::System.Windows.Forms.Panel PanelControl()
		{
			return _panel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetPanelControl(global::System.Windows.Forms.Panel value)
		{
			_panel = value;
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
