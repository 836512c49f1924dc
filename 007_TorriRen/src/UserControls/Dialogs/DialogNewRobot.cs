using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;

namespace TorriRen
{
	// New robot: a robot template (a zip archive under Robots\), the name and the folder of the new robot.
	public partial class DialogNewRobot : Form
	{
		public DialogNewRobot() : base()
		{
			Load += new EventHandler(DialogNewRobot_Load);
			InitializeComponent();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(NameTextBox().Text.Trim(), string.Empty, false) == 0)
			{
				Interaction.MsgBox(FormTranslator.Translate("Enter a valid name!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			if (NameTextBox().Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				Interaction.MsgBox(FormTranslator.Translate("The name you entered contained invalid file name characters!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			if (TemplateListView().Items.Count > 0 && TemplateListView().SelectedItems.Count == 0)
			{
				Interaction.MsgBox(FormTranslator.Translate("No template selected!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			if (!Directory.Exists(DirectoryTextBox().Text))
			{
				Interaction.MsgBox(FormTranslator.Translate("Directory not found!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			DialogResult = global::System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void DismissButton_Click(object sender, EventArgs e)
		{
			DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void DialogNewRobot_Load(object sender, EventArgs e)
		{
			TemplateListView().Items.Clear();
			try
			{
				string templates = Path.Combine(Application.StartupPath, "Robots");
				if (Directory.Exists(templates))
				{
					foreach (string folder in Directory.GetFiles(templates, "*.zip"))
					{
						TemplateListView().Items.Add(Path.GetFileName(folder));
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			if (TemplateListView().Items.Count > 0)
			{
				TemplateListView().Items[0].Selected = true;
			}
			DirectoryTextBox().Text = AppGlobals.GetForms().GetFormMain().sActDir;
			DirectoryTextBox().SelectionStart = Strings.Len(DirectoryTextBox().Text);
			NameTextBox().Focus();
		}

		private void TemplateListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (e.IsSelected && Operators.CompareString(NameTextBox().Text, string.Empty, false) == 0)
			{
				NameTextBox().Text = Path.GetFileNameWithoutExtension(e.Item.Text);
			}
		}

		private void BrowseButton_Click(object sender, EventArgs e)
		{
			try
			{
				FolderBrowser().SelectedPath = DirectoryTextBox().Text;
				FolderBrowser().Description = FormTranslator.Translate("Browse for installation directoy", string.Empty, string.Empty, string.Empty, string.Empty);
				if (FolderBrowser().ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					DirectoryTextBox().Text = FolderBrowser().SelectedPath;
					DirectoryTextBox().SelectionStart = Strings.Len(DirectoryTextBox().Text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}
}
