using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

// A caption of the inline-form line (e.g. a key name) with a button below it that removes its field (the partner of ItemPicker).
public sealed class CaptionLabel : UserControl
{
	private TableLayoutPanel layoutPanel;

	private Label captionText;

	private Button removeButton;

	private CaptionLabel.ClickHandler clickHandler;

	public CaptionLabel()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		LayoutPanel(new TableLayoutPanel());
		CaptionText(new Label());
		RemoveButton(new Button());
		LayoutPanel().SuspendLayout();
		SuspendLayout();
		LayoutPanel().AutoSize = true;
		LayoutPanel().ColumnCount = 1;
		LayoutPanel().ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
		LayoutPanel().Controls.Add(CaptionText(), 0, 0);
		LayoutPanel().Controls.Add(RemoveButton(), 0, 1);
		LayoutPanel().Dock = DockStyle.Fill;
		LayoutPanel().Location = new Point(0, 0);
		LayoutPanel().Margin = new Padding(0);
		LayoutPanel().Name = "TableLayoutPanel1";
		LayoutPanel().RowCount = 2;
		LayoutPanel().RowStyles.Add(new RowStyle());
		LayoutPanel().RowStyles.Add(new RowStyle());
		LayoutPanel().TabIndex = 0;
		CaptionText().Anchor = AnchorStyles.Left | AnchorStyles.Right;
		CaptionText().AutoSize = true;
		CaptionText().Margin = new Padding(0, 4, 0, 4);
		CaptionText().MinimumSize = new Size(50, 16);
		CaptionText().Name = "Label1";
		CaptionText().TextAlign = ContentAlignment.MiddleCenter;
		RemoveButton().Anchor = AnchorStyles.Bottom;
		RemoveButton().Margin = new Padding(0);
		RemoveButton().Name = "Button1";
		RemoveButton().Size = new Size(28, 28);
		RemoveButton().TabIndex = 1;
		RemoveButton().Text = "-";
		RemoveButton().UseVisualStyleBackColor = true;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		Controls.Add(LayoutPanel());
		Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
		Margin = new Padding(0, 0, 0, 6);
		Name = "CaptionLabel";
		LayoutPanel().ResumeLayout(false);
		LayoutPanel().PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}

	internal TableLayoutPanel LayoutPanel()
	{
		return layoutPanel;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal void LayoutPanel(TableLayoutPanel value)
	{
		layoutPanel = value;
	}

	internal Label CaptionText()
	{
		return captionText;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal void CaptionText(Label value)
	{
		captionText = value;
	}

	internal Button RemoveButton()
	{
		return removeButton;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal void RemoveButton(Button value)
	{
		EventHandler eventHandler = OnRemoveButtonClick;
		Button previous = removeButton;
		if (previous != null)
		{
			previous.Click -= eventHandler;
		}
		removeButton = value;
		if (value != null)
		{
			value.Click += eventHandler;
		}
	}

	public void AddClickHandler(CaptionLabel.ClickHandler handler)
	{
		CaptionLabel.ClickHandler current = clickHandler;
		CaptionLabel.ClickHandler oldValue;
		do
		{
			oldValue = current;
			CaptionLabel.ClickHandler combined = (CaptionLabel.ClickHandler)Delegate.Combine(oldValue, handler);
			current = Interlocked.CompareExchange(ref clickHandler, combined, oldValue);
		}
		while ((object)current != oldValue);
	}

	public void RemoveClickHandler(CaptionLabel.ClickHandler handler)
	{
		CaptionLabel.ClickHandler current = clickHandler;
		CaptionLabel.ClickHandler oldValue;
		do
		{
			oldValue = current;
			CaptionLabel.ClickHandler remaining = (CaptionLabel.ClickHandler)Delegate.Remove(oldValue, handler);
			current = Interlocked.CompareExchange(ref clickHandler, remaining, oldValue);
		}
		while ((object)current != oldValue);
	}

	public override string Text
	{
		get
		{
			return CaptionText().Text;
		}
		set
		{
			CaptionText().Text = value;
		}
	}

	private void OnRemoveButtonClick(object sender, EventArgs e)
	{
		CaptionLabel.ClickHandler handler = clickHandler;
		if (handler != null)
		{
			handler(this, e);
		}
	}

	public delegate void ClickHandler(object sender, EventArgs e);
}
