/*
 * Exposes the form's controls to the rest of the class as same-named method pairs: calling the
 * method with no argument returns the control held in a field, and calling it with a control swaps
 * that control into the field. The controls covered are the error list, the variable list columns,
 * the advertisement panel, the toolbar buttons and the menu items. Where a control has event
 * handlers, the swap first removes the handlers from the old control, then stores the new one and
 * adds the same handlers to it. That order is what keeps each handler subscribed exactly once per
 * control. Every setter is marked Synchronized, so setters on one form run one at a time under a
 * lock on that form instance. The getters take no lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zip;
using SyvaRa;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		  /// <summary>
		  /// Returns the field as it stands, which may be null before a control has been assigned.
		  /// This is the first of many such getters, and each is virtual, so a derived form can
		  /// supply a different control.
		  /// </summary>
		  internal virtual ToolStripMenuItem GermanMenuItem()
    {
        return GermanToolStripMenuItem;
    }

    /// <summary>
    /// Synchronized on an instance method takes a lock on this form, so the detach, store and
    /// attach sequence cannot interleave with another setter on the same form. That includes the
    /// setters for other controls, because they all share the one lock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void GermanMenuItem(ToolStripMenuItem a)
    {
        // A fresh delegate is built on every call. The later -= still removes the earlier
        // subscription because two delegates compare equal when they have the same method and the
        // same target object.
        EventHandler value = GermanClick;
        ToolStripMenuItem tmp = GermanToolStripMenuItem;
        // On the first assignment the field is still null, so there is nothing to detach and this
        // step is skipped.
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        GermanToolStripMenuItem = a;
        // The field is read back rather than using a directly. If a is null, the field ends up
        // null, the attach below is skipped, and the old item keeps no GermanClick handler.
        tmp = GermanToolStripMenuItem;
        if (tmp != null)
        {
            // Passing the item that is already stored removes its handler and then adds it back.
            // The result is one subscription, not two, so one click still calls GermanClick once.
            tmp.Click += value;
        }
    }

    internal virtual ContextMenuStrip MessageListContextMenu()
    {
        return cmsMsg;
    }

    /// <summary>
    /// Only stores the context menu. Nothing is subscribed to the menu itself in this setter.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void MessageListContextMenu(ContextMenuStrip a)
    {
        cmsMsg = a;
    }

    internal virtual ToolStripMenuItem DeleteAllItem()
    {
        return DeleteAllToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void DeleteAllItem(ToolStripMenuItem a)
    {
        // Clicking this menu item runs DeleteAllMessagesClick. The handler is detached from the
        // previous item before the swap, so an item that has been replaced no longer triggers it.
        EventHandler value = DeleteAllMessagesClick;
        ToolStripMenuItem tmp = DeleteAllToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        DeleteAllToolStripMenuItem = a;
        tmp = DeleteAllToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual Panel ObjectBrowserPanel()
    {
        return pObjectBrowser;
    }

    /// <summary>
    /// Plain setters like this one only replace the field under the form lock. No event wiring
    /// follows, so swapping the panel changes nothing about which handlers run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ObjectBrowserPanel(Panel a)
    {
        pObjectBrowser = a;
    }

    internal virtual ToolStripSeparator ArchiveMenuSeparator3()
    {
        return ToolStripMenuItem3Separator;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ArchiveMenuSeparator3(ToolStripSeparator a)
    {
        ToolStripMenuItem3Separator = a;
    }

    internal virtual ToolStripMenuItem SearchInArchiveMenuItem()
    {
        return SearchInArchiveToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void SearchInArchiveMenuItem(ToolStripMenuItem a)
    {
        // Clicking this item runs SearchInArchiveClick. It uses the same remove, store, add order
        // as the other setters.
        EventHandler value = SearchInArchiveClick;
        ToolStripMenuItem tmp = SearchInArchiveToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        SearchInArchiveToolStripMenuItem = a;
        tmp = SearchInArchiveToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem RobSimMenuItem()
    {
        return RobSimToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobSimMenuItem(ToolStripMenuItem a)
    {
        // This item is wired to OnCheckConnectionRequested. The handler is chosen here and not by
        // the item's name, so that method is what a click on the item runs.
        EventHandler value = OnCheckConnectionRequested;
        ToolStripMenuItem tmp = RobSimToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        RobSimToolStripMenuItem = a;
        tmp = RobSimToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual SplitContainer BottomSplitContainer()
    {
        return SplitBottomV;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void BottomSplitContainer(SplitContainer a)
    {
        SplitBottomV = a;
    }

    internal virtual FlowLayoutPanel AdvertisementLabelPanel()
    {
        return FlowLayoutPanel11;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AdvertisementLabelPanel(FlowLayoutPanel a)
    {
        FlowLayoutPanel11 = a;
    }

    internal virtual Label AdvertisementLabel()
    {
        return lblAdvertisement;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AdvertisementLabel(Label a)
    {
        // A click on the advertisement label runs HideSecondaryPanel. None of the surrounding
        // advertisement panels get a handler, so the label is the only clickable part of this
        // group here.
        EventHandler value = HideSecondaryPanel;
        Label tmp = lblAdvertisement;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        lblAdvertisement = a;
        tmp = lblAdvertisement;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual FlowLayoutPanel AdvertisementTitlePanel()
    {
        return FlowLayoutPanel12;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AdvertisementTitlePanel(FlowLayoutPanel a)
    {
        FlowLayoutPanel12 = a;
    }

    internal virtual Panel AdvertisementPanel()
    {
        return pnlAdvertisement;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AdvertisementPanel(Panel a)
    {
        pnlAdvertisement = a;
    }

    internal virtual ToolStripButton DonateButton()
    {
        return btnDonate;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void DonateButton(ToolStripButton a)
    {
        // Clicking the donate toolbar button runs OnDonateClicked.
        EventHandler value = OnDonateClicked;
        ToolStripButton tmp = btnDonate;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        btnDonate = a;
        tmp = btnDonate;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ListView AdvertisementListView()
    {
        return ListView2;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AdvertisementListView(ListView a)
    {
        ListView2 = a;
    }

    internal virtual ToolStrip RobotsToolStrip()
    {
        return ToolStrip4;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobotsToolStrip(ToolStrip a)
    {
        ToolStrip4 = a;
    }

    internal virtual ToolStripSeparator RobotsToolStripSeparator1()
    {
        return ToolStripSeparator13;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobotsToolStripSeparator1(ToolStripSeparator a)
    {
        ToolStripSeparator13 = a;
    }

    internal virtual ToolStripSeparator DonateSeparator()
    {
        return ToolStripSeparator14Second;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void DonateSeparator(ToolStripSeparator a)
    {
        ToolStripSeparator14Second = a;
    }

    internal virtual FlowLayoutPanel ErrorListLabelPanel()
    {
        return FlowLayoutPanel13;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorListLabelPanel(FlowLayoutPanel a)
    {
        FlowLayoutPanel13 = a;
    }

    internal virtual Label ErrorListLabel()
    {
        return lblError;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorListLabel(Label a)
    {
        // Three handlers belong to this label: hover enter, hover leave and click. All three are
        // removed together and added together, so a replacement label never ends up with only some
        // of them.
        EventHandler value = OnLabelMouseEnter;
        EventHandler value2 = OnLabelMouseLeave;
        // A click on the error list label runs OnPrevPreviewClicked.
        EventHandler value3 = OnPrevPreviewClicked;
        Label tmp = lblError;
        if (tmp != null)
        {
            // The enter and leave handlers are always moved as a pair. If only one were moved, a
            // label could receive MouseEnter without the matching MouseLeave.
            tmp.MouseEnter -= value;
            tmp.MouseLeave -= value2;
            tmp.Click -= value3;
        }

        lblError = a;
        tmp = lblError;
        if (tmp != null)
        {
            tmp.MouseEnter += value;
            tmp.MouseLeave += value2;
            tmp.Click += value3;
        }
    }

    internal virtual ToolStripButton ImportProjectButton()
    {
        return btnAddRobot;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ImportProjectButton(ToolStripButton a)
    {
        // The button stored in btnAddRobot is wired to OnImportClicked.
        EventHandler value = OnImportClicked;
        ToolStripButton tmp = btnAddRobot;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        btnAddRobot = a;
        tmp = btnAddRobot;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripSeparator RobotsToolStripSeparator2()
    {
        return ToolStripSeparator15;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobotsToolStripSeparator2(ToolStripSeparator a)
    {
        ToolStripSeparator15 = a;
    }

    internal virtual ToolStripButton OptionPackagesButton()
    {
        return btnAddKop;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OptionPackagesButton(ToolStripButton a)
    {
        // Clicking the button held in btnAddKop runs OptionPackagesClick.
        EventHandler value = OptionPackagesClick;
        ToolStripButton tmp = btnAddKop;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        btnAddKop = a;
        tmp = btnAddKop;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripSplitButton OpenArchiveSplitButton()
    {
        return btnOpenArchiveRobot;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenArchiveSplitButton(ToolStripSplitButton a)
    {
        // A ToolStripSplitButton raises ButtonClick only for its main face and not for its
        // drop-down arrow. Opening the drop-down therefore does not run OpenArchiveClick.
        EventHandler value = OpenArchiveClick;
        ToolStripSplitButton tmp = btnOpenArchiveRobot;
        if (tmp != null)
        {
            tmp.ButtonClick -= value;
        }

        btnOpenArchiveRobot = a;
        tmp = btnOpenArchiveRobot;
        if (tmp != null)
        {
            tmp.ButtonClick += value;
        }
    }

    internal virtual ToolStripMenuItem OpenArchiveMenuItem()
    {
        return OpenArchiveToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenArchiveMenuItem(ToolStripMenuItem a)
    {
        // This is the same OpenArchiveClick handler that the split button uses, so the menu item
        // and the split button start the same action. Each control keeps its own subscription, so
        // swapping one does not unhook the other.
        EventHandler value = OpenArchiveClick;
        ToolStripMenuItem tmp = OpenArchiveToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        OpenArchiveToolStripMenuItem = a;
        tmp = OpenArchiveToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem OpenFolderMenuItem()
    {
        return OpenFolderToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenFolderMenuItem(ToolStripMenuItem a)
    {
        // Clicking this item runs OnBrowseFolderClick.
        EventHandler value = OnBrowseFolderClick;
        ToolStripMenuItem tmp = OpenFolderToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        OpenFolderToolStripMenuItem = a;
        tmp = OpenFolderToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem AddFilesToArchiveMenuItem()
    {
        return RefreshFolderToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void AddFilesToArchiveMenuItem(ToolStripMenuItem a)
    {
        // The menu item stored in the RefreshFolderToolStripMenuItem field is wired to
        // AddFilesToArchiveClick. That handler is what runs when the item is clicked.
        EventHandler value = AddFilesToArchiveClick;
        ToolStripMenuItem tmp = RefreshFolderToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        RefreshFolderToolStripMenuItem = a;
        tmp = RefreshFolderToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual Panel ErrorListPanel()
    {
        return pErrors;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorListPanel(Panel a)
    {
        pErrors = a;
    }

    internal virtual ListView ErrorListView()
    {
        return lvwErrors;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorListView(ListView a)
    {
        // The two handlers have different delegate types: one for selection changes and one for
        // mouse events. ItemSelectionChanged fires both when a row becomes selected and when it
        // becomes deselected, so the handler sees both transitions.
        ListViewItemSelectionChangedEventHandler value = ErrorListItemSelectionChanged;
        // A double-click on the error list runs ErrorListMouseDoubleClick.
        MouseEventHandler value2 = ErrorListMouseDoubleClick;
        ListView tmp = lvwErrors;
        if (tmp != null)
        {
            tmp.ItemSelectionChanged -= value;
            // Both handlers are removed from the old list view before it is replaced. After the
            // swap the old view no longer reacts to selection or double-click.
            tmp.MouseDoubleClick -= value2;
        }

        lvwErrors = a;
        tmp = lvwErrors;
        if (tmp != null)
        {
            tmp.ItemSelectionChanged += value;
            tmp.MouseDoubleClick += value2;
        }
    }

    internal virtual ListView ThirdListView()
    {
        return ListView4;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ThirdListView(ListView a)
    {
        ListView4 = a;
    }

    /// <summary>
    /// These column headers are only stored and returned. They carry no events, so replacing one
    /// changes only which header object the field points to.
    /// </summary>
    internal virtual ColumnHeader ErrorDescriptionColumn()
    {
        return colErrDescription;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorDescriptionColumn(ColumnHeader a)
    {
        colErrDescription = a;
    }

    internal virtual ColumnHeader ErrorLineColumn()
    {
        return colErrLine;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorLineColumn(ColumnHeader a)
    {
        colErrLine = a;
    }

    internal virtual ColumnHeader ErrorColumnColumn()
    {
        return colErrCol;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorColumnColumn(ColumnHeader a)
    {
        colErrCol = a;
    }

    internal virtual ContextMenuStrip ErrorListContextMenu()
    {
        return cmsErrors;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ErrorListContextMenu(ContextMenuStrip a)
    {
        cmsErrors = a;
    }

    internal virtual ToolStripMenuItem JumpToErrorMenuItem()
    {
        return tsmGoToError;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void JumpToErrorMenuItem(ToolStripMenuItem a)
    {
        // Clicking this context menu item runs JumpToErrorClick.
        EventHandler value = JumpToErrorClick;
        ToolStripMenuItem tmp = tsmGoToError;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        tsmGoToError = a;
        tmp = tsmGoToError;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    /// <summary>
    /// With System.Windows.Forms imported and no other Timer namespace in scope, this Timer is the
    /// Windows Forms timer, whose Tick events run on the UI thread.
    /// </summary>
    internal virtual Timer RefreshTimer()
    {
        return timLineNumberRefresh;
    }

    /// <summary>
    /// Only the field is replaced. No Tick handler is attached or detached here, and the timer's
    /// running state is left as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RefreshTimer(Timer a)
    {
        timLineNumberRefresh = a;
    }

    /// <summary>
    /// The five variable list columns, for name, type, value, global and info, follow the plain
    /// getter and setter pattern with no events.
    /// </summary>
    internal virtual ColumnHeader VariableNameColumn()
    {
        return colVarName;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void VariableNameColumn(ColumnHeader a)
    {
        colVarName = a;
    }

    internal virtual ColumnHeader VariableTypeColumn()
    {
        return colVarType;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void VariableTypeColumn(ColumnHeader a)
    {
        colVarType = a;
    }

    internal virtual ColumnHeader VariableValueColumn()
    {
        return colValue;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void VariableValueColumn(ColumnHeader a)
    {
        colValue = a;
    }

    internal virtual ColumnHeader VariableGlobalColumn()
    {
        return colVarGlobal;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void VariableGlobalColumn(ColumnHeader a)
    {
        colVarGlobal = a;
    }

    internal virtual ColumnHeader VariableInfoColumn()
    {
        return colVarInfo;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void VariableInfoColumn(ColumnHeader a)
    {
        colVarInfo = a;
    }

    internal virtual TableLayoutPanel UserInlineFormsLayoutPanel()
    {
        return TableLayoutPanel4;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void UserInlineFormsLayoutPanel(TableLayoutPanel a)
    {
        TableLayoutPanel4 = a;
    }

    internal virtual ToolStrip UserInlineFormsToolStrip()
    {
        return ToolStrip5;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void UserInlineFormsToolStrip(ToolStrip a)
    {
        ToolStrip5 = a;
    }

    internal virtual ToolStripButton InlineFormSettingsButton()
    {
        return tspIlfOptions;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void InlineFormSettingsButton(ToolStripButton a)
    {
        // The toolbar button uses InlineFormSettingsButtonClick, while the matching menu item
        // below uses a separate handler, InlineFormSettingsClick. The two controls are therefore
        // not guaranteed to do the same thing.
        EventHandler value = InlineFormSettingsButtonClick;
        ToolStripButton tmp = tspIlfOptions;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        tspIlfOptions = a;
        tmp = tspIlfOptions;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem InlineFormSettingsMenuItem()
    {
        return SettingsInlineFormsToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void InlineFormSettingsMenuItem(ToolStripMenuItem a)
    {
        // Clicking this menu item runs InlineFormSettingsClick, which is separate from the toolbar
        // button's handler.
        EventHandler value = InlineFormSettingsClick;
        ToolStripMenuItem tmp = SettingsInlineFormsToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        SettingsInlineFormsToolStripMenuItem = a;
        tmp = SettingsInlineFormsToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripButton RenamePdatButton()
    {
        return PdatToolStripButton;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RenamePdatButton(ToolStripButton a)
    {
        // Clicking the Pdat toolbar button runs RenamePdatButtonClick. The menu item below uses
        // RenamePdatClick, so again the button and the menu item have separate handlers.
        EventHandler value = RenamePdatButtonClick;
        ToolStripButton tmp = PdatToolStripButton;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        PdatToolStripButton = a;
        tmp = PdatToolStripButton;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem RenamePdatMenuItem()
    {
        return PdatRenameToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RenamePdatMenuItem(ToolStripMenuItem a)
    {
        // Clicking this menu item runs RenamePdatClick.
        EventHandler value = RenamePdatClick;
        ToolStripMenuItem tmp = PdatRenameToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        PdatRenameToolStripMenuItem = a;
        tmp = PdatRenameToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripButton OpenCloseAllSpsFoldsButton()
    {
        return OpenSPSToolStripButton;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenCloseAllSpsFoldsButton(ToolStripButton a)
    {
        // Clicking the toolbar button runs OpenCloseAllSpsFoldsButtonClick.
        EventHandler value = OpenCloseAllSpsFoldsButtonClick;
        ToolStripButton tmp = OpenSPSToolStripButton;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        OpenSPSToolStripButton = a;
        tmp = OpenSPSToolStripButton;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem OpenCloseAllSpsFoldsMenuItem()
    {
        return ToggleAllSPSToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenCloseAllSpsFoldsMenuItem(ToolStripMenuItem a)
    {
        // The menu item held in ToggleAllSPSToolStripMenuItem is wired to
        // OpenCloseAllSpsFoldsClick. That is a different method from the toolbar button's handler.
        EventHandler value = OpenCloseAllSpsFoldsClick;
        ToolStripMenuItem tmp = ToggleAllSPSToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        ToggleAllSPSToolStripMenuItem = a;
        tmp = ToggleAllSPSToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripSeparator ToolsMenuSeparator1()
    {
        return ToolStripMenuItem16Separator;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ToolsMenuSeparator1(ToolStripSeparator a)
    {
        ToolStripMenuItem16Separator = a;
    }

    internal virtual ToolStripMenuItem OpenFolderInExplorerMenuItem()
    {
        return OpenFolderInExplorerToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void OpenFolderInExplorerMenuItem(ToolStripMenuItem a)
    {
        // Clicking this item runs OpenFolderInExplorerClick. The field without a suffix is the one
        // this setter uses.
        EventHandler value = OpenFolderInExplorerClick;
        ToolStripMenuItem tmp = OpenFolderInExplorerToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        OpenFolderInExplorerToolStripMenuItem = a;
        tmp = OpenFolderInExplorerToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripButton ToolBaseOverviewButton()
    {
        return ToolBaseOverviewToolStripButton;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ToolBaseOverviewButton(ToolStripButton a)
    {
        // Clicking the toolbar button runs ToolBaseOverviewButtonClick.
        EventHandler value = ToolBaseOverviewButtonClick;
        ToolStripButton tmp = ToolBaseOverviewToolStripButton;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        ToolBaseOverviewToolStripButton = a;
        tmp = ToolBaseOverviewToolStripButton;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem ToolBaseOverviewMenuItem()
    {
        return ToolBaseOverviewToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void ToolBaseOverviewMenuItem(ToolStripMenuItem a)
    {
        // Clicking the menu item runs ToolBaseOverviewClick, which is a different method from the
        // toolbar button's handler.
        EventHandler value = ToolBaseOverviewClick;
        ToolStripMenuItem tmp = ToolBaseOverviewToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        ToolBaseOverviewToolStripMenuItem = a;
        tmp = ToolBaseOverviewToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual TableLayoutPanel RobSimLayoutPanel()
    {
        return TableLayoutPanel3;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobSimLayoutPanel(TableLayoutPanel a)
    {
        TableLayoutPanel3 = a;
    }

    internal virtual FlowLayoutPanel RobSimFlowPanel()
    {
        return FlowLayoutPanel14;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobSimFlowPanel(FlowLayoutPanel a)
    {
        FlowLayoutPanel14 = a;
    }

    /// <summary>
    /// The compile, start and stop buttons and the three Krc4Label fields are only stored. No Click
    /// handler is attached in any of these setters.
    /// </summary>
    internal virtual Button CompileButton()
    {
        return btnCompile1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void CompileButton(Button a)
    {
        // Replacing this button does not carry over any handlers the previous button had, because
        // this setter neither removes nor adds them.
        btnCompile1 = a;
    }

    internal virtual Krc4Label SubmitLabel()
    {
        return lblSubmit1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void SubmitLabel(Krc4Label a)
    {
        lblSubmit1 = a;
    }

    internal virtual Krc4Label DrivesLabel()
    {
        return lblDrives1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void DrivesLabel(Krc4Label a)
    {
        lblDrives1 = a;
    }

    internal virtual Krc4Label RobotLabel()
    {
        return lblRob1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void RobotLabel(Krc4Label a)
    {
        lblRob1 = a;
    }

    internal virtual Button StartButton()
    {
        return btnStart1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void StartButton(Button a)
    {
        btnStart1 = a;
    }

    internal virtual Button StopButton()
    {
        return btnStop1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void StopButton(Button a)
    {
        btnStop1 = a;
    }

    internal virtual ToolStripMenuItem FindAllReferencesMenuItem()
    {
        return SearchAllReferencesToolStripMenuItem;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void FindAllReferencesMenuItem(ToolStripMenuItem a)
    {
        // Clicking this item runs FindReferencesClick.
        EventHandler value = FindReferencesClick;
        ToolStripMenuItem tmp = SearchAllReferencesToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        SearchAllReferencesToolStripMenuItem = a;
        tmp = SearchAllReferencesToolStripMenuItem;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    internal virtual ToolStripMenuItem FileListOpenFolderInExplorerMenuItem()
    {
        return OpenFolderInExplorerToolStripMenuItem1;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    internal virtual void FileListOpenFolderInExplorerMenuItem(ToolStripMenuItem a)
    {
        // The field with suffix 1 is wired to OnShowFileInExplorerClick. The unsuffixed
        // OpenFolderInExplorerToolStripMenuItem is wired to OpenFolderInExplorerClick, so the two
        // items with near-identical names call different handlers.
        EventHandler value = OnShowFileInExplorerClick;
        ToolStripMenuItem tmp = OpenFolderInExplorerToolStripMenuItem1;
        if (tmp != null)
        {
            tmp.Click -= value;
        }

        OpenFolderInExplorerToolStripMenuItem1 = a;
        tmp = OpenFolderInExplorerToolStripMenuItem1;
        if (tmp != null)
        {
            tmp.Click += value;
        }
    }

    /// <summary>
    /// The global:: prefix makes the compiler resolve CoverPictureBox from the root namespace. A
    /// type with the same name inside TorriRen or SyvaRa is therefore not picked up. This member
    /// only reads the field, with no setter or event wiring.
    /// </summary>
    internal virtual global::CoverPictureBox GetCoverPictureBox()
    {
        return PictureBoxCover1;
    }
}
}
