/*
 * Fills a list view with the template files from the Templates folder under the application's
 * startup path, then collects a new item's name, comment and target directory and checks them
 * before closing with OK. Load sorts each file by extension into an image index, and shows a .dat
 * file only when no other file in the folder has the same path and base name. Selecting an item
 * copies its base name into the name box, enables the comment box only for .src, .dat and .sub
 * files, and shows the translated text of the file's first line containing "<Comment>". JustMyHmi
 * is read only in Load, so callers must set it before the form is shown.
 */
using TorriRen;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class DialogNew : Form
	{
		/// <summary>
		/// When true, Load disables the comment box and skips every branch that checks !JustMyHmi.
		/// </summary>
		public bool JustMyHmi;

		public DialogNew() : base()
		{
			Load += new EventHandler(DialogNew_Load);
			JustMyHmi = false;
			InitializeComponent();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// The trim rejects a whitespace-only name such as "   ", but the invalid-character
			// scan below checks the untrimmed text.
			if (Operators.CompareString(NameTextBox().Text.Trim(), string.Empty, false) == 0)
			{
				Interaction.MsgBox(FormTranslator.Translate("Enter a valid name!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			char[] invalidChars = Path.GetInvalidFileNameChars();
			bool hasInvalidChar = false;
			// UBound returns the last index, so the loop visits every invalid character and does
			// not stop at the first match.
			for (int last = checked(Information.UBound(unchecked(invalidChars)))
			, index = 0; index <= last; index = checked(index + 1))
			{
				if (Strings.InStr(NameTextBox().Text, Conversions.ToString(invalidChars[index]), Constants.vbBinaryCompare) > 0)
				{
					hasInvalidChar = true;
				}
			}
			// The template check runs before the invalid-character message, so a name with a bad
			// character and no selection reports the missing template first.
			if (FileListView().SelectedItems.Count == 0)
			{
				Interaction.MsgBox(FormTranslator.Translate("No template selected!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			if (hasInvalidChar)
			{
				Interaction.MsgBox(FormTranslator.Translate("The name you entered contained invalid file name characters!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
				return;
			}
			// Callers read the name, comment and directory boxes after ShowDialog returns OK.
			DialogResult = global::System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void DialogNew_Load(object sender, EventArgs e)
		{
			if (JustMyHmi)
			{
				CommentTextBox().Enabled = false;
			}
			FileListView().Items.Clear();
			string[] files = Directory.GetFiles(Application.StartupPath + @"\Templates\");
			for (int index = 0, last = checked(Information.UBound(files));
			 index <= last; index = checked(index + 1))
			{
				string file = files[index];
				if (Operators.CompareString(Path.GetExtension(file).ToLower(), ".src", false) == 0 & !JustMyHmi)
				{
					FileListView().Items.Add(Path.GetFileName(file), 0);
				}
				else
				{
					if (Operators.CompareString(Path.GetExtension(file).ToLower(), ".sub", false) == 0 & !JustMyHmi)
					{
						FileListView().Items.Add(Path.GetFileName(file), 1);
					}
					else
					{
						if (Operators.CompareString(Path.GetExtension(file).ToLower(), ".dat", false) == 0 & !JustMyHmi)
						{
							// Example: "a.dat" stays hidden when "a.src" exists, because
							// ChangeExtension turns "a.src" into "a.dat" and the lowercased paths
							// match; with no such file it is listed with image 2.
							bool isStandalone = true;
							string[] otherFiles = Directory.GetFiles(Application.StartupPath + @"\Templates\");
							for (int otherIndex = 0, otherLast = checked(Information.UBound(otherFiles));
							 otherIndex <= otherLast; otherIndex = checked(otherIndex + 1))
							{
								string otherFile = otherFiles[otherIndex];
								if (Operators.CompareString(Path.GetExtension(otherFile).ToLower(), ".dat", false) != 0)
								{
									if (Operators.CompareString(Path.ChangeExtension(otherFile, ".dat").ToLower(), file.ToLower(), false) == 0)
									{
										isStandalone = false;
										break;
									}
								}
							}
							if (isStandalone)
							{
								FileListView().Items.Add(Path.GetFileName(file), 2);
							}
						}
						else
						{
							if (Operators.CompareString(Path.GetExtension(file).ToLower(), ".ikg\n            paintscriptscreen", false) == 0)
							{
								FileListView().Items.Add(Path.GetFileName(file), 4);
							}
							else
							{
								if (!JustMyHmi && !Path.GetFileName(file).StartsWith("_") & Operators.CompareString(Path.GetExtension(file).ToLower(), ".ikg\n            paintprofiz", false) != 0)
								{
									FileListView().Items.Add(Path.GetFileName(file), 3);
								}
							}
						}
					}
				}
				if (Operators.CompareString(Path.GetFileName(file).ToLower(), "default.ikg\n            paintscreen", false) == 0 & !JustMyHmi)
				{
					// This selects whichever item was added last, which is this file's item only
					// if one of the branches above added it.
					FileListView().Items[checked(FileListView().Items.Count - 1)].Selected = true;
				}
			}
			FileListView().Focus();
			// The caller decides through Enabled whether the directory box is used; when it is
			// disabled, the box is cleared.
			if (DirectoryTextBox().Enabled)
			{
				DirectoryTextBox().Text = AppGlobals.GetForms().GetFormMain().sActDir;
			}
			else
			{
				DirectoryTextBox().Text = string.Empty;
			}
			// Puts the caret after the last character so the end of a long path stays in view.
			DirectoryTextBox().SelectionStart = Strings.Len(DirectoryTextBox().Text);
		}

		private void BrowseButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Errors from setting the start folder are swallowed so the browser still opens.
				FolderBrowser().SelectedPath = DirectoryTextBox().Text;
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			try
			{
				FolderBrowser().Description = FormTranslator.Translate("Browse for installation directoy", string.Empty, string.Empty, string.Empty, string.Empty);
				// Only an OK result changes the directory box, so cancelling keeps the old text.
				if (Conversions.ToBoolean(Operators.CompareObjectEqual(FolderBrowser().ShowDialog(), global::System.Windows.Forms.DialogResult.OK, false)))
				{
					DirectoryTextBox().Text = FolderBrowser().SelectedPath;
					DirectoryTextBox().SelectionStart = Strings.Len(DirectoryTextBox().Text);
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// ItemSelectionChanged fires on both selecting and deselecting, and both cases run this
		/// code for e.Item.
		/// </summary>
		private void FileListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (Operators.CompareString(Path.GetExtension(e.Item.Text).ToLower(), ".src", false) == 0 || Operators.CompareString(Path.GetExtension(e.Item.Text).ToLower(), ".dat", false) == 0 || Operators.CompareString(Path.GetExtension(e.Item.Text).ToLower(), ".sub", false) == 0)
			{
				CommentTextBox().Enabled = true;
			}
			else
			{
				CommentTextBox().Enabled = false;
			}
			NameTextBox().Text = Path.GetFileNameWithoutExtension(e.Item.Text);
			string[] lines = File.ReadAllLines(Application.StartupPath + @"\Templates\" + e.Item.Text);
			string comment = string.Empty;
			foreach (string line in lines)
			{
				if (Strings.InStr(line, "<Comment>", Constants.vbTextCompare) > 0)
				{
					// Both searches ignore case, and count -1 removes every tag while keeping the
					// rest of the line: "  <comment>Main" becomes "  Main".
					comment = Strings.Replace(line, "<Comment>", string.Empty, 1, -1, Constants.vbTextCompare);
					break;
				}
			}
			// With no "<Comment>" line, the empty string is what gets translated and shown.
			DescriptionTextBox().Text = FormTranslator.Translate(comment, string.Empty, string.Empty, string.Empty, string.Empty);
			NameTextBox().Focus();
		}
	}
}
