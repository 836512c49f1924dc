/*
 * Offers the keys of a dictionary in a drop-down list. Value is the selected key's text, or ""
 * when nothing is selected. The constructor turns an incoming dictionary value into its key and
 * selects it. Each selection change passes the old and new keys to the callback and resizes the
 * control to fit the new text.
 */
using SyvaRa;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace SyvaRa
{
	public class InlineFormListField : InlineFormFieldBase
	{
		private Dictionary<string, string> items;

		public string Unit
		{
			get
			{
				return unit.Text;
			}
			set
			{
				unit.Text = value;
			}
		}

		public string Label
		{
			get
			{
				return label.Text;
			}
			set
			{
				label.Text = value;
			}
		}

		public override string Value
		{
			get
			{
				return list.SelectedItem?.ToString() ?? "";
			}

			set
			{
				// A key that is not in the list gives IndexOf -1, and that -1 is assigned as the
				// index.
				list.SelectedIndex = list.Items.IndexOf(value);
			}
		}

		public Dictionary<string, string> Items
		{
			get
			{
				return items;
			}

			set
			{
				int mW = 0;

				items = value;
				list.Items.Clear();

				foreach (var item in items)
				{
					int w = IlfStatics.GetWidth(item.Key);

					if (w > mW)
					{
						mW = w;
					}

					list.Items.Add(item.Key);
				}

				// Fits the open list to the widest key plus a scrollbar: a widest key of 80 and a
				// scrollbar of 17 give 97.
				list.DropDownWidth = mW + SystemInformation.VerticalScrollBarWidth;
			}
		}

		/// <summary>
		/// Searches linearly, so when several keys share a value the first in enumeration order
		/// wins; no match gives "".
		/// </summary>
		private string GetKeyByValue(string value)
		{
			foreach (var item in Items)
			{
				if (item.Value == value)
				{
					return item.Key;
				}
			}

			return "";
		}

		private IlfLabel label = new IlfLabel();
		private IlfListBox list = new IlfListBox();
		private IlfLabel unit = new IlfLabel();

		public InlineFormListField(string key, Dictionary<string, string> items, string value, Action<object, string, string> onChangedAction)
		{
			Key = key;
			Items = items;
			// Set before SelectedIndexChanged is hooked, so the initial selection raises no
			// callback.
			Value = GetKeyByValue(value);

			valueOld = GetKeyByValue(value);

			AutoSize = true;
			FlowDirection = FlowDirection.LeftToRight;
			Margin = new Padding(5, 0, 0, 0);

			// Sizes the closed control to the initial key's text; an unmatched value measures "".
			list.Width = IlfStatics.GetWidth(valueOld) + SystemInformation.VerticalScrollBarWidth;

			OnChangedAction = onChangedAction;

			list.SelectedIndexChanged += List_SelectedIndexChanged;
			Controls.Add(label);
			Controls.Add(list);
			Controls.Add(unit);
		}

		private Action<object, string, string> OnChangedAction = null;
		private string valueOld;

		private void List_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnChangedAction?.Invoke(this, valueOld, Value);

			valueOld = Value;
			// Resizes after every change, so the closed box always fits the current key's text.
			list.Width = IlfStatics.GetWidth(Value) + SystemInformation.VerticalScrollBarWidth;
		}
	}
}
