using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

public enum TreeListViewAction
{
	Collapse,
	Expand
}

public class TreeListViewEventArgs : EventArgs
{
	private EditableListItem item;

	private TreeListViewAction action;

	public TreeListViewEventArgs(EditableListItem listItem, TreeListViewAction treeAction)
	{
		item = listItem;
		action = treeAction;
	}

	public EditableListItem Item()
	{
		return item;
	}

	public TreeListViewAction Action()
	{
		return action;
	}
}

public delegate void TreeListViewEventHandler(object sender, TreeListViewEventArgs e);

// The items of one level of an EditableListView: its top-level items, or the children of one item.
public sealed class EditableListItemCollection : IEnumerable
{
	private List<EditableListItem> items;

	private EditableListView ownerView;

	private EditableListItem ownerItem;

	private SortOrder sortOrder;

	private bool detached;

	internal EditableListItemCollection(EditableListView view, EditableListItem item)
	{
		items = new List<EditableListItem>();
		ownerView = view;
		ownerItem = item;
		sortOrder = SortOrder.Ascending;
	}

	// A copy of some items (e.g. the selection) that belongs to no level.
	internal EditableListItemCollection(IEnumerable<EditableListItem> snapshot)
	{
		items = new List<EditableListItem>(snapshot);
		sortOrder = SortOrder.None;
		detached = true;
	}

	public int Count
	{
		get
		{
			return items.Count;
		}
	}

	public EditableListItem GetItem(int index)
	{
		return items[index];
	}

	public void Add(EditableListItem item)
	{
		if (!detached)
		{
			item.Attach(ownerView, ownerItem);
		}
		items.Add(item);
		SortItems();
		RefreshView();
	}

	// Removes every item of this level.
	public void CloseAll()
	{
		foreach (EditableListItem item in items)
		{
			item.Attach(null, null);
		}
		items.Clear();
		RefreshView();
	}

	public void SetSortOrder(SortOrder order)
	{
		sortOrder = order;
		SortItems();
		RefreshView();
	}

	public IEnumerator GetEnumerator()
	{
		return items.ToArray().GetEnumerator();
	}

	private void SortItems()
	{
		if (sortOrder == SortOrder.Ascending)
		{
			items = items.OrderBy(item => item.Text, StringComparer.CurrentCultureIgnoreCase).ToList();
		}
		else if (sortOrder == SortOrder.Descending)
		{
			items = items.OrderByDescending(item => item.Text, StringComparer.CurrentCultureIgnoreCase).ToList();
		}
	}

	private void RefreshView()
	{
		if (detached)
		{
			return;
		}
		EditableListView view = ownerView;
		if (view == null && ownerItem != null)
		{
			view = ownerItem.GetTreeView();
		}
		if (view != null)
		{
			view.RefreshItems();
		}
	}
}

// A row of an EditableListView that can hold child rows.
public class EditableListItem : ListViewItem
{
	private EditableListItemCollection children;

	private EditableListItem parentItem;

	private EditableListView treeView;

	private bool expanded;

	public EditableListItem()
		: this(string.Empty, -1)
	{
	}

	public EditableListItem(string text, int imageIndex)
		: base(text, imageIndex)
	{
		children = new EditableListItemCollection(null, this);
	}

	public EditableListItemCollection GetChildren()
	{
		return children;
	}

	public EditableListItemCollection GetItems()
	{
		return children;
	}

	public EditableListItemCollection GetChildItems()
	{
		return children;
	}

	public void SetCaption(string caption)
	{
		Text = caption;
	}

	public string GetCaption()
	{
		return Text;
	}

	public int GetLevel()
	{
		if (parentItem == null)
		{
			return 0;
		}
		return checked(parentItem.GetLevel() + 1);
	}

	public EditableListItem GetParentItem()
	{
		return parentItem;
	}

	public bool IsExpanded()
	{
		return expanded;
	}

	public void Expand()
	{
		expanded = true;
		EditableListView view = GetTreeView();
		if (view != null)
		{
			view.OnItemExpanded(this);
		}
	}

	public void Collapse()
	{
		expanded = false;
		EditableListView view = GetTreeView();
		if (view != null)
		{
			view.OnItemCollapsed(this);
		}
	}

	public void Toggle()
	{
		if (expanded)
		{
			Collapse();
		}
		else
		{
			Expand();
		}
	}

	internal EditableListView GetTreeView()
	{
		if (parentItem != null)
		{
			return parentItem.GetTreeView();
		}
		return treeView;
	}

	internal void Attach(EditableListView view, EditableListItem parent)
	{
		treeView = view;
		parentItem = parent;
	}

