/*
 * Gives FormMain paired accessors for its archive, printing, navigation, editing and recent-file
 * controls. Each parameterless method returns the control held in a field, and each one-argument
 * overload of the same name replaces that field. For controls that raise events, the replacing
 * overload first detaches a fixed handler from the control currently stored, then stores the new
 * control and attaches the same handler to it, so the handler moves with whichever instance the
 * field holds. Setters carry the Synchronized attribute, so they lock on the form instance and run
 * one at a time; the getters read their fields without that lock. Two menu handlers open other
 * forms obtained through AppGlobals.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Moves the ArchiveRefreshButtonClick handler onto the button passed in and stores that
        /// button in ToolStripButton3. For example, with button X stored and Y passed, X loses the
        /// handler, the field becomes Y and Y gains it, so clicking X no longer runs the refresh.
        /// Passing null only detaches the handler and leaves the field null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ToolbarButtonOne(ToolStripButton a)
        {
            // A freshly built delegate is enough for removal because delegates compare equal when
            // they name the same method on the same target. So -= finds the delegate that an
            // earlier call added, even though it is a different object.
            EventHandler b = new EventHandler(this.ArchiveRefreshButtonClick);
            // The current value is read into a local before the field is overwritten; this is what
            // lets the previous button be unhooked instead of keeping its subscription after it is
            // replaced.
            ToolStripButton c = this.ToolStripButton3;
            if (c != null)
            {
                c.Click -= b;
            }
            // Passing the button that is already stored still ends with one subscription from this
            // method, because the handler is removed just above and added once below.
            this.ToolStripButton3 = a;
            c = this.ToolStripButton3;
            if (c != null)
            {
                // Attaching happens only after the field holds the new button, so the handler ends
                // up on the same control that the form now references.
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns the stored print preview dialog, which stays null until the matching overload
        /// has assigned one.
        /// </summary>
        internal virtual PrintPreviewDialog PrintPreview()
        {
            return this.PrintPreviewDialog1;
        }

        /// <summary>
        /// Only stores the dialog. Unlike the button setters, it wires no events, so swapping in
        /// another dialog moves no handler with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PrintPreview(PrintPreviewDialog a)
        {
            this.PrintPreviewDialog1 = a;
        }

        /// <summary>
        /// Returns the page setup dialog kept in PageSetupDialog1.
        /// </summary>
        internal virtual PageSetupDialog PageSetup()
        {
            return this.PageSetupDialog1;
        }

        /// <summary>
        /// A plain store under the same instance lock as the other setters; no event is detached or
        /// attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PageSetup(PageSetupDialog a)
        {
            this.PageSetupDialog1 = a;
        }

        /// <summary>
        /// Returns the menu item whose Click is routed to ShowPageSetup by the overload below.
        /// </summary>
        internal virtual ToolStripMenuItem PageSetupMenuItem()
        {
            return this.PageSetupToolStripMenuItem;
        }

        /// <summary>
        /// Replacing the page setup item moves the ShowPageSetup subscription from the old item to
        /// the new one: the old item is detached first, then the field is assigned, then the new
        /// item is attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PageSetupMenuItem(ToolStripMenuItem a)
        {
            // The same delegate instance is used for both the removal and the addition, which
            // keeps the two operations symmetric.
            EventHandler b = new EventHandler(this.ShowPageSetup);
            ToolStripMenuItem c = this.PageSetupToolStripMenuItem;
            if (c != null)
            {
                c.Click -= b;
            }
            this.PageSetupToolStripMenuItem = a;
            c = this.PageSetupToolStripMenuItem;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripButton9, the button that the overload below wires to
        /// HorizontalLayoutButtonClick.
        /// </summary>
        internal virtual ToolStripButton HorizontalLayoutButton()
        {
            return this.ToolStripButton9;
        }

        /// <summary>
        /// Follows the same detach, store and attach order as the other button setters. If a is
        /// null, the old button is unhooked and nothing new is attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void HorizontalLayoutButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(this.HorizontalLayoutButtonClick);
            ToolStripButton c = this.ToolStripButton9;
            if (c != null)
            {
                c.Click -= b;
            }
            this.ToolStripButton9 = a;
            c = this.ToolStripButton9;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns TableLayoutPanel1. Its setter below only assigns the panel and does not
        /// rearrange or reparent anything.
        /// </summary>
        internal virtual TableLayoutPanel RobotsLayoutPanel()
        {
            return this.TableLayoutPanel1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RobotsLayoutPanel(TableLayoutPanel a)
        {
            this.TableLayoutPanel1 = a;
        }

        /// <summary>
        /// Returns ExpTree2, the FileTreeView that the overload below connects to four handlers.
        /// </summary>
        internal virtual FileTreeView NavigationTree()
        {
            return this.ExpTree2;
        }

        /// <summary>
        /// Rewires four tree events as a group: AfterSelect to ShowNodePath, KeyUp to NodeKeyOpen,
        /// NodeMouseClick to RecordClickedNode and NodeMouseDoubleClick to OpenTreeNodeOnClick. All
        /// four are detached from the old tree before the field changes, and all four are attached
        /// to the new tree afterwards, so none of them is left on the previous tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NavigationTree(FileTreeView a)
        {
            // Each delegate is built once and used for both its removal and its addition. Any
            // event added to this group needs the same pair of lines in both blocks, or it would
            // stay attached to the replaced tree or never reach the new one.
            TreeViewEventHandler b = new TreeViewEventHandler(ShowNodePath);
            KeyEventHandler c = new KeyEventHandler(NodeKeyOpen);
            TreeNodeMouseClickEventHandler d = new TreeNodeMouseClickEventHandler(RecordClickedNode);
            TreeNodeMouseClickEventHandler e = new TreeNodeMouseClickEventHandler(OpenTreeNodeOnClick);
            FileTreeView treeView = ExpTree2;
            if (treeView != null)
            {
                treeView.AfterSelect -= b;
                treeView.KeyUp -= c;
                treeView.NodeMouseClick -= d;
                treeView.NodeMouseDoubleClick -= e;
            }
            // If a is null, the field is cleared and none of the four events is attached anywhere,
            // so selecting, typing in or clicking a tree runs none of these handlers until a tree
            // is passed again.
            ExpTree2 = a;
            treeView = ExpTree2;
            if (treeView != null)
            {
                treeView.AfterSelect += b;
                treeView.KeyUp += c;
                treeView.NodeMouseClick += d;
                treeView.NodeMouseDoubleClick += e;
            }
        }

        /// <summary>
        /// Returns ToolStrip2. Its setter only assigns and does not touch the buttons that are
        /// wired by their own overloads in this class.
        /// </summary>
        internal virtual ToolStrip ArchiveToolStrip()
        {
            return this.ToolStrip2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArchiveToolStrip(ToolStrip a)
        {
            this.ToolStrip2 = a;
        }

        /// <summary>
        /// Returns the button whose Click the overload below routes to SaveArchive_Click.
        /// </summary>
        internal virtual ToolStripButton SaveArchiveButton()
        {
            return this.ToolStripButtonSaveArchive;
        }

        /// <summary>
        /// The save button and the save menu item further down use separate handlers,
        /// SaveArchive_Click and SaveArchiveMenu_Click, so rewiring one leaves the other as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveArchiveButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(SaveArchive_Click);
            ToolStripButton toolStripButton = ToolStripButtonSaveArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ToolStripButtonSaveArchive = a;
            toolStripButton = ToolStripButtonSaveArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns the close button, whose Click is linked to CloseArchive_Click.
        /// </summary>
        internal virtual ToolStripButton CloseArchiveButton()
        {
            return this.ToolStripButtonCloseArchive;
        }

        /// <summary>
        /// Reading the field into a local before reassigning it is what lets the old close button
        /// be unhooked; the new one gets the handler only once it is stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CloseArchiveButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(CloseArchive_Click);
            ToolStripButton toolStripButton = ToolStripButtonCloseArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ToolStripButtonCloseArchive = a;
            toolStripButton = ToolStripButtonCloseArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns LabelPathArchive. No event is wired for the label, so its setter is a plain
        /// assignment.
        /// </summary>
        internal virtual Label ArchivePathLabel()
        {
            return this.LabelPathArchive;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArchivePathLabel(Label a)
        {
            this.LabelPathArchive = a;
        }

        /// <summary>
        /// Returns ContextMenuArchive. Its setter stores the menu without changing any of the
        /// archive menu items, which are wired by their own overloads.
        /// </summary>
        internal virtual ContextMenuStrip ArchiveContextMenu()
        {
            return this.ContextMenuArchive;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArchiveContextMenu(ContextMenuStrip a)
        {
            this.ContextMenuArchive = a;
        }

        /// <summary>
        /// Returns the menu item wired to SaveArchiveMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem SaveArchiveMenuItem()
        {
            return this.SaveArchiveToolStripMenuItem;
        }

        /// <summary>
        /// Moves SaveArchiveMenu_Click from the stored item to the one passed in; a null argument
        /// just removes it and clears the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SaveArchiveMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SaveArchiveMenu_Click);
            ToolStripMenuItem c = this.SaveArchiveToolStripMenuItem;
            if (c != null)
            {
                c.Click -= b;
            }
            this.SaveArchiveToolStripMenuItem = a;
            c = this.SaveArchiveToolStripMenuItem;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem17Separator. Neither separator has event wiring here, so both
        /// separator setters only store.
        /// </summary>
        internal virtual ToolStripSeparator ArchiveMenuSeparator1()
        {
            return this.ToolStripMenuItem17Separator;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArchiveMenuSeparator1(ToolStripSeparator a)
        {
            this.ToolStripMenuItem17Separator = a;
        }

        /// <summary>
        /// Returns the menu item routed to CloseArchiveMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem CloseArchiveMenuItem()
        {
            return this.CloseArchiveToolStripMenuItem;
        }

        /// <summary>
        /// Detaches CloseArchiveMenu_Click from the previous item before assigning, so only the
        /// item in the field responds through this handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void CloseArchiveMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(CloseArchiveMenu_Click);
            ToolStripMenuItem c = this.CloseArchiveToolStripMenuItem;
            if (c != null)
            {
                c.Click -= b;
            }
            this.CloseArchiveToolStripMenuItem = a;
            c = this.CloseArchiveToolStripMenuItem;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns the ArchiveMenuSeparator field, which the overload below replaces without any
        /// event wiring.
        /// </summary>
        internal virtual ToolStripSeparator ArchiveMenuSeparator2()
        {
            return this.ArchiveMenuSeparator;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArchiveMenuSeparator2(ToolStripSeparator a)
        {
            this.ArchiveMenuSeparator = a;
        }

        /// <summary>
        /// Returns the button that creates a new file through NewFileInArchive_Click.
        /// </summary>
        internal virtual ToolStripButton NewFileInArchiveButton()
        {
            return this.ToolStripButtonNewFileArchive;
        }

        /// <summary>
        /// Same rewiring sequence; reassigning the same button leaves it with one
        /// NewFileInArchive_Click subscription from this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewFileInArchiveButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(NewFileInArchive_Click);
            ToolStripButton toolStripButton = ToolStripButtonNewFileArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ToolStripButtonNewFileArchive = a;
            toolStripButton = ToolStripButtonNewFileArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripButtonDeleteFileArchive.
        /// </summary>
        internal virtual ToolStripButton DeleteFileFromArchiveButton()
        {
            return this.ToolStripButtonDeleteFileArchive;
        }

        /// <summary>
        /// Wires the delete button to DeleteFileInArchive_Click, moving the handler off whatever
        /// button was stored before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void DeleteFileFromArchiveButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(DeleteFileInArchive_Click);
            ToolStripButton toolStripButton = ToolStripButtonDeleteFileArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ToolStripButtonDeleteFileArchive = a;
            toolStripButton = ToolStripButtonDeleteFileArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns the new-folder button that the setter below links to NewFolderInArchive_Click.
        /// </summary>
        internal virtual ToolStripButton NewFolderInArchiveButton()
        {
            return this.ToolStripButtonNewFolderArchive;
        }

        /// <summary>
        /// Old button first loses NewFolderInArchive_Click, then the field changes, then the new
        /// button gains it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewFolderInArchiveButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(NewFolderInArchive_Click);
            ToolStripButton toolStripButton = ToolStripButtonNewFolderArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ToolStripButtonNewFolderArchive = a;
            toolStripButton = ToolStripButtonNewFolderArchive;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns the menu item routed to NewFileInArchiveMenu_Click, a separate handler from the
        /// button's NewFileInArchive_Click.
        /// </summary>
        internal virtual ToolStripMenuItem NewFileInArchiveMenuItem()
        {
            return this.NewFileInArchiveToolStripMenuItem;
        }

        /// <summary>
        /// Keeps the subscription on whichever item is stored; passing null leaves the new-file
        /// command with no menu item wired here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewFileInArchiveMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(NewFileInArchiveMenu_Click);
            ToolStripMenuItem toolStripMenuItem = NewFileInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            NewFileInArchiveToolStripMenuItem = a;
            toolStripMenuItem = NewFileInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// This getter and its setter work on RemoveInArchiveToolStripMenuItem rather than on a
        /// field named for deletion.
        /// </summary>
        internal virtual ToolStripMenuItem DeleteFileFromArchiveMenuItem()
        {
            return this.RemoveInArchiveToolStripMenuItem;
        }

        /// <summary>
        /// Attaches RemoveInArchiveMenu_Click, not the button's DeleteFileInArchive_Click, so the
        /// menu item and the button reach different handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void DeleteFileFromArchiveMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(RemoveInArchiveMenu_Click);
            ToolStripMenuItem toolStripMenuItem = RemoveInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            RemoveInArchiveToolStripMenuItem = a;
            toolStripMenuItem = RemoveInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns the menu item wired to NewFolderInArchiveMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem NewFolderInArchiveMenuItem()
        {
            return this.NewFolderInArchiveToolStripMenuItem;
        }

        /// <summary>
        /// Detach, store, attach, as in the other menu setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void NewFolderInArchiveMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(NewFolderInArchiveMenu_Click);
            ToolStripMenuItem toolStripMenuItem = NewFolderInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            NewFolderInArchiveToolStripMenuItem = a;
            toolStripMenuItem = NewFolderInArchiveToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ReverseToolStripButton, linked to Reverse_Click.
        /// </summary>
        internal virtual ToolStripButton ReverseOrderButton()
        {
            return this.ReverseToolStripButton;
        }

        /// <summary>
        /// Moves Reverse_Click to the new button. The matching menu item further down uses
        /// ReverseOrderMenu_Click instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ReverseOrderButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(Reverse_Click);
            ToolStripButton toolStripButton = ReverseToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            ReverseToolStripButton = a;
            toolStripButton = ReverseToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns ReverseOrderToolStripMenuItem.
        /// </summary>
        internal virtual ToolStripMenuItem ReverseOrderMenuItem()
        {
            return this.ReverseOrderToolStripMenuItem;
        }

        /// <summary>
        /// Keeps ReverseOrderMenu_Click on the stored item only, by removing it from the old item
        /// before assigning the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ReverseOrderMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(ReverseOrderMenu_Click);
            ToolStripMenuItem toolStripMenuItem = ReverseOrderToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            ReverseOrderToolStripMenuItem = a;
            toolStripMenuItem = ReverseOrderToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns tsbRobSim, whose Click the setter routes to OnCheckConnectionClicked.
        /// </summary>
        internal virtual ToolStripButton RobSimButton()
        {
            return this.tsbRobSim;
        }

        /// <summary>
        /// Replacing tsbRobSim moves OnCheckConnectionClicked with it; a null argument leaves that
        /// handler attached to no button from this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RobSimButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(OnCheckConnectionClicked);
            ToolStripButton toolStripButton = tsbRobSim;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            tsbRobSim = a;
            toolStripButton = tsbRobSim;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns ContextMenuTpUser. Its setter stores the menu without wiring, so items such as
        /// the edit item below keep their own subscriptions.
        /// </summary>
        internal virtual ContextMenuStrip InlineFormListContextMenu()
        {
            return this.ContextMenuTpUser;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void InlineFormListContextMenu(ContextMenuStrip a)
        {
            this.ContextMenuTpUser = a;
        }

        /// <summary>
        /// Returns the menu item that opens the dialog through KfdFileMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem KfdFileMenuItem()
        {
            return this.KfdFileToolStripMenuItem;
        }

        /// <summary>
        /// Rewires KfdFileMenu_Click in the same order as the other menu setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void KfdFileMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(KfdFileMenu_Click);
            ToolStripMenuItem c = this.KfdFileToolStripMenuItem;
            if (c != null)
            {
                c.Click -= b;
            }
            this.KfdFileToolStripMenuItem = a;
            c = this.KfdFileToolStripMenuItem;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// ShowDialog runs the dialog modally: this handler returns only after the dialog is
        /// closed.
        /// </summary>
        private void KfdFileMenu_Click(object sender, EventArgs e)
        {
            AppGlobals.GetForms().GetFormKfdDialog().ShowDialog();
        }

        /// <summary>
        /// Show opens the form modelessly and returns at once, so the main form stays usable while
        /// it is open, unlike the ShowDialog call above.
        /// </summary>
        private void OpenKfdWizardMenu_Click(object sender, EventArgs e)
        {
            AppGlobals.GetForms().GetFormKfdAssistent().Show();
        }

        /// <summary>
        /// Returns EditToolStripMenuItem1, wired to EditMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem InlineFormListEditMenuItem()
        {
            return this.EditToolStripMenuItem1;
        }

        /// <summary>
        /// Moves EditMenu_Click from the previous edit item to the one passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void InlineFormListEditMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(EditMenu_Click);
            ToolStripMenuItem c = this.EditToolStripMenuItem1;
            if (c != null)
            {
                c.Click -= b;
            }
            this.EditToolStripMenuItem1 = a;
            c = this.EditToolStripMenuItem1;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns the indent menu item, routed to CodeIndentMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem IndentCodeMenuItem()
        {
            return this.CodeIndentToolStripMenuItem;
        }

        /// <summary>
        /// The indent menu item and the indent button below use different handlers,
        /// CodeIndentMenu_Click and CodeIndent_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void IndentCodeMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(CodeIndentMenu_Click);
            ToolStripMenuItem c = this.CodeIndentToolStripMenuItem;
            if (c != null)
            {
                c.Click -= b;
            }
            this.CodeIndentToolStripMenuItem = a;
            c = this.CodeIndentToolStripMenuItem;
            if (c != null)
            {
                c.Click += b;
            }
        }

        /// <summary>
        /// Returns CodeIndentToolStripButton.
        /// </summary>
        internal virtual ToolStripButton IndentCodeButton()
        {
            return this.CodeIndentToolStripButton;
        }

        /// <summary>
        /// Detaches CodeIndent_Click from the stored button before assigning, then attaches it to
        /// the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void IndentCodeButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(CodeIndent_Click);
            ToolStripButton toolStripButton = this.CodeIndentToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            this.CodeIndentToolStripButton = a;
            toolStripButton = this.CodeIndentToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Recent-file items 6 to 16 are backed by ToolStripMenuItem18 to ToolStripMenuItem28, an
        /// offset of twelve: item 6 is ToolStripMenuItem18 and item 16 is ToolStripMenuItem28.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem6()
        {
            return this.ToolStripMenuItem18;
        }

        /// <summary>
        /// All eleven recent-file setters attach the same SharedMenuItem_Click. WinForms passes the
        /// clicked item as the sender, so the sender is what distinguishes the items inside that
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem6(ToolStripMenuItem a)
        {
            // Although every item uses an equal delegate, -= acts on the invocation list of one
            // item only, so unhooking ToolStripMenuItem18 leaves the subscriptions on items 19 to
            // 28 untouched.
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem18;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem18 = a;
            toolStripMenuItem = this.ToolStripMenuItem18;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem19, recent-file item 7.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem7()
        {
            return this.ToolStripMenuItem19;
        }

        /// <summary>
        /// Same shared handler; detaching it from the old item 7 has no effect on the other
        /// recent-file items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem7(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem19;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem19 = a;
            toolStripMenuItem = this.ToolStripMenuItem19;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem20, recent-file item 8.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem8()
        {
            return this.ToolStripMenuItem20;
        }

        /// <summary>
        /// Moves SharedMenuItem_Click from the previous item 8 to the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem8(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem20;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem20 = a;
            toolStripMenuItem = this.ToolStripMenuItem20;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem21, recent-file item 9.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem9()
        {
            return this.ToolStripMenuItem21;
        }

        /// <summary>
        /// Same detach, store and attach sequence with SharedMenuItem_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem9(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem21;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem21 = a;
            toolStripMenuItem = this.ToolStripMenuItem21;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem22, recent-file item 10.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem10()
        {
            return this.ToolStripMenuItem22;
        }

        /// <summary>
        /// Passing null clears item 10 and leaves the shared handler on the remaining items only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem10(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem22;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem22 = a;
            toolStripMenuItem = this.ToolStripMenuItem22;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem23, recent-file item 11.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem11()
        {
            return this.ToolStripMenuItem23;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem11(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem23;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem23 = a;
            toolStripMenuItem = this.ToolStripMenuItem23;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem24, recent-file item 12.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem12()
        {
            return this.ToolStripMenuItem24;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem12(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem24;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem24 = a;
            toolStripMenuItem = this.ToolStripMenuItem24;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem25, recent-file item 13.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem13()
        {
            return this.ToolStripMenuItem25;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem13(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem25;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem25 = a;
            toolStripMenuItem = this.ToolStripMenuItem25;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem26, recent-file item 14.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem14()
        {
            return this.ToolStripMenuItem26;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem14(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem26;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem26 = a;
            toolStripMenuItem = this.ToolStripMenuItem26;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem27, recent-file item 15.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem15()
        {
            return this.ToolStripMenuItem27;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem15(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem27;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem27 = a;
            toolStripMenuItem = this.ToolStripMenuItem27;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripMenuItem28, recent-file item 16 and the last of the range.
        /// </summary>
        internal virtual ToolStripMenuItem RecentFileMenuItem16()
        {
            return this.ToolStripMenuItem28;
        }

        /// <summary>
        /// Rewires SharedMenuItem_Click for item 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem16(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(SharedMenuItem_Click);
            ToolStripMenuItem toolStripMenuItem = this.ToolStripMenuItem28;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ToolStripMenuItem28 = a;
            toolStripMenuItem = this.ToolStripMenuItem28;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ToolStripButton5, which the setter wires to ArrayWizardButtonClick.
        /// </summary>
        internal virtual ToolStripButton ArrayWizardButton()
        {
            return this.ToolStripButton5;
        }

        /// <summary>
        /// The wizard button and the wizard menu item below reach different handlers,
        /// ArrayWizardButtonClick and ArrayWizard_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArrayWizardButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(ArrayWizardButtonClick);
            ToolStripButton toolStripButton = this.ToolStripButton5;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            this.ToolStripButton5 = a;
            toolStripButton = this.ToolStripButton5;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns ArrayWizardToolStripMenuItem.
        /// </summary>
        internal virtual ToolStripMenuItem ArrayWizardMenuItem()
        {
            return this.ArrayWizardToolStripMenuItem;
        }

        /// <summary>
        /// Moves ArrayWizard_Click to the new menu item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void ArrayWizardMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(ArrayWizard_Click);
            ToolStripMenuItem toolStripMenuItem = this.ArrayWizardToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.ArrayWizardToolStripMenuItem = a;
            toolStripMenuItem = this.ArrayWizardToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns ImageListIlf. Both image-list setters only assign, so controls that already
        /// reference the old list are not changed by them.
        /// </summary>
        internal virtual ImageList InlineFormImageList()
        {
            return this.ImageListIlf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void InlineFormImageList(ImageList a)
        {
            this.ImageListIlf = a;
        }

        /// <summary>
        /// Returns ImageListFunc.
        /// </summary>
        internal virtual ImageList FunctionImageList()
        {
            return this.ImageListFunc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void FunctionImageList(ImageList a)
        {
            this.ImageListFunc = a;
        }

        /// <summary>
        /// Returns the mirror button, wired to MirrorPosition_Click.
        /// </summary>
        internal virtual ToolStripButton MirrorPositionsButton()
        {
            return this.MirrorPositionToolStripButton;
        }

        /// <summary>
        /// Detach, store, attach for MirrorPosition_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void MirrorPositionsButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(MirrorPosition_Click);
            ToolStripButton toolStripButton = MirrorPositionToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            MirrorPositionToolStripButton = a;
            toolStripButton = MirrorPositionToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Timer here is System.Windows.Forms.Timer, since the System namespace has no Timer type;
        /// its Tick events run on the UI thread.
        /// </summary>
        internal virtual Timer PollingTimer()
        {
            return this.TimerSocketLoadFile;
        }

        /// <summary>
        /// Only assigns the timer. No Tick handler is moved and the old timer's Enabled state is
        /// left as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void PollingTimer(Timer a)
        {
            this.TimerSocketLoadFile = a;
        }

        /// <summary>
        /// Returns the mirror menu item, routed to MirrorPositionMenu_Click.
        /// </summary>
        internal virtual ToolStripMenuItem MirrorPositionsMenuItem()
        {
            return this.MirrorPositionToolStripMenuItem;
        }

        /// <summary>
        /// Rewires MirrorPositionMenu_Click in the usual order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void MirrorPositionsMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(MirrorPositionMenu_Click);
            ToolStripMenuItem toolStripMenuItem = this.MirrorPositionToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.MirrorPositionToolStripMenuItem = a;
            toolStripMenuItem = this.MirrorPositionToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns AdjustStToolStripButton, linked to AdjustSt_Click.
        /// </summary>
        internal virtual ToolStripButton AdjustStButton()
        {
            return this.AdjustStToolStripButton;
        }

        /// <summary>
        /// Moves AdjustSt_Click from the stored button to the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void AdjustStButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(AdjustSt_Click);
            ToolStripButton toolStripButton = AdjustStToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            AdjustStToolStripButton = a;
            toolStripButton = AdjustStToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns AdjustStToolStripMenuItem.
        /// </summary>
        internal virtual ToolStripMenuItem AdjustStMenuItem()
        {
            return this.AdjustStToolStripMenuItem;
        }

        /// <summary>
        /// Attaches AdjustStMenu_Click, separate from the button's AdjustSt_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void AdjustStMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(AdjustStMenu_Click);
            ToolStripMenuItem toolStripMenuItem = this.AdjustStToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.AdjustStToolStripMenuItem = a;
            toolStripMenuItem = this.AdjustStToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns BlockEditToolStripButton, the field behind this bulk-edit accessor.
        /// </summary>
        internal virtual ToolStripButton BulkEditButton()
        {
            return this.BlockEditToolStripButton;
        }

        /// <summary>
        /// Wires BlockEdit_Click to the button passed in after removing it from the previous one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void BulkEditButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(BlockEdit_Click);
            ToolStripButton toolStripButton = BlockEditToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            BlockEditToolStripButton = a;
            toolStripButton = BlockEditToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns BlockEditToolStripMenuItem.
        /// </summary>
        internal virtual ToolStripMenuItem BulkEditMenuItem()
        {
            return this.BlockEditToolStripMenuItem;
        }

        /// <summary>
        /// Attaches BlockEditMenu_Click to the new menu item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void BulkEditMenuItem(ToolStripMenuItem a)
        {
            EventHandler b = new EventHandler(BlockEditMenu_Click);
            ToolStripMenuItem toolStripMenuItem = this.BlockEditToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click -= b;
            }
            this.BlockEditToolStripMenuItem = a;
            toolStripMenuItem = this.BlockEditToolStripMenuItem;
            if (toolStripMenuItem != null)
            {
                toolStripMenuItem.Click += b;
            }
        }

        /// <summary>
        /// Returns DatSortToolStripButton, linked to DatSort_Click.
        /// </summary>
        internal virtual ToolStripButton SortDatButton()
        {
            return this.DatSortToolStripButton;
        }

        /// <summary>
        /// Detach, store, attach for DatSort_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SortDatButton(ToolStripButton a)
        {
            EventHandler b = new EventHandler(DatSort_Click);
            ToolStripButton toolStripButton = DatSortToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= b;
            }
            DatSortToolStripButton = a;
            toolStripButton = DatSortToolStripButton;
            if (toolStripButton != null)
            {
                toolStripButton.Click += b;
            }
        }

        /// <summary>
        /// Returns DatSortToolStripMenuItem, the menu counterpart of the sort button above.
        /// </summary>
        internal virtual ToolStripMenuItem SortDatMenuItem()
        {
            return this.DatSortToolStripMenuItem;
        }
    }
}
