/*
 * Handles several duties of the main editor form: finding whole-word tokens, reacting to the
 * function-list combos and timers, and feeding queued cache jobs to a background worker. It also
 * fetches text, images and files over HTTP, checks for and installs updates, keeps a back/forward
 * history of visited positions, and sets list-view group state through a window message. For
 * updates, OnVersionCheckWork fills ConnectionName on a worker thread, then OnVersionCheckDone
 * passes it to CheckAndInstallUpdate, which downloads and extracts an archive and starts an
 * external updater. History state is shared by Snippets, RetryIndex, ActiveSnippet and the
 * IsConnected flag. Many methods catch exceptions and return empty, null, false or 0 instead of
 * throwing.
 */
namespace TorriRen
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Runtime.InteropServices;
	using System.Security.Principal;
	using System.Windows.Forms;
	using global::Ionic.Zip;
	using global::Microsoft.VisualBasic;
	using global::Microsoft.VisualBasic.CompilerServices;

	public partial class FormMain : Form
	{
		/// <summary>
		/// Returns the 0-based position of the first case-insensitive match of token that has a
		/// delimiter character on both sides. The position is measured in the padded text, not the
		/// original. It returns 0 when nothing matches and also on any exception.
		/// </summary>
		internal int FindTokenIndex(string text, string token)
		{
			int result;
			try
			{
				// Padding both ends gives a match at the edge of the original text a character on
				// each side to test against the delimiter set.
				text = StringTable.axp(291724062) + text + StringTable.axp(291724062);
				int position = Strings.InStr(text, token, CompareMethod.Text);
				string delimiters = StringTable.axp(291763507);
				// Strings.InStr is 1-based and returns 0 when there is no further match, which
				// ends the loop. Each later search starts one past the previous hit, so
				// overlapping matches are also tried.
				for (; position > 0; position = Strings.InStr(checked(position + 1), text, token, CompareMethod.Text))
				{
					bool boundaryBefore = false;
					bool boundaryAfter = false;
					foreach (char delimiter in delimiters.ToCharArray())
					{
						// For a 1-based hit p, the character before the match is at 0-based p-2
						// and the character after it is at p-1+token.Length. For example, p=5 with
						// a 3-character token checks indexes 3 and 7.
						if (text[checked(position - 2)] == delimiter)
						{
							boundaryBefore = true;
						}
						if (text[checked(position - 1 + token.Length)] == delimiter)
						{
							boundaryAfter = true;
						}
						if (boundaryAfter && boundaryBefore)
						{
							break;
						}
					}
					// Both sides must match a delimiter. Otherwise the search moves on to the next
					// occurrence.
					if (boundaryAfter && boundaryBefore)
					{
						break;
					}
				}
				if (position > 0)
				{
					// Converts the 1-based hit to 0-based, so p=5 becomes 4. A position of 0 is
					// left as is when nothing was found.
					position = checked(position - 1);
				}
				result = position;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = 0;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Stops the timer so the rebuild runs once per trigger, and sets a 1000 ms interval that
		/// applies the next time something starts the timer. This handler does not restart it.
		/// </summary>
		private void OnRefreshTimerTick(object sender, EventArgs e)
		{
			this.FunctionListTimer().Stop();
			this.RebuildFunctionList();
			this.FunctionListTimer().Interval = 1000;
		}

		private void FunctionListSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Skips selection changes that happen while IsSelectingItem is set.
				if (Conversions.ToBoolean(this.IsSelectingItem))
				{
					return;
				}
				// Only the text before the first "(" is used as the name to locate, trimmed, so
				// "Foo (int a)" becomes "Foo". An item without "(" makes Substring throw, and the
				// catch below silently ignores it. The left combo focuses Editor[iSelected] and
				// the right one focuses Editor[RowIndex].
				if (sender == (object)this.LeftFunctionListCombo())
				{
					// IsConnected is the flag UpdateHistoryEntry reads to overwrite ActiveSnippet
					// once, instead of adding a history entry.
					this.IsConnected = true;
					this.LocateItem(this.LeftFunctionListCombo().SelectedItem.ToString().Substring(0, this.LeftFunctionListCombo().SelectedItem.ToString().IndexOf("(")).Trim(), StringTable.axp(291756946), false);
					NewLateBinding.LateCall(Editor[this.iSelected], null, "Focus", new object[0], null, null, null, true);
				}
				else
				{
					this.IsConnected = true;
					this.LocateItem(this.RightFunctionListCombo().SelectedItem.ToString().Substring(0, this.RightFunctionListCombo().SelectedItem.ToString().IndexOf("(")).Trim(), StringTable.axp(291756946), false);
					NewLateBinding.LateCall(Editor[this.RowIndex], null, "Focus", new object[0], null, null, null, true);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Selects all text in the current editor through a late-bound call, then sends Shift+F8 to
		/// the focused window.
		/// </summary>
		private void EditorSelectAllClick(object sender, EventArgs e)
		{
			NewLateBinding.LateCall(Editor[this.iSelected], null, "SelectAll", new object[0], null, null, null, true);
			SendKeys.Send("+{F8}");
		}

		/// <summary>
		/// Hands at most one queued job per tick to BackgroundWorkerCache. It scans CachedGrid from
		/// row CachedCount down to 0, so the highest non-empty row is taken first.
		/// </summary>
		private void OnQueueTimerTick(object sender, EventArgs e)
		{
			this.ParserJobTimer().Stop();
			for (int i = this.CachedCount; i >= 0; i += -1)
			{
				if (Operators.CompareString(this.CachedGrid[i, 0], "", false) != 0)
				{
					// If the worker is still busy, the row stays queued and is tried again on a
					// later tick.
					if (this.BackgroundWorkerCache.IsBusy)
					{
						break;
					}
					// The path and name are copied into CachedPath and CachedName before the
					// worker starts, and only then is the row cleared.
					this.CachedPath = this.CachedGrid[i, 0];
					this.CachedName = this.CachedGrid[i, 1];
					this.BackgroundWorkerCache.RunWorkerAsync();
					this.CachedGrid[i, 0] = string.Empty;
					this.CachedGrid[i, 1] = string.Empty;
					break;
				}
			}
			// The timer is restarted while any row is still non-empty, so ticks continue until the
			// queue is drained.
			for (int j = this.CachedCount; j >= 0; j += -1)
			{
				if (Operators.CompareString(this.CachedGrid[j, 0], "", false) != 0)
				{
					this.ParserJobTimer().Start();
					return;
				}
			}
		}

		private void DoNothing()
		{
		}

		private void GoToLineClick(object sender, EventArgs e)
		{
			this.ShowGoToLineDialog();
		}

		/// <summary>
		/// Downloads url into folder\fileName, creating or overwriting the file. It reads 1024
		/// bytes at a time until a read returns 0. Any failure shows the error details and returns
		/// without throwing.
		/// </summary>
		private void DownloadFile(string url, string fileName, string folder)
		{
			byte[] buffer = new byte[1025];
			try
			{
				try
				{
					int connectionFlags = 0;
					bool connected = FormMain.InternetGetConnectedState(ref connectionFlags, 0);
					// An offline result only shows error details. The download is still attempted
					// afterwards.
					if (!connected)
					{
						this.ShowErrorDetails();
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				// 6000 ms timeout. If setting default credentials or the default proxy throws, the
				// request goes out with no proxy.
				httpWebRequest.Timeout = 6000;
				try
				{
					httpWebRequest.UseDefaultCredentials = true;
					httpWebRequest.Proxy = WebRequest.DefaultWebProxy;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					httpWebRequest.Proxy = null;
					ProjectData.ClearProjectError();
				}
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				FileStream output = new FileStream(folder + "\\" + fileName, FileMode.Create);
				BinaryReader binaryReader = new BinaryReader(httpWebResponse.GetResponseStream());
				BinaryWriter binaryWriter = new BinaryWriter(output);
				int count;
				do
				{
					count = binaryReader.Read(buffer, 0, 1024);
					binaryWriter.Write(buffer, 0, count);
				}
				while (count != 0);
				binaryWriter.Close();
				binaryReader.Close();
				output.Close();
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns the body of a POST request with no content, or an empty string when offline or
		/// on any failure. Callers therefore cannot tell "no connection" from "empty reply".
		/// </summary>
		internal string FetchText(string url, bool showStatus)
		{
			string result;
			try
			{
				try
				{
					int connectionFlags = 0;
					bool connected = FormMain.InternetGetConnectedState(ref connectionFlags, 0);
					// When showStatus is set, logs one status entry for each of the flag bits 1,
					// 2, 4, 16, 32 and 64 that InternetGetConnectedState sets. If the call itself
					// throws, the request is still attempted.
					if (connected)
					{
						if ((connectionFlags & 2) != 0 && showStatus)
						{
							this.AddEntry("Connected by proxy", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 1) != 0 && showStatus)
						{
							this.AddEntry("Connected by internet", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 64) != 0 && showStatus)
						{
							this.AddEntry("Connected by configured", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 4) != 0 && showStatus)
						{
							this.AddEntry("Connected by LAN", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 16) != 0 && showStatus)
						{
							this.AddEntry("Behind a firewall", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 32) != 0 && showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
					}
					else
					{
						if (showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
						return string.Empty;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				// This assigns credentials to the process-wide DefaultWebProxy, so it also affects
				// every other request that uses that proxy.
				WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
				WebRequest webRequest = WebRequest.Create(url);
				webRequest.Method = "POST";
				webRequest.Timeout = 6000;
				try
				{
					webRequest.UseDefaultCredentials = true;
					webRequest.Proxy = WebRequest.DefaultWebProxy;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					webRequest.Proxy = null;
					ProjectData.ClearProjectError();
				}
				WebResponse response = webRequest.GetResponse();
				StreamReader streamReader = new StreamReader(response.GetResponseStream());
				string content = streamReader.ReadToEnd();
				streamReader.Close();
				response.Close();
				result = content;
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				result = string.Empty;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Same connection check and request setup as FetchText, but it decodes the response stream
		/// with Image.FromStream. It returns null when offline or on failure, and logs the
		/// exception message when showStatus is set.
		/// </summary>
		internal Image FetchImage(string url, bool showStatus)
		{
			Image result;
			try
			{
				try
				{
					int connectionFlags = 0;
					bool connected = FormMain.InternetGetConnectedState(ref connectionFlags, 0);
					if (connected)
					{
						if ((connectionFlags & 2) != 0 && showStatus)
						{
							this.AddEntry("Connected by proxy", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 1) != 0 && showStatus)
						{
							this.AddEntry("Connected by internet", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 64) != 0 && showStatus)
						{
							this.AddEntry("Connected by configured", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 4) != 0 && showStatus)
						{
							this.AddEntry("Connected by LAN", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 16) != 0 && showStatus)
						{
							this.AddEntry("Behind a firewall", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 32) != 0 && showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
					}
					else
					{
						if (showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
						return null;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
				WebRequest webRequest = WebRequest.Create(url);
				webRequest.Method = "POST";
				webRequest.Timeout = 6000;
				try
				{
					webRequest.UseDefaultCredentials = true;
					webRequest.Proxy = WebRequest.DefaultWebProxy;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					webRequest.Proxy = null;
					ProjectData.ClearProjectError();
				}
				WebResponse response = webRequest.GetResponse();
				Image image = Image.FromStream(response.GetResponseStream());
				response.Close();
				result = image;
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				if (showStatus)
				{
					this.AddEntry(StringTable.axp(291762873) + ex3.Message, "Orange.NET", 0, 0);
				}
				result = null;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Same connection check and request setup as FetchText, but it streams the response into
		/// path, overwriting any existing file. Failures are silent.
		/// </summary>
		internal void SaveUrlToFile(string url, string path, bool showStatus)
		{
			try
			{
				try
				{
					int connectionFlags = 0;
					bool connected = FormMain.InternetGetConnectedState(ref connectionFlags, 0);
					if (connected)
					{
						if ((connectionFlags & 2) != 0 && showStatus)
						{
							this.AddEntry("Connected by proxy", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 1) != 0 && showStatus)
						{
							this.AddEntry("Connected by internet", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 64) != 0 && showStatus)
						{
							this.AddEntry("Connected by configured", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 4) != 0 && showStatus)
						{
							this.AddEntry("Connected by LAN", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 16) != 0 && showStatus)
						{
							this.AddEntry("Behind a firewall", "Orange.NET", 0, 0);
						}
						if ((connectionFlags & 32) != 0 && showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
					}
					else
					{
						if (showStatus)
						{
							this.AddEntry("Currently offline", "Orange.NET", 0, 0);
						}
						return;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
				WebRequest webRequest = WebRequest.Create(url);
				webRequest.Method = "POST";
				webRequest.Timeout = 6000;
				try
				{
					webRequest.UseDefaultCredentials = true;
					webRequest.Proxy = WebRequest.DefaultWebProxy;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					webRequest.Proxy = null;
					ProjectData.ClearProjectError();
				}
				WebResponse response = webRequest.GetResponse();
				byte[] buffer = new byte[1025];
				Stream responseStream = response.GetResponseStream();
				Stream stream = File.Create(path);
				int count;
				do
				{
					count = responseStream.Read(buffer, 0, buffer.Length);
					stream.Write(buffer, 0, count);
				}
				while (count > 0);
				response.Close();
				responseStream.Close();
				stream.Close();
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Runs on a background worker. It passes showStatus false, so no status entries are added
		/// from this thread. The reply, or an empty string, is left in ConnectionName for
		/// OnVersionCheckDone.
		/// </summary>
		private void OnVersionCheckWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				this.ConnectionName = this.FetchText(StringTable.axp(291762761) + AppGlobals.GetApplication().Info.Version.ToString(), false);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Runs after the worker finishes, so ConnectionName is already filled. It uses silent
		/// mode, which stays quiet when no update is found.
		/// </summary>
		private void OnVersionCheckDone(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				this.CheckAndInstallUpdate(true, false);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// silent reuses the ConnectionName already fetched and suppresses most status messages.
		/// force offers the update without comparing revisions. On acceptance it downloads an
		/// archive, extracts it over the startup folder, runs ProcessAllItems, then starts
		/// autoupdate.exe and ends this application.
		/// </summary>
		private void CheckAndInstallUpdate(bool silent, bool force)
		{
			try
			{
				// A non-silent check fetches the version reply synchronously, on the calling
				// thread.
				if (!silent)
				{
					this.AddEntry(FormTranslator.Translate(StringTable.axp(291762694), "", "", "", ""), "Orange.NET", 0, 0);
					Application.DoEvents();
					this.ConnectionName = this.FetchText("http://updates.example/downl/version.dat", false);
				}
				if (Operators.CompareString(this.ConnectionName, "", false) == 0)
				{
					if (silent)
					{
						return;
					}
					this.AddEntry(FormTranslator.Translate(StringTable.axp(291763178), "", "", "", ""), "Ok", 0, 0);
					return;
				}
				bool updateAvailable = false;
				string notice = null;
				// The reply is split on a fixed separator and needs at least 4 fields, otherwise
				// the method returns without a message. Field 3 must be an integer; a non-numeric
				// value throws and lands in the outer catch.
				string[] parts = Strings.Split(this.ConnectionName, "Orange.NET", -1, CompareMethod.Binary);
				if (parts.Length < 4)
				{
					return;
				}
				if (!force)
				{
					// Example: fields ["x","y","z","120"] with a current revision of 118 gives 120
					// > 118, so the update is offered. An equal revision is treated as up to date.
					if (Conversions.ToInteger(parts[3]) > AppGlobals.GetApplication().Info.Version.Revision)
					{
						updateAvailable = true;
						notice = FormTranslator.Translate(StringTable.axp(291763111), this.ConnectionName, "", "", "");
					}
				}
				else
				{
					updateAvailable = true;
					notice = FormTranslator.Translate(StringTable.axp(291763111), this.ConnectionName, "", "", "");
				}
				if (!updateAvailable)
				{
					if (!silent)
					{
						this.AddEntry(FormTranslator.Translate(StringTable.axp(291763044), "", "", "", ""), "Orange.NET", 0, 0);
					}
					return;
				}
				AppGlobals.GetForms().GetFormUpdate().lNotify.Text = notice;
				// The dialog's BeLater checkbox is loaded from IsCacheValid, and its state is
				// stored back whether the user accepts or declines.
				AppGlobals.GetForms().GetFormUpdate().BeLater.Checked = this.IsCacheValid;
				if (AppGlobals.GetForms().GetFormUpdate().ShowDialog() != DialogResult.Yes)
				{
					this.IsCacheValid = AppGlobals.GetForms().GetFormUpdate().BeLater.Checked;
					if (!silent)
					{
						this.AddEntry(FormTranslator.Translate(StringTable.axp(291762986), "", "", "", ""), "Orange.NET", 0, 0);
					}
					return;
				}
				this.IsCacheValid = AppGlobals.GetForms().GetFormUpdate().BeLater.Checked;
				// Test-writes a file beside the executable before downloading anything. If that
				// folder cannot be written, extraction would fail.
				if (!this.CanWriteToPath(Application.ExecutablePath + ".temp"))
				{
					Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291762376), "", "", "", ""), MsgBoxStyle.OkOnly, null);
					return;
				}
				this.AddEntry(FormTranslator.Translate(StringTable.axp(291762281), "", "", "", ""), "Orange.NET", 0, 0);
				Application.DoEvents();
				this.WaitMilliseconds(1500);
				this.DownloadFile("http://updates.example/downl/main.dat", "main.dat", Application.StartupPath);
				this.AddEntry(FormTranslator.Translate(StringTable.axp(291762657), "", "", "", ""), "Orange.NET", 0, 0);
				Application.DoEvents();
				this.WaitMilliseconds(1500);
				// Only the file's existence is checked here. A download failure inside
				// DownloadFile has already shown its own error.
				if (!File.Exists(Application.StartupPath + "\\main.dat"))
				{
					this.AddEntry(FormTranslator.Translate(StringTable.axp(291762680), "", "", "", ""), "Ok", 0, 0);
					return;
				}
				try
				{
					using (ZipFile zipFile = ZipFile.Read(Application.StartupPath + "\\main.dat"))
					{
						foreach (ZipEntry zipEntry in zipFile)
						{
							// Every archive entry is extracted into the startup folder, replacing
							// existing files without asking. DoEvents keeps the form responsive
							// between entries.
							zipEntry.Extract(Application.StartupPath, ExtractExistingFileAction.OverwriteSilently);
							Application.DoEvents();
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					this.AddEntry(FormTranslator.Translate(StringTable.axp(291762599), "", "", "", ""), "Ok", 0, 0);
					ProjectData.ClearProjectError();
					return;
				}
				this.AddEntry(FormTranslator.Translate(StringTable.axp(291762518), "", "", "", ""), "Orange.NET", 0, 0);
				Application.DoEvents();
				this.WaitMilliseconds(1500);
				this.ProcessAllItems();
				this.AddEntry(FormTranslator.Translate(StringTable.axp(291762553), "", "", "", ""), "Orange.NET", 0, 0);
				Application.DoEvents();
				this.WaitMilliseconds(1500);
				try
				{
					Process process = new Process();
					// The "runas" verb is set only when the OS major version is above 5 and
					// IsRunningAsAdmin returns true.
					if (Environment.OSVersion.Version.Major > 5 && this.IsRunningAsAdmin())
					{
						process.StartInfo.Verb = "runas";
					}
					process.StartInfo.FileName = Application.StartupPath + "\\autoupdate.exe";
					process.Start();
					// After the updater starts, this form closes and the application ends at once.
					this.Close();
					ProjectData.EndApp();
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					this.AddEntry(FormTranslator.Translate(StringTable.axp(291762470), "", "", "", ""), "Ok", 0, 0);
					ProjectData.ClearProjectError();
					return;
				}
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				this.AddEntry(FormTranslator.Translate(StringTable.axp(291765968), "", "", "", ""), "Ok", 0, 0);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns true only if an empty file can be created at path and is then found there. That
		/// file is deleted, so a file already at path is overwritten and removed. Any exception
		/// gives false.
		/// </summary>
		internal bool CanWriteToPath(string path)
		{
			bool result;
			try
			{
				File.WriteAllText(path, "");
				if (File.Exists(path))
				{
					File.Delete(path);
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Inserts the entry at RetryIndex and advances it, without removing entries ahead. For
		/// example, [A,B,C] with RetryIndex 2 becomes [A,B,D,C] with RetryIndex 3. ActiveSnippet
		/// then mirrors the new entry for later comparisons.
		/// </summary>
		private void AddHistoryEntry(string text, int start, int length)
		{
			this.Snippets.Insert(this.RetryIndex, new FormMain.Fragment(text, start, length));
			checked
			{
				this.RetryIndex = this.RetryIndex + 1;
			}
			this.UpdateNavigationButtons();
			this.ActiveSnippet.Text = text;
			this.ActiveSnippet.Start2 = start;
			this.ActiveSnippet.Length = length;
		}

		/// <summary>
		/// Decides whether a position change becomes a history entry. Only text and length are
		/// compared; start is not.
		/// </summary>
		private void UpdateHistoryEntry(string text, int start, int length, bool strict)
		{
			try
			{
				// A jump flagged by the function-list combo only updates ActiveSnippet and clears
				// the flag. It adds no entry.
				if (this.IsConnected)
				{
					this.ActiveSnippet.Text = text;
					this.ActiveSnippet.Start2 = start;
					this.ActiveSnippet.Length = length;
					this.IsConnected = false;
					return;
				}
				if (text == null)
				{
					return;
				}
				if (Operators.CompareString(this.ActiveSnippet.Text, text, false) != 0)
				{
					this.AddHistoryEntry(text, start, length);
				}
				else
				{
					checked
					{
						// With the same text, the length must differ by more than 5, or by any
						// amount when strict is set. With an active length of 100, a length of 104
						// is recorded only in strict mode, while 107 is always recorded.
						if (Math.Abs(length - this.ActiveSnippet.Length) > 5 || (strict && Math.Abs(length - this.ActiveSnippet.Length) > 0))
						{
							this.AddHistoryEntry(text, start, length);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// RetryIndex is one past the current entry. Back is disabled at RetryIndex 1 or less.
		/// Forward is disabled once RetryIndex reaches Snippets.Count, so with 3 entries it is off
		/// at 3.
		/// </summary>
		private void UpdateNavigationButtons()
		{
			try
			{
				this.NavigateForwardButton().Enabled = true;
				this.NavigateBackwardButton().Enabled = true;
				if (this.RetryIndex <= 1)
				{
					this.NavigateBackwardButton().Enabled = false;
				}
				if (this.RetryIndex > checked(this.Snippets.Count - 1))
				{
					this.NavigateForwardButton().Enabled = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Passes the entry's Text as OpenFile's first argument and Start2 as the position, then
		/// focuses Editor[iSelected]. An out-of-range index throws and shows the error details.
		/// </summary>
		private void NavigateToEntry(int index)
		{
			try
			{
				this.OpenFile(this.Snippets[index].Text, true, false, this.Snippets[index].Start2, 0, false, 0);
				NewLateBinding.LateCall(Editor[this.iSelected], null, "Focus", new object[0], null, null, null, true);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// At the last entry RetryIndex does not change, so the current entry is reopened.
		/// </summary>
		private void GoForward()
		{
			try
			{
				if (this.RetryIndex < this.Snippets.Count)
				{
					checked
					{
						this.RetryIndex = this.RetryIndex + 1;
					}
				}
				this.NavigateToEntry(checked(this.RetryIndex - 1));
				this.UpdateNavigationButtons();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// RetryIndex never drops below 1 here, so at the first entry that entry is reopened.
		/// </summary>
		private void GoBack()
		{
			try
			{
				if (this.RetryIndex > 1)
				{
					checked
					{
						this.RetryIndex = this.RetryIndex - 1;
					}
				}
				this.NavigateToEntry(checked(this.RetryIndex - 1));
				this.UpdateNavigationButtons();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The button and tool-strip variants below call the same GoForward and GoBack.
		/// </summary>
		private void OnForwardClick(object sender, EventArgs e)
		{
			this.GoForward();
		}

		private void OnBackClick(object sender, EventArgs e)
		{
			this.GoBack();
		}

		private void OnBackToolClick(object sender, EventArgs e)
		{
			this.GoBack();
		}

		private void OnForwardToolClick(object sender, EventArgs e)
		{
			this.GoForward();
		}

		/// <summary>
		/// A manual check is neither silent nor forced, so it fetches the version itself and
		/// reports every outcome.
		/// </summary>
		private void OnCheckUpdateClick(object sender, EventArgs e)
		{
			this.CheckAndInstallUpdate(false, false);
		}

		/// <summary>
		/// Checks whether the current Windows identity is in the built-in Administrators role,
		/// returning false if the check throws. Under UAC, a non-elevated process normally reports
		/// false.
		/// </summary>
		private bool IsRunningAsAdmin()
		{
			bool result;
			try
			{
				WindowsIdentity current = WindowsIdentity.GetCurrent();
				result = new WindowsPrincipal(current).IsInRole(WindowsBuiltInRole.Administrator);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Sends LVM_SETGROUPINFO with the flags value in Height, 4 in Flags, and the group id in Y
		/// and as wParam. A non-negative groupId updates just that group in one pass. A negative
		/// one visits indexes 0 through Groups.Count inclusive.
		/// </summary>
		private void SetGroupInfo(ListView listView, FormMain.GroupInfoFlags flags, int groupId)
		{
			int count = listView.Groups.Count;
			checked
			{
				for (int i = 0; i <= count; i++)
				{
					FormMain.GroupInfo info = default(FormMain.GroupInfo);
					info.Size = Marshal.SizeOf(info);
					info.Height = (int)flags;
					info.Flags = 4;
					if (groupId >= 0)
					{
						info.Y = groupId;
					}
					else
					{
						info.Y = i;
					}
					IntPtr buffer = IntPtr.Zero;
					try
					{
						buffer = Marshal.AllocHGlobal(info.Size);
						// The fDeleteOld argument of StructureToPtr is true only when Height is 0.
						if (info.Height == 0)
						{
							Marshal.StructureToPtr(info, buffer, true);
						}
						else
						{
							Marshal.StructureToPtr(info, buffer, false);
						}
						FormMain.SendMessage(listView.Handle, LVM_SETGROUPINFO, info.Y, buffer);
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						// Errors are shown in a message box for each failing index, and the loop
						// continues. The unmanaged buffer is freed in finally either way.
						MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace, "Error");
						ProjectData.ClearProjectError();
					}
					finally
					{
						if (buffer != IntPtr.Zero)
						{
							Marshal.FreeHGlobal(buffer);
						}
					}
					if (groupId >= 0)
					{
						break;
					}
				}
			}
		}



	}
}
