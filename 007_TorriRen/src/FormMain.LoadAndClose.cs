/*
 * Runs the main form's start-up and shutdown. On load it styles the tool strips and picks a UI
 * language, asking through a dialog when none is set. It then starts the timers, restores the
 * window and registers callbacks in IlfUtils, so that code can ask this form for values, tool and
 * base lists, text and properties. On closing it saves settings, closes each open file in turn and
 * aborts the close if a file close sets CancelRequested. It may then close root tree nodes, saves
 * config again and disconnects. LoadCachedFile is attached as the cache worker's job and
 * dispatches on the extension of CachedPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Closes the splash form after the main form has closed. Any exception is recorded and
		/// cleared at once, so a failure here never reaches the user.
		/// </summary>
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				AppGlobals.GetForms().GetSplashForm().Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveOptions();
			SaveConfig();
			// The items are copied into an ArrayList first, so the loop walks a fixed snapshot
			// even if the list view's items change while files are closed. Each item is selected
			// because CloseSelectedFile works on the selection.
			foreach (ListViewItem item in new System.Collections.ArrayList(FileListView().Items))
			{
				item.Selected = true;
				CloseSelectedFile(true);
				// A cancelled file close cancels the whole form close. The files not yet reached
				// stay open, but options and config have already been saved above.
				if (CancelRequested)
				{
					e.Cancel = true;
					return;
				}
			}
			if (bCloseArchives)
			{
				foreach (TreeNode current in NavigationTree().Nodes)
				{
					if (current.Level == 0)
					{
						object tag = current.Tag;
						FileTreeView.NodeData storage;
						// A root node with no Tag gets a default NodeData, so CloseNode is still
						// called, with that default's Text.
						if (tag != null)
						{
							storage = (FileTreeView.NodeData)tag;
						}
						else
						{
							storage = default(FileTreeView.NodeData);
						}
						CloseNode(storage.Text);
					}
				}
			}
			// Config is saved a second time so that the stored state reflects the file and node
			// closes that just ran.
			SaveConfig();
			try
			{
				// A failed disconnect is swallowed so that it cannot stop the form from closing.
				DisconnectFromServer();
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// An ImageList numbers its images in the order they are added, so code that picks an image
		/// by index depends on this order. For example, the last image added to IconImageList is at
		/// index 16. The three SetKeyName calls name indexes 0 to 2, so they must run after the
		/// three Adds to InlineFormListImageList.
		/// </summary>
		public void LoadImageLists()
		{
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource044());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource114());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource045());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource120());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource138());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource052());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource033());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource060());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource020());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource132());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource084());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource105());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource029());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource061());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource115());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource137());
			IconImageList().Images.Add(LocalizedResources.GetBitmapResource081());
			MessageImageList().Images.Add(LocalizedResources.GetBitmapResource117());
			MessageImageList().Images.Add(LocalizedResources.GetBitmapResource118());
			MessageImageList().Images.Add(LocalizedResources.GetBitmapResource116());
			FunctionImageList().Images.Add(LocalizedResources.GetBitmapResource075());
			FunctionImageList().Images.Add(LocalizedResources.GetBitmapResource074());
			InlineFormImageList().Images.Add(LocalizedResources.GetBitmapResource061());
			InlineFormListImageList().Images.Add(LocalizedResources.GetBitmapResource042());
			InlineFormListImageList().Images.Add(LocalizedResources.GetBitmapResource025());
			InlineFormListImageList().Images.Add(LocalizedResources.GetBitmapResource061());
			InlineFormListImageList().Images.SetKeyName(0, StringTable.GetString(291715293));
			InlineFormListImageList().Images.SetKeyName(1, StringTable.GetString(291715310));
			InlineFormListImageList().Images.SetKeyName(2, StringTable.GetString(291715321));
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			try
			{
				// Making this form the splash form's owner keeps the splash above it and minimizes
				// it with it.
				AppGlobals.GetForms().GetSplashForm().Owner = this;
				UpdateControlState(false);
				MainMenu().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				MainToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				ComputerToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				ArchiveToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				MessagesToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				RobotsToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				UserInlineFormsToolStrip().Renderer = new ToolStripProfessionalRenderer(new OrangeColorTable());
				PreviewPanel().OpenButton().Click += OpenCurrentPreview;
				FileMenuItem().ForeColor = Color.White;
				sKrcEditor = AppGlobals.GetApplication().Info.Title;
				Text = BuildTitleName() + sKrcEditor;
				// The dialog is shown when the current language is empty or equals one stored
				// string. If anything in that block throws, for example SelectedItems[0] when
				// nothing was picked, a fixed fallback language from the string table is used
				// instead.
				if (Operators.CompareString(FormTranslator.CurrentLanguage, StringTable.GetString(291733361), false) == 0 || Operators.CompareString(FormTranslator.CurrentLanguage, string.Empty, false) == 0)
				{
					try
					{
						AppGlobals.GetForms().GetSplashForm().Hide();
						AppGlobals.GetForms().GetLanguageForm().ShowDialog();
						FormTranslator.CurrentLanguage = AppGlobals.GetForms().GetLanguageForm().LanguageListView().SelectedItems[0].Text;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						FormTranslator.CurrentLanguage = StringTable.GetString(291701037);
						ProjectData.ClearProjectError();
					}
				}
				FormTranslator.ApplyLanguage(FormTranslator.CurrentLanguage);
				// The status timer ticks every 500 ms and the idle timer every 40 000 ms, that is
				// 40 seconds.
				StatusTimer().Interval = 500;
				StatusTimer().Start();
				IdleTimer().Interval = 40000;
				IdleTimer().Start();
				SaveConfig();
				GetStartupTimer().Start();
				MoveWindow();
				// Only a non-Normal saved state is applied. It is set after MoveWindow has placed
				// the form.
				if (savedWindowState != FormWindowState.Normal)
				{
					WindowState = savedWindowState;
				}
				getAllVariables();
				getAllImports();
				getAllSetFolders();
				// This only attaches the handler: LoadCachedFile runs on a worker thread each time
				// the worker is started.
				BackgroundWorkerCache.DoWork += delegate(object a, DoWorkEventArgs b)
				{
					LoadCachedFile();
				};
				// PageSettings margins are in hundredths of an inch, so 78 is 0.78 in at the
				// bottom, 59 is 0.59 in at the top and 39 is 0.39 in at each side.
				PageSetup().PageSettings.Margins.Bottom = 78;
				PageSetup().PageSettings.Margins.Left = 39;
				PageSetup().PageSettings.Margins.Top = 59;
				PageSetup().PageSettings.Margins.Right = 39;
				// These registrations let IlfUtils call back into this form's private methods,
				// which could not be reached otherwise.
				IlfUtils.ConnectSendMessageAction(new Action<string, string>(doJump));
				IlfUtils.ConnectChangeCommandAction(new Action<InlineFormParameters, string>(ShowFormWithFallback));
				IlfUtils.ConnectShowVarAction(new Func<string, string>(LookupValue));
				IlfUtils.ConnectRedeclVarAction(new Func<string, string, bool>(ApplyTextChange));
				IlfUtils.ConnectGetLangStringAction(new Func<string, string>(GetLangString));
				IlfUtils.ConnectGetMaxToolBaseAction(new Func<int>(GetMaxTools), new Func<int>(GetMaxBases), new Func<string, List<string>>(GetToolBaseList));
				IlfUtils.ConnectGetLongtextAction(new Func<int, string, string>(GetLongText));
				IlfUtils.ConnectGetPropertyAction(new Func<string, string>(GetProperty));
				IlfUtils.MainForm = this;
				if (!BottomSplitContainer().Panel2Collapsed)
				{
					StartRotationTimer();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// An exception anywhere in start-up is shown with its full text, and every step
				// after the one that threw is skipped.
				MessageBox.Show(ex.ToString());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The lower-cased name is checked against two stored names. The first match returns
		/// bFdatGlobal as text, the second returns bPtpDist, and any other name returns an empty
		/// string.
		/// </summary>
		private string GetProperty(string propName)
		{
			string a = propName.ToLower();
			string result;
			if (Operators.CompareString(a, StringTable.GetString(291715211), false) != 0)
			{
				if (Operators.CompareString(a, StringTable.GetString(291715224), false) != 0)
				{
					result = string.Empty;
				}
				else
				{
					result = this.bPtpDist.ToString();
				}
			}
			else
			{
				result = this.bFdatGlobal.ToString();
			}
			return result;
		}

		/// <summary>
		/// When editMode matches the stored mode, the list holds tools 1..iToolCount named from
		/// column 1 of sBaseToolName; otherwise it holds bases 1..iBaseCount from column 0. Row 0
		/// is never read. For example, with iToolCount 2 and names "" and "X", the result is two
		/// numbered entries, and only the second has "X" appended.
		/// </summary>
		private List<string> GetToolBaseList(string editMode)
		{
			List<string> list = new List<string>();
			if (Operators.CompareString(editMode, StringTable.GetString(291731291), false) == 0)
			{
				int num = this.iToolCount;
				checked
				{
					for (int i = 1; i <= num; i++)
					{
						string text = this.sBaseToolName[i, 1];
						if (string.IsNullOrEmpty(text))
							list.Add(string.Format(StringTable.GetString(291715242), i));
						else
							list.Add(string.Format(StringTable.GetString(291715258), i) + text);
					}
					return list;
				}
			}
			int num2 = this.iBaseCount;
			checked
			{
				for (int i = 1; i <= num2; i++)
				{
					string text2 = this.sBaseToolName[i, 0];
					if (string.IsNullOrEmpty(text2))
						list.Add(string.Format(StringTable.GetString(291715147), i));
					else
						list.Add(string.Format(StringTable.GetString(291715163), i) + text2);
				}
				return list;
			}
		}

		private int GetMaxTools()
		{
			return this.iToolCount;
		}

		private int GetMaxBases()
		{
			return this.iBaseCount;
		}

		private string GetLangString(string txtId)
		{
			return FormTranslator.Translate(txtId, string.Empty, string.Empty, string.Empty, string.Empty);
		}

		private void doJump(string showfile, string dir)
		{
			// Both trailing arguments are passed as zero.
			this.AddEntry(showfile, dir, 0, 0);
		}

		private string GetLongText(int showKrcVariables, string dataSet)
		{
			return this.ReadStoredValue(showKrcVariables, dataSet);
		}

		/// <summary>
		/// Runs on the cache worker's thread. One extension goes to ParseToolList. Two others go to
		/// ParseToolDefinitions, after which the editor slots are checked. Any other extension does
		/// nothing, and exceptions are cleared so the worker ends quietly.
		/// </summary>
		private void LoadCachedFile()
		{
			try
			{
				if (Operators.CompareString(Path.GetExtension(this.CachedPath).ToLower(), StringTable.GetString(291718146), false) == 0)
				{
					this.ParseToolList(-2, this.CachedPath, this.CachedName);
				}
				else
				{
					if (Operators.CompareString(Path.GetExtension(this.CachedPath).ToLower(), StringTable.GetString(291718248), false) == 0 || Operators.CompareString(Path.GetExtension(this.CachedPath).ToLower(), StringTable.GetString(291718263), false) == 0)
					{
						this.ParseToolDefinitions(-2, this.CachedPath, this.CachedName);
						int num = 1;
						checked
						{
							do
							{
								// Checks slots 1 to 255 and skips slot 0 and empty slots. A
								// late-bound member of each editor is read by name and compared
								// with CachedPath. Every editor that matches is validated, not
								// just the first.
								if (FormMain.Editor[num] != null && Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[num], null, StringTable.GetString(291721162), new object[0], null, null, null), this.CachedPath, false))
								{
									this.ValidateSource(num, this.CachedName, this.CachedPath);
								}
								num++;
							}
							while (num <= 255);
						}
					}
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
