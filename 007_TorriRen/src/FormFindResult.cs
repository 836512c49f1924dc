/*
 * Runs a text search on two BackgroundWorkers and shows the hits in an owner-drawn, grouped list.
 * A caller fills the public search fields and calls one of the FindInFilesCmd overloads. That call
 * starts a spinner worker and a search worker. The search worker scans a directory tree by file
 * masks, or scans an explicit file list by whole words, and posts each hit as a ListViewItem
 * through ReportProgress. On the UI thread, Search_ProgressChanged files each item under a group
 * for its file, and SearchCompleted stops the spinner and turns the stop button into a close
 * button. Double-click, the context menu and Ctrl+C then open or copy the hits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Timer = System.Windows.Forms.Timer;

namespace TorriRen
{
	[DesignerGenerated]
	public class FormFindResult : Form
	{
		/// <summary>
		/// Owns the ImageList, Timer and ContextMenuStrip created in InitializeComponent, so
		/// Dispose releases them through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("ListView1")]
		private ResultListView _resultList;

		[AccessedThroughProperty("ColumnHeader1")]
		private ColumnHeader _lineTextColumn;

		[AccessedThroughProperty("ColumnHeader2")]
		private ColumnHeader _lineColumn;

		[AccessedThroughProperty("ColumnHeader3")]
		private ColumnHeader _charPosColumn;

		[AccessedThroughProperty("ColumnHeader4")]
		private ColumnHeader _filePathColumn;

		[AccessedThroughProperty("ColumnHeader5")]
		private ColumnHeader _positionColumn;

		[AccessedThroughProperty("Cancel_Button")]
		private Button _stopButton;

		[AccessedThroughProperty("Label1")]
		private Label _statusLabel;

		[AccessedThroughProperty("ImageList1")]
		private ImageList _spinnerImages;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _spinnerBox;

		[AccessedThroughProperty("Timer1")]
		private Timer _animationTimer;

		[AccessedThroughProperty("FlowLayoutPanel1")]
		private FlowLayoutPanel _statusPanel;

		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _resultsMenu;

		[AccessedThroughProperty("OpenToolStripMenuItem")]
		private ToolStripMenuItem _openMenuItem;

		[AccessedThroughProperty("CopyToolStripMenuItem")]
		private ToolStripMenuItem _copyMenuItem;

		/// <summary>
		/// Root directory for the mask search. SearchDirectory removes it from each file path, and
		/// the open actions add it back in front of column 3.
		/// </summary>
		public string sPath;

		public string sSearch;

		/// <summary>
		/// File masks such as those passed to Directory.GetFiles. Each is trimmed, and masks that
		/// end up empty are skipped.
		/// </summary>
		public string[] sPatterns;

		/// <summary>
		/// Explicit file list for SearchInFiles, with duplicates removed by the four-argument
		/// FindInFilesCmd.
		/// </summary>
		public string[] sFiles;

		public SearchOption oRecursive;

		/// <summary>
		/// Counts the files that have been opened, including files later skipped for read errors in
		/// SearchInFiles. It is written on the worker thread and passed as the progress value, so
		/// the status label shows a file count in its bracket.
		/// </summary>
		public int iFileParsed;

		public int iMatchesFound;

		public int iFilesWithMatches;

		/// <summary>
		/// Start of the character-offset window used by SearchInFiles. A value of -1 disables the
		/// window. Otherwise a line counts only if its starting offset lies between iFrom and
		/// RangeEnd inclusive.
		/// </summary>
		public int iFrom;

		public int RangeEnd;

		public bool bCaseSens;

		private BackgroundWorker _searchWorker;

		private BackgroundWorker _spinnerWorker;

		/// <summary>
		/// Index into the four spinner images, advanced on each spinner progress report and wrapped
		/// back to 0 when it reaches 4.
		/// </summary>
		private int _spinnerFrame;

		/// <summary>
		/// Last item reported by ItemSelectionChanged. The open actions read its file and offset
		/// columns, and it stays null until the user selects something.
		/// </summary>
		private ListViewItem _selectedItem;

		public FormFindResult()
		{
			base.FormClosing += new FormClosingEventHandler(FormFindResult_FormClosing);
			// The directory search defaults to the top directory only. A caller must set
			// AllDirectories explicitly to get recursion.
			this.oRecursive = SearchOption.TopDirectoryOnly;
			this._selectedItem = null;
			// Must run after the FormClosing subscription and field defaults. It builds the
			// controls through the setters, which wire their event handlers.
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFindResult));
			SetStopButton(new Button());
			SetStatusLabel(new Label());
			SetSpinnerImages(new ImageList(components));
			SetSpinnerBox(new PictureBox());
			SetAnimationTimer(new Timer(components));
			SetStatusPanel(new FlowLayoutPanel());
			SetResultsMenu(new ContextMenuStrip(components));
			SetOpenMenuItem(new ToolStripMenuItem());
			SetCopyMenuItem(new ToolStripMenuItem());
			SetResultList(new ResultListView());
			SetLineTextColumn(new ColumnHeader());
			SetLineColumn(new ColumnHeader());
			SetCharPosColumn(new ColumnHeader());
			SetFilePathColumn(new ColumnHeader());
			SetPositionColumn(new ColumnHeader());
			((System.ComponentModel.ISupportInitialize)GetSpinnerBox()).BeginInit();
			GetStatusPanel().SuspendLayout();
			GetResultsMenu().SuspendLayout();
			SuspendLayout();
			GetStopButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			GetStopButton().DialogResult = DialogResult.Cancel;
			GetStopButton().Location = new Point(576, 349);
			GetStopButton().Margin = new Padding(0);
			GetStopButton().Name = "Cancel_Button";
			GetStopButton().Size = new Size(87, 23);
			GetStopButton().TabIndex = 24;
			GetStopButton().Text = "Cancel";
			GetStatusLabel().Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			GetStatusLabel().AutoSize = true;
			GetStatusLabel().Location = new Point(0, 5);
			GetStatusLabel().Margin = new Padding(0, 5, 0, 0);
			GetStatusLabel().Name = "Label1";
			GetStatusLabel().Size = new Size(0, 13);
			GetStatusLabel().TabIndex = 25;
			GetSpinnerImages().ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			GetSpinnerImages().TransparentColor = Color.Transparent;
			GetSpinnerImages().Images.SetKeyName(0, "FileTypeSearch.png");
			GetSpinnerImages().Images.SetKeyName(1, "FileTypeSearch1.png");
			GetSpinnerImages().Images.SetKeyName(2, "FileTypeSearch2.png");
			GetSpinnerImages().Images.SetKeyName(3, "FileTypeSearch3.png");
			GetSpinnerBox().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			GetSpinnerBox().Location = new Point(10, 4);
			GetSpinnerBox().Margin = new Padding(10, 4, 0, 0);
			GetSpinnerBox().Name = "PictureBox1";
			GetSpinnerBox().Size = new Size(190, 14);
			GetSpinnerBox().TabIndex = 26;
			GetSpinnerBox().TabStop = false;
			GetSpinnerBox().Visible = false;
			GetStatusPanel().Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			GetStatusPanel().Controls.Add(GetStatusLabel());
			GetStatusPanel().Controls.Add(GetSpinnerBox());
			GetStatusPanel().Location = new Point(9, 349);
			GetStatusPanel().Name = "FlowLayoutPanel1";
			GetStatusPanel().Size = new Size(564, 23);
			GetStatusPanel().TabIndex = 27;
			GetResultsMenu().Items.AddRange(new ToolStripItem[2]
			{
				GetOpenMenuItem(),
				GetCopyMenuItem()
			});
			GetResultsMenu().Name = "ContextMenuStrip1";
			GetResultsMenu().Size = new Size(113, 48);
			GetOpenMenuItem().Image = (Image) global::LocalizedResources.GetBitmapResource059();
			GetOpenMenuItem().Name = "OpenToolStripMenuItem";
			GetOpenMenuItem().Size = new Size(112, 22);
			GetOpenMenuItem().Text = "Öffnen";
			GetCopyMenuItem().Image = (Image) global::LocalizedResources.GetBitmapResource030();
			GetCopyMenuItem().Name = "CopyToolStripMenuItem";
			GetCopyMenuItem().Size = new Size(112, 22);
			GetCopyMenuItem().Text = "Kopieren";
			GetResultList().Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			GetResultList().Columns.AddRange(new ColumnHeader[5]
			{
				GetLineTextColumn(),
				GetLineColumn(),
				GetCharPosColumn(),
				GetFilePathColumn(),
				GetPositionColumn()
			});
			GetResultList().ContextMenuStrip = GetResultsMenu();
			GetResultList().FullRowSelect = true;
			GetResultList().HeaderStyle = ColumnHeaderStyle.Nonclickable;
			GetResultList().LabelWrap = false;
			GetResultList().Location = new Point(9, 9);
			GetResultList().Margin = new Padding(0);
			GetResultList().MultiSelect = false;
			GetResultList().Name = "ListView1";
			GetResultList().OwnerDraw = true;
			GetResultList().ShowItemToolTips = true;
			GetResultList().Size = new Size(654, 331);
			GetResultList().TabIndex = 23;
			GetResultList().UseCompatibleStateImageBehavior = false;
			GetResultList().View = View.Details;
			GetLineTextColumn().Text = "Fundstelle";
			GetLineTextColumn().Width = 379;
			GetLineColumn().Text = "Zeile";
			GetLineColumn().TextAlign = HorizontalAlignment.Right;
			GetLineColumn().Width = 35;
			GetCharPosColumn().Text = "Pos";
			GetCharPosColumn().TextAlign = HorizontalAlignment.Right;
			GetCharPosColumn().Width = 35;
			GetFilePathColumn().Text = "Datei";
			GetFilePathColumn().Width = 200;
			GetPositionColumn().Text = "Offset";
			GetPositionColumn().Width = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = GetStopButton();
			base.ClientSize = new Size(672, 381);
			base.Controls.Add(GetStatusPanel());
			base.Controls.Add(GetStopButton());
			base.Controls.Add(GetResultList());
			base.DoubleBuffered = true;
			base.Name = "FormFindResult";
			base.ShowIcon = false;
			base.Text = "FormFindResult";
			((System.ComponentModel.ISupportInitialize)GetSpinnerBox()).EndInit();
			GetStatusPanel().ResumeLayout(false);
			GetStatusPanel().PerformLayout();
			GetResultsMenu().ResumeLayout(false);
			ResumeLayout(false);
		}

		internal virtual ResultListView GetResultList()
		{
			return this._resultList;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetResultList(ResultListView value)
		{
			DrawListViewColumnHeaderEventHandler drawColumnHeaderHandler = new DrawListViewColumnHeaderEventHandler(this.ResultList_DrawColumnHeader);
			DrawListViewItemEventHandler drawItemHandler = new DrawListViewItemEventHandler(this.ResultList_DrawItem);
			DrawListViewSubItemEventHandler drawSubItemHandler = new DrawListViewSubItemEventHandler(this.ResultList_DrawSubItem);
			ListViewItemSelectionChangedEventHandler selectionChangedHandler = new ListViewItemSelectionChangedEventHandler(this.ResultList_ItemSelectionChanged);
			MouseEventHandler mouseClickHandler = new MouseEventHandler(this.ResultList_MouseClick);
			MouseEventHandler mouseDoubleClickHandler = new MouseEventHandler(this.ResultList_MouseDoubleClick);
			KeyEventHandler keyUpHandler = new KeyEventHandler(this.ResultList_KeyUp);
			ResultListView list = this._resultList;
			if (list != null)
			{
				list.DrawColumnHeader -= drawColumnHeaderHandler;
				list.DrawItem -= drawItemHandler;
				list.DrawSubItem -= drawSubItemHandler;
				list.ItemSelectionChanged -= selectionChangedHandler;
				list.MouseClick -= mouseClickHandler;
				list.MouseDoubleClick -= mouseDoubleClickHandler;
				list.KeyUp -= keyUpHandler;
			}
			this._resultList = value;
			list = this._resultList;
			if (list != null)
			{
				list.DrawColumnHeader += drawColumnHeaderHandler;
				list.DrawItem += drawItemHandler;
				list.DrawSubItem += drawSubItemHandler;
				list.ItemSelectionChanged += selectionChangedHandler;
				list.MouseClick += mouseClickHandler;
				list.MouseDoubleClick += mouseDoubleClickHandler;
				list.KeyUp += keyUpHandler;
			}
		}

		internal virtual ColumnHeader GetLineTextColumn()
		{
			return this._lineTextColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLineTextColumn(ColumnHeader value)
		{
			this._lineTextColumn = value;
		}

		internal virtual ColumnHeader GetLineColumn()
		{
			return this._lineColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLineColumn(ColumnHeader value)
		{
			this._lineColumn = value;
		}

		internal virtual ColumnHeader GetCharPosColumn()
		{
			return this._charPosColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCharPosColumn(ColumnHeader value)
		{
			this._charPosColumn = value;
		}

		internal virtual ColumnHeader GetFilePathColumn()
		{
			return this._filePathColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFilePathColumn(ColumnHeader value)
		{
			this._filePathColumn = value;
		}

		internal virtual ColumnHeader GetPositionColumn()
		{
			return this._positionColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetPositionColumn(ColumnHeader value)
		{
			this._positionColumn = value;
		}

		internal virtual Button GetStopButton()
		{
			return this._stopButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetStopButton(Button value)
		{
			EventHandler clickHandler = new EventHandler(this.StopButton_Click);
			Button button = this._stopButton;
			if (button != null)
			{
				button.Click -= clickHandler;
			}
			this._stopButton = value;
			button = this._stopButton;
			if (button != null)
			{
				button.Click += clickHandler;
			}
		}

		internal virtual Label GetStatusLabel()
		{
			return this._statusLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetStatusLabel(Label value)
		{
			this._statusLabel = value;
		}

		internal virtual ImageList GetSpinnerImages()
		{
			return this._spinnerImages;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSpinnerImages(ImageList value)
		{
			this._spinnerImages = value;
		}

		internal virtual PictureBox GetSpinnerBox()
		{
			return this._spinnerBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSpinnerBox(PictureBox value)
		{
			this._spinnerBox = value;
		}

		internal virtual Timer GetAnimationTimer()
		{
			return this._animationTimer;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnimationTimer(Timer value)
		{
			this._animationTimer = value;
		}

		internal virtual FlowLayoutPanel GetStatusPanel()
		{
			return this._statusPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetStatusPanel(FlowLayoutPanel value)
		{
			this._statusPanel = value;
		}

		internal virtual ContextMenuStrip GetResultsMenu()
		{
			return this._resultsMenu;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetResultsMenu(ContextMenuStrip value)
		{
			this._resultsMenu = value;
		}

		internal virtual ToolStripMenuItem GetOpenMenuItem()
		{
			return this._openMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOpenMenuItem(ToolStripMenuItem value)
		{
			EventHandler clickHandler = new EventHandler(this.OpenMenuItem_Click);
			ToolStripMenuItem item = this._openMenuItem;
			if (item != null)
			{
				item.Click -= clickHandler;
			}
			this._openMenuItem = value;
			item = this._openMenuItem;
			if (item != null)
			{
				item.Click += clickHandler;
			}
		}

		internal virtual ToolStripMenuItem GetCopyMenuItem()
		{
			return this._copyMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCopyMenuItem(ToolStripMenuItem value)
		{
			EventHandler clickHandler = new EventHandler(this.CopyMenuItem_Click);
			ToolStripMenuItem item = this._copyMenuItem;
			if (item != null)
			{
				item.Click -= clickHandler;
			}
			this._copyMenuItem = value;
			item = this._copyMenuItem;
			if (item != null)
			{
				item.Click += clickHandler;
			}
		}

		/// <summary>
		/// Starts the mask-based directory search. Before calling, the caller must set sPath,
		/// sSearch, sPatterns, bCaseSens and, if needed, oRecursive. Each call builds fresh
		/// workers, so handlers never stack from an earlier run.
		/// </summary>
		public void FindInFilesCmd()
		{
			Text = global::FormTranslator.Translate("Suche \"%1\"", sSearch, string.Empty, string.Empty, string.Empty);
			GetOpenMenuItem().Text = global::FormTranslator.Translate("Öffnen", string.Empty, string.Empty, string.Empty, string.Empty);
			GetCopyMenuItem().Text = global::FormTranslator.Translate("Kopieren", string.Empty, string.Empty, string.Empty, string.Empty);
			GetStopButton().Text = global::FormTranslator.Translate("Abbrechen", string.Empty, string.Empty, string.Empty, string.Empty);
			GetSpinnerBox().Visible = true;
			_searchWorker = new BackgroundWorker();
			_searchWorker.WorkerReportsProgress = true;
			_searchWorker.WorkerSupportsCancellation = true;
			_spinnerWorker = new BackgroundWorker();
			_spinnerWorker.WorkerReportsProgress = true;
			_spinnerWorker.WorkerSupportsCancellation = true;
			_searchWorker.DoWork += (DoWorkEventHandler) delegate
			{
				SearchInPath();
			};
			_searchWorker.ProgressChanged += new ProgressChangedEventHandler(Search_ProgressChanged);
			_searchWorker.RunWorkerCompleted += (RunWorkerCompletedEventHandler) delegate
			{
				SearchCompleted();
			};
			_spinnerWorker.DoWork += (DoWorkEventHandler) delegate
			{
				AnimateSpinner();
			};
			_spinnerWorker.ProgressChanged += new ProgressChangedEventHandler(Spinner_ProgressChanged);
			_spinnerWorker.RunWorkerCompleted += (RunWorkerCompletedEventHandler) delegate
			{
				HideSpinner();
			};
			// The spinner starts first so the animation is already running when the first results
			// arrive. Both workers stop through SearchCompleted, which cancels the spinner loop.
			_spinnerWorker.RunWorkerAsync();
			_searchWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Starts the whole-word search over a given file list. FromChar and ToChar are converted
		/// to integers for the offset window, with -1 meaning the whole file. Conversions.ToInteger
		/// throws on text that is not numeric.
		/// </summary>
		public void FindInFilesCmd(string Search, string[] Files, string FromChar, string ToChar)
		{
			sSearch = Search;
			Text = global::FormTranslator.Translate("Suche \"%1\" in gewählten Dateien", sSearch, string.Empty, string.Empty, string.Empty);
			GetOpenMenuItem().Text = global::FormTranslator.Translate("Öffnen", string.Empty, string.Empty, string.Empty, string.Empty);
			GetCopyMenuItem().Text = global::FormTranslator.Translate("Kopieren", string.Empty, string.Empty, string.Empty, string.Empty);
			GetStopButton().Text = global::FormTranslator.Translate("Abbrechen", string.Empty, string.Empty, string.Empty, string.Empty);
			// Distinct removes repeated paths, so each file is scanned once and its hits are not
			// doubled within its group.
			sFiles = Enumerable.Distinct<string>(Files).ToArray<string>();
			iFrom = Conversions.ToInteger(FromChar);
			RangeEnd = Conversions.ToInteger(ToChar);
			GetSpinnerBox().Visible = true;
			_searchWorker = new BackgroundWorker();
			_searchWorker.WorkerReportsProgress = true;
			_searchWorker.WorkerSupportsCancellation = true;
			_spinnerWorker = new BackgroundWorker();
			_spinnerWorker.WorkerReportsProgress = true;
			_spinnerWorker.WorkerSupportsCancellation = true;
			_searchWorker.DoWork += (DoWorkEventHandler) delegate
			{
				SearchInFiles();
			};
			_searchWorker.ProgressChanged += new ProgressChangedEventHandler(Search_ProgressChanged);
			_searchWorker.RunWorkerCompleted += (RunWorkerCompletedEventHandler) delegate
			{
				SearchCompleted();
			};
			_spinnerWorker.DoWork += (DoWorkEventHandler) delegate
			{
				AnimateSpinner();
			};
			_spinnerWorker.ProgressChanged += new ProgressChangedEventHandler(Spinner_ProgressChanged);
			_spinnerWorker.RunWorkerCompleted += (RunWorkerCompletedEventHandler) delegate
			{
				HideSpinner();
			};
			_spinnerWorker.RunWorkerAsync();
			_searchWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Spinner worker loop. It posts one progress tick every 75 ms until CancelAsync sets
		/// CancellationPending, then returns, which raises RunWorkerCompleted and hides the
		/// spinner.
		/// </summary>
		private void AnimateSpinner()
		{
			checked
			{
				try
				{
					while (true)
					{
						if (!_spinnerWorker.CancellationPending)
						{
							_spinnerWorker.ReportProgress(1);
							Thread.Sleep(75);
							continue;
						}
						break;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		private void Spinner_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			checked
			{
				try
				{
					// Increments before use, so the first frame shown is image 1, followed by 2,
					// 3, 0, 1 and so on.
					_spinnerFrame++;
					if (_spinnerFrame == 4)
					{
						_spinnerFrame = 0;
					}
					GetSpinnerBox().Image = GetSpinnerImages().Images[_spinnerFrame];
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		private void HideSpinner()
		{
			try
			{
				GetSpinnerBox().Visible = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Worker entry for the mask search. Any exception escaping SearchDirectory is swallowed
		/// here, so the worker still completes normally and SearchCompleted runs.
		/// </summary>
		private void SearchInPath()
		{
			try
			{
				SearchDirectory(sPath);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Searches one directory for sSearch. For each mask it lists the matching files, reads
		/// them line by line and reports each line that has hits. When oRecursive is
		/// AllDirectories, it then recurses into the subdirectories. A directory or file that
		/// cannot be listed or read is skipped without a report.
		/// </summary>
		private void SearchDirectory(string directory)
		{
			string[] patterns = sPatterns;
			checked
			{
				for (int i = 0; i < patterns.Length; i++)
				{
					string pattern = patterns[i];
					if (pattern.Length > 0)
					{
						pattern = pattern.Trim();
					}
					if (Operators.CompareString(pattern, string.Empty, false) != 0)
					{
						string[] files;
						try
						{
							files = Directory.GetFiles(directory, pattern, SearchOption.TopDirectoryOnly);
						}
						catch (IOException)
						{
							continue;
						}
						catch (UnauthorizedAccessException)
						{
							continue;
						}
						// Each file ends with a report of an item with empty text. It adds no row
						// but refreshes the status label with the new file count.
						for (int j = 0; j < files.Length; j++)
						{
							string file = files[j];
							ListViewItem emptyItem = new ListViewItem();
							emptyItem.Text = string.Empty;
							iFileParsed++;
							int lineNumber = 0;
							int offset = 0;
							string[] lines;
							try
							{
								lines = File.ReadAllLines(file);
							}
							catch (IOException)
							{
								continue;
							}
							catch (UnauthorizedAccessException)
							{
								continue;
							}
							for (int k = 0; k < lines.Length; k++)
							{
								string line = lines[k];
								int matchCount = 0;
								int matchPos = -1;
								lineNumber++;
								int pos = line.Length;
								// This pre-check is always case-insensitive. The loop below
								// applies bCaseSens, so a case-sensitive search can pass this
								// check and still count zero hits.
								if (line.ToLower().Contains(sSearch.ToLower()))
								{
									// Scans backward from the end of the line and counts every
									// occurrence. matchPos ends as the leftmost hit. For "a b a"
									// and term "a", the hits found are 4 and then 0, giving
									// matchCount 2 and matchPos 0.
									while (pos > -1)
									{
										if (bCaseSens)
										{
											pos = line.LastIndexOf(sSearch, pos, StringComparison.Ordinal);
										}
										else
										{
											pos = line.LastIndexOf(sSearch, pos, StringComparison.OrdinalIgnoreCase);
										}
										if (pos > -1)
										{
											matchPos = pos;
											matchCount++;
											// For a one-character term, a backward search from the
											// index of the hit just counted would find it again,
											// so pos moves back one. Longer terms do not need
											// this, because a match starting at pos cannot end at
											// or before pos.
											if (sSearch.Length < 2)
											{
												pos--;
											}
										}
									}
								}
								if (matchCount > 0)
								{
									iMatchesFound += matchCount;
									ListViewItem resultItem = new ListViewItem();
									resultItem.Text = line;
									resultItem.SubItems.Add(Conversions.ToString(lineNumber));
									resultItem.SubItems.Add(Conversions.ToString(matchPos));
									// Stores the path relative to sPath. Search_ProgressChanged
									// groups by this text, and the open actions add sPath back in
									// front of it.
									resultItem.SubItems.Add(file.Replace(sPath, string.Empty));
									resultItem.SubItems.Add(Conversions.ToString(offset + matchPos));
									_searchWorker.ReportProgress(iFileParsed, resultItem);
									// Each hit pauses the worker for 5 ms, which spaces out the
									// ProgressChanged posts handed to the UI thread.
									Thread.Sleep(5);
								}
								offset += line.Length + 1;
								// Cancellation is checked once per line, so a stop request takes
								// effect within the current line's work.
								if (_searchWorker.CancellationPending)
								{
									return;
								}
							}
							_searchWorker.ReportProgress(iFileParsed, emptyItem);
						}
					}
				}
				if (oRecursive == SearchOption.AllDirectories)
				{
					string[] directories;
					try
					{
						directories = Directory.GetDirectories(directory);
					}
					catch (IOException)
					{
						return;
					}
					catch (UnauthorizedAccessException)
					{
						return;
					}
					for (int l = 0; l < directories.Length; l++)
					{
						string subDirectory = directories[l];
						SearchDirectory(subDirectory);
					}
				}
			}
		}

		/// <summary>
		/// Worker entry for the file-list search. A line counts only if it lies inside the offset
		/// window, does not start with "!", and contains sSearch as a separate word in the text
		/// returned by GetBeforeSeparator. Any exception ends the scan quietly, and the worker
		/// still completes.
		/// </summary>
		private void SearchInFiles()
		{
			checked
			{
				try
				{
					string[] files = sFiles;
					for (int i = 0; i < files.Length; i++)
					{
						string file = files[i];
						ListViewItem emptyItem = new ListViewItem();
						emptyItem.Text = string.Empty;
						iFileParsed++;
						int lineNumber = 0;
						int offset = 0;
						bool isOpen = false;
						string[] lines = null;
						// A file that is open in an editor is read from that editor's Text2 rather
						// than from disk, so unsaved edits are searched. The text is split on '\n'
						// only, so a preceding '\r' stays on each line and adds one to that line's
						// length in the offset.
						object[] editors = FormMain.Editor;
						for (int j = 0; j < editors.Length; j++)
						{
							RichTextBoxEx editor = editors[j] as RichTextBoxEx;
							if (editor != null && Operators.CompareString(editor.File, file, false) == 0)
							{
								lines = editor.Text2.Split(new char[1] { '\n' });
								isOpen = true;
								break;
							}
						}
						if (!isOpen)
						{
							try
							{
								lines = File.ReadAllLines(file);
							}
							catch (IOException)
							{
								continue;
							}
							catch (UnauthorizedAccessException)
							{
								continue;
							}
						}
						for (int k = 0; k < lines.Length; k++)
						{
							string line = lines[k];
							int matchCount = 0;
							int matchPos = -1;
							lineNumber++;
							int wordPos = 0;
							// The window test uses the offset where the line starts. A line that
							// begins before iFrom is skipped even if it reaches into the window.
							if (iFrom == -1 || (offset >= iFrom && offset <= RangeEnd))
							{
								string code = global::AppFileHelper.GetBeforeSeparator(line);
								if (line.ToLower().Contains(sSearch.ToLower()) && !line.StartsWith("!"))
								{
									// Every separator is one character long, so adding the word
									// length plus one to wordPos gives each word's start index.
									// For "a = foo", the parts "a", "", "" and "foo" start at 0,
									// 2, 3 and 4.
									string[] words = code.Split(new string[18]
									{
										" ",
										"\t",
										",",
										"=",
										"+",
										"-",
										"*",
										"/",
										"<",
										">",
										"(",
										")",
										"[",
										"]",
										"{",
										"}",
										".",
										":"
									}, StringSplitOptions.None);
									for (int m = 0; m < words.Length; m++)
									{
										string word = words[m];
										// Words are compared case-insensitively even when
										// bCaseSens is set. Empty parts, which appear between
										// adjacent separators, never match.
										if (!string.IsNullOrEmpty(word) && Operators.CompareString(word.ToLower(), sSearch.ToLower(), false) == 0)
										{
											matchCount++;
											matchPos = wordPos;
										}
										wordPos += word.Length + 1;
									}
								}
								if (matchCount > 0)
								{
									iMatchesFound += matchCount;
									ListViewItem resultItem = new ListViewItem();
									resultItem.Text = line;
									resultItem.SubItems.Add(Conversions.ToString(lineNumber));
									resultItem.SubItems.Add(Conversions.ToString(matchPos));
									// Unlike the directory search, this stores the full path, so
									// the group name and header come from the whole path.
									resultItem.SubItems.Add(file);
									resultItem.SubItems.Add(Conversions.ToString(offset + matchPos));
									_searchWorker.ReportProgress(iFileParsed, resultItem);
									Thread.Sleep(5);
								}
							}
							offset += line.Length + 1;
							if (_searchWorker.CancellationPending)
							{
								return;
							}
						}
						_searchWorker.ReportProgress(iFileParsed, emptyItem);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread for each worker report. Items with text are added under a
		/// ListViewGroup whose Name is the file column, and a group is created on the first hit
		/// from that file. Items with empty text only refresh the status label. The group count
		/// therefore equals the number of files with hits.
		/// </summary>
		private void Search_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				ListViewItem listViewItem = new ListViewItem();
				bool found = false;
				listViewItem = (ListViewItem) e.UserState;
				if (Operators.CompareString(listViewItem.Text, string.Empty, false) != 0)
				{
					IEnumerator enumerator = default(IEnumerator);
					try
					{
						enumerator = GetResultList().Groups.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ListViewGroup group = (ListViewGroup) enumerator.Current;
							if (Operators.CompareString(group.Name, listViewItem.SubItems[3].Text, false) == 0)
							{
								listViewItem.Group = group;
								found = true;
								GetResultList().Items.Add(listViewItem);
								break;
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
					if (!found)
					{
						ListViewGroup newGroup = new ListViewGroup();
						newGroup.Name = listViewItem.SubItems[3].Text;
						newGroup.Header = Path.GetFileName(listViewItem.SubItems[3].Text);
						GetResultList().Groups.Add(newGroup);
						listViewItem.Group = newGroup;
						GetResultList().Items.Add(listViewItem);
					}
				}
				// The bracketed value is e.ProgressPercentage, which both search methods fill with
				// iFileParsed. It shows how many files have been parsed so far.
				GetStatusLabel().Text = global::FormTranslator.Translate("Suche \"%1\"   -   %2 Treffer in %3 Dateien   [%4%]", sSearch, Conversions.ToString(iMatchesFound), GetResultList().Groups.Count.ToString(), e.ProgressPercentage.ToString());
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Runs when the search worker finishes, whether it completes, is cancelled or fails inside
		/// its own catch. It stops the spinner worker, re-enables the stop button and relabels it,
		/// so the next click closes the form.
		/// </summary>
		private void SearchCompleted()
		{
			try
			{
				_spinnerWorker.CancelAsync();
				GetAnimationTimer().Enabled = false;
				GetSpinnerBox().Visible = false;
				GetStopButton().Text = global::FormTranslator.Translate("Schließen", string.Empty, string.Empty, string.Empty, string.Empty);
				GetStopButton().Enabled = true;
				GetStatusLabel().Text = global::FormTranslator.Translate("Suche \"%1\"   -   %2 Treffer in %3 Dateien   [%4%]", sSearch, Conversions.ToString(iMatchesFound), GetResultList().Groups.Count.ToString(), iFileParsed.ToString());
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Draws each column header's background and its text in the list font and black over the
		/// header bounds.
		/// </summary>
		private void ResultList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			StringFormat format = new StringFormat();
			checked
			{
				try
				{
					switch (e.Header.TextAlign)
					{
						case HorizontalAlignment.Center:
							format.Alignment = StringAlignment.Center;
							break;
						case HorizontalAlignment.Right:
							format.Alignment = StringAlignment.Far;
							break;
						case HorizontalAlignment.Left:
							format.Alignment = StringAlignment.Far;
							break;
					}
					e.DrawBackground();
					e.Graphics.DrawString(e.Header.Text, GetResultList().Font, Brushes.Black, (RectangleF) e.Bounds);
				}
				finally
				{
					format.Dispose();
				}
			}
		}

		/// <summary>
		/// In Details view this only paints the selection highlight and focus rectangle. The text
		/// of every column comes from ResultList_DrawSubItem.
		/// </summary>
		private void ResultList_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			if ((e.State & ListViewItemStates.Selected) != 0)
			{
				e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), e.Bounds);
				e.DrawFocusRectangle();
			}
			if (GetResultList().View != View.Details)
			{
				e.DrawText();
			}
		}

		/// <summary>
		/// Column 0 is drawn in two passes. First, yellow boxes mark each occurrence of sSearch,
		/// assuming 7 pixels per character. Then the line text returned by MarkUpWords is drawn
		/// piece by piece in colours chosen by its "cf" tags. Other columns are drawn as plain
		/// text, with the alignment set by their header.
		/// </summary>
		private void ResultList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			StringFormat format = new StringFormat();
			Font font = new Font("Microsoft Sans Serif", 9f);
			checked
			{
				try
				{
					switch (e.Header.TextAlign)
					{
						case HorizontalAlignment.Center:
							format.Alignment = StringAlignment.Near;
							format.FormatFlags = StringFormatFlags.NoWrap;
							break;
						case HorizontalAlignment.Right:
							format.Alignment = StringAlignment.Far;
							break;
						case HorizontalAlignment.Left:
							format.Alignment = StringAlignment.Near;
							format.FormatFlags = StringFormatFlags.NoWrap;
							break;
					}
					if (e.ColumnIndex > 0)
					{
						if ((e.ItemState & ListViewItemStates.Selected) == 0)
						{
							e.DrawBackground();
						}
						e.Graphics.DrawString(e.SubItem.Text, GetResultList().Font, Brushes.Black, (RectangleF) e.Bounds, format);
						return;
					}
					Rectangle bounds = e.Bounds;
					string text = e.SubItem.Text.TrimStart();
					int index = text.Length;
					// Walks backward through the leading-trimmed text, one hit per pass, and stops
					// once fewer characters than the term length remain before the last index. For
					// bounds.X 0, a hit at index 2 and a 3-character term, the box starts at x =
					// 17 and is 21 pixels wide.
					while (index - sSearch.Length > -1)
					{
						if (bCaseSens)
						{
							index = text.LastIndexOf(sSearch, index - 1, StringComparison.Ordinal);
						}
						else
						{
							index = text.LastIndexOf(sSearch, index - 1, StringComparison.OrdinalIgnoreCase);
						}
						if (index > -1)
						{
							// A hit whose box would start beyond bounds.Width ends the loop. Hits
							// further left are not marked once this happens.
							if (bounds.X + index * 7 + 3 > bounds.Width)
							{
								break;
							}
							// A box that would extend past bounds.Width is cut so that its right
							// edge lands on bounds.Width.
							if (bounds.X + index * 7 + 3 + sSearch.Length * 7 > bounds.Width)
							{
								e.Graphics.FillRectangle(Brushes.Yellow, bounds.X + index * 7 + 3, bounds.Y, bounds.Width - (bounds.X + index * 7 + 3), bounds.Height);
							}
							else
							{
								e.Graphics.FillRectangle(Brushes.Yellow, bounds.X + index * 7 + 3, bounds.Y, sSearch.Length * 7, bounds.Height);
							}
						}
					}
					text = global::AppGlobals.GetForms().GetFormMain().MarkUpWords(e.SubItem.Text.TrimStart());
					int width = 0;
					// Splits the marked-up text on backslashes. Only pieces that begin with "cf"
					// and are longer than three characters are drawn, and all others are skipped.
					// Each tag maps to a colour from the main form's Colors.
					string[] parts = text.Split(new char[1] { '\\' });
					for (int i = 0; i < parts.Length; i++)
					{
						string part = parts[i];
						if (!part.StartsWith("cf") || part.Length <= 3)
						{
							continue;
						}
						string tag = part.Substring(0, 4);
						Color color;
						switch (tag)
						{
							case "cf1 ":
								part = part.Substring(4);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorText;
								break;
							case "cf2 ":
								part = part.Substring(4);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorComment;
								break;
							case "cf5 ":
							case "cf6 ":
								part = part.Substring(4);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorFoldLevel2Cls;
								break;
							case "cf9 ":
								part = part.Substring(4);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorVarTyp;
								break;
							// Two-digit tags are five characters including the following space, so
							// five characters are removed, while one-digit tags remove four. An
							// unknown tag removes four characters and draws in black.
							case "cf10":
								part = part.Substring(5);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorComment;
								break;
							case "cf11":
								part = part.Substring(5);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorString;
								break;
							case "cf4 ":
								part = part.Substring(4);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorOperator;
								break;
							case "cf12":
								part = part.Substring(5);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorOperator;
								break;
							case "cf13":
								part = part.Substring(5);
								color = global::AppGlobals.GetForms().GetFormMain().Colors.ColorCommentBack;
								break;
							default:
								part = part.Substring(4);
								color = Color.Black;
								break;
						}
						TextRenderer.DrawText(e.Graphics, part, font, bounds, color, Color.Transparent, TextFormatFlags.Default);
						// Each piece advances the drawing rectangle by 7 pixels per character, the
						// same per-character width used for the highlight boxes above.
						width = part.Length * 7;
						bounds.X += width;
						bounds.Width -= width;
					}
				}
				finally
				{
					font.Dispose();
					format.Dispose();
				}
			}
		}

		/// <summary>
		/// While the search runs, the first click requests cancellation and disables the button
		/// until SearchCompleted re-enables it as a close button. After the search ends, a click
		/// closes the form.
		/// </summary>
		private void StopButton_Click(object sender, EventArgs e)
		{
			if (_searchWorker.IsBusy)
			{
				GetStopButton().Enabled = false;
				_searchWorker.CancelAsync();
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// Closing during a search requests cancellation. The worker stops at its next per-line
		/// check.
		/// </summary>
		private void FormFindResult_FormClosing(object sender, FormClosingEventArgs e)
		{
			checked
			{
				try
				{
					if (_searchWorker.IsBusy)
					{
						_searchWorker.CancelAsync();
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		private void ResultList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			_selectedItem = e.Item;
		}

		private void ResultList_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Opens the selected hit in the main form. The path is sPath plus the file column, and the
		/// hidden offset column and the term length are passed to LoadFile.
		/// </summary>
		private void ResultList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (_selectedItem != null)
			{
				global::AppGlobals.GetForms().GetFormMain().LoadFile(sPath + _selectedItem.SubItems[3].Text, true, true, Conversions.ToInteger(_selectedItem.SubItems[4].Text), sSearch.Length, 0);
			}
		}

		private void OpenMenuItem_Click(object sender, EventArgs e)
		{
			if (_selectedItem != null)
			{
				global::AppGlobals.GetForms().GetFormMain().LoadFile(sPath + _selectedItem.SubItems[3].Text, true, true, Conversions.ToInteger(_selectedItem.SubItems[4].Text), sSearch.Length, 0);
			}
		}

		/// <summary>
		/// Ctrl+C in the list copies every result row, not only the selected one.
		/// </summary>
		private void ResultList_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.C)
			{
				CopyResultsToClipboard();
			}
		}

		private void CopyMenuItem_Click(object sender, EventArgs e)
		{
			CopyResultsToClipboard();
		}

		/// <summary>
		/// Builds one line per result from the text, line, position and file columns, joined by
		/// ":;:" and ended with CRLF. The hidden offset column is left out.
		/// </summary>
		private void CopyResultsToClipboard()
		{
			string text = string.Empty;
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = GetResultList().Items.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem) enumerator.Current;
					text = text + listViewItem.Text + ":;:" + listViewItem.SubItems[1].Text + ":;:" + listViewItem.SubItems[2].Text + ":;:" + listViewItem.SubItems[3].Text + "\r\n";
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			// Clipboard.SetText rejects an empty string, so nothing is copied when the list has no
			// rows.
			if (Operators.CompareString(text, string.Empty, false) != 0)
			{
				Clipboard.SetText(text);
			}
		}
	}
}
