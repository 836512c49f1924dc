using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyvaRa
{
	/// <summary>
	/// Parameter list shown by an <see cref="InlineFormParamListButton"/>: groups of fields, one tab a group
	/// </summary>
	public class InlineFormParameterList
	{
		public Dictionary<string, ParamListGroup> Groups { get; } = new Dictionary<string, ParamListGroup>();

		/// <summary>
		/// The fields of all groups by their key
		/// </summary>
		public Dictionary<string, InlineFormFieldBase> GetControls
		{
			get
			{
				Dictionary<string, InlineFormFieldBase> controls = new Dictionary<string, InlineFormFieldBase>();
				foreach (var group in Groups.Values)
				{
					foreach (var item in group.Fields)
						controls[item.Key] = item;
				}
				return controls;
			}
		}

		/// <summary>
		/// The values of all fields by their key
		/// </summary>
		public InlineFormParameters GetParamValues
		{
			get
			{
				InlineFormParameters values = new InlineFormParameters();
				foreach (var item in GetControls.Values)
					values.AddOrChange(item.Key, item.Value);
				return values;
			}
		}

		/// <summary>
		/// True if a field's value differs from the value stored for its key
		/// </summary>
		public bool IsValueChanged(InlineFormParameters oldValues)
		{
			foreach (var item in GetControls.Values)
			{
				if (!oldValues.TryGetValue(item.Key, out string value) || value != item.Value)
					return true;
			}
			return false;
		}
	}

	public class ParamListGroup
	{
		private FlowLayoutPanel panel = new FlowLayoutPanel
		{
			FlowDirection = FlowDirection.TopDown,
			WrapContents = false,
			AutoSize = true
		};

		public string Label { get; set; }

		internal List<InlineFormFieldBase> Fields { get; } = new List<InlineFormFieldBase>();

		/// <summary>
		/// The controls shown on the group's tab
		/// </summary>
		public List<Control> Controls => new List<Control> { panel };

		public ParamListGroup(string label)
		{
			Label = label;
		}

		public void AddField(InlineFormFieldBase field)
		{
			Fields.Add(field);
			panel.Controls.Add(field);
		}
	}

	public class ParamListListField : InlineFormListField
	{
		public ParamListListField(string key, Dictionary<string, string> items, string value, Action<object, string, string> onChangedAction)
			: base(key, items, value, onChangedAction) { }
	}

	public class ParamListBoolField : InlineFormBoolField
	{
		public ParamListBoolField(string key, bool value, Action<object, bool, bool> onChangedAction)
			: base(key, value, onChangedAction) { }
	}

	public class ParamListIntField : InlineFormIntField
	{
		public ParamListIntField(string key, int min, int max, int value, Action<object, int, int> onChangedAction)
			: base(key, min, max, value, onChangedAction) { }
	}

	public class ParamListRealField : InlineFormRealField
	{
		public ParamListRealField(string key, double min, double max, double value, Action<object, double, double> onChangedAction)
			: base(key, min, max, value, onChangedAction) { }
	}
}
