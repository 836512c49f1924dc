/*
 * Holds the whole state of the main window as plain fields, with no logic of its own: settings
 * strings and flags, rectangular string tables, drawing resources, worker threads, timers and
 * background workers, a socket, an OLE DB connection, the Windows Forms controls, and four Win32
 * imports. No field has an initializer, so every field starts at its type's default until some
 * other code assigns it. That default is null for strings, arrays, lists and controls, false for
 * flags, 0 for numbers, Color.Empty for the color, and FormWindowState.Normal for the window
 * states. ComVisible(false) keeps the form class hidden from COM clients even if the assembly is
 * COM-visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TorriRen
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class FormMain : Form
    {
        #region "Variablen"

        /// <summary>
        /// Typed object rather than string, so it can hold any value; code that needs its text must
        /// cast or convert it, and it stays null until assigned.
        /// </summary>
        public object sProductName;
        private bool ProductNameSet;
        private bool ProjectLoaded;
        /// <summary>
        /// A bool array with no size given here: it is null until allocated, its length is fixed
        /// once created, and an index at or past that length throws IndexOutOfRangeException.
        /// </summary>
        private bool[] ItemFlagged;
        private bool ItemFlagSet;
        /// <summary>
        /// Putting controls into these arrays does not place them on the form; a control shows only
        /// after it is added to a parent's Controls collection, and only controls in that tree are
        /// disposed with the form.
        /// </summary>
        private TextBox[] textBoxes;
        private ComboBox[] comboBoxes;
        private string[] FirstNames;
        private string[] SecondNames;
        /// <summary>
        /// Rectangular string tables: both sizes are fixed when the array is created, GetLength(0)
        /// gives rows and GetLength(1) columns, and unset cells hold null. For example, new
        /// string[3,2] has GetLength(0) = 3, GetLength(1) = 2 and six null cells, and growing it
        /// means allocating a new array and copying.
        /// </summary>
        private string[,] FirstGrid;
        private string[,] SecondGrid;
        private string[,] ThirdGrid;
        private string[,] FourthGrid;
        /// <summary>
        /// Unlike the controls further down, these carry no AccessedThroughProperty attribute, so
        /// no attribute names a wrapping property for them and event handlers must be attached with
        /// += on the field itself.
        /// </summary>
        private Label[] ItemLabels;
        private Button ApplyButton;
        /// <summary>
        /// The name differs from the inherited Form.CancelButton property, which chooses the button
        /// that the Esc key clicks; assigning this field alone does not connect Esc to it.
        /// </summary>
        private Button CancelButton2;
        private Label HintLabel;
        /// <summary>
        /// Another rectangular string table; like the grids above it, it is null until allocated
        /// and its cells start as null.
        /// </summary>
        private string[,] Matrix;
        public string sKrcEditor;
        private RichTextBox[] EditorBoxes;
        public string sActDir;
        /// <summary>
        /// Both are public ints that start at 0, and 0 is also a valid first index, so the default
        /// value cannot be told apart from a real selection of the first entry.
        /// </summary>
        public int iSelected;
        public int iSelectedOld;
        /// <summary>
        /// Private cursor-like ints that also start at 0; nothing here limits them to the bounds of
        /// any table, so index checks belong to the code that uses them.
        /// </summary>
        private int ColumnIndex;
        private int RowIndex;
        /// <summary>
        /// Plain strings that start as null rather than empty; string.IsNullOrEmpty treats both the
        /// same when either can occur.
        /// </summary>
        private string LastKey;
        private string LastValue;
        private bool CloseWhenEmpty;
        /// <summary>
        /// C# arithmetic is unchecked by default, so incrementing this counter past int.MaxValue
        /// wraps to int.MinValue instead of throwing.
        /// </summary>
        private int RetryCount;
        private string PendingText;
        /// <summary>
        /// Public flags, so any code holding the form can flip them; nothing in the declaration
        /// raises an event or notifies anyone when they change.
        /// </summary>
        public bool bLoadModule;
        public bool bCloseFileDoubleClick;
        public string sActFileTyp;
        public string sActFileName;
        /// <summary>
        /// Three strings named as a cache; nothing in the declarations keeps key and value in step,
        /// so code that replaces one must update the others itself.
        /// </summary>
        private string TextCache;
        private string TextCacheKey;
        private string TextCacheValue;
        private string SearchText;
        private string ReplaceText;
        private string[] ModuleNames;
        /// <summary>
        /// Public 2-D tables: every holder of the form gets the same array reference, so writing a
        /// cell is seen by all readers, while assigning a new array to the field leaves references
        /// copied earlier pointing at the old one.
        /// </summary>
        public string[,] sStruc;
        /// <summary>
        /// A lone int beside the tables; its value is not derived from any array length here.
        /// </summary>
        public int iVarType;
        public string[,] sVarType;
        public string[,] sEnum;
        public string[,] sVar;
        public string[,] sKey;
        public string[,] sFunc;
        /// <summary>
        /// Public table alongside the other s-prefixed tables; the same sharing rule applies to it.
        /// </summary>
        public string[,] sSocketFiles;
        /// <summary>
        /// Private state beside the public tables; the count and the readiness flag are independent
        /// fields, so they agree only if the code that fills Rows sets both.
        /// </summary>
        private string CurrentSymbol;
        private bool IsSymbolLoaded;
        private string[,] Rows;
        private int SymbolCount;
        private bool IsTableReady;
        /// <summary>
        /// Public bools that start false; other code can read or set them directly through the form
        /// reference.
        /// </summary>
        public bool bFormParamListActive;
        public bool bFormIntelliFocus;
        /// <summary>
        /// An array of flags rather than a single bool, so each slot is independent and the array
        /// itself must be allocated before any slot is set.
        /// </summary>
        private bool[] busyFlags;
        /// <summary>
        /// A plain bool: when one thread writes it and another polls it, C# guarantees the reader
        /// sees the change only through a lock, Volatile.Read and Volatile.Write, or a similar
        /// barrier.
        /// </summary>
        private bool CancelRequested;
        private int SelectionDepth;
        /// <summary>
        /// Starts as Color.Empty, whose ToArgb() is 0, meaning fully transparent black; a brush or
        /// pen built from the default paints nothing visible.
        /// </summary>
        private Color HighlightColor;
        /// <summary>
        /// The count and the table are separate fields and nothing here ties iCmdWords to the
        /// table's dimensions, so code that changes one must keep the other consistent.
        /// </summary>
        public int iCmdWords;
        public string[,] sCmdWords;
        private string[,] CommandTable;
        private bool IsCommandActive;
        /// <summary>
        /// sFont is text, not a Font object, so it must be turned into a Font before anything can
        /// be drawn with it.
        /// </summary>
        public string sDefaultView;
        public string sVisualStyle;
        public string sFont;
        /// <summary>
        /// Four separately declared tables that share a naming stem; each is allocated on its own,
        /// so their dimensions match only where the code that fills them makes them match.
        /// </summary>
        public string[,] sBaseToolName;
        public string[,] sBaseToolData;
        public string[,] sBaseToolType;
        public string[,] sBaseToolLoad;
        /// <summary>
        /// An array and a count kept side by side; the array's Length is fixed, so the count is the
        /// only field here that can describe how many slots are in use.
        /// </summary>
        private string[] RecentFiles;
        private int RecentCount;
        private string LastFolder;
        private string LastFileName;
        public string sOnReturn;
        /// <summary>
        /// A public bool, false by default, named as it stands with an n prefix.
        /// </summary>
        public bool nEditorNoSelChange;
        /// <summary>
        /// Public string arrays, null until allocated; like the tables, they are shared by
        /// reference with anyone who reads them.
        /// </summary>
        public string[] sLastSearch;
        public string[] sLastReplace;
        public string[] sLastDirectory;
        /// <summary>
        /// Backup state split over four fields; the index starts at 0 and the flag at false, and
        /// neither is derived from the other.
        /// </summary>
        private string[] BackupNames;
        private bool HasBackup;
        private int BackupIndex;
        private bool InFoldBlock;
        private string BackupPath;
        /// <summary>
        /// Private flags that start false; they stay set until some code clears them.
        /// </summary>
        private bool IsAutoSave;
        private bool HeaderWritten;
        private bool FirstLine;
        /// <summary>
        /// Two ints that start at 0 with no ordering enforced here, so PosStart being at most
        /// PosEnd is kept only by the code that assigns them.
        /// </summary>
        private int PosStart;
        private int PosEnd;
        /// <summary>
        /// Editing-state flags, all false at construction, whatever the text of the editor holds at
        /// that moment.
        /// </summary>
        private bool isDirty;
        private bool CanRedo;
        private bool HasPendingClose;
        private bool IsReplaceOpen;
        private bool IsGoToOpen;
        /// <summary>
        /// Line arrays that are null until assigned; a null array and an empty array with Length 0
        /// are different states.
        /// </summary>
        private string[] FileLines;
        private string[] ErrorLines;
        /// <summary>
        /// The field name and its type differ: configManager is declared as EditorManager, and
        /// config holds the TorriRenConfig object, so the type decides what each one offers.
        /// </summary>
        private EditorManager configManager;
        private TorriRenConfig config;
        private TorriRenActivation ActivationData;
        /// <summary>
        /// A Thread object can be started only once; calling Start again after it finishes throws
        /// ThreadStateException, so running the work again needs a new Thread. Code on such a
        /// thread must reach form controls through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Thread workerThread;
        private bool IsWorkerRunning;
        /// <summary>
        /// Public string array, null until something stores arguments in it.
        /// </summary>
        public string[] sCommandLine;
        /// <summary>
        /// PrintDocument raises PrintPage once per page and keeps no position of its own, so
        /// page-by-page output needs counters that survive between events; setting HasMorePages to
        /// true in the event asks for another call.
        /// </summary>
        private int PrintPage;
        private int PrintLine;
        private int PrintColumn;
        private string[] PrintHeaders;
        private bool IsPrinting;
        private bool IsPrintPreview;
        /// <summary>
        /// Private view toggles, all false at construction, which is a defined starting state
        /// rather than a value read from settings.
        /// </summary>
        private bool IsLineNumbers;
        private bool IsWordWrap;
        private bool IsSyntaxOn;
        private bool IsFoldingOn;
        private bool IsAutoIndent;
        /// <summary>
        /// Public style settings; the int starts at 0 and the two bools at false until assigned.
        /// </summary>
        public int iSyntaxStyle;
        public bool bSyntaxStyle4Var;
        public bool bSyntaxCompletion;
        /// <summary>
        /// A single string rather than a list, so any split into separate extensions is up to the
        /// code that reads it.
        /// </summary>
        public string sFileExtensions;
        private bool IsFileWatching;
        public bool bTestEnd;
        /// <summary>
        /// Public double array, null until allocated; its length is not tied to any other field
        /// here.
        /// </summary>
        public double[] dParamListOffset;
        /// <summary>
        /// The encoding is kept as a name, not an Encoding object; Encoding.GetEncoding resolves
        /// such a name and throws ArgumentException for one it does not know.
        /// </summary>
        private string FileEncoding;
        /// <summary>
        /// Image, like the pens, brushes and fonts below, wraps GDI+ resources and implements
        /// IDisposable, so an image that is replaced should be disposed by whoever owns it.
        /// </summary>
        private Image ImageCache;
        private bool IsZoomed;
        private bool IsMinimized;
        /// <summary>
        /// FormWindowState defaults to Normal, its zero value, so until assigned this reads as a
        /// normal window, not as "unknown".
        /// </summary>
        private FormWindowState savedWindowState;
        private int ScrollPosition;
        /// <summary>
        /// A TreeNode stays a usable object after it is removed from its tree, but its TreeView
        /// property then returns null, so a held node can outlive its place in the view.
        /// </summary>
        private TreeNode SelectedTreeNode;
        /// <summary>
        /// A compile-time constant, so its value is copied into every place that uses it. Under
        /// OrdinalIgnoreCase, "KRL" and "krl" compare equal, and the comparison ignores culture.
        /// </summary>
        public const StringComparison cText = StringComparison.OrdinalIgnoreCase;
        /// <summary>
        /// The case-sensitive counterpart: under Ordinal, "KRL" and "krl" differ because the
        /// characters are compared by their code values.
        /// </summary>
        public const StringComparison cBin = StringComparison.Ordinal;
        /// <summary>
        /// Seven public ints for selection and line positions; all start at 0, which is also a
        /// valid first position or line, and none is computed from another in these declarations.
        /// </summary>
        public int iSelectionStart;
        public int iSelectionLength;
        public int iCurrentLine;
        public int iCurrentLineStart;
        public int iCurrentLineEnd;
        public int iSelLineStart;
        public int iSelLineEnd;
        /// <summary>
        /// Marker drawing state; the Pen is disposable and starts null, so any code that draws with
        /// it needs it assigned first.
        /// </summary>
        private Pen MarkerPen;
        private string MarkerText;
        private string MarkerName;
        /// <summary>
        /// Despite its name this is a Thread, not a timer component; it runs off the UI thread,
        /// unlike the Windows Forms timers declared further down, whose Tick events run on the UI
        /// thread.
        /// </summary>
        private System.Threading.Thread TimerThread;
        private bool IsTimerRunning;
        /// <summary>
        /// Public window state, Normal by default like savedWindowState, but declared as a separate
        /// field.
        /// </summary>
        public FormWindowState wsFormMain;
        /// <summary>
        /// Life-cycle flags that start false; nothing in the declarations resets them, so once set
        /// they stay set until code clears them.
        /// </summary>
        private bool IsFormLoaded;
        private bool IsFormClosing;
        private bool IsResizing;
        private bool IsRepainting;
        private bool IsActivated;
        /// <summary>
        /// Static, so one socket is shared by every FormMain instance in the process rather than
        /// owned by one window; closing it affects all of them.
        /// </summary>
        private static Socket SharedSocket;
        /// <summary>
        /// These start at 0. A remote port of 0 cannot be connected to, and if the timeout were
        /// passed to Socket.ReceiveTimeout or SendTimeout, 0 would mean wait forever.
        /// </summary>
        private int SocketPort;
        private int SocketTimeout;
        private int SocketRetries;
        /// <summary>
        /// Float metrics that start at 0; in float arithmetic a pixel distance divided by 0, such
        /// as 120f / 0f, gives Infinity instead of throwing, and casting that to int gives an
        /// unspecified value.
        /// </summary>
        private float LineHeight;
        private float CharWidth;
        /// <summary>
        /// Font, brushes and pens hold GDI+ handles; whoever replaces one should dispose the old
        /// object. A SolidBrush's Color can be changed in place without creating a new brush.
        /// </summary>
        private Font EditorFont;
        private System.Drawing.SolidBrush TextBrush;
        private System.Drawing.SolidBrush BackBrush;
        private System.Drawing.SolidBrush SelectionBrush;
        private Pen LinePen;
        private Pen GridPen;
        private System.Drawing.SolidBrush LineNumberBrush;
        /// <summary>
        /// Status text and a shown flag kept as two independent fields.
        /// </summary>
        private string LastStatus;
        private bool IsStatusShown;
        /// <summary>
        /// Public path strings that start null; Path.Combine throws ArgumentNullException if any
        /// part is null, so they must be set before paths are built from them.
        /// </summary>
        public string sEnvName;
        public string sEnvPath;
        public string sEnvPathKrc;
        public string sEnvPathData;
        public string sEnvPathTpUser;
        /// <summary>
        /// Typed object despite its Is prefix, so it defaults to null, not false; testing it as a
        /// bool needs a cast or conversion, and a null cast to bool throws.
        /// </summary>
        private object IsSelectingItem;
        /// <summary>
        /// Calling RunWorkerAsync while IsBusy is true throws InvalidOperationException. DoWork
        /// runs on a thread-pool thread, while ProgressChanged and RunWorkerCompleted come back to
        /// the UI thread when the worker is started from it.
        /// </summary>
        private BackgroundWorker BackgroundWorkerCache;
        /// <summary>
        /// Cached path, name, table and count are four separate fields; CachedCount is not the
        /// table's length unless the code that fills them makes it so.
        /// </summary>
        private string CachedPath;
        private string CachedName;
        private string[,] CachedGrid;
        private int CachedCount;
        /// <summary>
        /// Public bools, false until set by some other code.
        /// </summary>
        public bool bDoubleClickIlf;
        public bool bDoubleClickFold;
        /// <summary>
        /// Cache validity, lock and key flags; the lock is a plain bool, not a synchronization
        /// primitive, so it excludes nothing by itself.
        /// </summary>
        private bool IsCacheValid;
        private bool IsCacheLocked;
        private string CacheKey;
        /// <summary>
        /// Public options that start false.
        /// </summary>
        public bool bPrintShowLineNumbers;
        public bool bCloseArchives;
        /// <summary>
        /// Public counts that start at 0 and are not derived from the lengths of the base-tool
        /// tables.
        /// </summary>
        public int iToolCount;
        public int iBaseCount;
        /// <summary>
        /// Public bools named as they stand; both start false.
        /// </summary>
        public bool bPtpDist;
        public bool bFdatGlobal;
        /// <summary>
        /// Export position and name state; line and column start at 0, the same as a first
        /// position.
        /// </summary>
        private string ExportPath;
        private int ExportIndex;
        private bool IsExporting;
        private int ExportLine;
        private int ExportColumn;
        private string ExportName;
        /// <summary>
        /// An OLE DB provider is loaded into this process, so it must match the process bitness;
        /// the connection must be opened before commands run on it, and disposing it closes it.
        /// </summary>
        private System.Data.OleDb.OleDbConnection DatabaseConnection;
        /// <summary>
        /// Eight public string arrays with parallel names; each is allocated on its own, so equal
        /// lengths are not guaranteed by these declarations.
        /// </summary>
        public string[] sLangtextIn;
        public string[] sLangtextOut;
        public string[] sLangtextAnin;
        public string[] sLangtextAnout;
        public string[] sLangtextTimer;
        public string[] sLangtextCounter;
        public string[] sLangtextFlag;
        public string[] sLangtextCycflag;
        /// <summary>
        /// Public EditorColors instance, null until assigned.
        /// </summary>
        public EditorColors Colors;
        private int ErrorCount;
        /// <summary>
        /// Changing a List&lt;T&gt; while a foreach is walking it throws InvalidOperationException
        /// on the next step, so adding or removing entries during enumeration needs a copy or an
        /// index loop.
        /// </summary>
        private List<SyvaRa.IIlfPlugin> Plugins;
        private bool IsPluginLoaded;
        private string PluginName;
        /// <summary>
        /// A single current entry kept apart from the list; it may point to an object that is no
        /// longer in Plugins if only one of the two is updated.
        /// </summary>
        private SyvaRa.IIlfPlugin ActivePlugin;
        private bool IsPluginActive;
        private bool IsPluginBusy;
        /// <summary>
        /// Public lists of SGOptions, null until created; callers share the same list object.
        /// </summary>
        public List<SGOptions> SGFCOptions;
        public List<SGOptions> SGTCOptions;
        /// <summary>
        /// A Windows Forms timer: Tick runs on the UI thread, the timer stays stopped until Enabled
        /// is set or Start is called, and an Interval below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer TimerCache;
        private string TimerName;
        /// <summary>
        /// Public list of DocumentRecord entries beside a private int id that starts at 0.
        /// </summary>
        public List<DocumentRecord> Vars;
        private int CurrentEditorId;
        private string TimerText;
        /// <summary>
        /// The field names and element types differ: LogEntries holds ClassEntry, Groups holds
        /// BreakpointEntry, and Filters further down holds ChangedFile, so the declared type
        /// decides what each list holds.
        /// </summary>
        private List<ClassEntry> LogEntries;
        private List<BreakpointEntry> Groups;
        /// <summary>
        /// Starts at 0.0, not at a neutral 1.0; if passed to RichTextBox.ZoomFactor, the default is
        /// outside that property's accepted range, which lies above 1/64 and below 64, and it
        /// throws.
        /// </summary>
        private float ZoomFactor;
        private List<ChangedFile> Filters;
        private int CurrentLineIndex;
        /// <summary>
        /// A RichTextBox held in a field; it stays off screen unless added to a parent control.
        /// </summary>
        private RichTextBox RichTextCache;
        private int RichTextIndex;
        /// <summary>
        /// A FormBusy reference, null until created; a form that has been closed and disposed
        /// cannot be shown again.
        /// </summary>
        private FormBusy BusyForm;
        private string CurrentScope;
        private string BusyName;
        /// <summary>
        /// A delegate field; invoking it while null throws NullReferenceException, so a null check
        /// or ?.Invoke() is needed.
        /// </summary>
        private NoArgCallback CompletedCallback;
        /// <summary>
        /// Connection bookkeeping: the index, count and retry index all start at 0, and IsConnected
        /// starts false regardless of SharedSocket's state.
        /// </summary>
        private string ConnectionName;
        private string ConnectionText;
        private int ConnectionIndex;
        private int ConnectionCount;
        private bool IsConnected;
        private int RetryIndex;
        /// <summary>
        /// A list of Fragment objects and a current one; ActiveSnippet may refer to an object that
        /// is not in Snippets.
        /// </summary>
        private List<Fragment> Snippets;
        private Fragment ActiveSnippet;
        /// <summary>
        /// Base value of the ListView message range, 0x1000 = 4096; the other LVM_ numbers are
        /// offsets from it.
        /// </summary>
        public const int LVM_FIRST = 0x1000;
        /// <summary>
        /// Works out to 0x1000 + 147 = 0x1093 (4243). With this message, wParam carries the group
        /// id and lParam a pointer to an LVGROUP structure, which fits SendMessage's IntPtr lParam
        /// below.
        /// </summary>
        public const int LVM_SETGROUPINFO = (LVM_FIRST + 147);
        /// <summary>
        /// A mask bit (value 4) saying the state members of an LVGROUP are valid; it can be
        /// combined with other mask bits using bitwise OR.
        /// </summary>
        public const int LVGF_STATE = 0x00000004;
        /// <summary>
        /// List index, text and a Windows Forms timer; the timer ticks on the UI thread like the
        /// others.
        /// </summary>
        private int ListIndex;
        private string ListText;
        private System.Windows.Forms.Timer ListTimer;
        /// <summary>
        /// Inside this class, the simple name ImageList in an expression means this
        /// List&lt;Image&gt;. Type positions such as the declaration of ImageListFile still resolve
        /// to the Windows Forms ImageList type, but reaching a static member of that type from an
        /// expression needs the full name.
        /// </summary>
        private List<Image> ImageList;
        /// <summary>
        /// Three string lists, null until created.
        /// </summary>
        private List<string> FirstList;
        private List<string> SecondList;
        private List<string> ThirdList;
        /// <summary>
        /// A ListViewItem can belong to only one ListView at a time; adding it to a second list
        /// while it is still in the first throws ArgumentException.
        /// </summary>
        private ListViewItem ErrorListItem;
        /// <summary>
        /// An IContainer disposes every component added to it when it is disposed; the timers,
        /// dialogs and image lists placed in it go with it.
        /// </summary>
        private IContainer Components;
        /// <summary>
        /// AccessedThroughProperty records that code reaches this field through a property with the
        /// given name and adds no behavior by itself. Every field from here down to
        /// LicenceOverviewToolStripMenuItem carries one.
        /// </summary>
        [AccessedThroughProperty("MenuMain")]
        private MenuStrip MenuMain;
        [AccessedThroughProperty("ToolStripMain")]
        private ToolStrip ToolStripMain;
        [AccessedThroughProperty("StatusMain")]
        private StatusStrip StatusMain;
        /// <summary>
        /// A SplitContainer hosts Panel1 and Panel2; SplitterDistance has to respect Panel1MinSize
        /// and Panel2MinSize for the container's current size.
        /// </summary>
        [AccessedThroughProperty("SplitMain")]
        private SplitContainer SplitMain;
        [AccessedThroughProperty("SplitLeft")]
        private SplitContainer SplitLeft;
        [AccessedThroughProperty("ListViewFiles")]
        private ListView ListViewFiles;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog OpenFileDialog1;
        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader ColumnHeader1;
        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader ColumnHeader2;
        [AccessedThroughProperty("ImageListFile")]
        private ImageList ImageListFile;
        /// <summary>
        /// From here on, the property name in the attribute often differs from the field name, as
        /// with "DateiToolStripMenuItem" for this field; to find the property, search for the
        /// attribute string exactly.
        /// </summary>
        [AccessedThroughProperty("DateiToolStripMenuItem")]
        private ToolStripMenuItem FileToolStripMenuItem;
        [AccessedThroughProperty("NeuToolStripMenuItem")]
        private ToolStripMenuItem NewToolStripMenuItem;
        /// <summary>
        /// Property names may contain letters such as Ö, which are legal in C# identifiers; the
        /// source file's encoding must keep them intact.
        /// </summary>
        [AccessedThroughProperty("ÖffnenToolStripMenuItem")]
        private ToolStripMenuItem OpenToolStripMenuItem;
        /// <summary>
        /// The field has the same name as its type. C# allows this, and in member access the name
        /// picks the field for instance members and the type for static members.
        /// </summary>
        [AccessedThroughProperty("toolStripSeparator")]
        private ToolStripSeparator ToolStripSeparator;
        [AccessedThroughProperty("SpeichernToolStripMenuItem")]
        private ToolStripMenuItem SaveToolStripMenuItem;
        [AccessedThroughProperty("SpeichernunterToolStripMenuItem")]
        private ToolStripMenuItem SaveAsToolStripMenuItem;
        [AccessedThroughProperty("toolStripSeparator1")]
        private ToolStripSeparator ToolStripSeparator1;
        [AccessedThroughProperty("DruckenToolStripMenuItem")]
        private ToolStripMenuItem PrintToolStripMenuItem;
        [AccessedThroughProperty("SeitenansichtToolStripMenuItem")]
        private ToolStripMenuItem PrintPreviewToolStripMenuItem;
        [AccessedThroughProperty("toolStripSeparator2")]
        private ToolStripSeparator ToolStripSeparator2;
        [AccessedThroughProperty("BeendenToolStripMenuItem")]
        private ToolStripMenuItem ExitToolStripMenuItem;
        [AccessedThroughProperty("BearbeitenToolStripMenuItem")]
        private ToolStripMenuItem EditToolStripMenuItem;
        [AccessedThroughProperty("RückgängigToolStripMenuItem")]
        private ToolStripMenuItem UndoToolStripMenuItem;
        [AccessedThroughProperty("WiederholenToolStripMenuItem")]
        private ToolStripMenuItem RedoToolStripMenuItem;
        [AccessedThroughProperty("toolStripSeparator3")]
        private ToolStripSeparator ToolStripSeparator3;
        [AccessedThroughProperty("AusschneidenToolStripMenuItem")]
        private ToolStripMenuItem CutToolStripMenuItem;
        [AccessedThroughProperty("KopierenToolStripMenuItem")]
        private ToolStripMenuItem CopyToolStripMenuItem;
        [AccessedThroughProperty("EinfügenToolStripMenuItem")]
        private ToolStripMenuItem PasteToolStripMenuItem;
        [AccessedThroughProperty("toolStripSeparator4")]
        private ToolStripSeparator ToolStripSeparator4;
        [AccessedThroughProperty("AlleauswählenToolStripMenuItem")]
        private ToolStripMenuItem SelectAllToolStripMenuItem;
        [AccessedThroughProperty("ExtrasToolStripMenuItem")]
        private ToolStripMenuItem ToolsToolStripMenuItem;
        [AccessedThroughProperty("OptionenToolStripMenuItem")]
        private ToolStripMenuItem OptionsToolStripMenuItem;
        [AccessedThroughProperty("HilfeToolStripMenuItem")]
        private ToolStripMenuItem HelpToolStripMenuItem;
        [AccessedThroughProperty("toolStripSeparator5")]
        private ToolStripSeparator ToolStripSeparator5;
        [AccessedThroughProperty("InfoToolStripMenuItem")]
        private ToolStripMenuItem InfoToolStripMenuItem;
        /// <summary>
        /// Each toolbar button is a separate object from the matching menu item, so Enabled or
        /// Checked set on one leaves the other unchanged.
        /// </summary>
        [AccessedThroughProperty("ÖffnenToolStripButton")]
        private ToolStripButton OpenToolStripButton;
        [AccessedThroughProperty("SpeichernToolStripButton")]
        private ToolStripButton SaveToolStripButton;
        [AccessedThroughProperty("DruckenToolStripButton")]
        private ToolStripButton PrintToolStripButton;
        [AccessedThroughProperty("AusschneidenToolStripButton")]
        private ToolStripButton CutToolStripButton;
        [AccessedThroughProperty("KopierenToolStripButton")]
        private ToolStripButton CopyToolStripButton;
        [AccessedThroughProperty("EinfügenToolStripButton")]
        private ToolStripButton PasteToolStripButton;
        [AccessedThroughProperty("HilfeToolStripButton")]
        private ToolStripButton HelpToolStripButton;
        /// <summary>
        /// A ContextMenuStrip appears when it is assigned to a control's ContextMenuStrip property,
        /// and its SourceControl reports which control opened it.
        /// </summary>
        [AccessedThroughProperty("ContextMenuFiles")]
        private ContextMenuStrip ContextMenuFiles;
        [AccessedThroughProperty("SchließenToolStripMenuItem")]
        private ToolStripMenuItem CloseToolStripMenuItem;
        /// <summary>
        /// Declared as a ToolStripSeparator even though the attribute's property name ends in
        /// MenuItem; a separator has no command of its own to click.
        /// </summary>
        [AccessedThroughProperty("EigenschaftenToolStripMenuItem")]
        private ToolStripSeparator PropertiesToolStripSeparator;
        [AccessedThroughProperty("EigenschaftenToolStripMenuItem1")]
        private ToolStripMenuItem PropertiesToolStripMenuItem;
        /// <summary>
        /// Here as well the attribute names "ToolStripMenuItem1", but the field is a separator.
        /// </summary>
        [AccessedThroughProperty("ToolStripMenuItem1")]
        private ToolStripSeparator ToolStripMenuItem1Separator;
        [AccessedThroughProperty("SchließenToolStripMenuItem1")]
        private ToolStripMenuItem CloseToolStripMenuItem1;
        [AccessedThroughProperty("AlleSchließenToolStripMenuItem")]
        private ToolStripMenuItem CloseAllToolStripMenuItem;
        /// <summary>
        /// Value must lie between Minimum and Maximum, which default to 0 and 100, or setting it
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [AccessedThroughProperty("ToolStripProgressBar1")]
        private ToolStripProgressBar ToolStripProgressBar1;
        [AccessedThroughProperty("ToolStripStatusMsg")]
        private ToolStripStatusLabel ToolStripStatusMsg;
        [AccessedThroughProperty("AnsichtToolStripMenuItem")]
        private ToolStripMenuItem ViewToolStripMenuItem;
        [AccessedThroughProperty("UndoToolStripButton")]
        private ToolStripButton UndoToolStripButton;
        [AccessedThroughProperty("NeuToolStripButton")]
        private ToolStripButton NewToolStripButton;
        [AccessedThroughProperty("SpeichernUnterToolStripButton")]
        private ToolStripButton SaveAsToolStripButton;
        [AccessedThroughProperty("SuchenToolStripButton")]
        private ToolStripButton FindToolStripButton;
        [AccessedThroughProperty("RedoToolStripButton")]
        private ToolStripButton RedoToolStripButton;
        /// <summary>
        /// The attribute string must be matched letter for letter when searching for the property;
        /// it differs from the field name.
        /// </summary>
        [AccessedThroughProperty("PositonenUmbennenToolStripButton")]
        private ToolStripButton RenamePositionsToolStripButton;
        [AccessedThroughProperty("DatenlisteReinigenToolStripButton")]
        private ToolStripButton ClearDataListToolStripButton;
        [AccessedThroughProperty("SuchenToolStripMenuItem")]
        private ToolStripMenuItem FindToolStripMenuItem;
        [AccessedThroughProperty("HMIAnsichtToolStripMenuItem")]
        private ToolStripMenuItem HmiViewToolStripMenuItem;
        [AccessedThroughProperty("AsciiAnsichtToolStripMenuItem")]
        private ToolStripMenuItem AsciiViewToolStripMenuItem;
        /// <summary>
        /// Field numbers and attribute names do not line up: this field ToolStripSeparator6 maps to
        /// "ToolStripMenuItem2", and ToolStripSeparator8 further down maps to
        /// "ToolStripSeparator6".
        /// </summary>
        [AccessedThroughProperty("ToolStripMenuItem2")]
        private ToolStripSeparator ToolStripSeparator6;
        [AccessedThroughProperty("ZoomToolStripMenuItem")]
        private ToolStripMenuItem ZoomToolStripMenuItem;
        /// <summary>
        /// The attribute string differs from the field name by a doubled letter,
        /// "ZoommToolStripMenuItem"; search for it exactly.
        /// </summary>
        [AccessedThroughProperty("ZoommToolStripMenuItem")]
        private ToolStripMenuItem ZoomMToolStripMenuItem;
        [AccessedThroughProperty("PositonenUmbennenToolStripMenuItem")]
        private ToolStripMenuItem RenamePositionsToolStripMenuItem;
        [AccessedThroughProperty("DatenlisteReinigenToolStripMenuItem")]
        private ToolStripMenuItem ClearDataListToolStripMenuItem;
        [AccessedThroughProperty("HMIAnsichtToolStripButton")]
        private ToolStripButton HmiViewToolStripButton;
        [AccessedThroughProperty("AsciiAnsichtToolStripButton")]
        private ToolStripButton AsciiViewToolStripButton;
        [AccessedThroughProperty("AktuelleFoldÖffnenToolStripMenuItem")]
        private ToolStripMenuItem OpenCurrentFoldToolStripMenuItem;
        [AccessedThroughProperty("AlleFoldsÖffnenschließenToolStripMenuItem")]
        private ToolStripMenuItem OpenCloseAllFoldsToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem4")]
        private ToolStripSeparator ToolStripSeparator7;
        [AccessedThroughProperty("Fold1ToolStripButton")]
        private ToolStripButton Fold1ToolStripButton;
        [AccessedThroughProperty("FoldAllToolStripButton")]
        private ToolStripButton FoldAllToolStripButton;
        [AccessedThroughProperty("AlleSpeichernToolStripMenuItem")]
        private ToolStripMenuItem SaveAllToolStripMenuItem;
        [AccessedThroughProperty("InlineformularÖffnenToolStripMenuItem")]
        private ToolStripMenuItem OpenInlineFormToolStripMenuItem;
        /// <summary>
        /// Declared as a ToolStripSplitButton despite the DropDown name: clicking its button part
        /// raises ButtonClick, while the arrow opens the drop-down items.
        /// </summary>
        [AccessedThroughProperty("ZoomToolStripDropDownButton")]
        private ToolStripSplitButton ZoomToolStripDropDownButton;
        /// <summary>
        /// Eight zoom entries; ToolStripMenuItem has no radio-group behavior, so keeping only one
        /// of them checked is left to whatever code sets Checked.
        /// </summary>
        [AccessedThroughProperty("Zoom400ToolStripMenuItem")]
        private ToolStripMenuItem Zoom400ToolStripMenuItem;
        [AccessedThroughProperty("Zoom300ToolStripMenuItem")]
        private ToolStripMenuItem Zoom300ToolStripMenuItem;
        [AccessedThroughProperty("Zoom200ToolStripMenuItem")]
        private ToolStripMenuItem Zoom200ToolStripMenuItem;
        [AccessedThroughProperty("Zoom150ToolStripMenuItem")]
        private ToolStripMenuItem Zoom150ToolStripMenuItem;
        [AccessedThroughProperty("Zoom100ToolStripMenuItem")]
        private ToolStripMenuItem Zoom100ToolStripMenuItem;
        [AccessedThroughProperty("Zoom75ToolStripMenuItem")]
        private ToolStripMenuItem Zoom75ToolStripMenuItem;
        [AccessedThroughProperty("Zoom50ToolStripMenuItem")]
        private ToolStripMenuItem Zoom50ToolStripMenuItem;
        [AccessedThroughProperty("Zoom25ToolStripMenuItem")]
        private ToolStripMenuItem Zoom25ToolStripMenuItem;
        [AccessedThroughProperty("ContextMenuKfd")]
        private ContextMenuStrip ContextMenuKfd;
        [AccessedThroughProperty("EinfügenToolStripMenuItem1")]
        private ToolStripMenuItem PasteToolStripMenuItem1;
        [AccessedThroughProperty("BefehlBearbeitenToolStripMenuItem")]
        private ToolStripMenuItem EditCommandToolStripMenuItem;
        [AccessedThroughProperty("KfdAssistentÖffnenToolStripMenuItem")]
        private ToolStripMenuItem OpenKfdWizardToolStripMenuItem;
        /// <summary>
        /// A plain Panel despite the Split prefix, so it has no splitter or Panel1 and Panel2 of
        /// its own.
        /// </summary>
        [AccessedThroughProperty("SplitListViewFiles")]
        private Panel SplitListViewFiles;
        [AccessedThroughProperty("ToolStripStatusMsgUp")]
        private ToolStripStatusLabel ToolStripStatusMsgUp;
        [AccessedThroughProperty("ToolStripStatusMsgDown")]
        private ToolStripStatusLabel ToolStripStatusMsgDown;
        [AccessedThroughProperty("ToolStripStatusTyp")]
        private ToolStripStatusLabel ToolStripStatusType;
        [AccessedThroughProperty("ToolStripStatusTime")]
        private ToolStripStatusLabel ToolStripStatusTime;
        [AccessedThroughProperty("ToolStripStatusCursor")]
        private ToolStripStatusLabel ToolStripStatusCursor;
        /// <summary>
        /// For this and every other Windows Forms timer here, WM_TIMER messages do not pile up
        /// while a Tick handler runs, so a slow handler causes missed ticks rather than a burst of
        /// them, and it blocks the UI meanwhile.
        /// </summary>
        [AccessedThroughProperty("TimerRun")]
        private System.Windows.Forms.Timer TimerRun;
        [AccessedThroughProperty("InlineformularÖffnenToolStripButton")]
        private ToolStripButton OpenInlineFormToolStripButton;
        [AccessedThroughProperty("ZeilenumbruchToolStripMenuItem")]
        private ToolStripMenuItem WordWrapToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem5")]
        private ToolStripSeparator ToolStripMenuItem5Separator;
        [AccessedThroughProperty("FoldsProtectedMenuItem")]
        private ToolStripMenuItem FoldsProtectedMenuItem;
        [AccessedThroughProperty("TimerLostFocus")]
        private System.Windows.Forms.Timer TimerLostFocus;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms; FileName is meaningful
        /// only after that result.
        /// </summary>
        [AccessedThroughProperty("SaveFileDialog1")]
        private SaveFileDialog SaveFileDialog1;
        [AccessedThroughProperty("TimerStatusMsg")]
        private System.Windows.Forms.Timer TimerStatusMsg;
        [AccessedThroughProperty("ContextMenuEditor")]
        private ContextMenuStrip ContextMenuEditor;
        /// <summary>
        /// Numbered copies of menu items are separate objects, each needing its own handler and its
        /// own state.
        /// </summary>
        [AccessedThroughProperty("KopierenToolStripMenuItem1")]
        private ToolStripMenuItem CopyToolStripMenuItem1;
        [AccessedThroughProperty("KopierenToolStripMenuItem2")]
        private ToolStripMenuItem CopyToolStripMenuItem2;
        [AccessedThroughProperty("EinfügenToolStripMenuItem2")]
        private ToolStripMenuItem PasteToolStripMenuItem2;
        [AccessedThroughProperty("ToolStripMenuItem6")]
        private ToolStripSeparator ToolStripMenuItem6Separator;
        [AccessedThroughProperty("AllesAuswählenToolStripMenuItem")]
        private ToolStripMenuItem SelectAllMenuItem;
        [AccessedThroughProperty("SuchenToolStripMenuItem1")]
        private ToolStripMenuItem FindToolStripMenuItem1;
        [AccessedThroughProperty("ToolStripMenuItem7")]
        private ToolStripSeparator ToolStripMenuItem7Separator;
        [AccessedThroughProperty("SpracheToolStripMenuItem")]
        private ToolStripMenuItem LanguageToolStripMenuItem;
        [AccessedThroughProperty("EnglishToolStripMenuItem")]
        private ToolStripMenuItem EnglishToolStripMenuItem;
        [AccessedThroughProperty("ZeileLöschenToolStripMenuItem")]
        private ToolStripMenuItem DeleteLineToolStripMenuItem;
        /// <summary>
        /// Five numbered ToolStripMenuItem fields follow this one; their names say nothing about
        /// their role.
        /// </summary>
        [AccessedThroughProperty("ZuletztGeöffnetToolStripMenuItem")]
        private ToolStripMenuItem RecentlyOpenedToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem9")]
        private ToolStripMenuItem ToolStripMenuItem9;
        [AccessedThroughProperty("ToolStripMenuItem10")]
        private ToolStripMenuItem ToolStripMenuItem10;
        [AccessedThroughProperty("ToolStripMenuItem11")]
        private ToolStripMenuItem ToolStripMenuItem11;
        [AccessedThroughProperty("ToolStripMenuItem12")]
        private ToolStripMenuItem ToolStripMenuItem12;
        [AccessedThroughProperty("ToolStripMenuItem13")]
        private ToolStripMenuItem ToolStripMenuItem13;
        [AccessedThroughProperty("ErsetzenToolStripMenuItem")]
        private ToolStripMenuItem ReplaceToolStripMenuItem;
        [AccessedThroughProperty("PrintDialog1")]
        private PrintDialog PrintDialog1;
        /// <summary>
        /// A PrintDocument runs BeginPrint, one PrintPage per page, and then EndPrint for each
        /// print job.
        /// </summary>
        [AccessedThroughProperty("PrintDocument1")]
        private System.Drawing.Printing.PrintDocument PrintDocument1;
        [AccessedThroughProperty("TransformationToolStripButton")]
        private ToolStripButton TransformationToolStripButton;
        [AccessedThroughProperty("CalculatorToolStripButton")]
        private ToolStripButton CalculatorToolStripButton;
        [AccessedThroughProperty("ToolStripMenuItem8")]
        private ToolStripSeparator ToolStripMenuItem8Separator;
        [AccessedThroughProperty("ObjektBrowserToolStripMenuItem")]
        private ToolStripMenuItem ObjectBrowserToolStripMenuItem;
        [AccessedThroughProperty("ObjectBrowserToolStripButton")]
        private ToolStripButton ObjectBrowserToolStripButton;
        [AccessedThroughProperty("PunktTransformationToolStripMenuItem")]
        private ToolStripMenuItem PointTransformationToolStripMenuItem;
        [AccessedThroughProperty("RechnerDoppelpunktoperatorToolStripMenuItem")]
        private ToolStripMenuItem CalculatorToolStripMenuItem;
        [AccessedThroughProperty("EigenschaftenToolStripMenuItem2")]
        private ToolStripMenuItem PropertiesToolStripMenuItem2;
        [AccessedThroughProperty("ToolStripButton1")]
        private ToolStripButton ToolStripButton1;
        [AccessedThroughProperty("ZeileLöschenToolStripMenuItem1")]
        private ToolStripMenuItem DeleteLineToolStripMenuItem1;
        [AccessedThroughProperty("ModulSchließenToolStripMenuItem")]
        private ToolStripMenuItem CloseModuleToolStripMenuItem;
        [AccessedThroughProperty("AlleSchließenToolStripMenuItem1")]
        private ToolStripMenuItem CloseAllToolStripMenuItem1;
        [AccessedThroughProperty("ModulSchließenToolStripMenuItem1")]
        private ToolStripMenuItem CloseModuleToolStripMenuItem1;
        [AccessedThroughProperty("ToolStripStatusSelLen")]
        private ToolStripStatusLabel ToolStripStatusSelLen;
        [AccessedThroughProperty("TimerActivation")]
        private System.Windows.Forms.Timer TimerActivation;
        [AccessedThroughProperty("TimerSleep")]
        private System.Windows.Forms.Timer TimerSleep;
        [AccessedThroughProperty("MixToolStripButton")]
        private ToolStripButton MixToolStripButton;
        [AccessedThroughProperty("MixAnsichtToolStripMenuItem")]
        private ToolStripMenuItem MixViewToolStripMenuItem;
        [AccessedThroughProperty("ReinitKRCEditorToolStripMenuItem")]
        private ToolStripMenuItem ReinitKrcEditorToolStripMenuItem;
        [AccessedThroughProperty("ToolStripButtonComOut")]
        private ToolStripButton ToolStripButtonComOut;
        [AccessedThroughProperty("ToolStripButtonComIn")]
        private ToolStripButton ToolStripButtonComIn;
        [AccessedThroughProperty("MarkierteZeilenAuskommentierenToolStripMenuItem")]
        private ToolStripMenuItem CommentOutSelectedToolStripMenuItem;
        [AccessedThroughProperty("MarkierteZeilenEinkoToolStripMenuItem")]
        private ToolStripMenuItem CommentInSelectedToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem15")]
        private ToolStripSeparator ToolStripMenuItem15Separator;
        [AccessedThroughProperty("ToolStripMenuItem14")]
        private ToolStripSeparator ToolStripMenuItem14Separator;
        [AccessedThroughProperty("MarkierteZeilenAuskommentierenToolStripMenuItem1")]
        private ToolStripMenuItem CommentOutSelectedToolStripMenuItem1;
        [AccessedThroughProperty("MarkierteZeilenEinkommentierenToolStripMenuItem")]
        private ToolStripMenuItem CommentInSelectedToolStripMenuItem1;
        [AccessedThroughProperty("GroßbuchstabenToolStripMenuItem1")]
        private ToolStripMenuItem UppercaseToolStripMenuItem1;
        [AccessedThroughProperty("KleinbuchstabenToolStripMenuItem")]
        private ToolStripMenuItem LowercaseToolStripMenuItem;
        [AccessedThroughProperty("KapitaleToolStripMenuItem")]
        private ToolStripMenuItem CapitalizeToolStripMenuItem;
        [AccessedThroughProperty("GroßKleinschreibungVertauschenToolStripMenuItem")]
        private ToolStripMenuItem SwapCaseToolStripMenuItem;
        [AccessedThroughProperty("GroßbuchstabenToolStripMenuItem")]
        private ToolStripMenuItem UppercaseToolStripMenuItem;
        [AccessedThroughProperty("KleinbuchstabenToolStripMenuItem1")]
        private ToolStripMenuItem LowercaseToolStripMenuItem1;
        [AccessedThroughProperty("KapitaleToolStripMenuItem1")]
        private ToolStripMenuItem CapitalizeToolStripMenuItem1;
        [AccessedThroughProperty("GroßKleinschreibungVertauschenToolStripMenuItem1")]
        private ToolStripMenuItem SwapCaseToolStripMenuItem1;
        [AccessedThroughProperty("SplitLeft2")]
        private SplitContainer SplitLeft2;
        [AccessedThroughProperty("BrowseToToolStripMenuItem")]
        private ToolStripMenuItem BrowseToToolStripMenuItem;
        [AccessedThroughProperty("BrowseToToolStripMenuItem1")]
        private ToolStripMenuItem BrowseToToolStripMenuItem1;
        [AccessedThroughProperty("ToolStripButton2")]
        private ToolStripButton ToolStripButton2;
        [AccessedThroughProperty("ToolStripButton3")]
        private ToolStripButton ToolStripButton3;
        /// <summary>
        /// A preview runs the same PrintDocument events as real printing, so any page counters must
        /// be reset, for example in BeginPrint, before each run or the output starts mid-document.
        /// </summary>
        [AccessedThroughProperty("PrintPreviewDialog1")]
        private PrintPreviewDialog PrintPreviewDialog1;
        [AccessedThroughProperty("PageSetupDialog1")]
        private PageSetupDialog PageSetupDialog1;
        [AccessedThroughProperty("SeiteEinrichtenToolStripMenuItem")]
        private ToolStripMenuItem PageSetupToolStripMenuItem;
        [AccessedThroughProperty("ToolStripButton9")]
        private ToolStripButton ToolStripButton9;
        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel TableLayoutPanel1;
        [AccessedThroughProperty("ExpTree2")]
        private FileTreeView ExpTree2;
        [AccessedThroughProperty("ToolStrip2")]
        private ToolStrip ToolStrip2;
        [AccessedThroughProperty("ToolStripButtonSaveArchive")]
        private ToolStripButton ToolStripButtonSaveArchive;
        [AccessedThroughProperty("ToolStripButtonCloseArchive")]
        private ToolStripButton ToolStripButtonCloseArchive;
        [AccessedThroughProperty("LabelPathArchive")]
        private Label LabelPathArchive;
        [AccessedThroughProperty("ContextMenuArchive")]
        private ContextMenuStrip ContextMenuArchive;
        [AccessedThroughProperty("ArchivSpeichernToolStripMenuItem")]
        private ToolStripMenuItem SaveArchiveToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem17")]
        private ToolStripSeparator ToolStripMenuItem17Separator;
        [AccessedThroughProperty("ArchiveSchließenToolStripMenuItem")]
        private ToolStripMenuItem CloseArchiveToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator14")]
        private ToolStripSeparator ToolStripSeparator14;
        [AccessedThroughProperty("ToolStripButtonNewFileArchive")]
        private ToolStripButton ToolStripButtonNewFileArchive;
        [AccessedThroughProperty("ToolStripButtonDeleteFileArchive")]
        private ToolStripButton ToolStripButtonDeleteFileArchive;
        [AccessedThroughProperty("ToolStripButtonNewFolderArchive")]
        private ToolStripButton ToolStripButtonNewFolderArchive;
        [AccessedThroughProperty("NeueDateiInArchivToolStripMenuItem")]
        private ToolStripMenuItem NewFileInArchiveToolStripMenuItem;
        [AccessedThroughProperty("EntfernernInArchiveToolStripMenuItem")]
        private ToolStripMenuItem RemoveInArchiveToolStripMenuItem;
        [AccessedThroughProperty("NeuerOrdernInArchiveToolStripMenuItem")]
        private ToolStripMenuItem NewFolderInArchiveToolStripMenuItem;
        [AccessedThroughProperty("ReverseToolStripButton")]
        private ToolStripButton ReverseToolStripButton;
        [AccessedThroughProperty("ReihenfolgeUmkehrenToolStripMenuItem")]
        private ToolStripMenuItem ReverseOrderToolStripMenuItem;
        /// <summary>
        /// A toolbar button with its own field; like the others, it is reached through the property
        /// named in the attribute.
        /// </summary>
        [AccessedThroughProperty("tsbRobSim")]
        private ToolStripButton tsbRobSim;
        [AccessedThroughProperty("ContextMenuTpUser")]
        private ContextMenuStrip ContextMenuTpUser;
        [AccessedThroughProperty("KfdfileToolStripMenuItem")]
        private ToolStripMenuItem KfdFileToolStripMenuItem;
        [AccessedThroughProperty("BearbeitenToolStripMenuItem1")]
        private ToolStripMenuItem EditToolStripMenuItem1;
        [AccessedThroughProperty("CodeIndentToolStripMenuItem")]
        private ToolStripMenuItem CodeIndentToolStripMenuItem;
        [AccessedThroughProperty("CodeIndentToolStripButton")]
        private ToolStripButton CodeIndentToolStripButton;
        /// <summary>
        /// Eleven numbered menu items, 18 to 28, whose names carry no meaning.
        /// </summary>
        [AccessedThroughProperty("ToolStripMenuItem18")]
        private ToolStripMenuItem ToolStripMenuItem18;
        [AccessedThroughProperty("ToolStripMenuItem19")]
        private ToolStripMenuItem ToolStripMenuItem19;
        [AccessedThroughProperty("ToolStripMenuItem20")]
        private ToolStripMenuItem ToolStripMenuItem20;
        [AccessedThroughProperty("ToolStripMenuItem21")]
        private ToolStripMenuItem ToolStripMenuItem21;
        [AccessedThroughProperty("ToolStripMenuItem22")]
        private ToolStripMenuItem ToolStripMenuItem22;
        [AccessedThroughProperty("ToolStripMenuItem23")]
        private ToolStripMenuItem ToolStripMenuItem23;
        [AccessedThroughProperty("ToolStripMenuItem24")]
        private ToolStripMenuItem ToolStripMenuItem24;
        [AccessedThroughProperty("ToolStripMenuItem25")]
        private ToolStripMenuItem ToolStripMenuItem25;
        [AccessedThroughProperty("ToolStripMenuItem26")]
        private ToolStripMenuItem ToolStripMenuItem26;
        [AccessedThroughProperty("ToolStripMenuItem27")]
        private ToolStripMenuItem ToolStripMenuItem27;
        [AccessedThroughProperty("ToolStripMenuItem28")]
        private ToolStripMenuItem ToolStripMenuItem28;
        [AccessedThroughProperty("ToolStripButton5")]
        private ToolStripButton ToolStripButton5;
        [AccessedThroughProperty("ArrayAssistentToolStripMenuItem")]
        private ToolStripMenuItem ArrayWizardToolStripMenuItem;
        /// <summary>
        /// Every image in an ImageList is drawn at the list's single ImageSize; controls refer to
        /// entries by ImageIndex or ImageKey.
        /// </summary>
        [AccessedThroughProperty("ImageListIlf")]
        private ImageList ImageListIlf;
        [AccessedThroughProperty("ImageListFunc")]
        private ImageList ImageListFunc;
        [AccessedThroughProperty("MirrorPositionToolStripButton")]
        private ToolStripButton MirrorPositionToolStripButton;
        [AccessedThroughProperty("TimerSocketLoadFile")]
        private System.Windows.Forms.Timer TimerSocketLoadFile;
        [AccessedThroughProperty("MirrorPositionToolStripMenuItem")]
        private ToolStripMenuItem MirrorPositionToolStripMenuItem;
        [AccessedThroughProperty("AdjustStToolStripButton")]
        private ToolStripButton AdjustStToolStripButton;
        [AccessedThroughProperty("AdjustStToolStripMenuItem")]
        private ToolStripMenuItem AdjustStToolStripMenuItem;
        [AccessedThroughProperty("BlockEditToolStripButton")]
        private ToolStripButton BlockEditToolStripButton;
        [AccessedThroughProperty("BlockEditToolStripMenuItem")]
        private ToolStripMenuItem BlockEditToolStripMenuItem;
        [AccessedThroughProperty("DatSortToolStripButton")]
        private ToolStripButton DatSortToolStripButton;
        [AccessedThroughProperty("DatSortToolStripMenuItem")]
        private ToolStripMenuItem DatSortToolStripMenuItem;
        /// <summary>
        /// Another Windows Forms timer; like the rest, it is stopped until started and ticks on the
        /// UI thread.
        /// </summary>
        [AccessedThroughProperty("tConnect")]
        private System.Windows.Forms.Timer tConnect;
        [AccessedThroughProperty("ToolStripButtonFindInFiles")]
        private ToolStripButton ToolStripButtonFindInFiles;
        /// <summary>
        /// Typed as CommandTextBox although the name says ToolStripTextBox, so the members
        /// available are those of CommandTextBox.
        /// </summary>
        [AccessedThroughProperty("ToolStripTextBox1")]
        private CommandTextBox ToolStripTextBox1;
        /// <summary>
        /// A plain ToolStripMenuItem whose CheckOnClick defaults to false, so its Checked state
        /// changes only when code sets it.
        /// </summary>
        [AccessedThroughProperty("miSyntaxCompletition")]
        private ToolStripMenuItem miSyntaxCompletition;
        [AccessedThroughProperty("TimerZoom")]
        private System.Windows.Forms.Timer TimerZoom;
        /// <summary>
        /// Nine ToolStripLabel fields numbered 1 to 9, declared individually rather than as an
        /// array.
        /// </summary>
        [AccessedThroughProperty("tbSplit1")]
        private ToolStripLabel tbSplit1;
        [AccessedThroughProperty("tbSplit2")]
        private ToolStripLabel tbSplit2;
        [AccessedThroughProperty("tbSplit3")]
        private ToolStripLabel tbSplit3;
        [AccessedThroughProperty("tbSplit4")]
        private ToolStripLabel tbSplit4;
        [AccessedThroughProperty("tbSplit5")]
        private ToolStripLabel tbSplit5;
        [AccessedThroughProperty("tbSplit6")]
        private ToolStripLabel tbSplit6;
        [AccessedThroughProperty("tbSplit7")]
        private ToolStripLabel tbSplit7;
        [AccessedThroughProperty("tbSplit8")]
        private ToolStripLabel tbSplit8;
        [AccessedThroughProperty("tbSplit9")]
        private ToolStripLabel tbSplit9;
        [AccessedThroughProperty("lblComputer")]
        private Label lblComputer;
        [AccessedThroughProperty("FlowLayoutPanel1")]
        private FlowLayoutPanel FlowLayoutPanel1;
        [AccessedThroughProperty("lblRobots")]
        private Label lblRobots;
        [AccessedThroughProperty("FlowLayoutPanel2")]
        private FlowLayoutPanel FlowLayoutPanel2;
        [AccessedThroughProperty("FlowLayoutPanel3")]
        private FlowLayoutPanel FlowLayoutPanel3;
        [AccessedThroughProperty("pComputer")]
        private Panel pComputer;
        [AccessedThroughProperty("TableLayoutPanel2")]
        private TableLayoutPanel TableLayoutPanel2;
        [AccessedThroughProperty("ToolStrip1")]
        private ToolStrip ToolStrip1;
        /// <summary>
        /// A ToolStripComboBox defaults to the DropDown style, which allows free text, so Text can
        /// hold a value that is not among Items and SelectedItem can then be null.
        /// </summary>
        [AccessedThroughProperty("ToolStripComboPattern")]
        private ToolStripComboBox ToolStripComboPattern;
        [AccessedThroughProperty("ToolStripButtonRefresh")]
        private ToolStripButton ToolStripButtonRefresh;
        [AccessedThroughProperty("ToolStripButtonFolderNew")]
        private ToolStripButton ToolStripButtonFolderNew;
        [AccessedThroughProperty("ToolStripButtonDelete")]
        private ToolStripButton ToolStripButtonDelete;
        [AccessedThroughProperty("ToolStripButtonBrowseTo")]
        private ToolStripButton ToolStripButtonBrowseTo;
        [AccessedThroughProperty("LabelPath")]
        private Label LabelPath;
        [AccessedThroughProperty("ExpTree1")]
        private FileTreeView ExpTree1;
        [AccessedThroughProperty("pRobots")]
        private Panel pRobots;
        [AccessedThroughProperty("SplitMainBottom")]
        private SplitContainer SplitMainBottom;
        [AccessedThroughProperty("SplitEditor")]
        private SplitContainer SplitEditor;
        /// <summary>
        /// Editor and designer layouts are declared in Left and Right pairs; a member added to one
        /// side has no counterpart on the other unless it is added there too.
        /// </summary>
        [AccessedThroughProperty("TableEditorLeft")]
        private TableLayoutPanel TableEditorLeft;
        [AccessedThroughProperty("PanelEditorLeft")]
        private Panel PanelEditorLeft;
        [AccessedThroughProperty("IlfPanel")]
        private FlowLayoutPanel IlfPanel;
        [AccessedThroughProperty("LabelIlfCmd")]
        private Label LabelIlfCmd;
        [AccessedThroughProperty("ComboIlfCmd")]
        private ComboBox ComboIlfCmd;
        [AccessedThroughProperty("txtIlfTmp")]
        private TextBox txtIlfTmp;
        [AccessedThroughProperty("btnIlfTmp1")]
        private Button btnIlfTmp1;
        [AccessedThroughProperty("btnIlfTmp2")]
        private Button btnIlfTmp2;
        [AccessedThroughProperty("EditorTmp")]
        private RichTextBox EditorTmp;
        [AccessedThroughProperty("TableIlfDesignerLeft")]
        private TableLayoutPanel TableIlfDesignerLeft;
        [AccessedThroughProperty("PanelIlfDesignerLeft")]
        private Panel PanelIlfDesignerLeft;
        [AccessedThroughProperty("TableEditorRight")]
        private TableLayoutPanel TableEditorRight;
        [AccessedThroughProperty("PanelEditorRight")]
        private Panel PanelEditorRight;
        /// <summary>
        /// Typed as EditorSession despite the RichTextBox-style name, so the field's members are
        /// those of EditorSession.
        /// </summary>
        [AccessedThroughProperty("RichTextBoxPrintCtrl1")]
        private EditorSession RichTextBoxPrintCtrl1;
        [AccessedThroughProperty("TableIlfDesignerRight")]
        private TableLayoutPanel TableIlfDesignerRight;
        [AccessedThroughProperty("PanelIlfDesignerRight")]
        private Panel PanelIlfDesignerRight;
        [AccessedThroughProperty("pIlfBasis")]
        private Panel pIlfBasis;
        [AccessedThroughProperty("ToolStripBasis")]
        private ToolStrip ToolStripBasis;
        [AccessedThroughProperty("FlowLayoutPanel4")]
        private FlowLayoutPanel FlowLayoutPanel4;
        [AccessedThroughProperty("FlowLayoutPanel5")]
        private FlowLayoutPanel FlowLayoutPanel5;
        [AccessedThroughProperty("lblIlfBasis")]
        private Label lblIlfBasis;
        [AccessedThroughProperty("FlowLayoutPanel6")]
        private FlowLayoutPanel FlowLayoutPanel6;
        [AccessedThroughProperty("lblIlfUser")]
        private Label lblIlfUser;
        [AccessedThroughProperty("pKrl")]
        private Panel pKrl;
        /// <summary>
        /// In Details view, a ColumnHeader Width of -1 sizes the column to its content and -2 sizes
        /// it to the header.
        /// </summary>
        [AccessedThroughProperty("ListViewKrl")]
        private ListView ListViewKrl;
        [AccessedThroughProperty("ColumnHeader5")]
        private ColumnHeader ColumnHeader5;
        [AccessedThroughProperty("ColumnHeader6")]
        private ColumnHeader ColumnHeader6;
        [AccessedThroughProperty("pIlfUser")]
        private Panel pIlfUser;
        [AccessedThroughProperty("FlowLayoutPanel7")]
        private FlowLayoutPanel FlowLayoutPanel7;
        [AccessedThroughProperty("lblKrl")]
        private Label lblKrl;
        [AccessedThroughProperty("GeheZuDeklarationToolStripMenuItem")]
        private ToolStripMenuItem GoToDeclarationToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator6")]
        private ToolStripSeparator ToolStripSeparator8;
        /// <summary>
        /// CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation is true,
        /// and even then it only sets CancellationPending, which DoWork must check itself.
        /// </summary>
        [AccessedThroughProperty("bwGetRoutine")]
        private BackgroundWorker bwGetRoutine;
        [AccessedThroughProperty("NavBwd")]
        private ToolStripButton NavBwd;
        [AccessedThroughProperty("NavFwd")]
        private ToolStripButton NavFwd;
        [AccessedThroughProperty("pTitleBarLeft")]
        private Panel pTitleBarLeft;
        /// <summary>
        /// Left and right function lists of type ComboIcon, kept as separate controls.
        /// </summary>
        [AccessedThroughProperty("cbFuncListLeft")]
        private ComboIcon cbFuncListLeft;
        [AccessedThroughProperty("pTitleBarRight")]
        private Panel pTitleBarRight;
        [AccessedThroughProperty("cbFuncListRight")]
        private ComboIcon cbFuncListRight;
        [AccessedThroughProperty("TimerFunctionList")]
        private System.Windows.Forms.Timer TimerFunctionList;
        [AccessedThroughProperty("TimerParserJobList")]
        private System.Windows.Forms.Timer TimerParserJobList;
        [AccessedThroughProperty("OnlineUpdateToolStripMenuItem")]
        private ToolStripMenuItem OnlineUpdateToolStripMenuItem;
        [AccessedThroughProperty("GoToLineToolStripMenuItem")]
        private ToolStripMenuItem GoToLineToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator7")]
        private ToolStripSeparator ToolStripSeparator9;
        [AccessedThroughProperty("bwCheckUpdate")]
        private BackgroundWorker bwCheckUpdate;
        [AccessedThroughProperty("NavigateBackwardToolStripMenuItem")]
        private ToolStripMenuItem NavigateBackwardToolStripMenuItem;
        [AccessedThroughProperty("NavigateForwardToolStripMenuItem")]
        private ToolStripMenuItem NavigateForwardToolStripMenuItem;
        [AccessedThroughProperty("ImageListIlfList")]
        private ImageList ImageListIlfList;
        /// <summary>
        /// Column order in a ListView follows the order headers were added to Columns, not the
        /// numbers in their names, so ColumnHeader15 can come before ColumnHeader4.
        /// </summary>
        [AccessedThroughProperty("tlvBasis")]
        private EditableListView tlvBasis;
        [AccessedThroughProperty("ColumnHeader15")]
        private ColumnHeader ColumnHeader15;
        [AccessedThroughProperty("ColumnHeader4")]
        private ColumnHeader ColumnHeader4;
        [AccessedThroughProperty("ColumnHeader7")]
        private ColumnHeader ColumnHeader7;
        [AccessedThroughProperty("ColumnHeader8")]
        private ColumnHeader ColumnHeader8;
        [AccessedThroughProperty("ColumnHeader9")]
        private ColumnHeader ColumnHeader9;
        [AccessedThroughProperty("ColumnHeader10")]
        private ColumnHeader ColumnHeader10;
        [AccessedThroughProperty("ColumnHeader11")]
        private ColumnHeader ColumnHeader11;
        [AccessedThroughProperty("ColumnHeader12")]
        private ColumnHeader ColumnHeader12;
        [AccessedThroughProperty("ColumnHeader13")]
        private ColumnHeader ColumnHeader13;
        [AccessedThroughProperty("tlvUser")]
        private EditableListView tlvUser;
        [AccessedThroughProperty("ColumnHeader14")]
        private ColumnHeader ColumnHeader14;
        [AccessedThroughProperty("SetAsActiveEnvironmentToolStripMenuItem")]
        private ToolStripMenuItem SetAsActiveEnvironmentToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator8")]
        private ToolStripSeparator ToolStripSeparator10;
        [AccessedThroughProperty("ToolStripButtonEnvironment")]
        private ToolStripButton ToolStripButtonEnvironment;
        [AccessedThroughProperty("ToolStripButtonLongtext")]
        private ToolStripButton ToolStripButtonLongtext;
        [AccessedThroughProperty("ActiveEnvironmentToolStripMenuItem")]
        private ToolStripMenuItem ActiveEnvironmentToolStripMenuItem;
        [AccessedThroughProperty("LongtextEditorToolStripMenuItem")]
        private ToolStripMenuItem LongtextEditorToolStripMenuItem;
        [AccessedThroughProperty("FlowLayoutPanel8")]
        private FlowLayoutPanel FlowLayoutPanel8;
        [AccessedThroughProperty("FlowLayoutPanel9")]
        private FlowLayoutPanel FlowLayoutPanel9;
        [AccessedThroughProperty("lblMessages")]
        private Label lblMessages;
        [AccessedThroughProperty("FlowLayoutPanel10")]
        private FlowLayoutPanel FlowLayoutPanel10;
        [AccessedThroughProperty("lblObjectBrowser")]
        private Label lblObjectBrowser;
        [AccessedThroughProperty("pMessages")]
        private Panel pMessages;
        [AccessedThroughProperty("ListView1")]
        private ListView ListView1;
        [AccessedThroughProperty("ToolStrip3")]
        private ToolStrip ToolStrip3;
        [AccessedThroughProperty("tsbMessages")]
        private ToolStripButton tsbMessages;
        [AccessedThroughProperty("tsbErrors")]
        private ToolStripButton tsbErrors;
        [AccessedThroughProperty("tsbWarnings")]
        private ToolStripButton tsbWarnings;
        /// <summary>
        /// Columns are visible only when the ListView's View is Details; in other views these
        /// headers are ignored.
        /// </summary>
        [AccessedThroughProperty("lvMessages")]
        private ListView lvMessages;
        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader ColumnHeader3;
        [AccessedThroughProperty("colTime")]
        private ColumnHeader colTime;
        [AccessedThroughProperty("colDescription")]
        private ColumnHeader colDescription;
        [AccessedThroughProperty("colFile")]
        private ColumnHeader colFile;
        [AccessedThroughProperty("colLine")]
        private ColumnHeader colLine;
        [AccessedThroughProperty("colCol")]
        private ColumnHeader colCol;
        [AccessedThroughProperty("imgMessages")]
        private ImageList imgMessages;
        [AccessedThroughProperty("ToolStripSeparator9")]
        private ToolStripSeparator ToolStripSeparator11;
        [AccessedThroughProperty("ToolStripSeparator10")]
        private ToolStripSeparator ToolStripSeparator12;
        [AccessedThroughProperty("DeutschToolStripMenuItem")]
        private ToolStripMenuItem GermanToolStripMenuItem;
        [AccessedThroughProperty("cmsMsg")]
        private ContextMenuStrip cmsMsg;
        [AccessedThroughProperty("DeleteAllToolStripMenuItem")]
        private ToolStripMenuItem DeleteAllToolStripMenuItem;
        [AccessedThroughProperty("pObjectBrowser")]
        private Panel pObjectBrowser;
        [AccessedThroughProperty("ToolStripMenuItem3")]
        private ToolStripSeparator ToolStripMenuItem3Separator;
        [AccessedThroughProperty("SucheInArchivToolStripMenuItem")]
        private ToolStripMenuItem SearchInArchiveToolStripMenuItem;
        [AccessedThroughProperty("RobSimToolStripMenuItem")]
        private ToolStripMenuItem RobSimToolStripMenuItem;
        [AccessedThroughProperty("SplitBottomV")]
        private SplitContainer SplitBottomV;
        [AccessedThroughProperty("FlowLayoutPanel11")]
        private FlowLayoutPanel FlowLayoutPanel11;
        [AccessedThroughProperty("lblAdvertisement")]
        private Label lblAdvertisement;
        [AccessedThroughProperty("FlowLayoutPanel12")]
        private FlowLayoutPanel FlowLayoutPanel12;
        [AccessedThroughProperty("pnlAdvertisement")]
        private Panel pnlAdvertisement;
        [AccessedThroughProperty("btnDonate")]
        private ToolStripButton btnDonate;
        [AccessedThroughProperty("ListView2")]
        private ListView ListView2;
        [AccessedThroughProperty("ToolStrip4")]
        private ToolStrip ToolStrip4;
        [AccessedThroughProperty("ToolStripSeparator11")]
        private ToolStripSeparator ToolStripSeparator13;
        [AccessedThroughProperty("ToolStripSeparator12")]
        private ToolStripSeparator ToolStripSeparator14Second;
        [AccessedThroughProperty("FlowLayoutPanel13")]
        private FlowLayoutPanel FlowLayoutPanel13;
        [AccessedThroughProperty("lblError")]
        private Label lblError;
        [AccessedThroughProperty("btnAddRobot")]
        private ToolStripButton btnAddRobot;
        [AccessedThroughProperty("ToolStripSeparator13")]
        private ToolStripSeparator ToolStripSeparator15;
        [AccessedThroughProperty("btnAddKop")]
        private ToolStripButton btnAddKop;
        /// <summary>
        /// A split button with drop-down entries; its DefaultItem, if set, is the entry whose click
        /// the button part raises.
        /// </summary>
        [AccessedThroughProperty("btnOpenArchiveRobot")]
        private ToolStripSplitButton btnOpenArchiveRobot;
        [AccessedThroughProperty("OpenArchiveToolStripMenuItem")]
        private ToolStripMenuItem OpenArchiveToolStripMenuItem;
        [AccessedThroughProperty("OpenFolderToolStripMenuItem")]
        private ToolStripMenuItem OpenFolderToolStripMenuItem;
        [AccessedThroughProperty("DateienHinzufügenToolStripMenuItem")]
        private ToolStripMenuItem AddFilesToolStripMenuItem;
        [AccessedThroughProperty("pErrors")]
        private Panel pErrors;
        [AccessedThroughProperty("lvwErrors")]
        private ListView lvwErrors;
        [AccessedThroughProperty("ListView4")]
        private ListView ListView4;
        [AccessedThroughProperty("colErrDescription")]
        private ColumnHeader colErrDescription;
        [AccessedThroughProperty("colErrLine")]
        private ColumnHeader colErrLine;
        [AccessedThroughProperty("colErrCol")]
        private ColumnHeader colErrCol;
        [AccessedThroughProperty("cmsErrors")]
        private ContextMenuStrip cmsErrors;
        [AccessedThroughProperty("tsmGoToError")]
        private ToolStripMenuItem tsmGoToError;
        /// <summary>
        /// A Windows Forms timer for periodic refresh; setting Interval while it runs restarts its
        /// count.
        /// </summary>
        [AccessedThroughProperty("timLineNumberRefresh")]
        private System.Windows.Forms.Timer timLineNumberRefresh;
        [AccessedThroughProperty("colVarName")]
        private ColumnHeader colVarName;
        [AccessedThroughProperty("colVarType")]
        private ColumnHeader colVarType;
        [AccessedThroughProperty("colValue")]
        private ColumnHeader colValue;
        [AccessedThroughProperty("colVarGlobal")]
        private ColumnHeader colVarGlobal;
        [AccessedThroughProperty("colVarInfo")]
        private ColumnHeader colVarInfo;
        [AccessedThroughProperty("TableLayoutPanel4")]
        private TableLayoutPanel TableLayoutPanel4;
        [AccessedThroughProperty("ToolStrip5")]
        private ToolStrip ToolStrip5;
        [AccessedThroughProperty("tspIlfOptions")]
        private ToolStripButton tspIlfOptions;
        [AccessedThroughProperty("SettingsinlineformsToolStripMenuItem")]
        private ToolStripMenuItem SettingsInlineFormsToolStripMenuItem;
        [AccessedThroughProperty("PdatToolStripButton")]
        private ToolStripButton PdatToolStripButton;
        [AccessedThroughProperty("PdatUmbennenToolStripMenuItem")]
        private ToolStripMenuItem PdatRenameToolStripMenuItem;
        [AccessedThroughProperty("OpenSPSToolStripButton")]
        private ToolStripButton OpenSPSToolStripButton;
        [AccessedThroughProperty("AlleSPSÖffnenschließenToolStripMenuItem")]
        private ToolStripMenuItem ToggleAllSPSToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem16")]
        private ToolStripSeparator ToolStripMenuItem16Separator;
        [AccessedThroughProperty("OrdnerInDateiExplorerÖffnenToolStripMenuItem")]
        private ToolStripMenuItem OpenFolderInExplorerToolStripMenuItem;
        [AccessedThroughProperty("ToolBaseOverviewToolStripButton")]
        private ToolStripButton ToolBaseOverviewToolStripButton;
        [AccessedThroughProperty("ToolBaseOverviewToolStripMenuItem")]
        private ToolStripMenuItem ToolBaseOverviewToolStripMenuItem;
        [AccessedThroughProperty("TableLayoutPanel3")]
        private TableLayoutPanel TableLayoutPanel3;
        [AccessedThroughProperty("FlowLayoutPanel14")]
        private FlowLayoutPanel FlowLayoutPanel14;
        [AccessedThroughProperty("btnCompile1")]
        private Button btnCompile1;
        /// <summary>
        /// Three labels of type SyvaRa.Krc4Label next to plain Button fields; the suffix 1 is part
        /// of each name.
        /// </summary>
        [AccessedThroughProperty("lblSubmit1")]
        private SyvaRa.Krc4Label lblSubmit1;
        [AccessedThroughProperty("lblDrives1")]
        private SyvaRa.Krc4Label lblDrives1;
        [AccessedThroughProperty("lblRob1")]
        private SyvaRa.Krc4Label lblRob1;
        [AccessedThroughProperty("btnStart1")]
        private Button btnStart1;
        [AccessedThroughProperty("btnStop1")]
        private Button btnStop1;
        [AccessedThroughProperty("AlleVerweiseSuchenToolStripMenuItem")]
        private ToolStripMenuItem SearchAllReferencesToolStripMenuItem;
        [AccessedThroughProperty("OrdnerInDateiExplorerÖffnenToolStripMenuItem1")]
        private ToolStripMenuItem OpenFolderInExplorerToolStripMenuItem1;
        /// <summary>
        /// Typed as CoverPictureViewer, not PictureBox, so the field's members are those of
        /// CoverPictureViewer.
        /// </summary>
        [AccessedThroughProperty("PictureBoxCover1")]
        private CoverPictureViewer PictureBoxCover1;
        [AccessedThroughProperty("MyHMIToolStripButton")]
        private ToolStripButton MyHmiToolStripButton;
        [AccessedThroughProperty("MyHmiDesignerToolStripMenuItem")]
        private ToolStripMenuItem MyHmiDesignerToolStripMenuItem;
        [AccessedThroughProperty("EditInlineformToolStripMenuItem")]
        private ToolStripMenuItem EditInlineFormToolStripMenuItem;
        [AccessedThroughProperty("ToolStripMenuItem29")]
        private ToolStripSeparator ToolStripMenuItem29Separator;
        [AccessedThroughProperty("LicenceOverviewToolStripMenuItem")]
        private ToolStripMenuItem LicenceOverviewToolStripMenuItem;
        /// <summary>
        /// SpecialName adds no runtime behavior. System.Random must not be called from several
        /// threads at once. Instances built in quick succession with the default constructor on
        /// .NET Framework can share a time-based seed and yield identical sequences.
        /// </summary>
        [SpecialName]
        private Random randomGenerator;
        /// <summary>
        /// StaticLocalInitFlag is the Visual Basic runtime type that guards one-time initialization
        /// of a static local value, with its State field recording progress.
        /// </summary>
        [SpecialName]
        private Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag staticLocalInitFlag;

        /// <summary>
        /// Returns the scroll box position of the given window; bar selects the scroll bar, with 0
        /// for horizontal, 1 for vertical and 2 for a scroll-bar control. SetLastError lets
        /// Marshal.GetLastWin32Error report why a call returned 0.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetScrollPos", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetScrollPos(IntPtr hWnd, int bar);
        /// <summary>
        /// The ANSI entry point, named exactly. It queues the message and returns at once without
        /// waiting for processing; wParam and lParam are int, so only values that fit 32 bits pass,
        /// and nothing they refer to may be freed before the message is handled.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool PostMessageA(IntPtr hWnd, int msg, int wParam, int lParam);
        /// <summary>
        /// The first argument receives connection flags and the second must be 0; a true result
        /// means some connection is configured, not that any given server can be reached.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool InternetGetConnectedState(ref int Description, int ReservedValue);
        /// <summary>
        /// Synchronous: it returns only after the target window's procedure handles the message,
        /// waiting on that window's thread. With CharSet.Auto and no ExactSpelling, the runtime
        /// binds SendMessageW on Unicode Windows. The IntPtr lParam can carry a pointer to a
        /// structure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int message, int wParam, IntPtr lParam);

        #endregion
    }
}
