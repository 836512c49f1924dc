using System.Drawing;
using System.Windows.Forms;

namespace TorriRen
{
	// An entry of a ComboIcon: its text and the index of its image in the combo's ImageList.
	public class ComboBoxIconItem
	{
		private string _text;

		private int _imageIndex;

		public ComboBoxIconItem()
		{
			_text = string.Empty;
			_imageIndex = -1;
		}

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		public int ImageIndex
		{
			get
			{
				return _imageIndex;
			}
			set
			{
				_imageIndex = value;
			}
		}

		public override string ToString()
		{
			return _text;
		}
	}

	// A drop-down list that draws each entry's image in front of its text (the function lists above the editors).
	public class ComboIcon : ComboBox
	{
		private ImageList _imageList;

		public ComboIcon()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public ImageList ImageList
		{
			get
			{
				return _imageList;
			}
			set
			{
				_imageList = value;
				if (value != null && ItemHeight < value.ImageSize.Height)
				{
					ItemHeight = value.ImageSize.Height;
				}
				Invalidate();
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				object item = Items[e.Index];
				Rectangle bounds = e.Bounds;
				int x = bounds.Left + 1;
				if (_imageList != null)
				{
					ComboBoxIconItem iconItem = item as ComboBoxIconItem;
					if (iconItem != null && iconItem.ImageIndex >= 0 && iconItem.ImageIndex < _imageList.Images.Count)
					{
						_imageList.Draw(e.Graphics, x, checked(bounds.Top + (bounds.Height - _imageList.ImageSize.Height) / 2), iconItem.ImageIndex);
					}
					x = checked(x + _imageList.ImageSize.Width + 2);
				}
				Rectangle textBounds = new Rectangle(x, bounds.Top, checked(bounds.Right - x), bounds.Height);
				TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, textBounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
