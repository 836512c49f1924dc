/*
 * Handles the main form's explorer list and tree events, a blocking online check, a rotating
 * preview-image strip and two ways of adding project folders to the navigation tree. The selection
 * handlers copy list-view subitems into the shared ErrorLines array. The tree-node handlers later
 * read those slots to pick what to open, so a selection must come before an open. The online check
 * starts QueryServerVersion on another thread and pumps UI messages until that worker sets
 * MessageCounter to a nonzero code. A timer tick refreshes the image cache in a BackgroundWorker
 * and advances the preview when the worker completes, sharing ImageList, FirstList, ThirdList and
 * ListIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Net.Sockets;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TorriRen;
using Ionic.Zip;

namespace TorriRen
{
	public partial class FormMain : System.Windows.Forms.Form
	{


		
		/// <summary>
		/// Top-level nodes only swap between the closed and open folder icons. Deeper nodes are
		/// treated as an open request for the row last stored by CaptureFileItemSelection.
		/// </summary>
		private void OnTreeNodeActionTriggered(object sender, TreeListViewEventArgs e)
		{
			try {
				if (e.Item().GetLevel() == 0) {
					if (e.Action() == TreeListViewAction.Collapse) {
						e.Item().ImageKey = Convert.ToString("iFolderClose");
					}
					else {
						e.Item().ImageKey = Convert.ToString("iFolderOpen");
					}
				}
				else if (Operators.CompareString(ErrorLines[0], string.Empty, false) == 0) {
					return;
				}
				else if (Operators.CompareString(sActFileTyp, Convert.ToString(".src"), false) != 0) {
					this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstexecslcthree"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
				}
				else if (Operators.CompareString(FindViewName(-1), Convert.ToString("2013"), false) == 0) {
					this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstcommsvrcpactone"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
				}
				else {
					if (isDirty) {
						this.ResetPanel();
					}
					// The current editor is synced and its SavetoFile member is set to tmp through
					// late binding before the entry table is cleared and another target is loaded.
					this.SyncEditorPosition();
					NewLateBinding.LateSet(Editor[iSelected], null, Convert.ToString("SavetoFile"), (object[])(new object[]{Convert.ToString("tmp")}), null, null);
					this.ClearEntryTable();
					// Four outcomes, all compared case-insensitively: slot 2 equal to file with a
					// .kfd path in slot 1, or slots 2 and 3 equal to 0390 and 00, open an inline
					// form named by slot 7. Any other .kfd path opens one from slots 2 and 3.
					// Everything else goes to LoadSourceFile. For example, a row C:\a\b.kfd with
					// slot 2 FILE takes the first branch.
					if (string.Compare(ErrorLines[2], Convert.ToString("file"), true) == 0 && string.Compare(Path.GetExtension(ErrorLines[1]), Convert.ToString(".kfd"), true) == 0) {
						if (isDirty) {
							this.ResetPanel();
						}
						this.ShowInlineForm(string.Empty, ErrorLines[7], false);
					}
					else if (string.Compare(ErrorLines[2], Convert.ToString("0390"), true) == 0 && string.Compare(ErrorLines[3], Convert.ToString("00"), true) == 0) {
						if (isDirty) {
							this.ResetPanel();
						}
						this.ShowInlineForm(string.Empty, ErrorLines[7], false);
					}
					else if (string.Compare(Path.GetExtension(ErrorLines[1]), Convert.ToString(".kfd"), true) == 0) {
						this.ShowInlineForm(ErrorLines[2], ErrorLines[3], string.Empty, null);
					}
					else {
						this.LoadSourceFile(Convert.ToString(""), ErrorLines[1], ErrorLines[2], ErrorLines[3], ErrorLines[4], ErrorLines[6], ErrorLines[7]);
					}
				}
			}
			catch (Exception ex) {
				// Any failure is shown through ShowErrorDetails. The ProjectData calls set and
				// then clear the Visual Basic Err state around it.
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Fixed mapping: subitems 1–5 go to slots 1–5, subitem 7 to slot 6 and subitem 8 to slot
		/// 7, with a marker string in slot 0. The row needs at least nine subitems. A shorter row
		/// throws partway through, and slots already written keep their new values.
		/// </summary>
		private void CaptureFileItemSelection(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			try {
				ErrorLines[0] = Convert.ToString("OELEEDITTREEVIEW");
				ErrorLines[1] = e.Item.SubItems[1].Text;
				ErrorLines[2] = e.Item.SubItems[2].Text;
				ErrorLines[3] = e.Item.SubItems[3].Text;
				ErrorLines[4] = e.Item.SubItems[4].Text;
				ErrorLines[5] = e.Item.SubItems[5].Text;
				ErrorLines[6] = e.Item.SubItems[7].Text;
				ErrorLines[7] = e.Item.SubItems[8].Text;
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				// Blanking slot 0 is the signal that OnTreeNodeActionTriggered checks before
				// opening anything.
				ErrorLines[0] = string.Empty;
				ProjectData.ClearProjectError();
			}
		}
		
		private void FitFirstColumnToContent(object sender, EventArgs e)
		{
			try {
				// A column width of -1 makes the ListView size the column to its widest item. Any
				// exception is swallowed.
				this.BasisInlineFormList().Columns[0].Width = -1;
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Top-level nodes only get the closed-folder icon. Deeper nodes pass the same .src and
		/// view-name guards as OnTreeNodeActionTriggered, but without the empty-slot check. After
		/// the editor sync and tmp save, they load slots 1–4, as written by
		/// CaptureFolderItemSelection, with empty strings for the last two arguments.
		/// </summary>
		private void OnTreeNodeOpenRequested(object sender, TreeListViewEventArgs e)
		{
			try {
				if (e.Item().GetLevel() == 0) {
					e.Item().ImageKey = Convert.ToString("iFolderClose");
				}
				else {
					if (Operators.CompareString(sActFileTyp, Convert.ToString(".src"), false) != 0) {
						this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstexecslcthree"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
						return;
					}
					if (Operators.CompareString(FindViewName(-1), Convert.ToString("2013"), false) == 0) {
						this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstcommsvrcpactone"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
						return;
					}
					if (isDirty) {
						this.ResetPanel();
					}
					this.SyncEditorPosition();
					NewLateBinding.LateSet(Editor[iSelected], null, Convert.ToString("SavetoFile"), (object[])(new object[]{Convert.ToString("tmp")}), null, null);
					this.ClearEntryTable();
					this.LoadSourceFile(Convert.ToString("30b7fa2410"), ErrorLines[1], ErrorLines[2], ErrorLines[3], ErrorLines[4], string.Empty, string.Empty);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Same flow as OnTreeNodeOpenRequested except that top-level nodes get the open-folder
		/// icon.
		/// </summary>
		private void OnTreeNodeExpandRequested(object sender, TreeListViewEventArgs e)
		{
			try {
				if (e.Item().GetLevel() == 0) {
					e.Item().ImageKey = Convert.ToString("iFolderOpen");
				}
				else {
					if (Operators.CompareString(sActFileTyp, Convert.ToString(".src"), false) != 0) {
						this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstexecslcthree"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
						return;
					}
					if (Operators.CompareString(FindViewName(-1), Convert.ToString("2013"), false) == 0) {
						this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstcommsvrcpactone"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
						return;
					}
					if (isDirty) {
						this.ResetPanel();
					}
					this.SyncEditorPosition();
					NewLateBinding.LateSet(Editor[iSelected], null, Convert.ToString("SavetoFile"), (object[])(new object[]{Convert.ToString("tmp")}), null, null);
					this.ClearEntryTable();
					this.LoadSourceFile(Convert.ToString("30b7fa2410"), ErrorLines[1], ErrorLines[2], ErrorLines[3], ErrorLines[4], string.Empty, string.Empty);
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Only slots 0–4 are written here, so slots 5–7 keep whatever an earlier file-row capture
		/// left. A row with fewer than five subitems ends in the catch, which blanks slot 0.
		/// </summary>
		private void CaptureFolderItemSelection(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			try {
				ErrorLines[0] = Convert.ToString("30b7fa2410");
				ErrorLines[1] = e.Item.SubItems[1].Text;
				ErrorLines[2] = e.Item.SubItems[2].Text;
				ErrorLines[3] = e.Item.SubItems[3].Text;
				ErrorLines[4] = e.Item.SubItems[4].Text;
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ErrorLines[0] = string.Empty;
				ProjectData.ClearProjectError();
			}
		}
		
		private void FitFirstColumnToPanel(object sender, EventArgs e)
		{
			try {
				// The column is the list width minus 17 pixels; for example, a width of 300 gives
				// 283. Any exception is swallowed.
				this.UserInlineFormList().Columns[0].Width = checked(this.UserInlineFormList().Width - 17);
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void SetAsActiveEnvironmentClick(object sender, EventArgs e)
		{
			// Walks from the selected node up through its parents. The loop runs Level+1 times, so
			// str ends as the root ancestor's text. For example, a level-2 node visits itself, its
			// parent and the root.
			TreeNode treeNode;
			int num;
			string str = default(string);
			treeNode = this.NavigationTree().SelectedNode;
			num = treeNode.Level;
			while (0 <= num) {
				str = treeNode.Text;
				treeNode = treeNode.Parent;
				num = checked(num + -1);
			}
			object tag = this.NavigationTree().SelectedNode.Tag;
			// A null Tag gives a default NodeData. Its Kind compared with File becomes the third
			// argument, and its Text the first.
			global::FileTreeView.NodeData nodeData = tag == null
				? default(global::FileTreeView.NodeData)
				: (global::FileTreeView.NodeData)tag;
			this.SetEnvironment(nodeData.Text, str, nodeData.Kind == global::FileTreeView.NodeKind.File, this.NavigationTree().SelectedNode.ToolTipText);
		}
		
		private void EnvironmentButtonClick(object sender, EventArgs e)
		{
			// Both this handler and EnvironmentClick route to ShowEnvironment.
			this.ShowEnvironment();
		}
		
		private void EnvironmentClick(object sender, EventArgs e)
		{
			this.ShowEnvironment();
		}
		
		private void ActivateEditorWindow(object sender, EventArgs e)
		{
			// CanFocus is false while the editor form is hidden or disabled, and Show is used
			// then. Otherwise the form is only brought to the front.
			if (global::AppGlobals.GetForms().GetEditorForm().CanFocus) {
				global::AppGlobals.GetForms().GetEditorForm().BringToFront();
			}
			else {
				global::AppGlobals.GetForms().GetEditorForm().Show();
			}
		}
		
		private void ShowOrFocusEditor(object sender, EventArgs e)
		{
			// Same logic as ActivateEditorWindow for a second event source.
			if (global::AppGlobals.GetForms().GetEditorForm().CanFocus) {
				global::AppGlobals.GetForms().GetEditorForm().BringToFront();
			}
			else {
				global::AppGlobals.GetForms().GetEditorForm().Show();
			}
		}
		
		private void OnSplitterMoved(object sender, SplitterEventArgs e)
		{
			// Both the container and the splitter are invalidated so they repaint after the move.
			this.MainSplitContainer().Invalidate();
			this.GetMainSplitter().Invalidate();
		}
		
		private void SetThirdColumnWidth(object sender, EventArgs e)
		{
			// Reads sender.ClientSize.Width through late binding and gives column 2 the width left
			// after 320 pixels. For example, a client width of 900 leaves 580. There is no catch,
			// so a sender without ClientSize throws to the caller.
			this.MessageListView().Columns[2].Width = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, Convert.ToString("ClientSize"), new object[0], null, null, null), null, "Width", new object[0], null, null, null), (object)320));
		}
		
		private void OnLayoutRefresh(object sender, EventArgs e)
		{
			this.RefreshList();
		}
		
		private void ToggleSenderFlag(object sender, EventArgs e)
		{
			// Flips the sender's Checked property through late binding, so any sender with a
			// Boolean Checked member can use this handler.
			NewLateBinding.LateSet(sender, null, Convert.ToString("Checked"), (object[])(new object[]{Operators.NotObject(NewLateBinding.LateGet(sender, null, Convert.ToString("Checked"), new object[0], null, null, null))}), null, null);
		}
		
		private void DeleteAllMessagesClick(object sender, EventArgs e)
		{
			this.ClearEntries();
		}
		
		private void OnFirstPreviewClicked(object sender, EventArgs e)
		{
			this.ShowFirstPreview();
		}
		
		private void OnPrevPreviewClicked(object sender, EventArgs e)
		{
			this.ShowPreviousPreview();
		}
		
		private void OnLastPreviewClicked(object sender, EventArgs e)
		{
			this.ShowLastPreview();
		}
		
		private void SearchInArchiveClick(object sender, EventArgs e)
		{
			// The node text is wrapped in square brackets, so a node Demo searches for [Demo].
			global::AppGlobals.GetForms().GetFindAllForm().GetSearchTextBox().Text = Conversions.ToString('[') + this.NavigationTree().SelectedNode.Text + Convert.ToString("]");
			this.ShowFindAllDialog();
		}
		
		/// <summary>
		/// Shows the busy indicator, resets MessageCounter, starts QueryServerVersion through
		/// BeginInvoke, and waits by pumping messages until the worker posts a result code. Only
		/// code 1 returns true; -1 and -2 return false. The async callback hides the busy indicator
		/// once the worker has finished.
		/// </summary>
		private bool CheckOnlineStatus(bool showMessages)
		{
			bool isOnline = default(bool);
			try {
				this.ShowBusyIndicator();
				this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstinetchkfail"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("100038"), 0, 0);
				// MessageCounter is the handshake with the worker. It must be 0 before the start,
				// or the wait loop below would exit at once with a stale code.
				MessageCounter = 0;
				new FormMain.NoArgAction(this.QueryServerVersion).BeginInvoke(new AsyncCallback(result =>
				{
					this.ReportOnlineCheckDoneOnUi();
				}), null);
				// DoEvents lets this thread process the worker's Invoke calls. The worker writes
				// MessageCounter only after its Invoke returns, so without pumping, neither side
				// would progress.
				while (MessageCounter == 0) {
					System.Windows.Forms.Application.DoEvents();
				}
				if (MessageCounter == 1) {
					isOnline = true;
					return isOnline;
				}
				isOnline = false;
			}
			catch (Exception ex) {
				// An exception here hides the busy indicator directly and returns false.
				ProjectData.SetProjectError(ex);
				this.HideBusyIndicator();
				this.AddEntry(global::FormTranslator.Translate(Convert.ToString("kstinetchkfail"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
				ProjectData.ClearProjectError();
			}
			return isOnline;
		}
		
		/// <summary>
		/// Runs on a worker thread. It loads a plugin from a file under the startup folder, calls
		/// ReadHighVersion with a fixed argument and compares the returned string with that same
		/// argument. A match gives code 1 with an informational entry. Any other value is shown
		/// through the comparecontext message and gives -1. An exception gives -2.
		/// </summary>
		private void QueryServerVersion()
		{
			try {
				global::PluginLoader loader = new global::PluginLoader(Path.Combine(Application.StartupPath, Convert.ToString("genhighver")), Convert.ToString("4f41672a9143"));
				// A null result throws at ToString and lands in the catch, giving -2.
				string version = loader.CallMethod(Convert.ToString("ReadHighVersion"), new object[]{Convert.ToString("30b7fa2410")}).ToString();
				if (Operators.CompareString(version, Convert.ToString("30b7fa2410"), false) == 0) {
					// AddEntry updates UI controls, so it is marshalled to the UI thread with
					// Invoke rather than called from this worker thread.
					this.Invoke(new FormMain.StatusMessageHandler((string message, string code) => {
						this.AddEntry(message, code, 0, 0);
					}), new object[]{global::FormTranslator.Translate(Convert.ToString("kstqageivl"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("100038")});
					MessageCounter = 1;
				}
				else {
					this.Invoke(new FormMain.StatusMessageHandler((string message, string code) => {
						this.AddEntry(message, code, 0, 0);
					}), new object[]{global::FormTranslator.Translate(Convert.ToString("comparecontext"), version, string.Empty, string.Empty, string.Empty), Convert.ToString("10")});
					MessageCounter = -1;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				this.Invoke(new FormMain.StatusMessageHandler((string message, string code) => {
					this.AddEntry(message, code, 0, 0);
				}), new object[]{global::FormTranslator.Translate(Convert.ToString("kstinetchkfail"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10")});
				MessageCounter = -2;
				ProjectData.ClearProjectError();
			}
		}
		
		private void ReportOnlineCheckDone()
		{
			this.HideBusyIndicator();
		}
		
		/// <summary>
		/// Runs as the BeginInvoke callback on a pool thread, so hiding the busy indicator is
		/// marshalled to the UI thread.
		/// </summary>
		private void ReportOnlineCheckDoneOnUi()
		{
			this.Invoke(new FormMain.NoArgHandler(this.ReportOnlineCheckDone), null);
		}
		
		private void OnCheckConnectionClicked(object sender, EventArgs e)
		{
			// The socket window opens only when the check ended with MessageCounter at 1.
			if (this.CheckOnlineStatus(true)) {
				this.ShowSocketWindow();
			}
		}
		
		private void OnCheckConnectionRequested(object sender, EventArgs e)
		{
			if (this.CheckOnlineStatus(true)) {
				this.ShowSocketWindow();
			}
		}
		
		private void HideSecondaryPanel(object sender, EventArgs e)
		{
			try {
				// Collapsing the lower panel also stops the rotation timer, so no preview changes
				// happen while the panel is hidden.
				this.BottomSplitContainer().Panel2Collapsed = true;
				this.ListTimer.Stop();
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void StartRotationTimer()
		{
			// The first tick comes after 5 seconds, and OnRotationTick then raises the interval to
			// 90 seconds. Each call adds another Tick subscription, so calling this twice would
			// run the handler twice per tick.
			ListTimer.Tick += new System.EventHandler(OnRotationTick);
			ListTimer.Interval = 5000;
			ListTimer.Start();
		}
		
		/// <summary>
		/// Builds the preview lists once: a non-null ImageList makes later calls return at once.
		/// When the image.date stamp is missing or older than a day, a semicolon-separated list is
		/// fetched. Cached files not on the list are deleted, listed files not yet cached are
		/// downloaded, and the stamp is rewritten. Every cached file then goes through
		/// AddPreviewFile. The image folder under the startup path is the fallback when none is
		/// accepted.
		/// </summary>
		private void LoadPreviewCache()
		{
			List<string>.Enumerator enumerator = default(List<string>.Enumerator);
			List<string>.Enumerator enumerator2 = default(List<string>.Enumerator);
			try {
				if (ImageList != null) {
					return;
				}
				ImageList = new List<Image>();
				FirstList = new List<string>();
				SecondList = new List<string>();
				ThirdList = new List<string>();
				bool flag = false;
				if (!Directory.Exists(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")))) {
					Directory.CreateDirectory(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")));
				}
				if (File.Exists(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image.date")))) {
					// The cache stays while the stamp's last write time plus one day is still
					// ahead of now. For example, a stamp written 20 hours ago is kept, and one
					// written 25 hours ago triggers a refresh.
					if (DateTime.Compare(File.GetLastWriteTime(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image.date"))).AddDays(1.0), DateTime.Now) > 0) {
						flag = false;
					}
					else {
						flag = true;
					}
				}
				else {
					flag = true;
				}
				if (flag) {
					ListText = this.FetchText(Convert.ToString("30b7fa2410"), false);
					// An empty fetch result leaves the cache and the stamp untouched, so the next
					// run tries again.
					if (!string.IsNullOrEmpty(ListText)) {
						string[] array = ListText.Split(new char[]
						{
							';'
						});
						for (int i = 0; i < array.Length; i = checked(i + 1)) {
							string item = array[i];
							SecondList.Add(item);
						}
						string[] files = Directory.GetFiles(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")));
						for (int j = 0; j < files.Length; j = checked(j + 1)) {
							string text = files[j];
							// desktop.ini is never deleted. Other files are matched against the
							// list by file name only, ignoring case.
							if (Operators.CompareString(Path.GetFileName(text), "desktop.ini", false) != 0) {
								bool flag2 = true;
								try {
									enumerator = SecondList.GetEnumerator();
									while (enumerator.MoveNext()) {
										string current = enumerator.Current;
										if (string.Compare(Path.GetFileName(text), Path.GetFileName(current), true) == 0) {
											flag2 = false;
											break;
										}
									}
								}
								finally {
									((IDisposable)enumerator).Dispose();
								}
								if (flag2) {
									try {
										// Delete failures, such as a locked file, are ignored and
										// that file stays in the cache.
										File.Delete(text);
									}
									catch (Exception ex) {
										ProjectData.SetProjectError(ex);
										ProjectData.ClearProjectError();
									}
								}
							}
						}
						try {
							enumerator2 = SecondList.GetEnumerator();
							while (enumerator2.MoveNext()) {
								string current2 = enumerator2.Current;
								bool flag3 = true;
								// The folder is re-listed for each entry, so a file just
								// downloaded counts as present if the list names it again.
								string[] files2 = Directory.GetFiles(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")));
								for (int k = 0; k < files2.Length; k = checked(k + 1)) {
									if (string.Compare(Path.GetFileName(files2[k]), Path.GetFileName(current2), true) == 0) {
										flag3 = false;
										break;
									}
								}
								if (flag3) {
									// The file is saved under the last segment of the list entry,
									// the same name the deletion pass compares against.
									this.SaveUrlToFile(current2, Path.Combine(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")), Path.GetFileName(current2)), false);
								}
							}
						}
						finally {
							((IDisposable)enumerator2).Dispose();
						}
						try {
							// The stamp's text is the current time, but freshness is judged by the
							// file's last write time, not by this text.
							File.WriteAllText(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image.date")), Conversions.ToString(DateTime.Now));
						}
						catch (Exception ex) {
							ProjectData.SetProjectError(ex);
							ProjectData.ClearProjectError();
						}
					}
				}
				string[] files3 = Directory.GetFiles(Path.Combine(global::AppFileHelper.LocalAppDataRoot, Convert.ToString("image")));
				for (int l = 0; l < files3.Length; l = checked(l + 1)) {
					string text2 = files3[l];
					this.AddPreviewFile(text2);
				}
				// The bundled images are used only when no cached file was accepted, for example
				// when none matches the current language.
				if (ImageList.Count == 0) {
					string[] files4 = Directory.GetFiles(Path.Combine(Application.StartupPath, Convert.ToString("image")));
					for (int m = 0; m < files4.Length; m = checked(m + 1)) {
						string text3 = files4[m];
						this.AddPreviewFile(text3);
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Accepts .bmp, .gif and .png, with the extension compared in lower case. The name without
		/// extension is decoded from Base64 as UTF-8 and split on commas. Part 0 is a language
		/// prefix and part 1 is stored in ThirdList. A name that is not Base64 or has no comma
		/// throws, and the catch skips that file.
		/// </summary>
		private void AddPreviewFile(string fileName)
		{
			try {
				if (Operators.CompareString(Path.GetExtension(fileName).ToLower(), Convert.ToString(".bmp"), false) == 0 || Operators.CompareString(Path.GetExtension(fileName).ToLower(), Convert.ToString(".gif"), false) == 0 || Operators.CompareString(Path.GetExtension(fileName).ToLower(), Convert.ToString(".png"), false) == 0) {
					string[] array = Encoding.UTF8.GetString(Convert.FromBase64String(Path.GetFileNameWithoutExtension(fileName))).Split(new char[]
					{
						','
					});
					// The file is kept only when the current language starts with the prefix,
					// ignoring case; for example, prefix de matches de-DE.
					if (global::FormTranslator.CurrentLanguage.StartsWith(array[0], StringComparison.CurrentCultureIgnoreCase)) {
						// ThirdList, ImageList and FirstList are appended in this order so that
						// ListIndex into ImageList also finds the matching entry in ThirdList.
						ThirdList.Add(array[1]);
						ImageList.Add(Image.FromFile(fileName));
						FirstList.Add(fileName);
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void OpenCurrentPreview(object sender, EventArgs e)
		{
			try {
				// Opens the part-1 value stored for the image currently shown. A bad index or a
				// failing start is swallowed.
				Process.Start(ThirdList[ListIndex]);
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// A negative ListIndex picks a random starting image; later calls step forward and wrap to
		/// 0 past the end. For example, with 4 images and ListIndex 3, the next call shows image 0.
		/// With no images, NextRandomInt(0, -1) throws and the catch leaves the preview unchanged.
		/// </summary>
		private void AdvancePreview()
		{
			try {
				if (this.ImageList == null) {
					return;
				}
				if (this.ListIndex < 0) {
					this.ListIndex = this.NextRandomInt(0, checked(this.ImageList.Count - 1));
				}
				else {
					checked {
						++ListIndex;
					}
				}
				if (this.ListIndex >= this.ImageList.Count) {
					this.ListIndex = 0;
				}
				this.GetPreviewBox().SetImage(this.ImageList[ListIndex]);
				this.GetPreviewBox().StartFade();
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Creates the shared Random lazily under a lock. State 0 means not created, 2 means
		/// creation in progress and 1 means ready. Re-entry while the state is 2 throws
		/// IncompleteInitialization. The finally sets the state to 1 even when construction fails.
		/// Random.Next excludes maxValue, so the result lies in [minValue, maxValue).
		/// </summary>
		internal int NextRandomInt(int minValue, int maxValue)
		{
			if (staticLocalInitFlag is null) {
				Interlocked.CompareExchange(ref staticLocalInitFlag, new StaticLocalInitFlag(), null);
			}
			Monitor.Enter(staticLocalInitFlag);
			try {
				if (staticLocalInitFlag.State == 0) {
					staticLocalInitFlag.State = 2;
					randomGenerator = new Random();
				}
				else if (staticLocalInitFlag.State == 2) {
					throw new IncompleteInitialization();
				}
			}
			finally {
				staticLocalInitFlag.State = 1;
				Monitor.Exit(staticLocalInitFlag);
			}
			return randomGenerator.Next(minValue, maxValue);
		}
		
		private void OnRotationTick(object sender, EventArgs e)
		{
			try {
				// After the first tick, the interval is raised to 90000 ms through late binding,
				// so later rotations are 90 seconds apart.
				NewLateBinding.LateSet(sender, null, Convert.ToString("Interval"), (object[])(new object[]{90000}), null, null);
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += new DoWorkEventHandler((object workSender, DoWorkEventArgs workArgs) =>
				{
					this.LoadPreviewCache();
				});
				// The worker is created on the UI thread during a Forms timer tick, so
				// RunWorkerCompleted runs there and AdvancePreview can update the preview box.
				backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object workSender, RunWorkerCompletedEventArgs workArgs) =>
				{
					this.AdvancePreview();
				});
				backgroundWorker.RunWorkerAsync();
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void OnBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			try {
				// Links ending in credits are not loaded in the browser control. Navigation is
				// cancelled, and the URL with every occurrence of credits removed is passed to
				// Process.Start.
				if (e.Url.ToString().EndsWith(Convert.ToString("credits"))) {
					e.Cancel = true;
					Process.Start(e.Url.ToString().Replace(Convert.ToString("credits"), string.Empty));
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void OnDonateClicked(object sender, EventArgs e)
		{
			try {
				FormDonate formDonate = new FormDonate
				{
					Owner = this
				};
				// On OK, a non-empty fetch result starts the fixed target. Otherwise a translated
				// message box is shown. Failures are swallowed.
				if (formDonate.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					if (Operators.CompareString(this.FetchText(Convert.ToString("30b7fa2410"), false), string.Empty, false) != 0) {
						Process.Start(Convert.ToString("supporting"));
					}
					else {
						System.Windows.Forms.MessageBox.Show(global::FormTranslator.Translate(Convert.ToString("30b7fa2410"), string.Empty, string.Empty, string.Empty, string.Empty), global::FormTranslator.Translate(Convert.ToString("30b7fa2410"), string.Empty, string.Empty, string.Empty, string.Empty), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void OpenProjectPage(object sender, EventArgs e)
		{
			// There is no catch here or in OpenHelpPage, so a failing Process.Start reaches the
			// caller.
			Process.Start(Convert.ToString("themes"));
		}
		
		private void OpenHelpPage(object sender, EventArgs e)
		{
			Process.Start(Convert.ToString("sharing"));
		}
		
		private void OnImportClicked(object sender, EventArgs e)
		{
			this.ImportArchive();
		}
		
		/// <summary>
		/// After the import dialog returns OK, the archive named by the first selected list item is
		/// read from the Robots folder under the startup path. Each entry is extracted into the
		/// target folder plus project name, overwriting existing files. The new folder is added to
		/// the tree, the project list is refreshed, and the tooltip is set on the node selected
		/// afterwards.
		/// </summary>
		private void ImportArchive()
		{
			try {
				if (global::AppGlobals.GetForms().GetImportForm().ShowDialog() == DialogResult.OK) {
					string fileName = Application.StartupPath + Convert.ToString("\\Robots\\") + global::AppGlobals.GetForms().GetImportForm().GetArchiveList().SelectedItems[0].Text;
					// Trailing backslashes are trimmed before joining, so C:\Work\ and C:\Work
					// both give C:\Work\Demo for project Demo.
					string text = global::AppGlobals.GetForms().GetImportForm().GetTargetFolderBox().Text.TrimEnd(new char[]
					{
						Conversions.ToChar("\\")
					}) + Convert.ToString("\\") + global::AppGlobals.GetForms().GetImportForm().GetProjectNameBox().Text;
					using (ZipFile zipFile = ZipFile.Read(fileName)) {
						using (IEnumerator<ZipEntry> enumerator = zipFile.GetEnumerator()) {
							while (enumerator.MoveNext()) {
								ZipEntry current = enumerator.Current;
								current.Extract(text, ExtractExistingFileAction.OverwriteSilently);
								// Each extracted file gets the attributes stored in its zip entry.
								// DoEvents keeps the form painting between entries.
								File.SetAttributes(text + Conversions.ToString('\\') + current.FileName, current.Attributes);
								Application.DoEvents();
							}
						}
					}
					// sActDir becomes the parent of the new project folder, so C:\Work\Demo gives
					// C:\Work.
					sActDir = Path.GetDirectoryName(text);
					global::FileTreeView.NodeData nodeData = default(global::FileTreeView.NodeData);
					nodeData.Kind = global::FileTreeView.NodeKind.Folder;
					nodeData.Text = text;
					NavigationTree().AddEntry(nodeData, true, global::AppGlobals.GetForms().GetImportForm().GetProjectNameBox().Text, true, -1);
					this.UpdateProjectList();
					this.NavigationTree().Focus();
					this.NavigationTree().SelectedNode.ToolTipText = global::AppGlobals.GetForms().GetImportForm().GetProjectNameBox().Text + Environment.NewLine + text;
				}
			}
			catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				// Any failure is reported with the translated error and the cursor and progress
				// bar are reset, including when no archive was selected and SelectedItems[0]
				// threw.
				this.Cursor = Cursors.Default;
				this.AddEntry(global::FormTranslator.Translate(Convert.ToString("errsavetoolslogfiles"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
				this.ProgressBar().Visible = false;
				this.ProgressBar().Style = ProgressBarStyle.Blocks;
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Adds one folder node for each settings child that matches the XPath below. The folder
		/// comes from the first ApplicationFile whose ExportType matches the fixed value: the text
		/// before \Project.oex in its ExportFileName, under the project file's directory. For
		/// example, C:\P\app.xml with Sub/Dir/Project.oex gives C:\P\Sub\Dir. A name without
		/// \Project.oex, or a missing child element, throws to the caller.
		/// </summary>
		private void LoadTreeFromXml(string argfilename)
		{
			var filename = argfilename;
			if (File.Exists(filename))
			{
				var doc = new XmlDocument();
				// With no resolver, Load does not fetch external DTDs or entities referenced by
				// the file.
				doc.XmlResolver = null;
				try
				{
					doc.Load(filename);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// An unreadable or malformed file is reported with a translated message, and
					// no nodes are added.
					this.AddEntry(global::FormTranslator.Translate(Convert.ToString("err_loadprojectfile"), string.Empty, string.Empty, string.Empty, string.Empty), Convert.ToString("10"), 0, 0);
					ProjectData.ClearProjectError();
					return;
				}

				// local-name() matches the element names whatever their namespace. The root must
				// be ApplicationSettings, and each matched child must have a text node equal to
				// the fixed value.
				var nodes = doc.SelectNodes("*[local-name() = 'ApplicationSettings']/*[local-name() = 'ApplicationSettings' and text() = 'OrangeVis']");
				var matchingFiles = new List<string>();

				foreach (XmlNode node in nodes)
				{
					// The list is reused, so it is cleared for each settings node; only that
					// node's files are considered.
					matchingFiles.Clear();
					var applicationName = node.SelectSingleNode("*[local-name() = 'ApplicationName']").InnerXml;
					var files = node.SelectNodes("*[local-name() = 'ApplicationFile']");

					foreach (XmlNode file in files)
					{
						if (Operators.CompareString(file.SelectSingleNode("*[local-name() = 'ExportType']").InnerXml, Convert.ToString("Oex_Dag2"), false) == 0)
						{
							matchingFiles.Add(file.SelectSingleNode("*[local-name() = 'ExportFileName']").InnerXml.Replace('/', '\\'));
						}
					}

					if (matchingFiles.Count > 0)
					{
						var folder = Path.GetDirectoryName(argfilename) + Conversions.ToString('\\') + matchingFiles[0].Substring(0, matchingFiles[0].IndexOf("\\Project.oex"));
						// sActDir is set to the folder itself and is overwritten by each later
						// match, so the last match wins.
						sActDir = folder;
						var nodeData = default(global::FileTreeView.NodeData);
						nodeData.Kind = global::FileTreeView.NodeKind.Folder;
						nodeData.Text = folder;
						NavigationTree().AddEntry(nodeData, true, applicationName, true, -1);
						this.UpdateProjectList();
						this.NavigationTree().Focus();
						this.NavigationTree().SelectedNode.ToolTipText = applicationName + Environment.NewLine + folder;
					}
				}
			}
		}
	}
}
