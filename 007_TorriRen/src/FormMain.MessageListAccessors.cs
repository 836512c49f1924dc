/*
 * Wraps each control and component field of the main form in a getter and a setter, so that
 * swapping the object in a field also moves the form's event handlers from the old object to the
 * new one. Every event-wiring setter takes the same three steps: detach the form's handlers from
 * the object now in the field, store the new value, then attach the same handlers to it unless it
 * is null. Setters are marked Synchronized, so on a given form they lock the instance and cannot
 * interleave, while getters take no lock and just return the field. Several controls share
 * handlers, such as the left and right function-list combos and the three message filter buttons,
 * so those handlers learn which control fired only from their sender argument. Separators, panels,
 * column headers and image lists get no handlers here, and their setters only assign.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Swaps the label in lblKrl and moves its hover and click handlers with it. Synchronized
        /// on an instance method locks this form, so this setter is serialised against every other
        /// setter in the class. Passing the label that is already stored first removes and then
        /// re-adds each handler, which leaves one subscription rather than two.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void KrlLabel(Label value)
        {
            // Removal of a delegate matches on method and target, so the same method groups must
            // be used here as in the attach step below, or the old label would keep calling into
            // the form.
            EventHandler enterHandler = OnLabelMouseEnter;
            EventHandler leaveHandler = OnLabelMouseLeave;
            EventHandler clickHandler = OnKrlLabelClick;
            // The current field is read before it is overwritten, because after the assignment the
            // old label is no longer reachable for detaching.
            Label previous = lblKrl;
            // On first assignment the field is still null, so there is nothing to detach.
            if (previous != null)
            {
                previous.MouseEnter -= enterHandler;
                previous.MouseLeave -= leaveHandler;
                previous.Click -= clickHandler;
            }
            // Getters take no lock, so another thread can read the new label here before its
            // handlers are attached a few lines later. Null is accepted and leaves the field
            // cleared with no handlers attached anywhere.
            lblKrl = value;
            if (value != null)
            {
                value.MouseEnter += enterHandler;
                value.MouseLeave += leaveHandler;
                value.Click += clickHandler;
            }
        }

        /// <summary>
        /// Returns GoToDeclarationToolStripMenuItem; the accessor name differs from the field it
        /// reads, so search for the field name when tracing uses.
        /// </summary>
        internal virtual ToolStripMenuItem GoToDefinitionMenuItem()
        {
            return GoToDeclarationToolStripMenuItem;
        }

        /// <summary>
        /// Moves OnGoToDeclarationClick from the previous menu item to the new one in the same
        /// detach, store, attach order as the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GoToDefinitionMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = OnGoToDeclarationClick;
            ToolStripMenuItem previous = GoToDeclarationToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            GoToDeclarationToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        /// <summary>
        /// Separators raise no events that the form handles here, so the setter is a bare
        /// assignment with no detaching step.
        /// </summary>
        internal virtual ToolStripSeparator EditorMenuSeparator2()
        {
            return ToolStripSeparator8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorMenuSeparator2(ToolStripSeparator value)
        {
            ToolStripSeparator8 = value;
        }

        /// <summary>
        /// Returns bwGetRoutine, the same field that SetLoadWorker replaces, so the getter and
        /// setter for this worker go by different names.
        /// </summary>
        internal virtual BackgroundWorker GetRoutineWorker()
        {
            return bwGetRoutine;
        }

        /// <summary>
        /// Moves both worker handlers together: OnBackgroundWork on DoWork and
        /// OnBackgroundWorkCompleted on RunWorkerCompleted. BackgroundWorker raises DoWork on a
        /// thread-pool thread and RunWorkerCompleted through the synchronization context captured
        /// by RunWorkerAsync, so the completion handler runs on the UI thread when the worker was
        /// started from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLoadWorker(BackgroundWorker value)
        {
            DoWorkEventHandler workHandler = OnBackgroundWork;
            RunWorkerCompletedEventHandler completedHandler = OnBackgroundWorkCompleted;
            BackgroundWorker previous = bwGetRoutine;
            // If the previous worker is still busy, detaching does not stop it; its DoWork keeps
            // running, but with RunWorkerCompleted detached its result no longer reaches the form.
            if (previous != null)
            {
                previous.DoWork -= workHandler;
                previous.RunWorkerCompleted -= completedHandler;
            }
            // Between this assignment and the attach below, GetRoutineWorker can already return
            // the new worker without its handlers, since the getter does not wait for this lock.
            bwGetRoutine = value;
            if (value != null)
            {
                value.DoWork += workHandler;
                value.RunWorkerCompleted += completedHandler;
            }
        }

        internal virtual ToolStripButton NavigateBackwardButton()
        {
            return NavBwd;
        }

        /// <summary>
        /// Moves OnBackClick to the new button. The backward menu item is wired separately to
        /// OnBackToolClick, so the toolbar button and the menu entry go through different handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void NavigateBackwardButton(ToolStripButton value)
        {
            EventHandler clickHandler = OnBackClick;
            ToolStripButton previous = NavBwd;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            NavBwd = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripButton NavigateForwardButton()
        {
            return NavFwd;
        }

        /// <summary>
        /// Moves OnForwardClick to the new button; the forward menu item further down uses
        /// OnForwardToolClick instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void NavigateForwardButton(ToolStripButton value)
        {
            EventHandler clickHandler = OnForwardClick;
            ToolStripButton previous = NavFwd;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            NavFwd = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual Panel LeftTitleBarPanel()
        {
            return pTitleBarLeft;
        }

        /// <summary>
        /// The title bar panels get no form handlers here, so replacing one only changes the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LeftTitleBarPanel(Panel value)
        {
            pTitleBarLeft = value;
        }

        internal virtual ComboIcon LeftFunctionListCombo()
        {
            return cbFuncListLeft;
        }

        /// <summary>
        /// Attaches FunctionListSelectedIndexChanged to the left combo. The right combo gets the
        /// very same handler, so that method tells the two apart only by its sender. Removing it
        /// from one combo leaves the other's subscription intact, because each control keeps its
        /// own invocation list.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LeftFunctionListCombo(ComboIcon value)
        {
            EventHandler selectionHandler = FunctionListSelectedIndexChanged;
            ComboIcon previous = cbFuncListLeft;
            if (previous != null)
            {
                previous.SelectedIndexChanged -= selectionHandler;
            }
            cbFuncListLeft = value;
            if (value != null)
            {
                value.SelectedIndexChanged += selectionHandler;
            }
        }

        internal virtual Panel RightTitleBarPanel()
        {
            return pTitleBarRight;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RightTitleBarPanel(Panel value)
        {
            pTitleBarRight = value;
        }

        internal virtual ComboIcon RightFunctionListCombo()
        {
            return cbFuncListRight;
        }

        /// <summary>
        /// Mirror of LeftFunctionListCombo for cbFuncListRight; the two must wire the same handler
        /// for both combos to behave alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RightFunctionListCombo(ComboIcon value)
        {
            EventHandler selectionHandler = FunctionListSelectedIndexChanged;
            ComboIcon previous = cbFuncListRight;
            if (previous != null)
            {
                previous.SelectedIndexChanged -= selectionHandler;
            }
            cbFuncListRight = value;
            if (value != null)
            {
                value.SelectedIndexChanged += selectionHandler;
            }
        }

        internal virtual Timer FunctionListTimer()
        {
            return TimerFunctionList;
        }

        /// <summary>
        /// Moves OnRefreshTimerTick to the new timer. A previous timer that is still enabled keeps
        /// ticking after the swap but no longer calls into the form, and this setter neither stops
        /// nor disposes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FunctionListTimer(Timer value)
        {
            EventHandler tickHandler = OnRefreshTimerTick;
            Timer previous = TimerFunctionList;
            if (previous != null)
            {
                previous.Tick -= tickHandler;
            }
            TimerFunctionList = value;
            if (value != null)
            {
                value.Tick += tickHandler;
            }
        }

        internal virtual Timer ParserJobTimer()
        {
            return TimerParserJobList;
        }

        /// <summary>
        /// Same pattern for TimerParserJobList, whose Tick goes to OnQueueTimerTick; the two timers
        /// have separate fields and handlers, so replacing one leaves the other's ticks untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ParserJobTimer(Timer value)
        {
            EventHandler tickHandler = OnQueueTimerTick;
            Timer previous = TimerParserJobList;
            if (previous != null)
            {
                previous.Tick -= tickHandler;
            }
            TimerParserJobList = value;
            if (value != null)
            {
                value.Tick += tickHandler;
            }
        }

        internal virtual ToolStripMenuItem OnlineUpdateMenuItem()
        {
            return OnlineUpdateToolStripMenuItem;
        }

        /// <summary>
        /// Moves OnCheckUpdateClick from the previous menu item to the new one; assigning null
        /// leaves no menu item wired to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OnlineUpdateMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = OnCheckUpdateClick;
            ToolStripMenuItem previous = OnlineUpdateToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            OnlineUpdateToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripMenuItem GoToLineMenuItem()
        {
            return GoToLineToolStripMenuItem;
        }

        /// <summary>
        /// GoToLineClick follows the same detach, store, attach order, so setting the same item
        /// twice still leaves a single click subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GoToLineMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = GoToLineClick;
            ToolStripMenuItem previous = GoToLineToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            GoToLineToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripSeparator EditMenuSeparator3()
        {
            return ToolStripSeparator9;
        }

        /// <summary>
        /// Only assigns, as with the other separators.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditMenuSeparator3(ToolStripSeparator value)
        {
            ToolStripSeparator9 = value;
        }

        internal virtual BackgroundWorker UpdateCheckWorker()
        {
            return bwCheckUpdate;
        }

        /// <summary>
        /// Same two-handler swap as SetLoadWorker, but with OnVersionCheckWork and
        /// OnVersionCheckDone on bwCheckUpdate; the two workers share no handlers, so each can be
        /// replaced without touching the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UpdateCheckWorker(BackgroundWorker value)
        {
            DoWorkEventHandler workHandler = OnVersionCheckWork;
            RunWorkerCompletedEventHandler completedHandler = OnVersionCheckDone;
            BackgroundWorker previous = bwCheckUpdate;
            if (previous != null)
            {
                previous.DoWork -= workHandler;
                previous.RunWorkerCompleted -= completedHandler;
            }
            bwCheckUpdate = value;
            if (value != null)
            {
                value.DoWork += workHandler;
                value.RunWorkerCompleted += completedHandler;
            }
        }

        internal virtual ToolStripMenuItem NavigateBackwardMenuItem()
        {
            return NavigateBackwardToolStripMenuItem;
        }

        /// <summary>
        /// Menu counterpart of the backward toolbar button, wired to OnBackToolClick rather than
        /// OnBackClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void NavigateBackwardMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = OnBackToolClick;
            ToolStripMenuItem previous = NavigateBackwardToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            NavigateBackwardToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripMenuItem NavigateForwardMenuItem()
        {
            return NavigateForwardToolStripMenuItem;
        }

        /// <summary>
        /// Menu counterpart of the forward toolbar button, wired to OnForwardToolClick rather than
        /// OnForwardClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void NavigateForwardMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = OnForwardToolClick;
            ToolStripMenuItem previous = NavigateForwardToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            NavigateForwardToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ImageList InlineFormListImageList()
        {
            return ImageListIlfList;
        }

        /// <summary>
        /// ImageList gets no handlers; assigning a new list does not change any control that
        /// already holds a reference to the old one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void InlineFormListImageList(ImageList value)
        {
            ImageListIlfList = value;
        }

        internal virtual EditableListView BasisInlineFormList()
        {
            return tlvBasis;
        }

        /// <summary>
        /// Wires four handlers to tlvBasis. Expand and open requests both go to
        /// OnTreeNodeActionTriggered, so any difference between the two requests has to come from
        /// the event arguments. Those two go through EditableListView's add and remove methods
        /// rather than event syntax, while selection and resize use ordinary events.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void BasisInlineFormList(EditableListView value)
        {
            // Two locals hold the same method so that each Add call has its matching Remove call;
            // the old list only stops calling into the form if both use the same handler.
            TreeListViewEventHandler expandHandler = OnTreeNodeActionTriggered;
            TreeListViewEventHandler openHandler = OnTreeNodeActionTriggered;
            ListViewItemSelectionChangedEventHandler selectionHandler = CaptureFileItemSelection;
            EventHandler resizeHandler = FitFirstColumnToContent;
            EditableListView previous = tlvBasis;
            if (previous != null)
            {
                previous.RemoveExpandRequestedHandler(expandHandler);
                previous.RemoveOpenRequestedHandler(openHandler);
                previous.ItemSelectionChanged -= selectionHandler;
                previous.Resize -= resizeHandler;
            }
            tlvBasis = value;
            if (value != null)
            {
                value.AddExpandRequestedHandler(expandHandler);
                value.AddOpenRequestedHandler(openHandler);
                value.ItemSelectionChanged += selectionHandler;
                value.Resize += resizeHandler;
            }
        }

        internal virtual ColumnHeader BasisInlineFormNameColumn()
        {
            return ColumnHeader15;
        }

        /// <summary>
        /// Column headers get no handlers here, so this setter only assigns.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void BasisInlineFormNameColumn(ColumnHeader value)
        {
            ColumnHeader15 = value;
        }

        /// <summary>
        /// The pairs from here to SetCountColumn use Get and Set prefixes instead of one shared
        /// name, and each pair reads and writes one numbered ColumnHeader field, for example
        /// GetSizeColumn and SetSizeColumn both use ColumnHeader4.
        /// </summary>
        internal virtual ColumnHeader GetSizeColumn()
        {
            return ColumnHeader4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetSizeColumn(ColumnHeader value)
        {
            ColumnHeader4 = value;
        }

        internal virtual ColumnHeader GetTypeColumn()
        {
            return ColumnHeader7;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTypeColumn(ColumnHeader value)
        {
            ColumnHeader7 = value;
        }

        internal virtual ColumnHeader GetDateColumn()
        {
            return ColumnHeader8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetDateColumn(ColumnHeader value)
        {
            ColumnHeader8 = value;
        }

        internal virtual ColumnHeader GetPathColumn()
        {
            return ColumnHeader9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetPathColumn(ColumnHeader value)
        {
            ColumnHeader9 = value;
        }

        internal virtual ColumnHeader GetLineColumn()
        {
            return ColumnHeader10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLineColumn(ColumnHeader value)
        {
            ColumnHeader10 = value;
        }

        /// <summary>
        /// GetOffsetColumn and SetOffsetColumn act on ColumnHeader11; like the neighbouring pairs
        /// they assign without any event wiring.
        /// </summary>
        internal virtual ColumnHeader GetOffsetColumn()
        {
            return ColumnHeader11;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetOffsetColumn(ColumnHeader value)
        {
            ColumnHeader11 = value;
        }

        internal virtual ColumnHeader GetEncodingColumn()
        {
            return ColumnHeader12;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetEncodingColumn(ColumnHeader value)
        {
            ColumnHeader12 = value;
        }

        internal virtual ColumnHeader GetCountColumn()
        {
            return ColumnHeader13;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetCountColumn(ColumnHeader value)
        {
            ColumnHeader13 = value;
        }

        internal virtual EditableListView UserInlineFormList()
        {
            return tlvUser;
        }

        /// <summary>
        /// Wires tlvUser with separate handlers: open requests go to OnTreeNodeOpenRequested and
        /// expand requests to OnTreeNodeExpandRequested, unlike tlvBasis, where both share one
        /// handler. Its selection handler is CaptureFolderItemSelection and its resize handler
        /// FitFirstColumnToPanel, so the two tree lists also react differently to selection and
        /// resizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UserInlineFormList(EditableListView value)
        {
            TreeListViewEventHandler openHandler = OnTreeNodeOpenRequested;
            TreeListViewEventHandler expandHandler = OnTreeNodeExpandRequested;
            ListViewItemSelectionChangedEventHandler selectionHandler = CaptureFolderItemSelection;
            EventHandler resizeHandler = FitFirstColumnToPanel;
            EditableListView previous = tlvUser;
            if (previous != null)
            {
                // Here open is removed before expand, the reverse of the basis list; the order of
                // removal does not matter, only that each Remove call names the handler that was
                // added.
                previous.RemoveOpenRequestedHandler(openHandler);
                previous.RemoveExpandRequestedHandler(expandHandler);
                previous.ItemSelectionChanged -= selectionHandler;
                previous.Resize -= resizeHandler;
            }
            tlvUser = value;
            if (value != null)
            {
                value.AddOpenRequestedHandler(openHandler);
                value.AddExpandRequestedHandler(expandHandler);
                value.ItemSelectionChanged += selectionHandler;
                value.Resize += resizeHandler;
            }
        }

        internal virtual ColumnHeader UserInlineFormNameColumn()
        {
            return ColumnHeader14;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UserInlineFormNameColumn(ColumnHeader value)
        {
            ColumnHeader14 = value;
        }

        internal virtual ToolStripMenuItem SetAsActiveEnvironmentMenuItem()
        {
            return SetAsActiveEnvironmentToolStripMenuItem;
        }

        /// <summary>
        /// Moves SetAsActiveEnvironmentClick to the new item. The environment toolbar button and
        /// the active environment menu item use EnvironmentButtonClick and EnvironmentClick, so the
        /// three environment entry points reach different handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetAsActiveEnvironmentMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = SetAsActiveEnvironmentClick;
            ToolStripMenuItem previous = SetAsActiveEnvironmentToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            SetAsActiveEnvironmentToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripSeparator ArchiveMenuSeparator4()
        {
            return ToolStripSeparator10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ArchiveMenuSeparator4(ToolStripSeparator value)
        {
            ToolStripSeparator10 = value;
        }

        internal virtual ToolStripButton EnvironmentButton()
        {
            return ToolStripButtonEnvironment;
        }

        /// <summary>
        /// Moves EnvironmentButtonClick from the previous toolbar button to the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EnvironmentButton(ToolStripButton value)
        {
            EventHandler clickHandler = EnvironmentButtonClick;
            ToolStripButton previous = ToolStripButtonEnvironment;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            ToolStripButtonEnvironment = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripButton LongTextEditorButton()
        {
            return ToolStripButtonLongtext;
        }

        /// <summary>
        /// The toolbar button uses ActivateEditorWindow, while the long-text menu item below uses
        /// ShowOrFocusEditor, so these two entry points run different handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LongTextEditorButton(ToolStripButton value)
        {
            EventHandler clickHandler = ActivateEditorWindow;
            ToolStripButton previous = ToolStripButtonLongtext;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            ToolStripButtonLongtext = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripMenuItem GetActiveEnvironmentMenuItem()
        {
            return ActiveEnvironmentToolStripMenuItem;
        }

        /// <summary>
        /// GetActiveEnvironmentMenuItem and this setter both act on
        /// ActiveEnvironmentToolStripMenuItem; the setter moves EnvironmentClick from the old item
        /// to the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetActiveEnvironmentMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = EnvironmentClick;
            ToolStripMenuItem previous = ActiveEnvironmentToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            ActiveEnvironmentToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripMenuItem LongTextEditorMenuItem()
        {
            return LongtextEditorToolStripMenuItem;
        }

        /// <summary>
        /// Moves ShowOrFocusEditor from the previous menu item to the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LongTextEditorMenuItem(ToolStripMenuItem value)
        {
            EventHandler clickHandler = ShowOrFocusEditor;
            ToolStripMenuItem previous = LongtextEditorToolStripMenuItem;
            if (previous != null)
            {
                previous.Click -= clickHandler;
            }
            LongtextEditorToolStripMenuItem = value;
            if (value != null)
            {
                value.Click += clickHandler;
            }
        }

        internal virtual FlowLayoutPanel ListLabelsPanel()
        {
            return FlowLayoutPanel8;
        }

        /// <summary>
        /// FlowLayoutPanel fields get no handlers here, so replacing one only changes the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ListLabelsPanel(FlowLayoutPanel value)
        {
            FlowLayoutPanel8 = value;
        }

        internal virtual FlowLayoutPanel MessagesLabelPanel()
        {
            return FlowLayoutPanel9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesLabelPanel(FlowLayoutPanel value)
        {
            FlowLayoutPanel9 = value;
        }

        internal virtual Label MessagesLabel()
        {
            return lblMessages;
        }

        /// <summary>
        /// Uses the same hover handlers as lblKrl and lblObjectBrowser, so OnLabelMouseEnter and
        /// OnLabelMouseLeave act on whichever label is the sender; the click handler
        /// OnLastPreviewClicked belongs to this label alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesLabel(Label value)
        {
            EventHandler enterHandler = OnLabelMouseEnter;
            EventHandler leaveHandler = OnLabelMouseLeave;
            EventHandler clickHandler = OnLastPreviewClicked;
            Label previous = lblMessages;
            if (previous != null)
            {
                previous.MouseEnter -= enterHandler;
                previous.MouseLeave -= leaveHandler;
                previous.Click -= clickHandler;
            }
            lblMessages = value;
            if (value != null)
            {
                value.MouseEnter += enterHandler;
                value.MouseLeave += leaveHandler;
                value.Click += clickHandler;
            }
        }

        internal virtual FlowLayoutPanel ObjectBrowserLabelPanel()
        {
            return FlowLayoutPanel10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ObjectBrowserLabelPanel(FlowLayoutPanel value)
        {
            FlowLayoutPanel10 = value;
        }

        internal virtual Label ObjectBrowserLabel()
        {
            return lblObjectBrowser;
        }

        /// <summary>
        /// Shares the hover handlers with the other labels; clicks go to OnFirstPreviewClicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ObjectBrowserLabel(Label value)
        {
            EventHandler enterHandler = OnLabelMouseEnter;
            EventHandler leaveHandler = OnLabelMouseLeave;
            EventHandler clickHandler = OnFirstPreviewClicked;
            Label previous = lblObjectBrowser;
            if (previous != null)
            {
                previous.MouseEnter -= enterHandler;
                previous.MouseLeave -= leaveHandler;
                previous.Click -= clickHandler;
            }
            lblObjectBrowser = value;
            if (value != null)
            {
                value.MouseEnter += enterHandler;
                value.MouseLeave += leaveHandler;
                value.Click += clickHandler;
            }
        }

        internal virtual Panel MessagesPanel()
        {
            return pMessages;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesPanel(Panel value)
        {
            pMessages = value;
        }

        internal virtual ListView ObjectBrowserListView()
        {
            return ListView1;
        }

        /// <summary>
        /// ListView1 is assigned without any handlers, unlike lvMessages, which gets a Resize
        /// handler below.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ObjectBrowserListView(ListView value)
        {
            ListView1 = value;
        }

        internal virtual ToolStrip MessagesToolStrip()
        {
            return ToolStrip3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesToolStrip(ToolStrip value)
        {
            ToolStrip3 = value;
        }

        internal virtual ToolStripButton MessagesButton()
        {
            return tsbMessages;
        }

        /// <summary>
        /// Each of the three message filter buttons gets OnLayoutRefresh on CheckStateChanged and
        /// ToggleSenderFlag on Click. Both handlers are shared by tsbMessages, tsbErrors and
        /// tsbWarnings, so they act on whichever button is the sender, and changing either handler
        /// affects all three buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesButton(ToolStripButton value)
        {
            EventHandler checkHandler = OnLayoutRefresh;
            EventHandler clickHandler = ToggleSenderFlag;
            ToolStripButton previous = tsbMessages;
            if (previous != null)
            {
                // Both events are detached before the field changes, so an old button that is
                // later clicked or changes its check state calls neither handler.
                previous.CheckStateChanged -= checkHandler;
                previous.Click -= clickHandler;
            }
            tsbMessages = value;
            if (value != null)
            {
                value.CheckStateChanged += checkHandler;
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripButton ErrorsButton()
        {
            return tsbErrors;
        }

        /// <summary>
        /// Same wiring as MessagesButton, applied to tsbErrors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ErrorsButton(ToolStripButton value)
        {
            EventHandler checkHandler = OnLayoutRefresh;
            EventHandler clickHandler = ToggleSenderFlag;
            ToolStripButton previous = tsbErrors;
            if (previous != null)
            {
                previous.CheckStateChanged -= checkHandler;
                previous.Click -= clickHandler;
            }
            tsbErrors = value;
            if (value != null)
            {
                value.CheckStateChanged += checkHandler;
                value.Click += clickHandler;
            }
        }

        internal virtual ToolStripButton WarningsButton()
        {
            return tsbWarnings;
        }

        /// <summary>
        /// Same wiring again for tsbWarnings; the three setters must stay identical for the buttons
        /// to behave alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void WarningsButton(ToolStripButton value)
        {
            EventHandler checkHandler = OnLayoutRefresh;
            EventHandler clickHandler = ToggleSenderFlag;
            ToolStripButton previous = tsbWarnings;
            if (previous != null)
            {
                previous.CheckStateChanged -= checkHandler;
                previous.Click -= clickHandler;
            }
            tsbWarnings = value;
            if (value != null)
            {
                value.CheckStateChanged += checkHandler;
                value.Click += clickHandler;
            }
        }

        internal virtual ListView MessageListView()
        {
            return lvMessages;
        }

        /// <summary>
        /// Attaches SetThirdColumnWidth to Resize, so it runs on each resize of the current message
        /// list; a replaced list view no longer triggers it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageListView(ListView value)
        {
            EventHandler resizeHandler = SetThirdColumnWidth;
            ListView previous = lvMessages;
            if (previous != null)
            {
                previous.Resize -= resizeHandler;
            }
            lvMessages = value;
            if (value != null)
            {
                value.Resize += resizeHandler;
            }
        }

        internal virtual ColumnHeader MessageIconColumn()
        {
            return ColumnHeader3;
        }

        /// <summary>
        /// The message column setters from here through colCol only assign, with no event wiring.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageIconColumn(ColumnHeader value)
        {
            ColumnHeader3 = value;
        }

        internal virtual ColumnHeader MessageTimeColumn()
        {
            return colTime;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageTimeColumn(ColumnHeader value)
        {
            colTime = value;
        }

        internal virtual ColumnHeader MessageDescriptionColumn()
        {
            return colDescription;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageDescriptionColumn(ColumnHeader value)
        {
            colDescription = value;
        }

        internal virtual ColumnHeader MessageFileColumn()
        {
            return colFile;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageFileColumn(ColumnHeader value)
        {
            colFile = value;
        }

        internal virtual ColumnHeader MessageLineColumn()
        {
            return colLine;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageLineColumn(ColumnHeader value)
        {
            colLine = value;
        }

        internal virtual ColumnHeader MessageColumnColumn()
        {
            return colCol;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageColumnColumn(ColumnHeader value)
        {
            colCol = value;
        }

        internal virtual ImageList MessageImageList()
        {
            return imgMessages;
        }

        /// <summary>
        /// Replacing imgMessages does not repoint any list view that already holds the previous
        /// ImageList.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessageImageList(ImageList value)
        {
            imgMessages = value;
        }

        internal virtual ToolStripSeparator MessagesToolStripSeparator1()
        {
            return ToolStripSeparator11;
        }

        /// <summary>
        /// The last two separator setters only assign, like the separators above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesToolStripSeparator1(ToolStripSeparator value)
        {
            ToolStripSeparator11 = value;
        }

        internal virtual ToolStripSeparator MessagesToolStripSeparator2()
        {
            return ToolStripSeparator12;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MessagesToolStripSeparator2(ToolStripSeparator value)
        {
            ToolStripSeparator12 = value;
        }
    }
}
