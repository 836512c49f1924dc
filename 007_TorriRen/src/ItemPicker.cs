/*
 * Defines a WinForms user control that stacks a drop-down list above an image button and exposes
 * the list's text as the control's Text. Clicking the button calls the registered
 * ItemChangedHandler delegates with the button's click arguments; choosing a different list item
 * calls nothing. The child controls are stored through setter methods, and the button setter moves
 * the Click subscription to whichever button is current. Handlers are added and removed without
 * locks, through compare-and-exchange loops on one shared delegate field.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

#endregion

[DesignerGenerated]
public sealed class ItemPicker : UserControl
{
  private IContainer components;
  private TableLayoutPanel layoutPanel;
  private ComboBox itemCombo;
  private Button actionButton;
  /// <summary>
  /// Multicast delegate that only AddChangedHandler and RemoveChangedHandler write, and that
  /// OnActionButtonClick reads.
  /// </summary>
  private ItemPicker.ItemChangedHandler changedHandler;

  public ItemPicker()
  {
    this.InitializeComponent();
  }

  //UserControl overrides dispose to clean up the component list.
  [DebuggerNonUserCode]
  protected override void Dispose(bool disposing)
  {
    try
    {
      if (disposing && this.components != null)
        this.components.Dispose();
    }
    finally
    {
      base.Dispose(disposing);
    }
  }

  [DebuggerStepThrough]
  private void InitializeComponent()
  {
    this.LayoutPanel(new TableLayoutPanel());
    this.ItemCombo(new ComboBox());
    this.ActionButton(new Button());
    this.LayoutPanel().SuspendLayout();
    this.SuspendLayout();
    this.LayoutPanel().AutoSize = true;
    this.LayoutPanel().ColumnCount = 1;
    this.LayoutPanel().ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
    this.LayoutPanel().Controls.Add(this.ItemCombo(), 0, 0);
    this.LayoutPanel().Controls.Add(this.ActionButton(), 0, 1);
    this.LayoutPanel().Dock = DockStyle.Fill;
    this.LayoutPanel().Location = new System.Drawing.Point(0, 0);
    this.LayoutPanel().Margin = new Padding(3, 4, 3, 4);
    this.LayoutPanel().Name = "TableLayoutPanel1";
    this.LayoutPanel().RowCount = 2;
    this.LayoutPanel().RowStyles.Add(new RowStyle());
    this.LayoutPanel().RowStyles.Add(new RowStyle());
    this.LayoutPanel().Size = new System.Drawing.Size(50, 56);
    this.LayoutPanel().TabIndex = 0;
    this.ItemCombo().Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
    this.ItemCombo().DropDownStyle = ComboBoxStyle.DropDownList;
    this.ItemCombo().FormattingEnabled = true;
    this.ItemCombo().Items.AddRange(new object[2]
    {
      string.Empty,
      "Demo"
    });
    this.ItemCombo().Location = new System.Drawing.Point(0, 0);
    this.ItemCombo().Margin = new Padding(0);
    this.ItemCombo().Name = "ComboBox1";
    this.ItemCombo().Size = new System.Drawing.Size(50, 24);
    this.ItemCombo().TabIndex = 0;
    this.ActionButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.ActionButton().Image = (Image) LocalizedResources.GetBitmapResource005();
    this.ActionButton().Location = new System.Drawing.Point(11, 28);
    this.ActionButton().Margin = new Padding(11, 0, 11, 0);
    this.ActionButton().Name = "Button1";
    this.ActionButton().Size = new System.Drawing.Size(28, 28);
    this.ActionButton().TabIndex = 1;
    this.ActionButton().UseVisualStyleBackColor = true;
    this.AutoScaleDimensions = new SizeF(7f, 16f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.Controls.Add(this.LayoutPanel());
    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
    this.Margin = new Padding(0, 0, 0, 6);
    this.Name = "IntefaceBar";
    this.Size = new System.Drawing.Size(50, 56);
    this.LayoutPanel().ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  internal TableLayoutPanel LayoutPanel()
  {
    return this.layoutPanel;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  internal void LayoutPanel(TableLayoutPanel value)
  {
    this.layoutPanel = value;
  }

  internal ComboBox ItemCombo()
  {
    return this.itemCombo;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  internal void ItemCombo(ComboBox value)
  {
    this.itemCombo = value;
  }

  internal Button ActionButton()
  {
    return this.actionButton;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  internal void ActionButton(Button value)
  {
    // A fresh delegate still unsubscribes the earlier one, because delegates with the same target
    // and method compare equal.
    EventHandler eventHandler = new EventHandler(this.OnActionButtonClick);
    Button button1 = this.actionButton;
    if (button1 != null)
      button1.Click -= eventHandler;
    this.actionButton = value;
    Button button2 = this.actionButton;
    if (button2 == null)
      return;
    button2.Click += eventHandler;
  }

  public void AddChangedHandler(ItemPicker.ItemChangedHandler handler)
  {
    ItemPicker.ItemChangedHandler current = this.changedHandler;
    ItemPicker.ItemChangedHandler oldValue;
    do
    {
      // If another thread replaced the field after it was read, CompareExchange returns that newer
      // value and the loop retries with it.
      oldValue = current;
      ItemPicker.ItemChangedHandler combined = (ItemPicker.ItemChangedHandler) System.Delegate.Combine(oldValue, handler);
      current = Interlocked.CompareExchange<ItemPicker.ItemChangedHandler>(ref this.changedHandler, combined, oldValue);
    }
    while ((object) current != (object) oldValue);
  }

  public void RemoveChangedHandler(ItemPicker.ItemChangedHandler handler)
  {
    ItemPicker.ItemChangedHandler current = this.changedHandler;
    ItemPicker.ItemChangedHandler oldValue;
    do
    {
      oldValue = current;
      // Delegate.Remove drops the last matching entry; if the handler is absent, the same list is
      // written back.
      ItemPicker.ItemChangedHandler remaining = (ItemPicker.ItemChangedHandler) System.Delegate.Remove(oldValue, handler);
      current = Interlocked.CompareExchange<ItemPicker.ItemChangedHandler>(ref this.changedHandler, remaining, oldValue);
    }
    while ((object) current != (object) oldValue);
  }

  public override string Text
  {
    get
    {
      return this.ItemCombo().Text;
    }
    set
    {
      IEnumerator enumerator = null;
      try
      {
        enumerator = this.ItemCombo().Items.GetEnumerator();
        while (enumerator.MoveNext())
        {
          object current = enumerator.Current;
          // Passing false makes the comparison case-sensitive, so "demo" matches no item and
          // leaves the selection unchanged, while "Demo" selects the second item.
          if (Operators.CompareString(current.ToString(), value, false) == 0)
          {
            this.ItemCombo().SelectedItem = RuntimeHelpers.GetObjectValue(current);
            break;
          }
        }
      }
      finally
      {
        if (enumerator is IDisposable)
          (enumerator as IDisposable).Dispose();
      }
    }
  }

  private void OnActionButtonClick(object sender, EventArgs e)
  {
    // Copying the field to a local keeps a concurrent removal from emptying it between the null
    // check and the call.
    ItemPicker.ItemChangedHandler handler = this.changedHandler;
    if (handler != null)
      handler(this, e);
  }

  public delegate void ItemChangedHandler(object sender, EventArgs e);
}
