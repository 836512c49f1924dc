/*
 * Connects the main form's menu, toolbar and keyboard-driven handlers to the editor, file list,
 * search and tool windows. An environment archive is opened, and the entry whose first two letters
 * match the UI language is picked, or the first entry if none match. Its key=value lines have
 * their prefixes renamed and are saved as records between OpenDatabase and CloseDatabase. Tool
 * windows come from the form registry and are placed either at a location remembered in Groups,
 * keyed by form Name through UpdateWindowPosition, or at a default worked out from the main form's
 * bounds. Editors are reached by late binding on FormMain.Editor, indexed by iSelected or by the
 * number in file-list column 3.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Any exception in the steps below, including a language or entry text shorter than two
		/// characters failing in Substring, is caught and reported through ShowErrorDetails instead
		/// of propagating.
		/// </summary>
		internal void OpenEnvironmentFile(string path)
		{
			DocumentArchive archive;
			List<TextBuffer> list;
			bool flag;
			List<TextBuffer>.Enumerator enumerator = default(List<TextBuffer>.Enumerator);
			try
			{
				// A true result from the association check ends the load before the archive is
				// touched.
				if (Conversions.ToBoolean(this.WarnIfNotAssociated(path)))
				{
					return;
				}
				this.sEnvPathData = Application.StartupPath + "\\" + "Env";
				archive = new DocumentArchive();
				archive.Open(path);
				archive.Load();
				list = new List<TextBuffer>();
				list = archive.GetEntries();
				flag = false;
				try
				{
					enumerator = list.GetEnumerator();
					while (enumerator.MoveNext())
					{
						TextBuffer current = enumerator.Current;
						// Matching is case-insensitive on the first two characters only, so an
						// entry text beginning "de" matches a current language beginning "DE". The
						// first match wins and the loop stops there.
						if (Operators.CompareString(current.Text.Substring(0, 2).ToUpper(), FormTranslator.CurrentLanguage.Substring(0, 2).ToUpper(), false) == 0)
						{
							this.ApplyConfigText(current.Buffer.ToString());
							flag = true;
							break;
						}
					}
				}
				finally
				{
					((IDisposable)enumerator).Dispose();
				}
				// Fallback: when no entry matches the language, the archive's first entry is
				// applied. An empty archive applies nothing.
				if (!flag && list.Count > 0)
				{
					this.ApplyConfigText(list[0].Buffer.ToString());
				}
				archive.Dispose();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Each record is written between OpenDatabase and CloseDatabase. RemoveMarkedEntries runs
		/// first, so the new values are written after that pass. Lines without "=" or with an empty
		/// value are skipped.
		/// </summary>
		private void ApplyConfigText(string strData)
		{
			try
			{
				this.OpenDatabase(string.Empty);
				this.RemoveMarkedEntries();
				string separator = "=";
				// ToChar keeps only the first character of the newline string. On Windows that is
				// CR, so every line after the first starts with LF, which the Trim below strips.
				string[] lines = strData.Split(new char[] { Conversions.ToChar(Environment.NewLine) });
				for (int i = 0; i < lines.Length; i = checked(i + 1))
				{
					string line = lines[i];
					if (line.Contains(separator))
					{
						// The limit of 2 splits on the first "=" only, so a value that itself
						// contains "=" stays whole in parts[1].
						string[] parts = Strings.Split(line.Trim(), separator, 2, CompareMethod.Binary);
						if (Operators.CompareString(parts[1], string.Empty, false) != 0)
						{
							// Each prefix rule drops the prefix and also the last character of the
							// key. For example "im_I_12]" (length 8) gives Substring(5, 2) = "12",
							// so the key becomes "IM12". A key no longer than its prefix makes the
							// length negative, and Substring throws into the catch below.
							if (parts[0].StartsWith("im_I_", StringComparison.CurrentCultureIgnoreCase))
							{
								parts[0] = "IM" + parts[0].Substring(5, checked(parts[0].Length - 6));
							}
							else
							{
								if (parts[0].StartsWith("im_O_", StringComparison.CurrentCultureIgnoreCase))
								{
									parts[0] = "OM" + parts[0].Substring(5, checked(parts[0].Length - 6));
								}
								else
								{
									if (parts[0].StartsWith("pr_INT_", StringComparison.CurrentCultureIgnoreCase))
									{
										parts[0] = "I" + parts[0].Substring(7, checked(parts[0].Length - 8));
									}
									else
									{
										if (parts[0].StartsWith("pr_REAL_", StringComparison.CurrentCultureIgnoreCase))
										{
											parts[0] = "R" + parts[0].Substring(8, checked(parts[0].Length - 9));
										}
										else
										{
											if (parts[0].StartsWith("mb_BOOL_", StringComparison.CurrentCultureIgnoreCase))
											{
												parts[0] = "B" + parts[0].Substring(8, checked(parts[0].Length - 9));
											}
											else
											{
												if (parts[0].StartsWith("mb_DPOINT_", StringComparison.CurrentCultureIgnoreCase))
												{
													parts[0] = "M" + parts[0].Substring(10, checked(parts[0].Length - 11));
												}
												else
												{
													if (parts[0].StartsWith("db_W_", StringComparison.CurrentCultureIgnoreCase))
													{
														parts[0] = "DW" + parts[0].Substring(5, checked(parts[0].Length - 6));
													}
													else
													{
														// This check comes after "db_W_", and "db_DW_" does
														// not start with "db_W_", so neither rule can take
														// the other's keys. Keys with none of these prefixes
														// are saved unchanged.
														if (parts[0].StartsWith("db_DW_", StringComparison.CurrentCultureIgnoreCase))
														{
															parts[0] = "Dw" + parts[0].Substring(6, checked(parts[0].Length - 7));
														}
													}
												}
											}
										}
									}
								}
							}
							this.SaveRecord("8336", parts[0], parts[1]);
						}
					}
				}
				this.CloseDatabase();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Only file-list rows whose column-2 path ends in ".esd" (any case) are handled. Column 3
		/// holds the editor index, read with Val and rounded, so "3" gives 3 and non-numeric text
		/// gives 0.
		/// </summary>
		internal void ProcessMatchingItems()
		{
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = this.FileListView().Items.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					if (Operators.CompareString(Path.GetExtension(listViewItem.SubItems[2].Text).ToLower(), ".esd", false) == 0)
					{
						this.UpdateFileRegistry(listViewItem.SubItems[2].Text);
						this.ParseToolList(checked((int)Math.Round(Conversion.Val(listViewItem.SubItems[3].Text))), listViewItem.SubItems[2].Text, string.Empty);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
		}

		private void OnUnusedEvent()
		{
		}

		/// <summary>
		/// Caches the product id that ValidateProductActivation passes to ComputeActivationKey, so
		/// it has to run before that check.
		/// </summary>
		public static void SetProductId()
		{
			Activation.ProductId = Activation.GetProductId();
		}

		/// <summary>
		/// The expected key is computed once. The loop then compares it case-insensitively with
		/// Activation.ActivationKey, which is read fresh on every pass. The loop ends only when the
		/// two match, or when the domain rule below applies. SaveConfig runs after either exit.
		/// </summary>
		internal void ValidateProductActivation()
		{
			try
			{
				string text = Activation.ComputeActivationKey(Activation.ProductId, Conversions.ToString(this.sProductName));
				this.SaveReport();
				while (Operators.CompareString(text.ToUpper(), Activation.ActivationKey.ToUpper(), false) != 0)
				{
					// A stored key containing "@" is accepted when it equals the machine's
					// non-empty domain name, ignoring case. A note is then added and the dialog
					// loop is left without a key match.
					if (Activation.ActivationKey.Contains("@"))
					{
						IPGlobalProperties iPGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
						if (iPGlobalProperties.DomainName != string.Empty && Operators.CompareString(iPGlobalProperties.DomainName.ToUpper(), Activation.ActivationKey.ToUpper(), false) == 0)
						{
							this.AddEntry(FormTranslator.Translate(StringTable.Get(291750190), iPGlobalProperties.DomainName, string.Empty, string.Empty, string.Empty), "@", 0, 0);
							break;
						}
					}
					// The modal activation dialog runs on every failed pass. The message box that
					// follows reports whether the key now matches, and a mismatch sends control
					// round the loop again.
					AppGlobals.GetForms().GetFormActivation().ShowDialog();
					if (Operators.CompareString(text.ToUpper(), Activation.ActivationKey.ToUpper(), false) != 0)
					{
						Interaction.MsgBox(FormTranslator.Translate(StringTable.Get(291753665), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
					}
					else
					{
						Interaction.MsgBox(FormTranslator.Translate(StringTable.Get(291753723), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information, null);
					}
				}
				this.SaveConfig();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		private void EditInlineFormClick(object sender, EventArgs e)
		{
			this.ExecuteCommand(false);
		}

		private void OpenCloseAllFoldsClick(object sender, EventArgs e)
		{
			this.ToggleList();
		}

		/// <summary>
		/// BrowseToButton's check state mirrors the late-bound wwSpellCheck property of the
		/// selected editor. Each click flips both together.
		/// </summary>
		private void WordWrapClick(object sender, EventArgs e)
		{
			if (this.BrowseToButton().Checked)
			{
				NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "wwSpellCheck", new object[]
				{
					false
				}, null, null);
				this.BrowseToButton().Checked = false;
			}
			else
			{
				NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "wwSpellCheck", new object[]
				{
					true
				}, null, null);
				this.BrowseToButton().Checked = true;
			}
		}

		/// <summary>
		/// The menu check and IsCommandActive are always set to opposite values. Afterwards every
		/// open editor's content is rebuilt. Editor updates are suspended and selection-change
		/// handling is muted for the whole pass, and both are restored only after the loop
		/// finishes.
		/// </summary>
		private void FoldsWriteProtectedClick(object sender, EventArgs e)
		{
			this.SuspendEditorUpdate();
			this.nEditorNoSelChange = true;
			if (this.FoldsWriteProtectedMenuItem().Checked)
			{
				this.FoldsWriteProtectedMenuItem().Checked = false;
				this.IsCommandActive = true;
			}
			else
			{
				this.FoldsWriteProtectedMenuItem().Checked = true;
				this.IsCommandActive = false;
			}
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = this.FileListView().Items.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					// busyFlags at the row's editor index stays true while that editor's Rtf is
					// replaced, and is cleared after the assignment.
					this.busyFlags[Conversions.ToInteger(listViewItem.SubItems[3].Text)] = true;
					object editor = FormMain.Editor[Conversions.ToInteger(listViewItem.SubItems[3].Text)];
					// The member names and the separator argument come from the string table. The
					// returned string array is passed to FormatFoldedText, which produces the RTF
					// assigned next.
					object editorText = NewLateBinding.LateGet(FormMain.Editor[Conversions.ToInteger(listViewItem.SubItems[3].Text)], null, StringTable.Get(291733354), new object[0], null, null, null);
					string[] lines = (string[])NewLateBinding.LateGet(editorText, null, StringTable.Get(291733395), new object[]
					{
						StringTable.Get(291719529)
					}, null, null, null);
					NewLateBinding.LateSet(editor, null, "Rtf", new object[]
					{
						this.FormatFoldedText(lines, 0, 0, true, string.Empty)
					}, null, null);
					this.busyFlags[Conversions.ToInteger(listViewItem.SubItems[3].Text)] = false;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			this.nEditorNoSelChange = false;
			this.ResumeEditorUpdate();
		}

		private void NewButtonClick(object sender, EventArgs e)
		{
			this.CopyFileWithDialog(string.Empty, false);
		}

		private void OnNothingChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The one-time note is added only if ProductNameSet is still false. If the toolbar button
		/// variant below runs first, it sets the flag without adding the note, so the note is then
		/// never shown.
		/// </summary>
		private void OpenCloseCurrentFoldClick(object sender, EventArgs e)
		{
			this.ApplyEditOperation(-1);
			if (!this.ProductNameSet)
			{
				this.AddEntry(FormTranslator.Translate(StringTable.Get(291753624), string.Empty, string.Empty, string.Empty, string.Empty), "@", 0, 0);
				this.ProductNameSet = true;
			}
		}

		private void OpenCloseCurrentFoldButtonClick(object sender, EventArgs e)
		{
			this.ApplyEditOperation(-1);
			if (!this.ProductNameSet)
			{
				this.ProductNameSet = true;
			}
		}

		private void SaveClick(object sender, EventArgs e)
		{
			this.SaveSelectedFile();
		}

		private void SaveAllClick(object sender, EventArgs e)
		{
			this.OpenAllListFiles();
		}

		private void SaveAllFromSaveAsButtonClick(object sender, EventArgs e)
		{
			this.OpenAllListFiles();
		}

		private void NewClick(object sender, EventArgs e)
		{
			this.CopyFileWithDialog(string.Empty, false);
		}

		private void SaveAsClick(object sender, EventArgs e)
		{
			this.SaveFile(string.Empty);
		}

		private void OnShowSearchDialog(object sender, EventArgs e)
		{
			this.ShowSearchDialog();
		}

		/// <summary>
		/// Right-aligns a tool form 20 px inside the main form's right edge, just below the menu
		/// and toolbar. Example: Location (100,50), Width 800, tool Width 300, menu 24 and toolbar
		/// 25 give X = 100+800-300-20 = 580 and Y = 50+24+25+40 = 139.
		/// </summary>
		private Point CalculateDefaultLocation(ref object form)
		{
			return new Point
			{
				X = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(checked(this.Location.X + this.Width), NewLateBinding.LateGet(form, null, "Width", new object[0], null, null, null)), 20)),
				Y = checked(this.Location.Y + this.MainMenu().Height + this.MainToolStrip().Height + 40)
			};
		}

		/// <summary>
		/// X aligns the tool form 20 px inside the right edge of split panel 2. Y starts from the
		/// main form's bottom and subtracts the tool form's current Top, the status bar height and
		/// 20. Example: Y 50, Height 600, tool Top 200, status bar 22 give 50+600-200-22-20 = 408.
		/// </summary>
		private Point CalculatePanelLocation(ref object form)
		{
			return new Point
			{
				X = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(checked(this.Location.X + this.MainSplitContainer().Panel2.Left + this.MainSplitContainer().Panel2.Width), NewLateBinding.LateGet(form, null, "Width", new object[0], null, null, null)), 20)),
				Y = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(Operators.SubtractObject(checked(this.Location.Y + this.Height), NewLateBinding.LateGet(form, null, "Top", new object[0], null, null, null)), this.AppStatusBar().Height), 20))
			};
		}

		/// <summary>
		/// A location remembered for the form's Name is restored only if it lies more than 50 px
		/// left of and above the right and bottom edges of the screen nearest it. On a 1920x1080
		/// screen at the origin that means X &lt; 1870 and Y &lt; 1030. Otherwise the panel or
		/// default position is used.
		/// </summary>
		private void PlaceOnScreen(ref object form, bool nearPanel)
		{
			List<FormMain.BreakpointEntry>.Enumerator enumerator = default(List<FormMain.BreakpointEntry>.Enumerator);
			try
			{
				enumerator = this.Groups.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FormMain.BreakpointEntry current = enumerator.Current;
					if (Operators.ConditionalCompareObjectEqual(current.Label, NewLateBinding.LateGet(form, null, "Name", new object[0], null, null, null), false))
					{
						Screen screen = Screen.FromPoint(current.Location);
						if (current.Location.X < checked(screen.Bounds.X + screen.Bounds.Width - 50) && current.Location.Y < checked(screen.Bounds.Y + screen.Bounds.Height - 50))
						{
							NewLateBinding.LateSet(form, null, "Location", new object[]
							{
								current.Location
							}, null, null);
							return;
						}
					}
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
			if (nearPanel)
			{
				NewLateBinding.LateSet(form, null, "Location", new object[]
				{
					this.CalculatePanelLocation(ref form)
				}, null, null);
				return;
			}
			NewLateBinding.LateSet(form, null, "Location", new object[]
			{
				this.CalculateDefaultLocation(ref form)
			}, null, null);
		}

		/// <summary>
		/// Remembers the form's current location under its Name. An existing entry is updated in
		/// place and the method returns, so each Name is kept at most once. A new Name is appended.
		/// </summary>
		internal void UpdateWindowPosition(ref object form)
		{
			int num = checked(this.Groups.Count - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				FormMain.BreakpointEntry entry = this.Groups[i];
				if (Operators.ConditionalCompareObjectEqual(entry.Label, NewLateBinding.LateGet(form, null, "Name", new object[0], null, null, null), false))
				{
					object currentLocation = NewLateBinding.LateGet(form, null, "Location", new object[0], null, null, null);
					Point location;
					if (currentLocation == null)
					{
						location = default(Point);
					}
					else
					{
						location = (Point)currentLocation;
					}
					// The entry is a copy taken from the list, so it must be written back by index
					// or the new location would be lost.
					entry.Location = location;
					this.Groups[i] = entry;
					return;
				}
			}
			FormMain.BreakpointEntry newEntry;
			newEntry = default(FormMain.BreakpointEntry);
			newEntry.Label = Conversions.ToString(NewLateBinding.LateGet(form, null, "Name", new object[0], null, null, null));
			object newLocation = NewLateBinding.LateGet(form, null, "Location", new object[0], null, null, null);
			Point point;
			if (newLocation == null)
			{
				point = default(Point);
			}
			else
			{
				point = (Point)newLocation;
			}
			newEntry.Location = point;
			this.Groups.Add(newEntry);
		}

		/// <summary>
		/// With no list items the find-all tab is shown instead. Otherwise tab 0 is opened modeless
		/// and sized 500x188 logical pixels scaled by DPI, so a scale of 1.5 gives 750x282.
		/// </summary>
		private void ShowSearchDialog()
		{
			if (!this.HasListItems(false))
			{
				this.ShowFindAllDialog();
			}
			else
			{
				AppGlobals.GetForms().GetFormSearch().AcceptButton = AppGlobals.GetForms().GetFormSearch().SearchButton1();
				AppGlobals.GetForms().GetFormSearch().ModeTabControl().SelectedIndex = 0;
				AppGlobals.GetForms().GetFormSearch().Owner = this;
				AppGlobals.GetForms().GetFormSearch().Show();
				AppGlobals.GetForms().GetFormSearch().ClientSize = checked(new Size((int)Math.Round((double)(500f * this.GetDpiScale())), (int)Math.Round((double)(188f * this.GetDpiScale()))));
				AppGlobals.FormRegistry forms = AppGlobals.GetForms();
				object form = forms.GetFormSearch();
				// The form is passed by reference for placement, and SetForm then stores it back
				// into the registry.
				this.PlaceOnScreen(ref form, false);
				forms.SetForm((FormSearch)form);
				AppGlobals.GetForms().GetFormSearch().SearchForCombo1().Focus();
			}
		}

		/// <summary>
		/// Opens the replace tab (index 1) at 500x210 scaled, with focus in the replace-with box.
		/// Nothing happens when HasListItems(true) is false.
		/// </summary>
		private void ShowFindNextDialog()
		{
			if (this.HasListItems(true))
			{
				AppGlobals.GetForms().GetFormSearch().AcceptButton = AppGlobals.GetForms().GetFormSearch().ReplaceTabSearchButton();
				AppGlobals.GetForms().GetFormSearch().ModeTabControl().SelectedIndex = 1;
				AppGlobals.GetForms().GetFormSearch().Owner = this;
				AppGlobals.GetForms().GetFormSearch().Show();
				AppGlobals.GetForms().GetFormSearch().ClientSize = checked(new Size((int)Math.Round((double)(500f * this.GetDpiScale())), (int)Math.Round((double)(210f * this.GetDpiScale()))));
				AppGlobals.FormRegistry forms = AppGlobals.GetForms();
				object form = forms.GetFormSearch();
				this.PlaceOnScreen(ref form, false);
				forms.SetForm((FormSearch)form);
				AppGlobals.GetForms().GetFormSearch().ReplaceWithCombo().Focus();
			}
		}

		private void ShowReverseDialog()
		{
			if (this.HasListItems(true))
			{
				AppGlobals.FormRegistry forms = AppGlobals.GetForms();
				object form = forms.GetFormReverse();
				this.PlaceOnScreen(ref form, false);
				forms.SetForm((FormReverse)form);
				AppGlobals.GetForms().GetFormReverse().Owner = this;
				if (AppGlobals.GetForms().GetFormReverse().ShowDialog() == DialogResult.OK)
				{
					// The options are passed in the order 1, 2, 6, 3, 4, 5, 7, so the position in
					// SortBlockLines' parameter list does not follow the option number.
					this.SortBlockLines(AppGlobals.GetForms().GetFormReverse().ReverseOption1.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption2.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption6.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption3.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption4.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption5.Checked, AppGlobals.GetForms().GetFormReverse().ReverseOption7.Checked);
				}
			}
		}

		/// <summary>
		/// Unlike the other search modes, this one sizes and places the form before showing it, and
		/// needs no list items.
		/// </summary>
		private void ShowFindAllDialog()
		{
			AppGlobals.GetForms().GetFormSearch().ClientSize = checked(new Size((int)Math.Round((double)(500f * this.GetDpiScale())), (int)Math.Round((double)(168f * this.GetDpiScale()))));
			AppGlobals.FormRegistry forms = AppGlobals.GetForms();
			object form = forms.GetFormSearch();
			this.PlaceOnScreen(ref form, false);
			forms.SetForm((FormSearch)form);
			AppGlobals.GetForms().GetFormSearch().AcceptButton = AppGlobals.GetForms().GetFormSearch().SearchButton3();
			AppGlobals.GetForms().GetFormSearch().ModeTabControl().SelectedIndex = 2;
			AppGlobals.GetForms().GetFormSearch().Owner = this;
			AppGlobals.GetForms().GetFormSearch().Show();
			AppGlobals.GetForms().GetFormSearch().SearchForCombo3().Focus();
		}

		private void ShowGoToLineDialog()
		{
			if (this.HasListItems(true))
			{
				AppGlobals.GetForms().GetFormGoToLine().Owner = this;
				AppGlobals.GetForms().GetFormGoToLine().ShowDialog();
			}
		}

		/// <summary>
		/// The seven numeric fields are converted to Int32 and passed, followed by the folds and
		/// comment check boxes. ReindentSelection runs only when the modal dialog returns OK.
		/// </summary>
		private void ShowIndentDialog()
		{
			if (this.HasListItems(true))
			{
				AppGlobals.FormRegistry forms = AppGlobals.GetForms();
				object form = forms.GetFormIndentCode();
				this.PlaceOnScreen(ref form, false);
				forms.SetForm((FormIndentCode)form);
				AppGlobals.GetForms().GetFormIndentCode().Owner = this;
				if (AppGlobals.GetForms().GetFormIndentCode().ShowDialog() == DialogResult.OK)
				{
					this.ReindentSelection(Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumDef().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumIf().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumLoop().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumWhile().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumRepeat().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumFor().Value), Convert.ToInt32(AppGlobals.GetForms().GetFormIndentCode().GetNumSwitch().Value), AppGlobals.GetForms().GetFormIndentCode().GetChkFolds().Checked, AppGlobals.GetForms().GetFormIndentCode().GetChkComment().Checked);
				}
			}
		}

		private void ShowArrayWindow()
		{
			AppGlobals.FormRegistry forms = AppGlobals.GetForms();
			object form = forms.GetFormArray();
			this.PlaceOnScreen(ref form, false);
			forms.SetForm((FormArray)form);
			AppGlobals.GetForms().GetFormArray().Owner = this;
			AppGlobals.GetForms().GetFormArray().Show();
		}

		private void ShowSocketWindow()
		{
			AppGlobals.FormRegistry forms = AppGlobals.GetForms();
			object form = forms.GetFormSocket();
			this.PlaceOnScreen(ref form, false);
			forms.SetForm((FormSocket)form);
			AppGlobals.GetForms().GetFormSocket().Owner = this;
			AppGlobals.GetForms().GetFormSocket().Show();
		}

		/// <summary>
		/// Each tick lowers the status bar's alpha by 15. Once it is below 15 the timer stops and
		/// alpha becomes 0. Starting from 255, seventeen ticks reach 0, and the next tick disables
		/// the timer.
		/// </summary>
		private void OnFadeTick(object sender, EventArgs e)
		{
			if (this.SelectionDepth >= 15)
			{
				this.SelectionDepth = checked(this.SelectionDepth - 15);
			}
			else
			{
				this.FadeTimer().Enabled = false;
				this.SelectionDepth = 0;
			}
			this.AppStatusBar().BackColor = Color.FromArgb(this.SelectionDepth, this.HighlightColor);
		}

		/// <summary>
		/// A ZoomFactor of 0 means "follow the screen", giving DpiX / 96, so 144 dpi yields 1.5.
		/// Any other value is returned as the scale.
		/// </summary>
		internal float GetDpiScale()
		{
			float result;
			if (this.ZoomFactor == 0f)
			{
				result = this.CreateGraphics().DpiX / 96f;
			}
			else
			{
				result = this.ZoomFactor;
			}
			return result;
		}

		/// <summary>
		/// After the late-bound SelectAll, Ctrl+B is sent as keystrokes to the control that has
		/// focus.
		/// </summary>
		private void SelectAllClick(object sender, EventArgs e)
		{
			if (this.HasListItems(true))
			{
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "SelectAll", new object[0], null, null, null, true);
				SendKeys.Send("^B");
			}
		}

		private void OnOptionsOpened(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormInfo().ShowDialog();
		}

		private void CopyButtonClick(object sender, EventArgs e)
		{
			this.RunSearch();
		}

		private void CutButtonClick(object sender, EventArgs e)
		{
			this.Cancel();
		}

		private void PasteButtonClick(object sender, EventArgs e)
		{
			this.PasteFromClipboard();
		}

		private void UndoClick(object sender, EventArgs e)
		{
			if (this.HasListItems(true))
			{
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Undo", new object[0], null, null, null, true);
			}
		}

		private void RedoClick(object sender, EventArgs e)
		{
			if (this.HasListItems(true))
			{
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Redo", new object[0], null, null, null, true);
			}
		}

		/// <summary>
		/// The tooltip text is read through late binding from the selected editor's RedoHint each
		/// time the mouse hovers. The undo handler below does the same with UndoHint.
		/// </summary>
		private void RedoButtonMouseHover(object sender, EventArgs e)
		{
			this.RedoButton().ToolTipText = Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "RedoHint", new object[0], null, null, null));
		}

		private void UndoButtonMouseHover(object sender, EventArgs e)
		{
			this.UndoButton().ToolTipText = Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "UndoHint", new object[0], null, null, null));
		}

		private void OnShowSearchClick(object sender, EventArgs e)
		{
			this.ShowSearchDialog();
		}

		private void AsciiViewButtonClick(object sender, EventArgs e)
		{
			this.MarkFailed();
		}

		private void OnShowProperties(object sender, EventArgs e)
		{
			this.MarkDone();
		}

		private void OnOpenHelp(object sender, EventArgs e)
		{
			FormTranslator.ApplyLanguage(StringTable.Get(291701037));
		}

		private void GermanClick(object sender, EventArgs e)
		{
			FormTranslator.ApplyLanguage(StringTable.Get(291720535));
		}

		/// <summary>
		/// Each recent-file entry holds its path in ToolTipText, which is handed to LoadFile with
		/// the same fixed arguments for all five entries.
		/// </summary>
		private void OnOpenRecentFirst(object sender, EventArgs e)
		{
			this.LoadFile(this.RecentFileMenuItem1().ToolTipText, true, true, -1, -1, 0);
		}

		private void OnOpenRecentSecond(object sender, EventArgs e)
		{
			this.LoadFile(this.RecentFileMenuItem2().ToolTipText, true, true, -1, -1, 0);
		}

		private void OnOpenRecentThird(object sender, EventArgs e)
		{
			this.LoadFile(this.RecentFileMenuItem3().ToolTipText, true, true, -1, -1, 0);
		}

		private void OnOpenRecentFourth(object sender, EventArgs e)
		{
			this.LoadFile(this.RecentFileMenuItem4().ToolTipText, true, true, -1, -1, 0);
		}

		private void OnOpenRecentFifth(object sender, EventArgs e)
		{
			this.LoadFile(this.RecentFileMenuItem5().ToolTipText, true, true, -1, -1, 0);
		}

		private void ReplaceClick(object sender, EventArgs e)
		{
			this.ShowFindNextDialog();
		}

		/// <summary>
		/// When the box still shows the string-table placeholder text it is cleared on entry. Any
		/// other text is selected so that typing replaces it.
		/// </summary>
		private void OnSearchBoxEntered(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.GetSearchBox().Text, StringTable.Get(291712332), false) == 0)
			{
				this.GetSearchBox().Text = string.Empty;
			}
			else
			{
				this.GetSearchBox().SelectAll();
			}
		}
	}
}
