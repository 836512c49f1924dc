/*
 * Connects the editor form to a TCP server, turns the incoming byte stream into newline-terminated
 * text commands, and applies each command to the editor: it opens files, changes the title and
 * places or removes entries in RobSim.RobSimMarkers. RunReceiveLoop drives a small state machine
 * held in SocketPort. ConnectToServer, OnConnectComplete, StartReceiving and DisconnectFromServer
 * each move that state. OnReceiveComplete runs on a socket thread and hands every complete line to
 * HandleIncomingCommand through Invoke, so commands run on the UI thread in the order received.
 * The rest prints the selected editor's RTF: ResetPrintPosition and PrintPageContent share
 * ScrollPosition across the pages of one print job.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Holds up to 256 editor controls, indexed by editor id. They are reached only through
		/// late binding, by member names such as "Rtf", "Lines", "Select" and "eqcm".
		/// </summary>
		public static object[] Editor = new object[256];
		private static System.Threading.ManualResetEvent ConnectSignal = new System.Threading.ManualResetEvent(false);
		/// <summary>
		/// Set by OnSendComplete each time an asynchronous send has finished.
		/// </summary>
		private static System.Threading.ManualResetEvent SendSignal = new System.Threading.ManualResetEvent(false);
		private static System.Threading.ManualResetEvent ReceiveSignal = new System.Threading.ManualResetEvent(false);
		private static string LastMessage = string.Empty;
		private static int MessageCounter = 0;

		public FormMain()
		{
			// The event handlers are attached before InitializeComponent runs, so they are already
			// in place when the designer code builds the controls.
			this.DragDrop += new DragEventHandler(this.HandleDrop);
			this.DragEnter += new DragEventHandler(this.HandleFileDragEnter);
			this.FormClosed += new FormClosedEventHandler(this.FormMain_FormClosed);
			this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new EventHandler(this.FormMain_Load);
			this.LocationChanged += new EventHandler(this.PositionIntelliSense);
			this.AddCompletedHandler(new FormMain.NoArgCallback(this.SelectCurrentScopeItem));
			sProductName = StringTable.axp(291724227);
			ProductNameSet = false;
			ProjectLoaded = false;
			ItemFlagged = new bool[256];
			textBoxes = new TextBox[256];
			comboBoxes = new ComboBox[256];
			FirstNames = new string[256];
			SecondNames = new string[256];
			FirstGrid = new string[256, 3];
			SecondGrid = new string[256, 513];
			ThirdGrid = new string[256, 3];
			FourthGrid = new string[256, 14];
			ItemLabels = new Label[256];
			Matrix = new string[256, 3];
			sKrcEditor = StringTable.axp(291722781);
			EditorBoxes = new RichTextBox[256];
			ColumnIndex = -1;
			RowIndex = -1;
			CloseWhenEmpty = false;
			bLoadModule = true;
			bCloseFileDoubleClick = true;
			ModuleNames = new string[2];
			// These tables have fixed capacities, such as 2000 structures, 30000 variables and
			// 10000 functions. Any code that fills them must stay within these bounds.
			sStruc = new string[2000, 7];
			sVarType = new string[2000, 4];
			sEnum = new string[2000, 6];
			sVar = new string[30000, 8];
			sKey = new string[1000, 2];
			sFunc = new string[10000, 7];
			sSocketFiles = new string[1000, 2];
			Rows = new string[256, 6];
			busyFlags = new bool[256];
			sCmdWords = new string[256, 2];
			CommandTable = new string[256, 3];
			IsCommandActive = false;
			sDefaultView = StringTable.axp(291720768);
			sVisualStyle = StringTable.axp(291720801);
			sFont = StringTable.axp(291732923);
			sBaseToolName = new string[129, 2];
			sBaseToolData = new string[129, 2];
			sBaseToolType = new string[129, 2];
			sBaseToolLoad = new string[129, 2];
			sLastSearch = new string[5];
			sLastReplace = new string[5];
			sLastDirectory = new string[5];
			BackupNames = new string[16];
			FileLines = new string[8];
			ErrorLines = new string[8];
			configManager = new EditorManager();
			config = new TorriRenConfig();
			ActivationData = new TorriRenActivation();
			// The thread object is only created here; the constructor never starts it.
			workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(FormMain.SetProductId));
			sCommandLine = new string[256];
			PrintHeaders = new string[10000];
			IsFoldingOn = true;
			iSyntaxStyle = 2;
			bSyntaxCompletion = true;
			sFileExtensions = StringTable.axp(291714902);
			IsFileWatching = false;
			bTestEnd = false;
			dParamListOffset = new double[11];
			IsZoomed = false;
			savedWindowState = FormWindowState.Normal;
			MarkerPen = new Pen(SystemColors.ControlDark, 1f);
			MarkerText = string.Empty;
			MarkerName = string.Empty;
			IsTimerRunning = false;
			IsRepainting = false;
			IsActivated = false;
			// -2 is below 1, so the first pass of RunReceiveLoop begins by calling
			// ConnectToServer.
			SocketPort = -2;
			SocketTimeout = 8;
			SocketRetries = 0;
			LineHeight = 0f;
			CharWidth = 0f;
			TextBrush = new SolidBrush(SystemColors.ControlDarkDark);
			BackBrush = new SolidBrush(Color.FromArgb(165, 165, 165));
			SelectionBrush = new SolidBrush(Color.FromArgb(85, 85, 85));
			LinePen = new Pen((Brush)BackBrush, 1f);
			GridPen = new Pen((Brush)SelectionBrush, 1f);
			LineNumberBrush = new SolidBrush(SystemColors.ControlDarkDark);
			IsStatusShown = false;
			sEnvName = StringTable.axp(291702742);
			sEnvPath = Application.StartupPath;
			sEnvPathKrc = Application.StartupPath + StringTable.axp(291714920);
			sEnvPathData = Application.StartupPath + StringTable.axp(291714935);
			sEnvPathTpUser = Application.StartupPath + StringTable.axp(291714819);
			IsSelectingItem = false;
			BackgroundWorkerCache = new BackgroundWorker();
			CachedGrid = new string[11, 2];
			CachedCount = 3;
			bDoubleClickIlf = true;
			bDoubleClickFold = false;
			IsCacheValid = false;
			IsCacheLocked = false;
			CacheKey = StringTable.axp(291722914);
			bPrintShowLineNumbers = false;
			bCloseArchives = false;
			iToolCount = 16;
			iBaseCount = 32;
			bFdatGlobal = true;
			ExportPath = string.Empty;
			ExportIndex = -1;
			// Because IsExporting starts true, the index check in HandleIncomingCommand lets every
			// controller index through for as long as it stays true.
			IsExporting = true;
			sLangtextIn = new string[8193];
			sLangtextOut = new string[8193];
			sLangtextAnin = new string[33];
			sLangtextAnout = new string[33];
			sLangtextTimer = new string[21];
			sLangtextCounter = new string[21];
			sLangtextFlag = new string[1000];
			sLangtextCycflag = new string[257];
			Colors = default(FormMain.EditorColors);
			ErrorCount = 0;
			ActivePlugin = null;
			IsPluginActive = false;
			IsPluginBusy = false;
			SGFCOptions = new List<FormMain.SGOptions>();
			SGTCOptions = new List<FormMain.SGOptions>();
			TimerCache = null;
			Vars = new List<FormMain.DocumentRecord>();
			CurrentEditorId = 0;
			TimerText = string.Empty;
			LogEntries = new List<FormMain.ClassEntry>();
			Groups = new List<FormMain.BreakpointEntry>();
			ZoomFactor = 0f;
			SelectedLine = -1;
			RichTextCache = new RichTextBox();
			RichTextIndex = 0;
			ConnectionName = string.Empty;
			IsConnected = false;
			RetryIndex = 0;
			Snippets = new List<FormMain.Fragment>();
			ActiveSnippet = new FormMain.Fragment(string.Empty, 0, 0);
			ListIndex = -1;
			ListText = string.Empty;
			ListTimer = new Timer();
			ErrorListItem = null;
			// An exception from InitializeComponent is shown in a message box and then swallowed.
			// Construction still finishes, possibly with controls that were never created.
			try
			{
				this.InitializeComponent();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception exception = projectError;
				System.Windows.Forms.MessageBox.Show(exception.ToString());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Polls SocketPort until IsTimerRunning turns false. Below 1 means disconnected, so it
		/// connects. 1 means a connect is pending, so it does nothing. 2 means connected, so it
		/// starts receiving. 3 means receiving, so it checks whether the peer has closed. Any other
		/// value is skipped. One cycle runs -2 → 1 → 2 → 3, then 0 and -1 after a disconnect, and
		/// back to 1.
		/// </summary>
		private void RunReceiveLoop()
		{
			while (IsTimerRunning)
			{
				if (SocketPort < 1)
				{
					this.ConnectToServer();
				}
				else if (SocketPort != 1)
				{
					if (SocketPort == 2)
					{
						this.StartReceiving(SharedSocket);
					}
					else
					{
						if (SocketPort != 3)
						{
							continue;
						}
						// Poll waits up to 10000 microseconds (10 ms). If the socket reads as
						// readable but has no bytes available, the remote side has closed the
						// connection.
						if (SharedSocket.Poll(10000, SelectMode.SelectRead) && SharedSocket.Available == 0)
						{
							this.DisconnectFromServer();
							// Setting -1 right after DisconnectFromServer sets 0 keeps the state
							// below 1, so the next pass reconnects.
							SocketPort = -1;
						}
					}
				}
			}
		}

		internal void ConnectToServer()
		{
			// The state is set to 1 before the asynchronous connect starts, so RunReceiveLoop
			// won't begin a second connect while this one is pending.
			SocketPort = 1;
			// The port comes from AppFileHelper.VendorFolderName and the address from
			// ProductFolderName. A value that isn't a number or an IPv4 address throws here, and
			// nothing in this method catches it.
			int integer = Conversions.ToInteger(AppFileHelper.VendorFolderName);
			IPAddress address = IPAddress.Parse(AppFileHelper.ProductFolderName);
			IPEndPoint remoteEP = new IPEndPoint(address, integer);
			SharedSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			SharedSocket.BeginConnect(remoteEP, new AsyncCallback(this.OnConnectComplete), SharedSocket);
		}

		internal void DisconnectFromServer()
		{
			try
			{
				// Shutdown throws if the socket never connected. That exception is ignored so that
				// Close and the state reset always run.
				SharedSocket.Shutdown(SocketShutdown.Both);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			SharedSocket.Close();
			SocketPort = 0;
		}

		internal void StartReceiving(Socket client)
		{
			// Moving to state 3 before BeginReceive stops RunReceiveLoop from starting a second
			// receive chain on the same socket. Instead the loop switches to polling for a closed
			// connection.
			SocketPort = 3;
			FormMain.ReceiveState stateObject = new FormMain.ReceiveState();
			stateObject.socket = client;
			_ = client.BeginReceive(stateObject.buffer, 0, 256, SocketFlags.None, new AsyncCallback(this.OnReceiveComplete), stateObject);
		}

		/// <summary>
		/// Completes one receive and posts the next one, forming a chain. A read of 0 bytes or any
		/// exception ends the chain without posting another receive. Bytes after the last '\n' stay
		/// in the state's StringBuilder until a later chunk completes the line. For example, if the
		/// buffered text is "OPEN 1;a\r\nSAV", then "OPEN 1;a" is dispatched and "SAV" is kept.
		/// </summary>
		private void OnReceiveComplete(IAsyncResult ar)
		{
			try
			{
				FormMain.ReceiveState stateObject = (FormMain.ReceiveState)ar.AsyncState;
				Socket workSocket = stateObject.socket;
				int count = workSocket.EndReceive(ar);
				if (count <= 0)
				{
					return;
				}
				stateObject.text.Append(Encoding.UTF8.GetString(stateObject.buffer, 0, count));
				string received = stateObject.text.ToString();
				int lineEnd = received.LastIndexOf('\n');
				if (lineEnd >= 0)
				{
					// Only the dispatched part, up to and including the last newline, is removed,
					// so a partial line carries over to the next receive.
					stateObject.text.Remove(0, lineEnd + 1);
					foreach (string command in Strings.Split(received.Substring(0, lineEnd).Replace("\r", string.Empty), "\n", -1, CompareMethod.Binary))
					{
						// Invoke blocks until the UI thread has handled the command, which keeps
						// commands in order. It also keeps this socket thread from posting the
						// next receive until the handler returns.
						this.Invoke(new FormMain.CommandHandler(this.HandleIncomingCommand), new object[] { command });
					}
				}
				_ = workSocket.BeginReceive(stateObject.buffer, 0, 256, SocketFlags.None, new AsyncCallback(this.OnReceiveComplete), stateObject);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception exception = projectError;
				ProjectData.ClearProjectError();
			}
		}

		private void OnConnectComplete(IAsyncResult ar)
		{
			try
			{
				((Socket)ar.AsyncState).EndConnect(ar);
				SocketPort = 2;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception exception = projectError;
				SocketPort = -1;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Appends CRLF, starts an asynchronous send and logs the text with a "--&gt;" prefix. A
		/// failure while logging is ignored, but the send has already been started by then.
		/// </summary>
		private void SendMessage2(Socket handler, string data)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(data + "\r\n");
			_ = handler.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(this.OnSendComplete), handler);
			try
			{
				this.AddEntry("--> " + data, "TRC", 0, 0);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception exception = projectError;
				ProjectData.ClearProjectError();
			}
		}

		private void OnSendComplete(IAsyncResult ar)
		{
			((Socket)ar.AsyncState).EndSend(ar);
			SendSignal.Set();
		}

		/// <summary>
		/// Logs every received line, then dispatches on its case-insensitive prefix. The prefixes
		/// are tested in the order written, and unmatched text is logged as unknown. Commands that
		/// carry a controller index take effect only when that index equals ExportIndex or
		/// IsExporting is true. Otherwise a translated "PLC RUN" message is logged instead. A
		/// non-numeric field makes Conversions.ToInteger throw, which ends in ShowErrorDetails.
		/// </summary>
		private void HandleIncomingCommand(string str)
		{
			try
			{
				this.AddEntry("<-- " + str, "TRC", 0, 0);
				if (str.Length == 0)
				{
					return;
				}
				if (str.StartsWith("REQUEST", StringComparison.OrdinalIgnoreCase))
				{
					// Drops the first 8 characters (the prefix and one separator) and splits the
					// rest on ';'. Only the first field is used, for the log. The reply always
					// reports the product name and application version.
					string[] array = Strings.Split(str.Substring(8), ";", -1, CompareMethod.Binary);
					string data = "#### Executing " + array[0].Trim(Conversions.ToCharArrayRankOne("\""));
					this.AddEntry(data, "TRC", 0, 0);
					this.SendMessage2(SharedSocket, "SUCCESS;" + this.ProductName + " version " + AppGlobals.GetApplication().Info.Version.ToString());
				}
				else if (str.StartsWith("OPEN", StringComparison.OrdinalIgnoreCase))
				{
					// The fields are read from a fixed character offset. The first field becomes
					// ExportIndex and the second, with quotes removed, becomes the path shown in
					// the title.
					string[] array2 = Strings.Split(str.Substring(9), ";", -1, CompareMethod.Binary);
					ExportIndex = Conversions.ToInteger(array2[0].Trim());
					ExportPath = array2[1].Trim().Trim(Conversions.ToCharArrayRankOne("\""));
					this.RefreshTitle(ExportPath);
				}
				else if (str.StartsWith("CLOSE", StringComparison.OrdinalIgnoreCase))
				{
					// The text from offset 10 onward must parse as an integer. A matching index,
					// or IsExporting being true, clears the stored export path and index.
					if (Conversions.ToInteger(str.Substring(10).Trim()) == ExportIndex || IsExporting)
					{
						ExportIndex = -1;
						ExportPath = string.Empty;
						this.RefreshTitle(ExportPath);
					}
					else
					{
						this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
					}
				}
				else if (str.StartsWith("SAVE", StringComparison.OrdinalIgnoreCase))
				{
					string[] array3 = Strings.Split(str.Substring(11), ";", -1, CompareMethod.Binary);
					if (Conversions.ToInteger(array3[0].Trim()) == ExportIndex || IsExporting)
					{
						ExportPath = array3[1].Trim(Conversions.ToCharArrayRankOne("\""));
						this.RefreshTitle(ExportPath);
					}
					else
					{
						this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
					}
				}
				else if (str.StartsWith("REPLACE", StringComparison.OrdinalIgnoreCase))
				{
					str = str.Replace("REPLACE", string.Empty);
					string[] array4 = Strings.Split(str, ";", -1, CompareMethod.Binary);
					if (array4.Length > 1)
					{
						int num = Conversions.ToInteger(array4[0]);
						// Normalises the received path: it trims, replaces the "/Appl/" prefix
						// with a fixed local root, turns forward slashes into backslashes and
						// strips quotes.
						string text = array4[1].Trim().Replace("/Appl/", "C:\\KRC\\Robot\\KRC\\R1\\").Replace('/', '\\')
							.Trim(Conversions.ToCharArrayRankOne("\""));
						// Index 0 always passes this check. For example, with ExportIndex 2 and
						// IsExporting false, "REPLACE 0;x" opens the file, "REPLACE 2;x" opens it
						// too, and "REPLACE 3;x" only logs.
						if (num != 0 && num != ExportIndex && !IsExporting)
						{
							this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
						}
						else
						{
							this.OpenFileAtLine(text, num);
						}
					}
				}
				else if (str.StartsWith("LOAD", StringComparison.OrdinalIgnoreCase))
				{
					str = str.Replace("LOAD", string.Empty);
					string[] array5 = Strings.Split(str, ";", -1, CompareMethod.Binary);
					if (array5.Length > 1)
					{
						int num2 = Conversions.ToInteger(array5[0]);
						string fileName = array5[1].Trim().Replace("/Appl/", "C:\\KRC\\Robot\\KRC\\R1\\").Replace('/', '\\')
							.Trim(Conversions.ToCharArrayRankOne("\""));
						if (num2 != 0 && num2 != ExportIndex && !IsExporting)
						{
							this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
						}
						else
						{
							// Unlike REPLACE, this path closes any open copy of the file first (in
							// OpenFileFromCommand) and does not pass the controller index on.
							this.OpenFileFromCommand(fileName);
						}
					}
				}
				else if (str.StartsWith("#app_plc/plc", StringComparison.OrdinalIgnoreCase))
				{
					str = str.Replace("#app_plc/plc", string.Empty);
					string[] array6 = Strings.Split(str, ";", -1, CompareMethod.Binary);
					// This command needs exactly five fields: controller, file, line, domain and
					// marker index. Any other count is ignored without a log entry.
					if (array6.Length == 5)
					{
						int num3 = Conversions.ToInteger(array6[0]);
						string fileName2 = array6[1].Trim(Conversions.ToCharArrayRankOne("\"")).Trim().Replace("/Appl/", "C:\\KRC\\Robot\\KRC\\R1\\")
							.Replace('/', '\\');
						int num4 = Conversions.ToInteger(array6[2]);
						int num5 = Conversions.ToInteger(array6[3]);
						int num6 = Conversions.ToInteger(array6[4]);
						if (num3 == ExportIndex || IsExporting)
						{
							this.SetMarker(num3, fileName2, num4, num5, num6);
						}
						else
						{
							this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
						}
					}
				}
				else if (str.StartsWith("#app_plc/send", StringComparison.OrdinalIgnoreCase))
				{
					str = str.Replace("#app_plc/send", string.Empty);
					string[] array7 = Strings.Split(str, ";", -1, CompareMethod.Binary);
					// Four fields are needed. Only the last one, the marker index, decides which
					// marker is removed.
					if (array7.Length == 4)
					{
						int num7 = Conversions.ToInteger(array7[0]);
						string fileName3 = array7[1].Trim(Conversions.ToCharArrayRankOne("\"")).Trim().Replace("/Appl/", "C:\\KRC\\Robot\\KRC\\R1\\")
							.Replace('/', '\\');
						int index = Conversions.ToInteger(array7[2]);
						int index2 = Conversions.ToInteger(array7[3]);
						if (num7 == ExportIndex || IsExporting)
						{
							this.RemoveMarkerAt(num7, fileName3, index, index2);
						}
						else
						{
							this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
						}
					}
				}
				else if (str.StartsWith("#app_plc/read", StringComparison.OrdinalIgnoreCase))
				{
					str = str.Replace("#app_plc/read", string.Empty);
					string[] array8 = Strings.Split(str, ";", -1, CompareMethod.Binary);
					// Three fields are needed: controller, file and domain. The first marker
					// matching all three is removed.
					if (array8.Length == 3)
					{
						int num8 = Conversions.ToInteger(array8[0]);
						string fileName4 = array8[1].Trim(Conversions.ToCharArrayRankOne("\"")).Trim().Replace("/Appl/", "C:\\KRC\\Robot\\KRC\\R1\\")
							.Replace('/', '\\');
						int index3 = Conversions.ToInteger(array8[2]);
						if (num8 == ExportIndex || IsExporting)
						{
							this.RemoveMarkerForControl(num8, fileName4, index3);
						}
						else
						{
							this.AddEntry(FormTranslator.Translate("PLC RUN", Conversions.ToString(ExportIndex), string.Empty, string.Empty, string.Empty), "TRC", 0, 0);
						}
					}
				}
				else if (str.StartsWith("#app_plc/goto", StringComparison.OrdinalIgnoreCase))
				{
					// The target is only logged; no navigation happens here.
					string str2 = str.Substring(13).Trim().Trim(Conversions.ToCharArrayRankOne("\""));
					this.AddEntry("#app_plc/goto " + str2, "TRC", 0, 0);
				}
				else
				{
					string data2 = "Unknown command: " + str.Trim();
					string channel = "TRC";
					this.AddEntry(data2, channel, 0, 0);
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception exception = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		private string BuildTitleName()
		{
			string result;
			if (Operators.CompareString(ExportPath, string.Empty, false) != 0)
			{
				// A non-empty export path becomes the title prefix, followed by a separator
				// character. An empty path gives no prefix, so the title is just sKrcEditor.
				result = ExportPath + " \xF1B9 ";
			}
			else
			{
				result = string.Empty;
			}
			return result;
		}

		private void RefreshTitle(string file)
		{
			this.Text = BuildTitleName() + this.sKrcEditor;
		}

		/// <summary>
		/// Walks the list from the end so that RemoveAt never shifts an entry that hasn't been
		/// checked yet. The file comparison is case-sensitive.
		/// </summary>
		private void RemoveMarkersForFile(string file)
		{
			checked
			{
				for (int num = RobSim.RobSimMarkers.Count - 1; num >= 0; num += -1)
				{
					if (Operators.CompareString(RobSim.RobSimMarkers[num].File, file, false) == 0)
					{
						RobSim.RobSimMarkers.RemoveAt(num);
					}
				}
			}
		}

		private void RemoveMarkerAt(int Ctrl, string File, int Line, int Index)
		{
			this.RemoveMarkerByIndex(Index);
		}

		/// <summary>
		/// Removes only the first marker whose controller, file and domain all match; the file
		/// comparison is case-sensitive. It then calls "eqcm" on the selected editor and ignores
		/// any failure from that call.
		/// </summary>
		private void RemoveMarkerForControl(int Ctrl, string File, int Domain)
		{
			checked
			{
				int count = RobSim.RobSimMarkers.Count - 1;
				for (int num = 0; num <= count; num++)
				{
					if (RobSim.RobSimMarkers[num].Ctrl == Ctrl && Operators.CompareString(RobSim.RobSimMarkers[num].File, File, false) == 0 && RobSim.RobSimMarkers[num].Domain == Domain)
					{
						RobSim.RobSimMarkers.RemoveAt(num);
						break;
					}
				}
				try
				{
					_ = NewLateBinding.LateCall(Editor[iSelected], null, "eqcm", new object[0], null, null, null, true);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception exception = projectError;
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Removes the first marker whose Index equals the argument, then refreshes the selected
		/// editor the same way as RemoveMarkerForControl.
		/// </summary>
		private void RemoveMarkerByIndex(int Ctrl)
		{
			checked
			{
				int count = RobSim.RobSimMarkers.Count - 1;
				for (int num = 0; num <= count; num++)
				{
					if (RobSim.RobSimMarkers[num].Index == Ctrl)
					{
						RobSim.RobSimMarkers.RemoveAt(num);
						break;
					}
				}
				try
				{
					_ = NewLateBinding.LateCall(Editor[iSelected], null, "eqcm", new object[0], null, null, null, true);
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception exception = projectError;
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Returns true on the first marker that matches controller, line, domain and file, with
		/// the file compared case-insensitively through ToUpper, and puts that marker's Index in
		/// the ref argument. With no match the argument is set to 0 and the result is false.
		/// </summary>
		private bool FindMarkerIndex(int Ctrl, string File, int Line, int Domain, ref int Index)
		{
			IEnumerator enumerator = default(List<RobSim.RobSimMarker>.Enumerator);
			bool result;
			try
			{
				enumerator = RobSim.RobSimMarkers.GetEnumerator();
				while (enumerator.MoveNext())
				{
					RobSim.RobSimMarker cm = (RobSim.RobSimMarker)enumerator.Current;
					if (cm.Ctrl == Ctrl && Operators.CompareString(cm.File.ToUpper(), File.ToUpper(), false) == 0 && cm.Line == Line && cm.Domain == Domain)
					{
						Index = cm.Index;
						result = true;
						return result;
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
			Index = 0;
			result = false;
			return result;
		}

		/// <summary>
		/// Makes sure the file is open in an editor, loading it if needed, and gives up if it still
		/// can't be found. It then inserts or updates the marker keyed by Index. When Domain is
		/// greater than 1, it also moves the caret of that file's editor to the start of Line
		/// (counted from 1) and activates that editor.
		/// </summary>
		private void SetMarker(int Ctrl, string File, int Line, int Domain, int Index)
		{
			IEnumerator enumerator = default(IEnumerator);
			int num = this.FindItemIdByPath(File, false);
			if (num == -1)
			{
				this.LoadFile(File, true, false, -1, -1, 0);
				num = this.FindItemIdByPath(File, false);
				if (num == -1)
				{
					return;
				}
			}
			checked
			{
				bool flag = false;
				int num2 = RobSim.RobSimMarkers.Count - 1;
				for (int num3 = 0; num3 <= num2; num3++)
				{
					if (RobSim.RobSimMarkers[num3].Index == Index)
					{
						// RobSimMarker is a value type, so it is copied out, changed and written
						// back. Changing the copy alone would leave the list untouched.
						RobSim.RobSimMarker value = RobSim.RobSimMarkers[num3];
						value.File = File;
						value.Line = Line;
						value.Domain = Domain;
						value.Ctrl = Ctrl;
						RobSim.RobSimMarkers[num3] = value;
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					RobSim.RobSimMarker robSimMarker = default(RobSim.RobSimMarker);
					robSimMarker.File = File;
					robSimMarker.Line = Line;
					robSimMarker.Domain = Domain;
					robSimMarker.Ctrl = Ctrl;
					robSimMarker.Index = Index;
					RobSim.RobSimMarker item = robSimMarker;
					RobSim.RobSimMarkers.Add(item);
				}
				_ = NewLateBinding.LateCall(Editor[iSelected], null, "eqcm", new object[0], null, null, null, true);
				if (Domain > 1)
				{
					int num6 = 0;
					int num7 = 0;
					int num8 = 0;
					try
					{
						enumerator = ((IEnumerable)NewLateBinding.LateGet(Editor[num], null, "Lines", new object[0], null, null, null)).GetEnumerator();
						while (enumerator.MoveNext())
						{
							string text = Conversions.ToString(enumerator.Current);
							if (num8 == Line - 1)
							{
								num7 = num6;
								break;
							}
							num6 += text.Length + 1;
							num8++;
						}
					}
					finally
					{
						if (enumerator is IDisposable)
						{
							(enumerator as IDisposable).Dispose();
						}
					}
					if (num7 != 0)
					{
						object indexb = Editor[num];
						object[] array = new object[]
						{
							num7
						};
						object[] args = array;
						bool[] array2 = new bool[]
						{
							true
						};
						bool[] array3 = array2;
						// The offset is converted to the control's own line number and back to
						// that line's first character. This lands the caret on the line start as
						// the control counts it. The by-ref copy-back of the late-bound arguments
						// only refreshes the locals.
						object value2 = NewLateBinding.LateGet(indexb, null, "GetLineFromCharIndex", array, null, null, array2);
						if (array3[0])
						{
							num7 = Conversions.ToInteger(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(args[0]));
						}
						int num9 = Conversions.ToInteger(value2);
						object indexc = Editor[num];
						array = new object[]
						{
							num9
						};
						args = array;
						array2 = new bool[]
						{
							true
						};
						array3 = array2;
						object value3 = NewLateBinding.LateGet(indexc, null, "GetFirstCharIndexFromLine", array, null, null, array2);
						if (array3[0])
						{
							num9 = Conversions.ToInteger(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(args[0]));
						}
						num7 = Conversions.ToInteger(value3);
						object indexd = Editor[num];
						array = new object[]
						{
							num7,
							0
						};
						args = array;
						array2 = new bool[]
						{
							true,
							false
						};
						array3 = array2;
						NewLateBinding.LateCall(indexd, null, "Select", array, null, null, array2, true);
						if (array3[0])
						{
							num7 = Conversions.ToInteger(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(args[0]));
						}
						this.SelectRange(0);
						// Brings the marked file's editor to the front through its list position.
						this.ActivateItem(this.GetListIndexByEditor(num), true, false);
					}
				}
			}
		}

		private object OpenFileAtLine(string File, int Ctrl)
		{
			// The controller index is passed through as LoadFile's last argument. The result is
			// always a boxed true.
			this.LoadFile(File, true, false, -1, -1, Ctrl);
			return true;
		}

		/// <summary>
		/// Closing the file first makes LoadFile read it again from disk rather than reuse an
		/// editor that is already open.
		/// </summary>
		private object OpenFileFromCommand(string File)
		{
			this.CloseFileByName(File);
			this.LoadFile(File, true, false, -1, -1, 0);
			return true;
		}

		/// <summary>
		/// Resets the print position so that each new print job starts at character 0.
		/// </summary>
		private void ResetPrintPosition(object sender, PrintEventArgs e)
		{
			ScrollPosition = 0;
		}

		private void PrintPageContent(object sender, PrintPageEventArgs e)
		{
			// PrintRange prints from ScrollPosition and returns the first character that didn't
			// fit. For example, with 5000 characters, if page 1 ends at 2100, HasMorePages becomes
			// true and the next page starts at 2100.
			ScrollPosition = this.RichTextBoxPrintCtrl().PrintRange(ScrollPosition, this.RichTextBoxPrintCtrl().TextLength, e);
			checked
			{
				if (ScrollPosition < this.RichTextBoxPrintCtrl().TextLength)
				{
					e.HasMorePages = true;
				}
				else
				{
					e.HasMorePages = false;
				}
			}
		}

		private void PrintCurrentDocument(object sender, EventArgs e)
		{
			// HasListItems(true) must pass before anything is printed. The selected editor's RTF
			// is copied into the print control, and its file name becomes the job name.
			if (this.HasListItems(true))
			{
				this.LoadRtfContent(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Rtf", new object[0], null, null, null)));
				this.PrintDocumentCtrl().DocumentName = Path.GetFileName(sActFileName);
				if (this.PrintDialogCtrl().ShowDialog() == DialogResult.OK)
				{
					this.PrintDocumentCtrl().Print();
				}
			}
		}

		private void ShowPrintPreview(object sender, EventArgs e)
		{
			if (this.HasListItems(true))
			{
				this.LoadRtfContent(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Rtf", new object[0], null, null, null)));
				this.PrintDocumentCtrl().DocumentName = Path.GetFileName(sActFileName);
				this.PrintPreview().ShowDialog();
			}
		}

		private void PrintWithDialog(object sender, EventArgs e)
		{
			if (this.HasListItems(true))
			{
				this.LoadRtfContent(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Rtf", new object[0], null, null, null)));
				this.PrintDocumentCtrl().DocumentName = Path.GetFileName(sActFileName);
				if (this.PrintDialogCtrl().ShowDialog() == DialogResult.OK)
				{
					this.PrintDocumentCtrl().Print();
				}
			}
		}

		/// <summary>
		/// Loads the selected editor's RTF into the print control, read directly from
		/// Editor[iSelected]. Word wrap is turned off so that each source line is exactly one
		/// control line, which lets the line numbering below match the source lines.
		/// </summary>
		private void LoadRtfContent(string text)
		{
			this.RichTextBoxPrintCtrl().WordWrap = false;
			this.RichTextBoxPrintCtrl().Rtf = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Rtf", new object[0], null, null, null));
			if (bPrintShowLineNumbers)
			{
				// The line of the last character is the highest line index, so the loop visits
				// every line, including an empty last line.
				int lineFromCharIndex = this.RichTextBoxPrintCtrl().GetLineFromCharIndex(this.RichTextBoxPrintCtrl().TextLength);
				for (int i = 0; i <= lineFromCharIndex; i = checked(i + 1))
				{
					// The start of each line is looked up again on every pass, because the numbers
					// inserted on earlier lines shift all later character positions.
					this.RichTextBoxPrintCtrl().Select(this.RichTextBoxPrintCtrl().GetFirstCharIndexFromLine(i), 0);
					this.RichTextBoxPrintCtrl().SelectionProtected = false;
					this.RichTextBoxPrintCtrl().SelectedRtf = this.GetSettingsBlock() + "\\tab\\protect " + Conversions.ToString(i + Conversions.ToDouble("1")) + " \\protect0\\tab\\protect0 ";
				}
			}
		}

		private void ShowPageSetup(object sender, EventArgs e)
		{
			// Turns on margins, orientation, paper, printer and metric units before showing the
			// page setup dialog.
			this.PageSetup().AllowMargins = true;
			this.PageSetup().AllowOrientation = true;
			this.PageSetup().AllowPaper = true;
			this.PageSetup().AllowPrinter = true;
			this.PageSetup().EnableMetric = true;
			this.PageSetup().ShowDialog();
		}
	}
}
