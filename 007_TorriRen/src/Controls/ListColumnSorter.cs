using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	// Sorts ListView rows by the text of one column: numerically when both cells are numbers, else as text ignoring case.
	public class ListColumnSorter : IComparer
	{
		private int _column;

		private SortOrder _order;

		public ListColumnSorter()
		{
			_column = 0;
			_order = SortOrder.None;
		}

		public int Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
			}
		}

		public SortOrder Order
		{
			get
			{
				return _order;
			}
			set
			{
				_order = value;
			}
		}

		public int Compare(object x, object y)
		{
			if (_order == SortOrder.None)
			{
				return 0;
			}
			string left = CellText((ListViewItem)x);
			string right = CellText((ListViewItem)y);
			double leftNumber;
			double rightNumber;
			int result;
			if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out leftNumber) && double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out rightNumber))
			{
				result = leftNumber.CompareTo(rightNumber);
			}
			else
			{
				result = Operators.CompareString(left, right, true);
			}
			if (_order == SortOrder.Descending)
			{
				return checked(-result);
			}
			return result;
		}

		private string CellText(ListViewItem item)
		{
			if (item == null || _column >= item.SubItems.Count)
			{
				return string.Empty;
			}
			return item.SubItems[_column].Text;
		}
	}

	public class ListItemComparer : ListColumnSorter
	{
		public ListItemComparer(int column, SortOrder order)
		{
			Column = column;
			Order = order;
		}
	}
}
