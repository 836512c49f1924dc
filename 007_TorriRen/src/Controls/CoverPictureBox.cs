global using av = CoverPictureBox;
global using CoverPictureViewer = CoverPictureBox;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

// A picture box that fills its whole area with its image, keeping the image's proportions and cutting off what overhangs.
public class CoverPictureBox : PictureBox
{
	public CoverPictureBox()
	{
		SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
	}

	protected override void OnPaint(PaintEventArgs pe)
	{
		Image image = Image;
		Rectangle client = ClientRectangle;
		if (image == null || client.Width <= 0 || client.Height <= 0 || image.Width <= 0 || image.Height <= 0)
		{
			base.OnPaint(pe);
			return;
		}
		float scale = Math.Max((float)client.Width / image.Width, (float)client.Height / image.Height);
		float width = image.Width * scale;
		float height = image.Height * scale;
		pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		pe.Graphics.DrawImage(image, (client.Width - width) / 2f, (client.Height - height) / 2f, width, height);
	}
}
