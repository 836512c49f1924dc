using System.Windows.Forms;

namespace SyvaRa
{
	/// <summary>
	/// Base of every field of an inline form: a flow panel holding label, input and unit
	/// </summary>
	public class InlineFormFieldBase : FlowLayoutPanel
	{
		/// <summary>
		/// The name of the parameter the field is representing
		/// </summary>
		public string Key { get; set; }

		/// <summary>
		/// The value of the field as text
		/// </summary>
		public virtual string Value { get; set; }
	}

	public class IlfLabel : Label
	{
		public IlfLabel()
		{
			AutoSize = true;
			Font = IlfStatics.IlfFont;
			Anchor = AnchorStyles.Left;
		}
	}

	public class IlfTextBox : TextBox
	{
		public IlfTextBox()
		{
			Font = IlfStatics.IlfFont;
		}
	}

	public class IlfCheckBox : CheckBox
	{
		public IlfCheckBox()
		{
			AutoSize = true;
			Font = IlfStatics.IlfFont;
		}
	}

	public class IlfListBox : ComboBox
	{
		public IlfListBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Font = IlfStatics.IlfFont;
		}
	}

	/// <summary>
	/// Label of the KRC4 look, used by the editor
	/// </summary>
	public class Krc4Label : IlfLabel
	{
	}

	/// <summary>
	/// Button that shows a parameter list next to the inline form
	/// </summary>
	public class InlineFormParamListButton : InlineFormFieldBase
	{
		private Button button = new Button();

		public InlineFormParameterList ParamList { get; set; }

		public InlineFormParamListButton(string key, InlineFormParameterList paramList)
		{
			Key = key;
			ParamList = paramList;
			AutoSize = true;
			Margin = new Padding(5, 0, 0, 0);
			button.Size = new System.Drawing.Size(24, 24);
			button.Image = Properties.Resources.paramlist;
			button.Click += (sender, e) => InlineFormGenerator.ShowParamList(ParamList, this);
			Controls.Add(button);
		}
	}
}
