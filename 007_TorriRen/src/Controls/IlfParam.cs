using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	// One parameter field of an inline-form line: an optional comma in front of a text box; tells its form when it gets the focus.
	public class IlfParam : UserControl
	{
		public delegate void ParamEventHandler(object sender);

		private FlowLayoutPanel layoutPanel;

		private Label kommaLabel;

		private TextBox valueBox;

		private bool showKomma;

		public event ParamEventHandler ParamGotFocus;

		public IlfParam()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			LayoutPanel(new FlowLayoutPanel());
			KommaLabel(new Label());
			ValueBox(new TextBox());
			LayoutPanel().SuspendLayout();
			SuspendLayout();
			LayoutPanel().AutoSize = true;
			LayoutPanel().AutoSizeMode = AutoSizeMode.GrowAndShrink;
			LayoutPanel().Controls.Add(KommaLabel());
			LayoutPanel().Controls.Add(ValueBox());
			LayoutPanel().Location = new Point(0, 0);
			LayoutPanel().Margin = new Padding(0);
			LayoutPanel().Name = "FlowLayoutPanel1";
			LayoutPanel().WrapContents = false;
			KommaLabel().AutoSize = true;
			KommaLabel().Margin = new Padding(0, 3, 0, 0);
			KommaLabel().Name = "Label1";
			KommaLabel().Text = ",";
			KommaLabel().Visible = false;
			ValueBox().Margin = new Padding(0);
			ValueBox().Name = "TextBox1";
			ValueBox().Size = new Size(60, 20);
			ValueBox().TabIndex = 0;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(LayoutPanel());
			Margin = new Padding(0);
			Name = "IlfParam";
			LayoutPanel().ResumeLayout(false);
			LayoutPanel().PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal FlowLayoutPanel LayoutPanel()
		{
			return layoutPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal void LayoutPanel(FlowLayoutPanel value)
		{
			layoutPanel = value;
		}

		internal Label KommaLabel()
		{
			return kommaLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal void KommaLabel(Label value)
		{
			kommaLabel = value;
		}

		internal TextBox ValueBox()
		{
			return valueBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal void ValueBox(TextBox value)
		{
			EventHandler enterHandler = OnValueBoxEnter;
			TextBox previous = valueBox;
			if (previous != null)
			{
				previous.Enter -= enterHandler;
			}
			valueBox = value;
			if (value != null)
			{
				value.Enter += enterHandler;
			}
		}

		// Shows the comma that separates this parameter from the one before it.
		public bool ShowKomma
		{
			get
			{
				return showKomma;
			}
			set
			{
				showKomma = value;
				KommaLabel().Visible = value;
			}
		}

		public override string Text
		{
			get
			{
				return ValueBox().Text;
			}
			set
			{
				ValueBox().Text = value;
			}
		}

		private void OnValueBoxEnter(object sender, EventArgs e)
		{
			ParamEventHandler handler = ParamGotFocus;
			if (handler != null)
			{
				handler(this);
			}
		}
	}
}
