/*
 * Gives access to each control of the main form through a pair of methods with the same name: a
 * parameterless getter that returns the backing field, and a one-argument setter that replaces it.
 * Setters for controls whose events the form handles first detach the form's handlers from the
 * control currently stored, then store the new control, then attach the same handlers to it. This
 * keeps each handler connected only to the control the field now holds. Setters for structural
 * controls, such as separators, containers, column headers and the status bar, only assign the
 * field. Every setter is marked Synchronized, so setter calls on one form run one at a time under
 * a lock on the form instance, while getters take no lock.
 */
namespace TorriRen
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Windows.Forms;
    using global::System.ComponentModel;
    using global::System.Drawing;

    public partial class FormMain : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the menu strip held in MenuMain. The value is whatever the last MainMenu(obj)
        /// call or the form's initialization stored, and it may be null.
        /// </summary>
        internal virtual global::System.Windows.Forms.MenuStrip MainMenu()
        {
            return this.MenuMain;
        }

        /// <summary>
        /// Plain assignment with no event wiring, because the form attaches no handlers to the
        /// strip itself. The Synchronized attribute makes this instance method hold a lock on the
        /// form for the duration of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void MainMenu(global::System.Windows.Forms.MenuStrip obj)
        {
            this.MenuMain = obj;
        }

        /// <summary>
        /// Getter for the tool strip field. It takes no lock, so a read racing a setter on another
        /// thread can see either the old or the new value.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStrip MainToolStrip()
        {
            return this.ToolStripMain;
        }

        /// <summary>
        /// Stores the tool strip without touching events. The buttons on it are wired one by one by
        /// their own setters further down, not through this container.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void MainToolStrip(global::System.Windows.Forms.ToolStrip obj)
        {
            this.ToolStripMain = obj;
        }

        /// <summary>
        /// Returns the status strip that hosts the progress bar and status label exposed near the
        /// end of this file.
        /// </summary>
        internal virtual global::System.Windows.Forms.StatusStrip AppStatusBar()
        {
            return this.StatusMain;
        }

        /// <summary>
        /// Replacing the status strip here does not move or rewire its child items.
        /// ProgressBar(obj) and StatusMessageLabel(obj) keep their own fields independently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void AppStatusBar(global::System.Windows.Forms.StatusStrip obj)
        {
            this.StatusMain = obj;
        }

        /// <summary>
        /// Returns the outer split container of the form layout.
        /// </summary>
        internal virtual global::System.Windows.Forms.SplitContainer MainSplitContainer()
        {
            return this.SplitMain;
        }

        /// <summary>
        /// Layout containers raise no events this form handles, so there is nothing to detach or
        /// attach, only the field to assign.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void MainSplitContainer(global::System.Windows.Forms.SplitContainer obj)
        {
            this.SplitMain = obj;
        }

        /// <summary>
        /// Returns SplitLeft, the split container exposed under the name ListSplitContainer.
        /// </summary>
        internal virtual global::System.Windows.Forms.SplitContainer ListSplitContainer()
        {
            return this.SplitLeft;
        }

        /// <summary>
        /// Assigns SplitLeft directly. The accessor name and the field name differ, so a search for
        /// either one should also include the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ListSplitContainer(global::System.Windows.Forms.SplitContainer obj)
        {
            this.SplitLeft = obj;
        }

        /// <summary>
        /// Returns the list view that holds the file entries. The setter below routes its
        /// selection, double-click and resize events to form methods.
        /// </summary>
        internal virtual global::System.Windows.Forms.ListView FileListView()
        {
            return this.ListViewFiles;
        }

        /// <summary>
        /// Wires three handlers: selection changes go to OnListItemSelectionChanged, double-clicks
        /// to HandleListDoubleClick and size changes to ResizeListColumns. Each call builds fresh
        /// delegate objects. The -= lines still remove the earlier subscriptions, because .NET
        /// delegates compare equal when they share the same target and method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileListView(global::System.Windows.Forms.ListView WithEventsValue)
        {
            // The three delegates are built before either branch so the identical set is removed
            // from the old control and added to the new one. This keeps detach and attach
            // symmetric.
            global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler val = new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.OnListItemSelectionChanged);
            global::System.Windows.Forms.MouseEventHandler val2 = new global::System.Windows.Forms.MouseEventHandler(this.HandleListDoubleClick);
            global::System.EventHandler val3 = new global::System.EventHandler(ResizeListColumns);
            global::System.Windows.Forms.ListView listView;
            // Unhooking must happen before the field is overwritten. Once ListViewFiles points at
            // the new control, nothing refers to the old one here, and it would keep invoking the
            // form's handlers. A null field, as on a first call, skips this block.
            if ((listView = this.ListViewFiles) != null)
            {
                listView.ItemSelectionChanged -= val;
                listView.MouseDoubleClick -= val2;
                listView.Resize -= val3;
            }
            // Example: with list A stored, FileListView(B) removes the three handlers from A,
            // stores B, then adds them to B. Calling FileListView(B) a second time removes and
            // re-adds them on B, so B still has exactly one subscription per event, not two.
            this.ListViewFiles = WithEventsValue;
            // Re-reads the field rather than testing WithEventsValue separately. Passing null
            // therefore ends with the field null and the handlers attached to no list view.
            if ((listView = this.ListViewFiles) != null)
            {
                listView.ItemSelectionChanged += val;
                listView.MouseDoubleClick += val2;
                listView.Resize += val3;
            }
        }

        /// <summary>
        /// Returns the open-file dialog component stored in OpenFileDialog1.
        /// </summary>
        internal virtual global::System.Windows.Forms.OpenFileDialog FileOpenDialog()
        {
            return this.OpenFileDialog1;
        }

        /// <summary>
        /// Assigns the dialog without event wiring. The form handles no dialog events through this
        /// setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileOpenDialog(global::System.Windows.Forms.OpenFileDialog obj)
        {
            this.OpenFileDialog1 = obj;
        }

        /// <summary>
        /// Returns ColumnHeader1, exposed under the name NameColumnHeader.
        /// </summary>
        internal virtual global::System.Windows.Forms.ColumnHeader NameColumnHeader()
        {
            return this.ColumnHeader1;
        }

        /// <summary>
        /// Column headers raise no events the form handles here, so this only assigns. Replacing
        /// the object in this field does not by itself add or remove a column in the list view.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NameColumnHeader(global::System.Windows.Forms.ColumnHeader obj)
        {
            this.ColumnHeader1 = obj;
        }

        /// <summary>
        /// Returns ColumnHeader2, exposed as SizeColumnHeader.
        /// </summary>
        internal virtual global::System.Windows.Forms.ColumnHeader SizeColumnHeader()
        {
            return this.ColumnHeader2;
        }

        /// <summary>
        /// Plain assignment of the second column header, following the same pattern as
        /// NameColumnHeader(obj).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SizeColumnHeader(global::System.Windows.Forms.ColumnHeader obj)
        {
            this.ColumnHeader2 = obj;
        }

        /// <summary>
        /// Returns the image list stored in ImageListFile.
        /// </summary>
        internal virtual global::System.Windows.Forms.ImageList IconImageList()
        {
            return this.ImageListFile;
        }

        /// <summary>
        /// Assigns the image list field only. Any control that already refers to the previous list
        /// keeps that reference, since nothing beyond this field changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void IconImageList(global::System.Windows.Forms.ImageList obj)
        {
            this.ImageListFile = obj;
        }

        /// <summary>
        /// Returns the top-level File menu item. It only groups sub-items and has no click handler
        /// of its own here.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem FileMenuItem()
        {
            return this.FileToolStripMenuItem;
        }

        /// <summary>
        /// Plain assignment. The sub-items under File are wired through their own setters, such as
        /// NewMenuItem and OpenMenuItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileMenuItem(global::System.Windows.Forms.ToolStripMenuItem obj)
        {
            this.FileToolStripMenuItem = obj;
        }

        /// <summary>
        /// Returns the New item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem NewMenuItem()
        {
            return this.NewToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to NewClick. The toolbar New button is wired separately to NewButtonClick,
        /// so the menu item and the button run different methods. Because this setter is virtual,
        /// an override that does not call it skips the wiring entirely.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(NewClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            // Detaches from the item currently stored, if any. Without this step the replaced item
            // would still fire NewClick.
            if ((toolStripMenuItem = this.NewToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            // The field is stored first and then re-read for the attach step, so a null argument
            // leaves no handler attached.
            this.NewToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.NewToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Open item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem OpenMenuItem()
        {
            return this.OpenToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to OpenClick. The toolbar Open button goes to OnOpenFileClick instead,
        /// through OpenButton(obj).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void OpenMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OpenClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            // Same remove, store, add sequence as the other event setters. Repeating the call with
            // the same item still leaves a single subscription.
            if ((toolStripMenuItem = this.OpenToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.OpenToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.OpenToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the first File menu separator, stored in the field named ToolStripSeparator.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator FileMenuSeparator1()
        {
            return this.ToolStripSeparator;
        }

        /// <summary>
        /// Separators raise nothing the form handles, so this only assigns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileMenuSeparator1(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator = obj;
        }

        /// <summary>
        /// Returns the Save item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem SaveMenuItem()
        {
            return this.SaveToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to SaveClick. The toolbar Save button uses SaveButtonClick through
        /// SaveButton(obj).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(SaveClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            // Removal relies on delegate equality: the new delegate for SaveClick on this form
            // equals the one added earlier, so -= finds and removes it.
            if ((toolStripMenuItem = this.SaveToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.SaveToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.SaveToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Save As item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem()
        {
            return this.SaveAsToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to SaveAsClick. The toolbar button exposed as SaveAsButton is wired to
        /// SaveAllFromSaveAsButtonClick, so changing one handler does not affect the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveAsMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(SaveAsClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.SaveAsToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.SaveAsToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.SaveAsToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the second File menu separator, held in ToolStripSeparator1.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator FileMenuSeparator2()
        {
            return this.ToolStripSeparator1;
        }

        /// <summary>
        /// Plain assignment of the separator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileMenuSeparator2(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator1 = obj;
        }

        /// <summary>
        /// Returns the Print item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem PrintMenuItem()
        {
            return this.PrintToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to PrintCurrentDocument. The toolbar Print button goes to PrintWithDialog,
        /// so the two entry points run separate methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PrintMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(this.PrintCurrentDocument);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.PrintToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.PrintToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.PrintToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Print Preview item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem PrintPreviewMenuItem()
        {
            return this.PrintPreviewToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to ShowPrintPreview, using the usual detach, assign, attach order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PrintPreviewMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(ShowPrintPreview);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.PrintPreviewToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.PrintPreviewToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.PrintPreviewToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the third File menu separator, held in ToolStripSeparator2.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator FileMenuSeparator3()
        {
            return this.ToolStripSeparator2;
        }

        /// <summary>
        /// Plain assignment, no events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileMenuSeparator3(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator2 = obj;
        }

        /// <summary>
        /// Returns the Exit item of the File menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ExitMenuItem()
        {
            return this.ExitToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to OnExitClicked. Passing null removes the handler from the current item
        /// and leaves the field null, after which clicking that item no longer reaches this form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ExitMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OnExitClicked);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.ExitToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.ExitToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.ExitToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the top-level Edit menu item.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem EditMenuItem()
        {
            return this.EditToolStripMenuItem;
        }

        /// <summary>
        /// Assigns the Edit container item with no handler. Its sub-items are wired one by one
        /// below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void EditMenuItem(global::System.Windows.Forms.ToolStripMenuItem obj)
        {
            this.EditToolStripMenuItem = obj;
        }

        /// <summary>
        /// Returns the Undo item of the Edit menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem UndoMenuItem()
        {
            return this.UndoToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to UndoClick. The toolbar Undo button also gets a MouseHover handler, but
        /// this menu item only handles Click.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void UndoMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(UndoClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.UndoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.UndoToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.UndoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Redo item of the Edit menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem RedoMenuItem()
        {
            return this.RedoToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to RedoClick, mirroring UndoMenuItem(obj).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RedoMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(RedoClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.RedoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.RedoToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.RedoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the first Edit menu separator, held in ToolStripSeparator3.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator EditMenuSeparator1()
        {
            return this.ToolStripSeparator3;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void EditMenuSeparator1(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator3 = obj;
        }

        /// <summary>
        /// Returns the Cut item of the Edit menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem CutMenuItem()
        {
            return this.CutToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to CutClick. The toolbar Cut button is separate and calls CutButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CutMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CutClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.CutToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.CutToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.CutToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Copy item of the Edit menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem CopyMenuItem()
        {
            return this.CopyToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to CopySelection. The toolbar Copy button uses CopyButtonClick through
        /// CopyButton(obj).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CopyMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CopySelection);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.CopyToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.CopyToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.CopyToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Paste item of the Edit menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem PasteMenuItem()
        {
            return this.PasteToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to OnPasteClick. The toolbar Paste button uses PasteButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PasteMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OnPasteClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.PasteToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.PasteToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.PasteToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the second Edit menu separator, held in ToolStripSeparator4.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator EditMenuSeparator2()
        {
            return this.ToolStripSeparator4;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void EditMenuSeparator2(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator4 = obj;
        }

        /// <summary>
        /// Returns SelectAllToolStripMenuItem, exposed as EditSelectAllMenuItem.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem EditSelectAllMenuItem()
        {
            return this.SelectAllToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to SelectAllClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void EditSelectAllMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(SelectAllClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.SelectAllToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.SelectAllToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.SelectAllToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the top-level Tools menu item.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolsMenuItem()
        {
            return this.ToolsToolStripMenuItem;
        }

        /// <summary>
        /// Container item only, so it is assigned without handlers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ToolsMenuItem(global::System.Windows.Forms.ToolStripMenuItem obj)
        {
            this.ToolsToolStripMenuItem = obj;
        }

        /// <summary>
        /// Returns the Options item of the Tools menu.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem OptionsMenuItem()
        {
            return this.OptionsToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to ApplyPreferences, so choosing this item calls that method directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void OptionsMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(ApplyPreferences);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.OptionsToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.OptionsToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.OptionsToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the top-level Help menu item.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem HelpMenuItem()
        {
            return this.HelpToolStripMenuItem;
        }

        /// <summary>
        /// Container item, plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void HelpMenuItem(global::System.Windows.Forms.ToolStripMenuItem obj)
        {
            this.HelpToolStripMenuItem = obj;
        }

        /// <summary>
        /// Returns the Help menu separator, held in ToolStripSeparator5.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator HelpMenuSeparator()
        {
            return this.ToolStripSeparator5;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void HelpMenuSeparator(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripSeparator5 = obj;
        }

        /// <summary>
        /// Returns InfoToolStripMenuItem, exposed under the name AboutMenuItem. The accessor and
        /// field names differ.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem AboutMenuItem()
        {
            return this.InfoToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to AboutClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void AboutMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(AboutClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.InfoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.InfoToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.InfoToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Open button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton OpenButton()
        {
            return this.OpenToolStripButton;
        }

        /// <summary>
        /// Routes Click to OnOpenFileClick. This is a ToolStripButton rather than a menu item, but
        /// the wiring order is the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void OpenButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OnOpenFileClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.OpenToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.OpenToolStripButton = WithEventsValue;
            if ((toolStripButton = this.OpenToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Save button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton SaveButton()
        {
            return this.SaveToolStripButton;
        }

        /// <summary>
        /// Routes Click to SaveButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(SaveButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.SaveToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.SaveToolStripButton = WithEventsValue;
            if ((toolStripButton = this.SaveToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Print button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton PrintButton()
        {
            return this.PrintToolStripButton;
        }

        /// <summary>
        /// Routes Click to PrintWithDialog rather than to the PrintCurrentDocument used by the menu
        /// item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PrintButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(PrintWithDialog);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.PrintToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.PrintToolStripButton = WithEventsValue;
            if ((toolStripButton = this.PrintToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Cut button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton CutButton()
        {
            return this.CutToolStripButton;
        }

        /// <summary>
        /// Routes Click to CutButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CutButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CutButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.CutToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.CutToolStripButton = WithEventsValue;
            if ((toolStripButton = this.CutToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Copy button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton CopyButton()
        {
            return this.CopyToolStripButton;
        }

        /// <summary>
        /// Routes Click to CopyButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CopyButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CopyButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.CopyToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.CopyToolStripButton = WithEventsValue;
            if ((toolStripButton = this.CopyToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Paste button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton PasteButton()
        {
            return this.PasteToolStripButton;
        }

        /// <summary>
        /// Routes Click to PasteButtonClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PasteButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(PasteButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.PasteToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.PasteToolStripButton = WithEventsValue;
            if ((toolStripButton = this.PasteToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns HelpToolStripButton, exposed as HelpToolbarButton.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton HelpToolbarButton()
        {
            return this.HelpToolStripButton;
        }

        /// <summary>
        /// Routes Click to CopyFunctionSummaryClick, so a click on this button runs that method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void HelpToolbarButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CopyFunctionSummaryClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.HelpToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.HelpToolStripButton = WithEventsValue;
            if ((toolStripButton = this.HelpToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the context menu strip used with the file list.
        /// </summary>
        internal virtual global::System.Windows.Forms.ContextMenuStrip FileListContextMenu()
        {
            return this.FileContextMenuStrip;
        }

        /// <summary>
        /// Assigns the context menu field only. Whether a control shows this menu depends on that
        /// control's ContextMenuStrip property, which this method does not set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileListContextMenu(global::System.Windows.Forms.ContextMenuStrip obj)
        {
            this.FileContextMenuStrip = obj;
        }

        /// <summary>
        /// Returns CloseToolStripMenuItem, exposed as FileListCloseMenuItem. A separate field,
        /// CloseToolStripMenuItem1, sits behind CloseMenuItem.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem FileListCloseMenuItem()
        {
            return this.CloseToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to FileListCloseClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileListCloseMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(FileListCloseClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.CloseToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.CloseToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.CloseToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns PropertiesToolStripSeparator, exposed as FileMenuSeparator4.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator FileMenuSeparator4()
        {
            return this.PropertiesToolStripSeparator;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileMenuSeparator4(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.PropertiesToolStripSeparator = obj;
        }

        /// <summary>
        /// Returns PropertiesToolStripMenuItem, exposed as FileListFileAttributesMenuItem.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem FileListFileAttributesMenuItem()
        {
            return this.PropertiesToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to FileListFileAttributesClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FileListFileAttributesMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(FileListFileAttributesClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.PropertiesToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.PropertiesToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.PropertiesToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem1Separator, exposed as EditMenuSeparator4.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripSeparator EditMenuSeparator4()
        {
            return this.ToolStripMenuItem1Separator;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void EditMenuSeparator4(global::System.Windows.Forms.ToolStripSeparator obj)
        {
            this.ToolStripMenuItem1Separator = obj;
        }

        /// <summary>
        /// Returns CloseToolStripMenuItem1. The trailing 1 distinguishes it from
        /// CloseToolStripMenuItem behind FileListCloseMenuItem, and the two are wired to different
        /// handlers.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem CloseMenuItem()
        {
            return this.CloseToolStripMenuItem1;
        }

        /// <summary>
        /// Routes Click to OnCloseFileClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CloseMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OnCloseFileClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.CloseToolStripMenuItem1) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.CloseToolStripMenuItem1 = WithEventsValue;
            if ((toolStripMenuItem = this.CloseToolStripMenuItem1) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the Close All item.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem CloseAllMenuItem()
        {
            return this.CloseAllToolStripMenuItem;
        }

        /// <summary>
        /// Routes Click to CloseAllClick.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CloseAllMenuItem(global::System.Windows.Forms.ToolStripMenuItem WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(CloseAllClick);
            global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
            if ((toolStripMenuItem = this.CloseAllToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click -= val;
            }
            this.CloseAllToolStripMenuItem = WithEventsValue;
            if ((toolStripMenuItem = this.CloseAllToolStripMenuItem) != null)
            {
                toolStripMenuItem.Click += val;
            }
        }

        /// <summary>
        /// Returns the progress bar item stored in ToolStripProgressBar1.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripProgressBar ProgressBar()
        {
            return this.ToolStripProgressBar1;
        }

        /// <summary>
        /// Plain assignment. No progress bar events are handled through this setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ProgressBar(global::System.Windows.Forms.ToolStripProgressBar obj)
        {
            this.ToolStripProgressBar1 = obj;
        }

        /// <summary>
        /// Returns the status message label, stored in ToolStripStatusMsg.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripStatusLabel StatusMessageLabel()
        {
            return this.ToolStripStatusMsg;
        }

        /// <summary>
        /// Plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void StatusMessageLabel(global::System.Windows.Forms.ToolStripStatusLabel obj)
        {
            this.ToolStripStatusMsg = obj;
        }

        /// <summary>
        /// Returns the top-level View menu item.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripMenuItem ViewMenuItem()
        {
            return this.ViewToolStripMenuItem;
        }

        /// <summary>
        /// Container item, plain assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ViewMenuItem(global::System.Windows.Forms.ToolStripMenuItem obj)
        {
            this.ViewToolStripMenuItem = obj;
        }

        /// <summary>
        /// Returns the Undo button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton UndoButton()
        {
            return this.UndoToolStripButton;
        }

        /// <summary>
        /// Wires two events: Click to UndoButtonClick and MouseHover to UndoButtonMouseHover. Both
        /// handlers are removed from the old button and added to the new one as a pair, so neither
        /// stays attached to a replaced button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void UndoButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(UndoButtonClick);
            global::System.EventHandler val2 = new global::System.EventHandler(UndoButtonMouseHover);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            // Both removals happen while the field still refers to the outgoing button. This is
            // the only point where it can be reached for detaching.
            if ((toolStripButton = this.UndoToolStripButton) != null)
            {
                toolStripButton.Click -= val;
                toolStripButton.MouseHover -= val2;
            }
            this.UndoToolStripButton = WithEventsValue;
            // Example: passing the same button twice removes and re-adds both handlers, so a hover
            // still triggers UndoButtonMouseHover once, not twice.
            if ((toolStripButton = this.UndoToolStripButton) != null)
            {
                toolStripButton.Click += val;
                toolStripButton.MouseHover += val2;
            }
        }

        /// <summary>
        /// Returns the New button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton NewButton()
        {
            return this.NewToolStripButton;
        }

        /// <summary>
        /// Routes Click to NewButtonClick, separately from the NewClick used by the menu item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(NewButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.NewToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.NewToolStripButton = WithEventsValue;
            if ((toolStripButton = this.NewToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the button stored in SaveAsToolStripButton.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton SaveAsButton()
        {
            return this.SaveAsToolStripButton;
        }

        /// <summary>
        /// Routes Click to SaveAllFromSaveAsButtonClick, which differs from the SaveAsClick used by
        /// the Save As menu item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveAsButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(SaveAllFromSaveAsButtonClick);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.SaveAsToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.SaveAsToolStripButton = WithEventsValue;
            if ((toolStripButton = this.SaveAsToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Find button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton FindButton()
        {
            return this.FindToolStripButton;
        }

        /// <summary>
        /// Routes Click to OnShowSearchDialog.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FindButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(OnShowSearchDialog);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            if ((toolStripButton = this.FindToolStripButton) != null)
            {
                toolStripButton.Click -= val;
            }
            this.FindToolStripButton = WithEventsValue;
            if ((toolStripButton = this.FindToolStripButton) != null)
            {
                toolStripButton.Click += val;
            }
        }

        /// <summary>
        /// Returns the Redo button on the tool strip.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton RedoButton()
        {
            return this.RedoToolStripButton;
        }

        /// <summary>
        /// Like UndoButton(obj), wires Click to RedoButtonClick and MouseHover to
        /// RedoButtonMouseHover, detaching both from the old button before the field changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RedoButton(global::System.Windows.Forms.ToolStripButton WithEventsValue)
        {
            global::System.EventHandler val = new global::System.EventHandler(RedoButtonClick);
            global::System.EventHandler val2 = new global::System.EventHandler(RedoButtonMouseHover);
            global::System.Windows.Forms.ToolStripButton toolStripButton;
            // A null field, as when the button is first assigned, skips the detach so no -= runs
            // against null.
            if ((toolStripButton = this.RedoToolStripButton) != null)
            {
                toolStripButton.Click -= val;
                toolStripButton.MouseHover -= val2;
            }
            this.RedoToolStripButton = WithEventsValue;
            if ((toolStripButton = this.RedoToolStripButton) != null)
            {
                toolStripButton.Click += val;
                toolStripButton.MouseHover += val2;
            }
        }

        /// <summary>
        /// Returns RenamePositionsToolStripButton exactly as stored, without a lock. It may be
        /// null.
        /// </summary>
        internal virtual global::System.Windows.Forms.ToolStripButton RenamePositionsButton()
        {
            return this.RenamePositionsToolStripButton;
        }
    }
}
