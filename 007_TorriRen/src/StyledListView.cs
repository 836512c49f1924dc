public sealed class StyledListView : System.Windows.Forms.ListView
{
	private int _rowHeight;

	public StyledListView()
	{
		_rowHeight = 39;
		DoubleBuffered = true;
		System.Windows.Forms.ImageList imageList = new System.Windows.Forms.ImageList();
		imageList.ImageSize = new System.Drawing.Size(1, 39);
		SmallImageList = imageList;
		FullRowSelect = true;
		View = System.Windows.Forms.View.Details;
		ShowGroups = false;
		OwnerDraw = true;
		DrawItem += DrawListItem;
		HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
		System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
		columnHeader.Width = -2;
		Columns.Add(columnHeader);
	}

	public void SetRowHeight(int height)
	{
		System.Windows.Forms.ImageList imageList = new System.Windows.Forms.ImageList();
		_rowHeight = height;
		imageList.ImageSize = new System.Drawing.Size(1, _rowHeight);
		SmallImageList = imageList;
	}

	public void AddRow(string text, string subText1, string subText2)
	{
		System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(text);
		listViewItem.SubItems.Add(subText1);
		listViewItem.SubItems.Add(subText2);
		Items.Add(listViewItem);
	}

	private void DrawListItem(object sender, System.Windows.Forms.DrawListViewItemEventArgs e)
	{
		System.Drawing.Rectangle rectangle = e.Bounds;
		System.Drawing.Point location = rectangle.Location;
		int x = location.X;
		location = rectangle.Location;
		rectangle.Location = new System.Drawing.Point(x, checked(location.Y - 1));
		System.Drawing.Font font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
		System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(80, 80, 80));
		if ((e.State & System.Windows.Forms.ListViewItemStates.Selected) != 0)
		{
			System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(109, 200, 255), System.Drawing.Color.FromArgb(1, 170, 255), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(linearGradientBrush, e.Bounds);
			System.Drawing.Graphics graphics = e.Graphics;
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(169, 169, 169), 1f);
			int x2 = 1;
			System.Drawing.Rectangle bounds = e.Bounds;
			location = bounds.Location;
			int y = checked(location.Y + _rowHeight);
			int width = Width;
			bounds = e.Bounds;
			location = bounds.Location;
			graphics.DrawLine(pen, x2, y, width, checked(location.Y + _rowHeight));
			linearGradientBrush.Dispose();
			System.Drawing.Graphics graphics2 = e.Graphics;
			string text = e.Item.Text;
			System.Drawing.Font font2 = Font;
			System.Drawing.Brush black = System.Drawing.Brushes.Black;
			bounds = e.Bounds;
			location = bounds.Location;
			float x3 = checked(location.X + 3);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics2.DrawString(text, font2, black, x3, checked(location.Y + 5));
			int num = 0;
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(e.Item.SubItems[1].Text.Trim(), string.Empty, TextCompare: false) != 0)
			{
				System.Drawing.Graphics graphics3 = e.Graphics;
				string text2 = e.Item.SubItems[1].Text;
				System.Drawing.Font font3 = font;
				System.Drawing.Brush white = System.Drawing.Brushes.White;
				bounds = e.Bounds;
				location = bounds.Location;
				float x4 = checked(location.X + 22);
				bounds = e.Bounds;
				location = bounds.Location;
				graphics3.DrawString(text2, font3, white, x4, checked(location.Y + 5));
				num = checked((int)System.Math.Round((double)(e.Graphics.MeasureString(e.Item.SubItems[1].Text, font).Width + 4f)));
			}
			System.Drawing.Graphics graphics4 = e.Graphics;
			string text3 = ((e.Item.SubItems.Count > 3) ? e.Item.SubItems[3].Text : string.Empty);
			System.Drawing.Font font4 = Font;
			System.Drawing.Brush black2 = System.Drawing.Brushes.Black;
			bounds = e.Bounds;
			location = bounds.Location;
			float x5 = checked(location.X + 22 + num);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics4.DrawString(text3, font4, black2, x5, checked(location.Y + 5));
			System.Drawing.Graphics graphics5 = e.Graphics;
			string text4 = e.Item.SubItems[2].Text;
			System.Drawing.Font font5 = Font;
			System.Drawing.Brush black3 = System.Drawing.Brushes.Black;
			bounds = e.Bounds;
			location = bounds.Location;
			float x6 = checked(location.X + 22);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics5.DrawString(text4, font5, black3, x6, checked(location.Y + 23));
			if (e.Item.SubItems.Count > 5)
			{
				System.Drawing.Graphics graphics6 = e.Graphics;
				string text5 = e.Item.SubItems[5].Text;
				System.Drawing.Font font6 = Font;
				System.Drawing.Brush black4 = System.Drawing.Brushes.Black;
				bounds = e.Bounds;
				location = bounds.Location;
				float x7 = checked(location.X + 22);
				bounds = e.Bounds;
				location = bounds.Location;
				graphics6.DrawString(text5, font6, black4, x7, checked(location.Y + 41));
			}
		}
		else
		{
			System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(230, 230, 230), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(linearGradientBrush2, e.Bounds);
			System.Drawing.Graphics graphics7 = e.Graphics;
			System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(169, 169, 169), 1f);
			int x8 = 1;
			System.Drawing.Rectangle bounds = e.Bounds;
			location = bounds.Location;
			int y2 = checked(location.Y + _rowHeight);
			int width2 = Width;
			bounds = e.Bounds;
			location = bounds.Location;
			graphics7.DrawLine(pen2, x8, y2, width2, checked(location.Y + _rowHeight));
			linearGradientBrush2.Dispose();
			System.Drawing.Graphics graphics8 = e.Graphics;
			string text6 = e.Item.Text;
			System.Drawing.Font font7 = Font;
			System.Drawing.SolidBrush brush = solidBrush;
			bounds = e.Bounds;
			location = bounds.Location;
			float x9 = checked(location.X + 3);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics8.DrawString(text6, font7, brush, x9, checked(location.Y + 5));
			int num2 = 0;
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(e.Item.SubItems[1].Text.Trim(), string.Empty, TextCompare: false) != 0)
			{
				System.Drawing.Graphics graphics9 = e.Graphics;
				string text7 = e.Item.SubItems[1].Text;
				System.Drawing.Font font8 = font;
				System.Drawing.Brush black5 = System.Drawing.Brushes.Black;
				bounds = e.Bounds;
				location = bounds.Location;
				float x10 = checked(location.X + 22);
				bounds = e.Bounds;
				location = bounds.Location;
				graphics9.DrawString(text7, font8, black5, x10, checked(location.Y + 5));
				num2 = checked((int)System.Math.Round((double)(e.Graphics.MeasureString(e.Item.SubItems[1].Text, font).Width + 4f)));
			}
			System.Drawing.Graphics graphics10 = e.Graphics;
			string text8 = ((e.Item.SubItems.Count > 3) ? e.Item.SubItems[3].Text : string.Empty);
			System.Drawing.Font font9 = Font;
			System.Drawing.SolidBrush brush2 = solidBrush;
			bounds = e.Bounds;
			location = bounds.Location;
			float x11 = checked(location.X + 22 + num2);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics10.DrawString(text8, font9, brush2, x11, checked(location.Y + 5));
			System.Drawing.Graphics graphics11 = e.Graphics;
			string text9 = e.Item.SubItems[2].Text;
			System.Drawing.Font font10 = Font;
			System.Drawing.SolidBrush brush3 = solidBrush;
			bounds = e.Bounds;
			location = bounds.Location;
			float x12 = checked(location.X + 22);
			bounds = e.Bounds;
			location = bounds.Location;
			graphics11.DrawString(text9, font10, brush3, x12, checked(location.Y + 23));
			if (e.Item.SubItems.Count > 5)
			{
				System.Drawing.Graphics graphics12 = e.Graphics;
				string text10 = e.Item.SubItems[5].Text;
				System.Drawing.Font font11 = Font;
				System.Drawing.SolidBrush brush4 = solidBrush;
				bounds = e.Bounds;
				location = bounds.Location;
				float x13 = checked(location.X + 22);
				bounds = e.Bounds;
				location = bounds.Location;
				graphics12.DrawString(text10, font11, brush4, x13, checked(location.Y + 41));
			}
		}
		solidBrush.Dispose();
		font.Dispose();
	}
}
