/*
 * Hosts an editor control over one list view subitem by attaching to a native window handle. The
 * constructor adds the editor, hidden, to the list view's controls, creates a watcher and then
 * takes over the handle. When a show-window message reaches WndProc, either directly or through
 * ForwardMessage, the editor is positioned and filled from the list view's current edit context;
 * when it is a hide message, the editor is hidden and both handles are released. EditContext holds
 * the item, subitem index, text and start time of one edit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

sealed class SubItemEditHost : NativeWindow, IWin32Window
{
    private EditorWatcherWindow watcher;
    private EditContext context;
    private Control editor;
    private EditableListView listView;

    #region Constructors
    private SubItemEditHost() { }

    public SubItemEditHost(IntPtr handle, EditableListView owner, Control editorControl)
    {
        listView = owner;
        context = listView.GetEditContext();

        // A null editorControl falls back to a new TextBox.
        if (editorControl == null)
        {
            editor = new TextBox();
        }
        else
        {
            editor = editorControl;
        }
        editor.Hide();
        // The Contains check keeps an editor the list view already owns from being added twice.
        if (!listView.Controls.Contains(editor))
        {
            listView.Controls.Add(editor);
        }

        watcher = new EditorWatcherWindow(listView, editor, this);
        // Messages reach WndProc only after AssignHandle, and by then the editor and watcher
        // already exist.
        AssignHandle(handle);
    }
    #endregion

    public new IntPtr Handle
    {
        get
        {
            return base.Handle;
        }
    }

    /// <summary>
    /// Makes the edit box visible on the list view
    /// </summary>
    public void ShowEditor()
    {
        // With no edited item, the method returns early and the editor stays hidden.
        if (listView.GetEditedItem() == null)
            return;
        //Get item bounds
        EditContext editContext = listView.GetEditContext();
        ListViewItem item = editContext.GetItem();
        EditContext current = listView.GetEditContext();

        // Subitem 0 uses the label portion of the item rectangle; any other index, such as 2, uses
        // GetSubItemBounds(item.Index, 2).
        Rectangle bounds = current.GetSubItemIndex() > 0 ? 
            listView.GetSubItemBounds(item.Index, listView.GetEditContext().GetSubItemIndex()) : listView.GetItemRect(item.Index, ItemBoundsPortion.Label);
        //Position and show it.
        editor.Size = bounds.Size;
        editor.Location = bounds.Location;
        editor.Top -= 1;
        editor.Show();
        //Copy item text and give it focus
        editor.Text = item.SubItems[(listView.GetEditContext().GetSubItemIndex())].Text;
        editor.Focus();
    }

    /// <summary>
    /// Hide the editbox
    /// </summary>
    public void HideEditor()
    {
        editor.Hide();
        // After both handles are released, neither WndProc receives further messages, so editing
        // again needs a new host.
        ReleaseHandle();
        watcher.ReleaseHandle();
    }

    /// <summary>
    /// Analog of the Control's WndProc-method
    /// </summary>
    /// <param name="m"></param>
    public void ForwardMessage(ref Message m)
    {
        WndProc(ref m);
    }

    protected override void WndProc(ref Message m)
    {
        //msg=0x0018=WM_SHOWWINDOW	
        if (m.Msg == 0x0018)
        {
            //If wParam is TRUE a window is being shown,
            //otherwise it is being hidden.
            bool showing = (m.WParam != IntPtr.Zero);
            // A nonzero wParam, such as 1, shows the editor; 0 hides it and releases the handles.
            if (showing)
            {
                ShowEditor();
            }
            else
            {
                HideEditor();
            }
        }
    }
}

struct EditContext
{
    internal DateTime startedAt;
    private string text;
    private EditableListItem item;
    private int subItemIndex;

    public EditContext(EditableListItem listItem, int index, string itemText)
    {
        item = listItem;
        subItemIndex = index;
        text = itemText;
        // A default EditContext leaves item null, the index 0 and startedAt unset.
        startedAt = DateTime.Now;
    }

    public string GetText()
    {
        return text;
    }

    public EditableListItem GetItem()
    {
        return item;
    }

    public int GetSubItemIndex()
    {
        return subItemIndex;
    }
}
