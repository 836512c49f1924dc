using Microsoft.VisualBasic.CompilerServices;
using TorriRen;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[DesignerGenerated()]
	public class FormChangedFiles : Form
	{
		private IContainer components;

		private TableLayoutPanel _mainLayoutPanel;

		private Label _descriptionLabel;

		private ListView _filesListView;

		private ColumnHeader _fileColumn;

		private ImageList _iconList;

		private FlowLayoutPanel _buttonPanel;

		private Button _btnSave;

		private Button _btnCancel;

		public List<string> Files;

		public FormChangedFiles()
		{
			this.Resize += new EventHandler(this.FormChangedFiles_Resize);
			this.Shown += new EventHandler(this.FormChangedFiles_Shown);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormChangedFiles));
            this.SetMainLayoutPanel(new System.Windows.Forms.TableLayoutPanel());
            this.SetDescriptionLabel(new System.Windows.Forms.Label());
            this.SetFilesListView(new System.Windows.Forms.ListView());
            this.SetFileColumn(new System.Windows.Forms.ColumnHeader());
            this.SetIconList(new System.Windows.Forms.ImageList(this.components));
            this.SetButtonPanel(new System.Windows.Forms.FlowLayoutPanel());
            this.SetSaveButton(new System.Windows.Forms.Button());
            this.SetCancelButton(new System.Windows.Forms.Button());
            this.MainLayoutPanel().SuspendLayout();
            this.ButtonPanel().SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.MainLayoutPanel().ColumnCount = 2;
            this.MainLayoutPanel().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50.0F));
            this.MainLayoutPanel().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 50.0F));
            this.MainLayoutPanel().Controls.Add(this.DescriptionLabel(), 0, 0);
            this.MainLayoutPanel().Controls.Add(this.FilesListView(), 0, 1);
            this.MainLayoutPanel().Controls.Add(this.ButtonPanel(), 0, 2);
            this.MainLayoutPanel().Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutPanel().Location = new System.Drawing.Point(0, 0);
            this.MainLayoutPanel().Name = "TableLayoutPanel1";
            this.MainLayoutPanel().RowCount = 3;
            this.MainLayoutPanel().RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainLayoutPanel().RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100.0F));
            this.MainLayoutPanel().RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainLayoutPanel().Size = new System.Drawing.Size(291, 239);
            this.MainLayoutPanel().TabIndex = 0;
            // 
            // lblDescription
            // 
            this.DescriptionLabel().AutoSize = true;
            this.MainLayoutPanel().SetColumnSpan(this.DescriptionLabel(), 2);
            this.DescriptionLabel().Location = new System.Drawing.Point(10, 10);
            this.DescriptionLabel().Margin = new System.Windows.Forms.Padding(10);
            this.DescriptionLabel().Name = "lblDescription";
            this.DescriptionLabel().Size = new System.Drawing.Size(271, 39);
            this.DescriptionLabel().TabIndex = 0;
            this.DescriptionLabel().Text = "These editors had unsaved content that\'s been recovered; do you want to save these?";
            // 
            // lvwFiles
            // 
            this.FilesListView().CheckBoxes = true;
            this.FilesListView().Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FileColumn()});
            this.MainLayoutPanel().SetColumnSpan(this.FilesListView(), 2);
            this.FilesListView().Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesListView().HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.FilesListView().Location = new System.Drawing.Point(10, 59);
            this.FilesListView().Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.FilesListView().Name = "lvwFiles";
            this.FilesListView().Size = new System.Drawing.Size(271, 137);
            this.FilesListView().SmallImageList = this.IconList();
            this.FilesListView().TabIndex = 1;
            this.FilesListView().UseCompatibleStateImageBehavior = false;
            this.FilesListView().View = System.Windows.Forms.View.Details;
            // 
            // ImageList1
            // 
            this.IconList().ImageStream = ((ImageListStreamer)componentResourceManager.GetObject("ImageList1.ImageStream"));
            this.IconList().TransparentColor = Color.Transparent;
            this.IconList().Images.SetKeyName(0, "");
            this.IconList().Images.SetKeyName(1, "");
            this.IconList().Images.SetKeyName(2, "");
            this.IconList().Images.SetKeyName(3, "");
            // 
            // FlowLayoutPanel1
            // 
            this.ButtonPanel().Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonPanel().AutoSize = true;
            this.MainLayoutPanel().SetColumnSpan(this.ButtonPanel(), 2);
            this.ButtonPanel().Controls.Add(this.SaveButton());
            this.ButtonPanel().Controls.Add(this.CancelButton());
            this.ButtonPanel().Location = new System.Drawing.Point(61, 196);
            this.ButtonPanel().Margin = new System.Windows.Forms.Padding(0);
            this.ButtonPanel().Name = "FlowLayoutPanel1";
            this.ButtonPanel().Size = new System.Drawing.Size(230, 43);
            this.ButtonPanel().TabIndex = 2;
            // 
            // btnSave
            // 
            this.SaveButton().Location = new System.Drawing.Point(10, 10);
            this.SaveButton().Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.SaveButton().Name = "btnSave";
            this.SaveButton().Size = new System.Drawing.Size(100, 23);
            this.SaveButton().TabIndex = 0;
            this.SaveButton().Text = "Save";
            this.SaveButton().UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.CancelButton().DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton().Location = new System.Drawing.Point(120, 10);
            this.CancelButton().Margin = new System.Windows.Forms.Padding(10);
            this.CancelButton().Name = "btnCancel";
            this.CancelButton().Size = new System.Drawing.Size(100, 23);
            this.CancelButton().TabIndex = 1;
            this.CancelButton().Text = "Cancel";
            this.CancelButton().UseVisualStyleBackColor = true;
            // 
            // FormChangedFiles
            // 
            this.AcceptButton = this.SaveButton();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton();
            this.ClientSize = new System.Drawing.Size(291, 239);
            this.Controls.Add(this.MainLayoutPanel());
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangedFiles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormChangedFiles";
            this.MainLayoutPanel().ResumeLayout(false);
            this.MainLayoutPanel().PerformLayout();
            this.ButtonPanel().ResumeLayout(false);
            this.ResumeLayout(false);
        }

		internal virtual TableLayoutPanel MainLayoutPanel()
		{
			return this._mainLayoutPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMainLayoutPanel(TableLayoutPanel value)
		{
			this._mainLayoutPanel = value;
		}

		internal virtual Label DescriptionLabel()
		{
			return this._descriptionLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDescriptionLabel(Label value)
		{
			this._descriptionLabel = value;
		}

		internal virtual ListView FilesListView()
		{
			return this._filesListView;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFilesListView(ListView value)
		{
			this._filesListView = value;
		}

		internal virtual ColumnHeader FileColumn()
		{
			return this._fileColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFileColumn(ColumnHeader value)
		{
			this._fileColumn = value;
		}

		internal virtual ImageList IconList()
		{
			return this._iconList;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetIconList(ImageList value)
		{
			this._iconList = value;
		}

		internal virtual FlowLayoutPanel ButtonPanel()
		{
			return this._buttonPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonPanel(FlowLayoutPanel value)
		{
			this._buttonPanel = value;
		}

		internal virtual Button SaveButton()
		{
			return this._btnSave;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSaveButton(Button value)
		{
			EventHandler value2 = new EventHandler(this.btnSave_Click);
			Button button = this._btnSave;
			bool flag = button != null;
			if (flag)
			{
				button.Click -= value2;
			}
			this._btnSave = value;
			button = this._btnSave;
			flag = (button != null);
			if (flag)
			{
				button.Click += value2;
			}
		}

		internal virtual new Button CancelButton()
		{
			return this._btnCancel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCancelButton(Button value)
		{
			this._btnCancel = value;
		}

		private void FormChangedFiles_Resize(object sender, EventArgs e)
		{
			ColumnHeader columnHeader = this.FilesListView().Columns[0];
			int width = checked(this.FilesListView().Width - SystemInformation.VerticalScrollBarWidth - 4);
			columnHeader.Width = width;
		}
        
		private void FormChangedFiles_Shown(object sender, EventArgs e)
		{
			FormChangedFiles form = this;
			FormTranslator.TranslateChangedFiles(FormTranslator.CurrentLanguage, ref form);
			foreach (string current in this.Files)
			{
				ListViewItem listViewItem = new ListViewItem(Path.GetFileName(current), this.getImageIndex(current));
				listViewItem.SubItems.Add(current);
				listViewItem.Checked = true;
				this.FilesListView().Items.Add(listViewItem);
			}
			ColumnHeader columnHeader = this.FilesListView().Columns[0];
			int width = checked(this.FilesListView().Width - SystemInformation.VerticalScrollBarWidth - 4);
			columnHeader.Width = width;
		}

		private int getImageIndex(string sFileName)
		{
			string extension = Path.GetExtension(sFileName).ToLower();
			string text = extension;
			int result;
			if (Operators.CompareString(text, ".txt.auto.recovered", false) == 0)
			{
				result = 1;
			}
			else if (Operators.CompareString(text, ".txt.lm.recovered", false) == 0)
			{
				result = 2;
			}
			else if (Operators.CompareString(text, ".prj.auto.recovered", false) == 0)
			{
				result = 3;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				FolderBrowserDialog fdb = new FolderBrowserDialog();

				fdb.Description = FormTranslator.Translate("ApplicationInfo::02:Select the folder where you want to save the selected files", string.Empty, string.Empty, string.Empty, string.Empty);
				bool flag = fdb.ShowDialog() == DialogResult.OK;
				if (flag)
				{
					checked
					{
                        foreach (ListViewItem item in FilesListView().Items)
						{
							if(item.Checked)
                                File.Copy(item.SubItems[1].Text, Path.Combine(fdb.SelectedPath, item.Text), true); // Copy the recovered file
						}
					}
                    Close();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().frmMain().ShowDebug();
				ProjectData.ClearProjectError();
            }
		}
	}
}
