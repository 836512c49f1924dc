global using av = CoverPictureBox;
global using CoverPictureViewer = CoverPictureBox;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

// A picture box that fills its whole area with its image, keeping the image's proportions and cutting off what overhangs.
// The start page's news pictures: SetImage puts the next one in, StartFade blends it in over the previous one,
// OpenButton (bottom right) is the button whose Click the main form wires to open the current picture's page.
public class CoverPictureBox : PictureBox
{
	private readonly Button _openButton;

	private readonly System.Windows.Forms.Timer _fadeTimer;

	private Image _previousImage;

	// share of the new image drawn over the previous one (1 = fade finished)
	private float _fade = 1f;

	public CoverPictureBox()
	{
		SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		_openButton = new Button();
		_openButton.Text = "»";
		_openButton.FlatStyle = FlatStyle.Flat;
		_openButton.Size = new Size(32, 24);
		_openButton.Cursor = Cursors.Hand;
		_openButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		_openButton.Visible = false;
		Controls.Add(_openButton);
		PlaceOpenButton();
		_fadeTimer = new System.Windows.Forms.Timer();
		_fadeTimer.Interval = 40;
		_fadeTimer.Tick += FadeStep;
	}

	public Button OpenButton()
	{
		return _openButton;
	}

	// Shows the image at once; the one shown before stays for StartFade.
	public void SetImage(Image image)
	{
		_fadeTimer.Stop();
		_previousImage = Image;
		_fade = 1f;
		Image = image;
		_openButton.Visible = image != null;
		Invalidate();
	}

	// Blends the image set last in over the previous one.
	public void StartFade()
	{
		if (_previousImage == null || Image == null || _previousImage == Image)
		{
			_fade = 1f;
			Invalidate();
			return;
		}
		_fade = 0f;
		_fadeTimer.Start();
		Invalidate();
	}

	private void FadeStep(object sender, EventArgs e)
	{
		_fade += 0.08f;
		if (_fade >= 1f)
		{
			_fade = 1f;
			_fadeTimer.Stop();
			_previousImage = null;
		}
		Invalidate();
	}

	private void PlaceOpenButton()
	{
		_openButton.Location = new Point(Math.Max(0, ClientSize.Width - _openButton.Width - 4), Math.Max(0, ClientSize.Height - _openButton.Height - 4));
	}

	protected override void OnSizeChanged(EventArgs e)
	{
		base.OnSizeChanged(e);
		if (_openButton != null)
		{
			PlaceOpenButton();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			_fadeTimer.Dispose();
		}
		base.Dispose(disposing);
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
		pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		if (_fade < 1f && _previousImage != null && _previousImage.Width > 0 && _previousImage.Height > 0)
		{
			DrawCover(pe.Graphics, _previousImage, client, null);
			using (ImageAttributes attributes = new ImageAttributes())
			{
				ColorMatrix matrix = new ColorMatrix();
				matrix.Matrix33 = _fade;
				attributes.SetColorMatrix(matrix);
				DrawCover(pe.Graphics, image, client, attributes);
			}
			return;
		}
		DrawCover(pe.Graphics, image, client, null);
	}

	private static void DrawCover(Graphics graphics, Image image, Rectangle client, ImageAttributes attributes)
	{
		float scale = Math.Max((float)client.Width / image.Width, (float)client.Height / image.Height);
		float width = image.Width * scale;
		float height = image.Height * scale;
		float x = (client.Width - width) / 2f;
		float y = (client.Height - height) / 2f;
		if (attributes == null)
		{
			graphics.DrawImage(image, x, y, width, height);
			return;
		}
		PointF[] corners = new PointF[3] { new PointF(x, y), new PointF(x + width, y), new PointF(x, y + height) };
		graphics.DrawImage(image, corners, new RectangleF(0f, 0f, image.Width, image.Height), GraphicsUnit.Pixel, attributes);
	}
}