	// A copy of the row (text, sub-items, image, colours) for lists outside the tree.
	public override object Clone()
	{
		EditableListItem clone = new EditableListItem(Text, ImageIndex);
		if (!string.IsNullOrEmpty(ImageKey))
		{
			clone.ImageKey = ImageKey;
		}
		int count = checked(SubItems.Count - 1);
		for (int i = 1; i <= count; i = checked(i + 1))
		{
			clone.SubItems.Add(SubItems[i].Text);
		}
		clone.ToolTipText = ToolTipText;
		clone.ForeColor = ForeColor;
		clone.BackColor = BackColor;
		clone.Font = Font;
		clone.Tag = Tag;
		return clone;
	}
}

// A ListView that shows EditableListItems as a tree (double-click, Enter, Left/Right open and close a row)
// and lets a row's cells be edited in place.
public class EditableListView : ListView
{
	[DllImport("user32.dll", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	private static extern IntPtr SendMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

	private const int LVM_GETEDITCONTROL = 4120;

	private const int LVM_CANCELEDITLABEL = 4275;

	// Mono answers the Win32 messages used here with nothing, so there the managed way is taken at once.
	private static bool noWin32 = Type.GetType("Mono.Runtime") != null;

	private EditableListItemCollection rootItems;

	private TreeListViewEventHandler expandedHandler;

	private TreeListViewEventHandler collapsedHandler;

	private EditContext editContext;

	private EditableListItem editedItem;

	private SubItemEditHost editHost;

	private int editColumn;

	public EditableListView()
	{
		rootItems = new EditableListItemCollection(this, null);
		View = View.Details;
		FullRowSelect = true;
		HideSelection = false;
	}

	public EditableListItemCollection GetItems()
	{
		return rootItems;
	}

	public EditableListItemCollection GetGroups()
	{
		return rootItems;
	}

	public EditableListItemCollection GetAllItems()
	{
		return rootItems;
	}

	public EditableListItemCollection GetPages()
	{
		return rootItems;
	}

	// The selected rows.
	public EditableListItemCollection RecentItems()
	{
		return new EditableListItemCollection(SelectedItems.OfType<EditableListItem>());
	}

	// Raised after a row was opened.
	public void AddExpandRequestedHandler(TreeListViewEventHandler handler)
	{
		expandedHandler = (TreeListViewEventHandler)Delegate.Combine(expandedHandler, handler);
	}

	public void RemoveExpandRequestedHandler(TreeListViewEventHandler handler)
	{
		expandedHandler = (TreeListViewEventHandler)Delegate.Remove(expandedHandler, handler);
	}

	// Raised after a row was closed.
	public void AddOpenRequestedHandler(TreeListViewEventHandler handler)
	{
		collapsedHandler = (TreeListViewEventHandler)Delegate.Combine(collapsedHandler, handler);
	}

	public void RemoveOpenRequestedHandler(TreeListViewEventHandler handler)
	{
		collapsedHandler = (TreeListViewEventHandler)Delegate.Remove(collapsedHandler, handler);
	}

	internal void OnItemExpanded(EditableListItem item)
	{
		RefreshItems();
		TreeListViewEventHandler handler = expandedHandler;
		if (handler != null)
		{
			handler(this, new TreeListViewEventArgs(item, TreeListViewAction.Expand));
		}
	}

	internal void OnItemCollapsed(EditableListItem item)
	{
		RefreshItems();
		TreeListViewEventHandler handler = collapsedHandler;
		if (handler != null)
		{
			handler(this, new TreeListViewEventArgs(item, TreeListViewAction.Collapse));
		}
	}

	// Lays the open rows out again: every top-level row, and below an open row its children, indented by level.
	internal void RefreshItems()
	{
		List<ListViewItem> selected = SelectedItems.Cast<ListViewItem>().ToList();
		BeginUpdate();
		try
		{
			base.Items.Clear();
			foreach (EditableListItem item in rootItems)
			{
				AddVisibleItem(item, 0);
			}
			foreach (ListViewItem item in selected)
			{
				if (item.ListView == this)
				{
					item.Selected = true;
				}
			}
		}
		finally
		{
			EndUpdate();
		}
	}

	private void AddVisibleItem(EditableListItem item, int level)
	{
		item.IndentCount = level;
		base.Items.Add(item);
		if (item.IsExpanded())
		{
			foreach (EditableListItem child in item.GetChildren())
			{
				AddVisibleItem(child, checked(level + 1));
			}
		}
	}

	protected override void OnMouseDoubleClick(MouseEventArgs e)
	{
		EditableListItem item = GetItemAt(e.X, e.Y) as EditableListItem;
		if (item != null)
		{
			item.Toggle();
		}
		base.OnMouseDoubleClick(e);
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		EditableListItem item = FocusedItem as EditableListItem;
		if (item != null)
		{
			if (e.KeyCode == Keys.Return)
			{
				item.Toggle();
				e.Handled = true;
			}
			else if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) && !item.IsExpanded() && item.GetChildren().Count > 0)
			{
				item.Expand();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract)
			{
				if (item.IsExpanded() && item.GetChildren().Count > 0)
				{
					item.Collapse();
					e.Handled = true;
				}
				else if (item.GetParentItem() != null)
				{
					SelectedItems.Clear();
					item.GetParentItem().Selected = true;
					item.GetParentItem().Focused = true;
					e.Handled = true;
				}
			}
		}
		base.OnKeyDown(e);
	}

