/*
 * Handles the main form's tree, editor-layout and menu events. Folders are created from in-place
 * tree label edits, and explorer-tree nodes are mapped to files and directories that can be
 * deleted. Navigation-tree entries are rebuilt from marker files in the temp directory, and the
 * explorer tree is expanded along the active file's path. The editor area switches between one
 * editor and a split with a second editor. Many menu and toolbar handlers forward to one shared
 * helper, so paired items behave the same. A timer steps a connection state kept in SocketPort,
 * and helpers split integers into 16-bit words.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Adds a child node under the selected navigation node and waits while the user renames it
		/// in place. It then creates the matching directory on disk. The new node takes the
		/// parent's Tag, so the NodeData read afterwards supplies the parent's root path.
		/// </summary>
		private void vNewFolder()
		{
			try
			{
				// LabelEdit must be on before BeginEdit can start an edit. It is turned off again
				// after editing and in the outer catch, so the tree never stays editable.
				this.NavigationTree().LabelEdit = true;
				TreeNode treeNode = new TreeNode(FormTranslator.Translate(StringTable.GetString(291764133), string.Empty, string.Empty, string.Empty, string.Empty), 5, 5);
				this.NavigationTree().SelectedNode.Expand();
				// The parent's Tag is carried over because this method keeps no other record of
				// the root path.
				treeNode.Tag = RuntimeHelpers.GetObjectValue(this.NavigationTree().SelectedNode.Tag);
				this.NavigationTree().SelectedNode.Nodes.Add(treeNode);
				treeNode.BeginEdit();
				// Pumps window messages until the label edit ends, so the method blocks but the UI
				// still responds. After the loop, FullPath contains the name the user typed.
				while (treeNode.IsEditing)
				{
					Application.DoEvents();
				}
				this.NavigationTree().LabelEdit = false;
				// A null Tag gives a default NodeData with a null Text. Concatenation then treats
				// rootPath as empty.
				FileTreeView.NodeData nodeData = (treeNode.Tag == null) ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)treeNode.Tag;
				string rootPath = nodeData.Text;
				string fullPath = treeNode.FullPath;
				// A directory is created only when FullPath contains the separator string. InStr
				// and Mid are both 1-based, so the appended part starts at the separator itself.
				// For example, with FullPath "Proj" + S + "sub", InStr returns 5, Mid returns S +
				// "sub", and the directory is rootPath + S + "sub".
				if (Strings.InStr(fullPath, StringTable.GetString(291723878), CompareMethod.Binary) != 0)
				{
					string text = rootPath + Strings.Mid(fullPath, Strings.InStr(fullPath, StringTable.GetString(291723878), CompareMethod.Binary));
					try
					{
						Directory.CreateDirectory(text);
					}
					catch (Exception projectError)
					{
						ProjectData.SetProjectError(projectError);
						Exception ex = projectError;
						// If creation fails, the node is removed so the tree does not show a
						// folder that does not exist, and the failure is logged.
						treeNode.Remove();
						this.AddEntry(FormTranslator.Translate(StringTable.GetString(291764154), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
						ProjectData.ClearProjectError();
					}
				}
			}
			catch (Exception projectError2)
			{
				// Reached when, for example, no node is selected. It only switches label editing
				// back off.
				ProjectData.SetProjectError(projectError2);
				Exception ex2 = projectError2;
				this.NavigationTree().LabelEdit = false;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Sets all eleven archive buttons and menu items to the same enabled state in one call.
		/// </summary>
		private void vEnableMenus(bool enableItem)
		{
			this.CloseArchiveButton().Enabled = enableItem;
			this.SaveArchiveButton().Enabled = enableItem;
			this.NewFileInArchiveButton().Enabled = enableItem;
			this.NewFolderInArchiveButton().Enabled = enableItem;
			this.DeleteFileFromArchiveButton().Enabled = enableItem;
			this.SaveArchiveMenuItem().Enabled = enableItem;
			this.CloseArchiveMenuItem().Enabled = enableItem;
			this.NewFileInArchiveMenuItem().Enabled = enableItem;
			this.DeleteFileFromArchiveMenuItem().Enabled = enableItem;
			this.NewFolderInArchiveMenuItem().Enabled = enableItem;
			this.OptionPackagesButton().Enabled = enableItem;
		}

		/// <summary>
		/// Each temp file that matches the pattern holds a path, optionally followed by a marker
		/// and a display name. If the directory derived from the temp file's own name is gone, the
		/// temp file is deleted. Otherwise a navigation entry is added: Linked when the marker is
		/// present, and Project, with details from a companion file, when it is not.
		/// </summary>
		private void vFileOpenNext()
		{
			string[] files = Directory.GetFiles(Path.GetTempPath(), StringTable.GetString(291764060));
			int num = 0;
			int num2 = files.Length - 1;
			for (int i = num; i <= num2; i++)
			{
				string text = files[i];
				string text2 = File.ReadAllText(text);
				bool flag = false;
				string text3 = string.Empty;
				string dateInfo = string.Empty;
				string noteInfo = string.Empty;
				string extraInfo = string.Empty;
				// The name starts one character after the marker's position, and text2 keeps only
				// the part before the marker. With contents "p" + X + "Name" and a one-character
				// marker X, text3 is "Name".
				if (text2.Contains(StringTable.GetString(291723936)))
				{
					text3 = text2.Substring(checked(text2.IndexOf(StringTable.GetString(291723936)) + 1));
					text2 = text2.Substring(0, text2.IndexOf(StringTable.GetString(291723936)));
					flag = true;
				}
				// Only temp files whose content names an existing file are handled. The others are
				// left untouched.
				if (File.Exists(text2))
				{
					// The directory path is the temp file's own path with the given string
					// removed. The removal is case-insensitive and covers every occurrence.
					string text4 = Strings.Replace(text, StringTable.GetString(291752804), string.Empty, 1, -1, CompareMethod.Text);
					if (!Directory.Exists(text4))
					{
						File.Delete(text);
					}
					else
					{
						if (flag)
						{
							// An empty display name falls back to the temp file's name, here and
							// in the Project branch.
							if (Operators.CompareString(text3, string.Empty, false) == 0)
							{
								text3 = Path.GetFileName(text);
							}
							FileTreeView.NodeData nodeData = default(FileTreeView.NodeData);
							nodeData.Kind = FileTreeView.NodeKind.Linked;
							nodeData.Text = text4;
							// Linked entries use image index 15, and Project entries below use 4.
							this.NavigationTree().AddEntry(nodeData, true, text3, true, 15);
						}
						else
						{
							// The companion file supplies a name, a date and time, a note and
							// extra text. Each is found by a case-insensitive line prefix. Its
							// value is the text after the first delimiter, trimmed, and a later
							// matching line overwrites an earlier one.
							if (File.Exists(text4 + StringTable.GetString(291752086)))
							{
								string[] array = File.ReadAllLines(text4 + StringTable.GetString(291752086));
								int num3 = 0;
								while (num3 < array.Length)
								{
									string text5 = array[num3];
									if (text5.StartsWith(StringTable.GetString(291752096), StringComparison.OrdinalIgnoreCase))
									{
										// If the delimiter is missing, InStr returns 0, so Mid
										// starts at position 1 and takes the whole line.
										text3 = Strings.Mid(text5, checked(Strings.InStr(text5, StringTable.GetString(291725526), CompareMethod.Binary) + 1)).Trim();
									}
									if (text5.StartsWith(StringTable.GetString(291752115), StringComparison.OrdinalIgnoreCase))
									{
										// The value must split into at least two parts: a date,
										// and a time whose dashes become colons, so "14-30" parses
										// as "14:30". Conversions.ToDate throws on text it cannot
										// parse, and this method has no catch.
										string[] array2 = Strings.Split(Strings.Mid(text5, checked(Strings.InStr(text5, StringTable.GetString(291725526), CompareMethod.Binary) + 1)).Trim(), StringTable.GetString(291731366), -1, CompareMethod.Binary);
										string str = StringTable.GetString(291719529);
										DateTime dateTime = Conversions.ToDate(array2[0]);
										string str2 = dateTime.ToShortDateString();
										string str3 = StringTable.GetString(291724062);
										dateTime = Conversions.ToDate(array2[1].Replace('-', ':'));
										dateInfo = str + str2 + str3 + dateTime.ToShortTimeString();
									}
									if (text5.StartsWith(StringTable.GetString(291752127), StringComparison.OrdinalIgnoreCase))
									{
										noteInfo = StringTable.GetString(291752013) + Strings.Mid(text5, checked(Strings.InStr(text5, StringTable.GetString(291725526), CompareMethod.Binary) + 1)).Trim();
									}
									if (text5.StartsWith(StringTable.GetString(291752034), StringComparison.OrdinalIgnoreCase))
									{
										extraInfo = StringTable.GetString(291719529) + Strings.Mid(text5, checked(Strings.InStr(text5, StringTable.GetString(291725526), CompareMethod.Binary) + 1)).Trim();
									}
									num3++;
								}
							}
							if (Operators.CompareString(text3, string.Empty, false) == 0)
							{
								text3 = Path.GetFileName(text);
							}
							FileTreeView.NodeData nodeData2 = default(FileTreeView.NodeData);
							nodeData2.Kind = FileTreeView.NodeKind.Project;
							nodeData2.Text = text4;
							this.NavigationTree().AddEntry(nodeData2, true, text3, true, 4);
						}
						// The tooltip is set on whatever node is selected after AddEntry and the
						// refresh. It joins the stored path with any date, extra and note text.
						this.RefreshSelectedNode();
						this.NavigationTree().Focus();
						this.NavigationTree().SelectedNode.ToolTipText = text2 + dateInfo + extraInfo + noteInfo;
					}
				}
			}
		}

		/// <summary>
		/// Acts only when IsZoomed: it reloads the drive list and clears the path label.
		/// </summary>
		private void toolRefresh_Click(object sender, EventArgs e)
		{
			if (this.IsZoomed)
			{
				this.GetExplorerTree().PopulateDrives();
				this.ComputerPathLabel().Text = string.Empty;
			}
		}

		/// <summary>
		/// Uses the same rename-and-wait pattern as vNewFolder, but on the explorer tree. The
		/// directory path is the node's FullPath with the tree separator swapped for the path
		/// separator, so node labels must match the on-disk names from the drive down.
		/// </summary>
		private void toolNewFolder_Click(object sender, EventArgs e)
		{
			try
			{
				this.GetExplorerTree().LabelEdit = true;
				TreeNode treeNode = new TreeNode(FormTranslator.Translate(StringTable.GetString(291764133), string.Empty, string.Empty, string.Empty, string.Empty), 5, 5);
				this.GetExplorerTree().SelectedNode.Expand();
				this.GetExplorerTree().SelectedNode.Nodes.Add(treeNode);
				treeNode.BeginEdit();
				while (treeNode.IsEditing)
				{
					Application.DoEvents();
				}
				this.GetExplorerTree().LabelEdit = false;
				string text = treeNode.FullPath.Replace(StringTable.GetString(291714150), StringTable.GetString(291723878));
				try
				{
					Directory.CreateDirectory(text);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					treeNode.Remove();
					this.AddEntry(FormTranslator.Translate(StringTable.GetString(291764154), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
					ProjectData.ClearProjectError();
				}
			}
			catch (Exception projectError2)
			{
				ProjectData.SetProjectError(projectError2);
				Exception ex2 = projectError2;
				this.GetExplorerTree().LabelEdit = false;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Deletes the file or directory that the selected node's path points to, after a Yes/No
		/// prompt. The node is removed only if the delete did not throw, because an exception jumps
		/// straight to the catch. A path that is neither a file nor a directory is ignored.
		/// </summary>
		private void toolDeleteFile_Click(object sender, EventArgs e)
		{
			try
			{
				string text = this.GetExplorerTree().SelectedNode.FullPath.Replace(StringTable.GetString(291714150), StringTable.GetString(291723878));
				if (File.Exists(text))
				{
					if (Interaction.MsgBox(FormTranslator.Translate(StringTable.GetString(291763909), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
					{
						File.Delete(text);
						this.GetExplorerTree().SelectedNode.Remove();
					}
				}
				else if (Directory.Exists(text) && Interaction.MsgBox(FormTranslator.Translate(StringTable.GetString(291764076), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					AppFileHelper.DeleteDirectoryTree(text);
					this.GetExplorerTree().SelectedNode.Remove();
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763896), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
				ProjectData.ClearProjectError();
			}
		}

		private void toolRefreshTree_Click(object sender, EventArgs e)
		{
			this.vRefreshTreeView(string.Empty);
		}

		/// <summary>
		/// Expands and selects the explorer nodes along a path, then refreshes the file list. An
		/// empty argument falls back to sActFileName, and if that is empty too, nothing happens.
		/// </summary>
		private void vRefreshTreeView(string treePath)
		{
			try
			{
				if (Operators.CompareString(treePath, string.Empty, false) == 0)
				{
					treePath = this.sActFileName;
				}
				if (Operators.CompareString(treePath, string.Empty, false) == 0)
				{
					return;
				}
				// The drive root is compared case-sensitively with top-level node text. Deeper
				// segments are compared case-insensitively.
				string directoryRoot = Directory.GetDirectoryRoot(treePath);
				TreeNode treeNode = null;
				foreach (TreeNode treeNode2 in this.GetExplorerTree().Nodes)
				{
					if (Operators.CompareString(treeNode2.Text, directoryRoot, false) == 0)
					{
						treeNode2.Expand();
						this.GetExplorerTree().SelectedNode = treeNode2;
						treeNode = treeNode2;
						break;
					}
				}
				// Segment 0 is the root and is skipped. Each later segment is looked up only among
				// the children of the last matched node. An unmatched segment leaves treeNode
				// unchanged, so the next segment is searched at the same level. A path with three
				// segments gives indices 0 to 2, and the loop visits 1 and 2. If no root matched,
				// treeNode is null, the catch absorbs the exception, and the list refresh is
				// skipped.
				string[] array = Strings.Split(treePath, StringTable.GetString(291723878), -1, CompareMethod.Binary);
				int num = array.Length - 1;
				for (int i = 1; i <= num; i++)
				{
					foreach (TreeNode treeNode2 in treeNode.Nodes)
					{
						if (Operators.CompareString(treeNode2.Text.ToLower(), array[i].ToLower(), false) == 0)
						{
							treeNode2.Expand();
							this.GetExplorerTree().SelectedNode = treeNode2;
							treeNode = treeNode2;
							break;
						}
					}
				}
				// Runs only after the walk, so the list shows the deepest node that was matched.
				this.vRefreshListView();
				this.GetExplorerTree().Focus();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
		}

		private void BrowseToClick(object sender, EventArgs e)
		{
			this.vRefreshTreeView(string.Empty);
		}

		private void FileListBrowseToClick(object sender, EventArgs e)
		{
			this.vRefreshTreeView(string.Empty);
		}

		private void cbFilter_LostFocus(object sender, EventArgs e)
		{
			if (this.IsZoomed)
			{
				this.GetExplorerTree().PopulateDrives();
				this.ComputerPathLabel().Text = string.Empty;
			}
		}

		private void editorOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.vFillEditorOnly();
		}

		private void vertikalLayoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.EditorSplitContainer().Orientation = Orientation.Vertical;
			this.vFillEditorWFViewer();
		}

		private void toolStripMenuItemHorizontalLayout_Click(object sender, EventArgs e)
		{
			this.EditorSplitContainer().Orientation = Orientation.Horizontal;
			this.vFillEditorWFViewer();
		}

		/// <summary>
		/// Shows a second editor in the right panel of the split, and needs at least two listed
		/// files. Column 3 of each list row holds an index into FormMain.Editor.
		/// </summary>
		private void vFillEditorWFViewer()
		{
			int num = -1;
			if (this.FileListView().Items.Count <= 1)
			{
				this.AddEntry(FormTranslator.Translate(StringTable.GetString(291764028), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
				return;
			}
			num = this.GetListIndexByEditor(this.iSelectedOld);
			// If the previous editor has no row, or equals the current one, the last unselected
			// row is used instead. Otherwise the row of the previous editor supplies the index.
			if (num == -1 || this.iSelected == this.iSelectedOld)
			{
				foreach (ListViewItem listViewItem in this.FileListView().Items)
				{
					if (!listViewItem.Selected)
					{
						num = checked((int)Math.Round(Conversion.Val(listViewItem.SubItems[3].Text)));
					}
				}
			}
			else
			{
				num = checked((int)Math.Round(Conversion.Val(this.FileListView().Items[num].SubItems[3].Text)));
			}
			this.EditorSplitContainer().Visible = true;
			this.EditorSplitContainer().Panel2Collapsed = false;
			// A late-bound property on the chosen editor is set to RightEditorPanel, which places
			// that editor inside it. RowIndex then records which editor is shown there.
			NewLateBinding.LateSet(FormMain.Editor[num], null, StringTable.GetString(291713545), new object[]
			{
				this.RightEditorPanel()
			}, null, null);
			this.RowIndex = num;
			// Exactly one of the two layout checks is on, following Orientation. Editor-only is
			// cleared.
			this.VerticalLayoutMenuItem().Checked = (this.EditorSplitContainer().Orientation == Orientation.Vertical);
			this.HorizontalLayoutButton().Checked = (this.EditorSplitContainer().Orientation != Orientation.Vertical);
			this.EditorOnlyMenuItem().Checked = false;
		}

		/// <summary>
		/// Collapses the second panel. The current editor is reactivated only when exactly one list
		/// row is selected.
		/// </summary>
		private void vFillEditorOnly()
		{
			this.EditorSplitContainer().Visible = true;
			this.EditorSplitContainer().Panel2Collapsed = true;
			this.EditorOnlyMenuItem().Checked = true;
			this.VerticalLayoutMenuItem().Checked = false;
			this.HorizontalLayoutButton().Checked = false;
			if (this.FileListView().SelectedItems.Count == 1)
			{
				this.ActivateItem(this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].Index, true, true);
			}
		}

		/// <summary>
		/// Works on the editor object A_0 through late binding. It takes the text before the
		/// current position and finds a newline with '\n'. It counts how many characters after that
		/// match a given string, then sets a property to a prefix followed by that many copies.
		/// </summary>
		internal void vResizeEditor(object A_0)
		{
			int num = 0;
			object obj = A_0;
			object[] array = new object[]
			{
				0,
				NewLateBinding.LateGet(obj, null, StringTable.GetString(291731341), new object[0], null, null, null)
			};
			// The flags tell the late-bound call which arguments to copy back. Only the position
			// is flagged, and if it changes it is written back to A_0.
			bool[] array2 = new bool[] { false, true };
			object obj2 = NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291727762), array, null, null, array2);
			if (array2[1])
			{
				NewLateBinding.LateSetComplex(obj, null, StringTable.GetString(291731341), new object[]
				{
					array[1]
				}, null, null, true, false);
			}
			int num2 = Conversions.ToInteger(NewLateBinding.LateGet(obj2, null, StringTable.GetString(291757178), new object[]
			{
				'\n'
			}, null, null, null));
			// A result below zero means no newline was found. The count then stays 0, and only the
			// prefix is set.
			if (num2 >= 0)
			{
				num2 = checked(num2 + 1);
				// If the newline is the last character before the text's length, there is nothing
				// to count, so the prefix alone is set.
				if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291763446), new object[0], null, null, null), num2, false))
				{
					NewLateBinding.LateSet(obj, null, StringTable.GetString(291733500), new object[]
					{
						StringTable.GetString(291732799)
					}, null, null);
					return;
				}
				while (true)
				{
					// Reads one character at num2. The first argument is flagged so that a changed
					// index from the callee is kept.
					object[] array3 = new object[] { num2, 1 };
					bool[] array4 = new bool[] { true, false };
					object obj4 = NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291727762), array3, null, null, array4);
					if (array4[0])
					{
						num2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array3[0]), typeof(int));
					}
					if (!Operators.ConditionalCompareObjectEqual(obj4, StringTable.GetString(291724062), false))
					{
						break;
					}
					// Example: newline at index 9 and matching characters at 10, 11 and 12, then a
					// mismatch, gives num 3. The value set is the prefix plus three copies.
					num = checked(num + 1);
					num2 = checked(num2 + 1);
					if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291763446), new object[0], null, null, null), num2, false))
					{
						break;
					}
				}
			}
			NewLateBinding.LateSet(obj, null, StringTable.GetString(291733500), new object[]
			{
				StringTable.GetString(291732799) + Strings.StrDup(num, StringTable.GetString(291724062))
			}, null, null);
			obj = null;
		}

		/// <summary>
		/// Shows one message box per list row. The message is chosen by a late-bound boolean read
		/// from that row's editor.
		/// </summary>
		private void lvTabPages_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in this.FileListView().Items)
			{
				if (Conversions.ToBoolean(NewLateBinding.LateGet(FormMain.Editor[Conversions.ToInteger(listViewItem.SubItems[3].Text)], null, StringTable.GetString(291763331), new object[0], null, null, null)))
				{
					Interaction.MsgBox(listViewItem.Text + StringTable.GetString(291763347), MsgBoxStyle.OkOnly, null);
				}
				else
				{
					Interaction.MsgBox(listViewItem.Text + StringTable.GetString(291763358), MsgBoxStyle.OkOnly, null);
				}
			}
		}

		private void createToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Interaction.MsgBox(StringTable.GetString(291763364), MsgBoxStyle.OkOnly, null);
		}

		/// <summary>
		/// Filter text changes forward to SaveZipArchive, and closing a filter dropdown forwards to
		/// CloseNode with an empty string. The toolbar combo box does the same.
		/// </summary>
		private void cbFilter_TextChanged(object sender, EventArgs e)
		{
			this.SaveZipArchive();
		}

		private void cbFilter_DropDownClosed(object sender, EventArgs e)
		{
			this.CloseNode(string.Empty);
		}

		private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
		{
			this.SaveZipArchive();
		}

		private void toolStripComboBoxFilter_DropDownClosed(object sender, EventArgs e)
		{
			this.CloseNode(string.Empty);
		}

		/// <summary>
		/// These paired items forward to vNewFolder, DeleteSelectedItem or DuplicateSelectedNode,
		/// so either item of a pair behaves the same.
		/// </summary>
		private void editRCFFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.vNewFolder();
		}

		private void newFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.vNewFolder();
		}

		private void toolStripMenuItemSetRCFFile_Click(object sender, EventArgs e)
		{
			this.DeleteSelectedItem();
		}

		private void toolStripMenuItemAssignedRCFFile_Click(object sender, EventArgs e)
		{
			this.DeleteSelectedItem();
		}

		private void toolSetActFile_Click(object sender, EventArgs e)
		{
			this.DuplicateSelectedNode();
		}

		private void toolStripMenuItemAssignActFile_Click(object sender, EventArgs e)
		{
			this.DuplicateSelectedNode();
		}

		private void toolStripMenuItemFindInFiles_Click(object sender, EventArgs e)
		{
			this.ShowFindAllDialog();
		}

		private void toolStripMenuItemFindInFiles_Click_1(object sender, EventArgs e)
		{
			this.ShowReverseDialog();
		}

		/// <summary>
		/// Opens the path in column 1 of the first recent entry. Load errors are swallowed.
		/// </summary>
		private void openLastFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.UserInlineFormList().RecentItems().Count != 0)
			{
				try
				{
					this.LoadFile(this.UserInlineFormList().RecentItems().GetItem(0).SubItems[1].Text, true, false, -1, -1, 0);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					ProjectData.ClearProjectError();
				}
			}
		}

		private void toolStripMenuItemUpdateWithTheme_Click(object sender, EventArgs e)
		{
			this.ShowIndentDialog();
		}

		private void recentFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The path comes from a late-bound property of the clicked menu item itself.
			this.LoadFile(Conversions.ToString(NewLateBinding.LateGet(sender, null, StringTable.GetString(291763376), new object[0], null, null, null)), true, true, -1, -1, 0);
		}

		private void toolStripMenuItemUpdateWithTheme_Click_1(object sender, EventArgs e)
		{
			this.ShowIndentDialog();
		}

		private void toolStripMenuItemNoAction_Click(object sender, EventArgs e)
		{
		}

		private void arrayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowArrayWindow();
		}

		private void arrayToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowArrayWindow();
		}

		/// <summary>
		/// Walks the current editor's lines, adding each line's length plus one to offset, so
		/// offset is where the next line starts. Example: lines of length 10 and 5 put the third
		/// line at offset 17. The first line that starts with either prefix and contains the
		/// clicked item's text becomes the selection.
		/// </summary>
		private void functionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			int offset = 0;
			string line = string.Empty;
			foreach (object current in (IEnumerable)NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.GetString(291727579), new object[0], null, null, null))
			{
				string text = Conversions.ToString(current);
				if (text.Length > 0)
				{
					line = Strings.Replace(text, StringTable.GetString(291732758), string.Empty, 1, -1, CompareMethod.Text);
					if (line.TrimStart().StartsWith(StringTable.GetString(291715105), StringComparison.OrdinalIgnoreCase) || line.TrimStart().StartsWith(StringTable.GetString(291715095), StringComparison.OrdinalIgnoreCase))
					{
						if (text.Contains(e.ClickedItem.Text))
						{
							// The position is set twice, first to MarkerText.Length and then to
							// the line's start offset.
							NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, StringTable.GetString(291731341), new object[]
							{
								this.MarkerText.Length
							}, null, null);
							NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, StringTable.GetString(291731341), new object[]
							{
								offset
							}, null, null);
							this.SelectRange(0);
							Application.DoEvents();
							// If FunctionWorker is already busy, the loop ends without starting a
							// new run.
							if (this.FunctionWorker().IsBusy)
							{
								break;
							}
							this.FunctionWorker().RunWorkerAsync();
							return;
						}
					}
				}
				offset = checked(offset + (text.Length + 1));
			}
		}

		private void mirrorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowMirror();
		}

		private void mirrorToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowMirror();
		}

		private void adjustSTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowAdjustST();
		}

		private void adjustSTToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowAdjustST();
		}

		/// <summary>
		/// Left and Top are saved only in the Normal state, so maximized coordinates never
		/// overwrite them. Minimized changes are ignored, so wsFormMain keeps the last
		/// non-minimized state.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (base.WindowState != FormWindowState.Minimized)
			{
				if (base.WindowState == FormWindowState.Normal)
				{
					this.ExportLine = base.Left;
					this.ExportColumn = base.Top;
				}
				this.wsFormMain = base.WindowState;
			}
		}

		private void datSortToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowDatSort();
		}

		private void datSortToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowDatSort();
		}

		private void blockEditToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowBlockEdit();
		}

		private void blockEditToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowBlockEdit();
		}

		/// <summary>
		/// When IsTimerRunning is false, the timer stops and the connection is dropped, with
		/// SocketPort set to -2. Otherwise SocketPort acts as a state. Values below 1 reconnect,
		/// and -2 logs a message first. State 1 waits, 2 starts receiving and logs, and 3 checks
		/// whether the peer has closed.
		/// </summary>
		private void connectionTimer_Tick(object sender, EventArgs e)
		{
			if (!this.IsTimerRunning)
			{
				this.ConnectTimer().Stop();
				this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763270), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
				try
				{
					this.SocketPort = -2;
					this.DisconnectFromServer();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					ProjectData.ClearProjectError();
				}
			}
			else
			{
				if (this.SocketPort == -2)
				{
					this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763300), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
				}
				if (this.SocketPort < 1)
				{
					this.ConnectToServer();
					return;
				}
				if (this.SocketPort != 1)
				{
					if (this.SocketPort == 2)
					{
						this.StartReceiving(FormMain.SharedSocket);
						this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763215), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
						return;
					}
					// A readable socket with zero bytes available means the remote side has
					// closed. The second zero-timeout Poll confirms this before disconnecting.
					// SocketPort then becomes -1, so the next tick reconnects.
					if (this.SocketPort == 3 && FormMain.SharedSocket.Poll(10000, SelectMode.SelectRead) && FormMain.SharedSocket.Available == 0 && FormMain.SharedSocket.Poll(0, SelectMode.SelectRead))
					{
						this.DisconnectFromServer();
						this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763238), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
						this.SocketPort = -1;
					}
				}
			}
		}

		/// <summary>
		/// Keeps the low 16 bits, so 0x12345678 gives 0x5678.
		/// </summary>
		internal int LowWord(ref int value)
		{
			return value & 65535;
		}

		internal int LowWord(ref IntPtr value)
		{
			// IntPtr.ToInt32 throws OverflowException for a 64-bit value that does not fit in 32
			// bits.
			int num = value.ToInt32();
			return this.LowWord(ref num);
		}

		/// <summary>
		/// Returns the upper 16 bits as an unsigned value from 0 to 65535. For positive input,
		/// 0x12345678 masked and divided gives 0x1234. For negative input, the sign bit is masked
		/// off with 0x7FFF0000 before dividing and 0x8000 is added back, so 0x80010000 gives 1 |
		/// 32768, which is 32769.
		/// </summary>
		internal int HighWord(ref int value)
		{
			int result;
			if ((value & int.MinValue) == int.MinValue)
			{
				result = checked((int)((value & 2147418112) / 65536 | 32768L));
			}
			else
			{
				result = (value & -65536) / 65536;
			}
			return result;
		}

		/// <summary>
		/// Flips the flag from the menu's current check state, mirrors it back to the check, and
		/// logs which state is now on.
		/// </summary>
		private void toolStripMenuItemSyntaxSearch_Click(object sender, EventArgs e)
		{
			this.bSyntaxCompletion = !this.SyntaxCompletionMenuItem().Checked;
			this.SyntaxCompletionMenuItem().Checked = this.bSyntaxCompletion;
			if (this.bSyntaxCompletion)
			{
				this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763657), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
			}
			else
			{
				this.AddEntry(FormTranslator.Translate(StringTable.GetString(291763694), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
			}
		}
	}
}