	// The column under the pointer is the one a label edit that starts now will edit.
	protected override void OnMouseDown(MouseEventArgs e)
	{
		ListViewHitTestInfo info = HitTest(e.X, e.Y);
		editColumn = 0;
		if (info.Item != null && info.SubItem != null)
		{
			editColumn = Math.Max(0, info.Item.SubItems.IndexOf(info.SubItem));
		}
		base.OnMouseDown(e);
	}

	internal EditContext GetEditContext()
	{
		return editContext;
	}

	internal EditableListItem GetEditedItem()
	{
		return editedItem;
	}

	internal SubItemEditHost GetEditHost()
	{
		return editHost;
	}

	public Rectangle GetSubItemBounds(int itemIndex, int subItemIndex)
	{
		return base.Items[itemIndex].SubItems[subItemIndex].Bounds;
	}

	// The list view's own edit box is taken over by an editor laid over the chosen cell.
	protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
	{
		base.OnBeforeLabelEdit(e);
		if (e.CancelEdit)
		{
			return;
		}
		editedItem = base.Items[e.Item] as EditableListItem;
		if (editedItem == null)
		{
			return;
		}
		if (editColumn >= editedItem.SubItems.Count)
		{
			editColumn = 0;
		}
		editContext = new EditContext(editedItem, editColumn, editedItem.SubItems[editColumn].Text);
		if (noWin32)
		{
			return;
		}
		try
		{
			IntPtr editHandle = SendMessageA(Handle, LVM_GETEDITCONTROL, IntPtr.Zero, IntPtr.Zero);
			if (editHandle != IntPtr.Zero)
			{
				editHost = new SubItemEditHost(editHandle, this, null);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			noWin32 = true;
			ProjectData.ClearProjectError();
		}
	}

	protected override void OnAfterLabelEdit(LabelEditEventArgs e)
	{
		if (editHost != null)
		{
			e.CancelEdit = true;
		}
		else
		{
			editedItem = null;
		}
		base.OnAfterLabelEdit(e);
	}

	// Ends an edit begun in a cell: keeps the text (accept) or drops it, and closes the list view's own edit box.
	internal void EndEdit(bool accept, string text)
	{
		EditableListItem item = editedItem;
		if (item == null)
		{
			return;
		}
		editedItem = null;
		if (accept && text != null)
		{
			item.SubItems[editContext.GetSubItemIndex()].Text = text;
		}
		SubItemEditHost host = editHost;
		editHost = null;
		if (host != null)
		{
			host.HideEditor();
		}
		try
		{
			if (!noWin32)
			{
				SendMessageA(Handle, LVM_CANCELEDITLABEL, IntPtr.Zero, IntPtr.Zero);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			noWin32 = true;
			ProjectData.ClearProjectError();
		}
		Focus();
	}
}

// Watches the in-place editor of an EditableListView: Enter or leaving it keeps the text, Escape drops it.
internal sealed class EditorWatcherWindow : NativeWindow
{
	private const int WM_KILLFOCUS = 8;

	private const int WM_KEYDOWN = 256;

	private EditableListView listView;

	private Control editor;

	private SubItemEditHost host;

	public EditorWatcherWindow(EditableListView owner, Control editorControl, SubItemEditHost editHost)
	{
		listView = owner;
		editor = editorControl;
		host = editHost;
		AssignHandle(editor.Handle);
	}

	protected override void WndProc(ref Message m)
	{
		if (listView.GetEditHost() == host)
		{
			if (m.Msg == WM_KEYDOWN)
			{
				Keys key = (Keys)m.WParam.ToInt32();
				if (key == Keys.Return)
				{
					listView.EndEdit(true, editor.Text);
					return;
				}
				if (key == Keys.Escape)
				{
					listView.EndEdit(false, null);
					return;
				}
			}
			else if (m.Msg == WM_KILLFOCUS)
			{
				base.WndProc(ref m);
				listView.EndEdit(true, editor.Text);
				return;
			}
		}
		base.WndProc(ref m);
	}
}
