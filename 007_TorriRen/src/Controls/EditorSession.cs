using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	// The hidden print copy of the editor (FormMain field RichTextBoxPrintCtrl1): it gets the editor's RTF and prints it page by page.
	public class EditorSession : RichTextBox
	{
		[StructLayout(LayoutKind.Sequential)]
		private struct RECT
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct CHARRANGE
		{
			public int cpMin;

			public int cpMax;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct FORMATRANGE
		{
			public IntPtr hdc;

			public IntPtr hdcTarget;

			public RECT rc;

			public RECT rcPage;

			public CHARRANGE chrg;
		}

		[DllImport("user32.dll", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern IntPtr SendMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		private const int EM_FORMATRANGE = 1081;

		// Twips per hundredth of an inch.
		private const double AnInch = 14.4;

		// RTF default tab stop (\deftab720) in hundredths of an inch.
		private const float TabStop = 50f;

		// Mono answers the Win32 messages used here with nothing, so there the managed way is taken at once.
		private static bool _noWin32 = Type.GetType("Mono.Runtime") != null;

		// Prints the characters from charFrom to charTo that fit on the page; returns the first character not printed.
		public int PrintRange(int charFrom, int charTo, PrintPageEventArgs e)
		{
			if (!_noWin32)
			{
				try
				{
					int next = FormatRange(charFrom, charTo, e);
					if (next > charFrom || charFrom >= charTo)
					{
						return next;
					}
					_noWin32 = true;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					_noWin32 = true;
					ProjectData.ClearProjectError();
				}
			}
			return DrawRange(charFrom, charTo, e);
		}

		private int FormatRange(int charFrom, int charTo, PrintPageEventArgs e)
		{
			RECT rectToPrint;
			rectToPrint.Top = checked((int)Math.Round(e.MarginBounds.Top * AnInch));
			rectToPrint.Bottom = checked((int)Math.Round(e.MarginBounds.Bottom * AnInch));
			rectToPrint.Left = checked((int)Math.Round(e.MarginBounds.Left * AnInch));
			rectToPrint.Right = checked((int)Math.Round(e.MarginBounds.Right * AnInch));
			RECT rectPage;
			rectPage.Top = checked((int)Math.Round(e.PageBounds.Top * AnInch));
			rectPage.Bottom = checked((int)Math.Round(e.PageBounds.Bottom * AnInch));
			rectPage.Left = checked((int)Math.Round(e.PageBounds.Left * AnInch));
			rectPage.Right = checked((int)Math.Round(e.PageBounds.Right * AnInch));
			IntPtr hdc = e.Graphics.GetHdc();
			IntPtr lParam = IntPtr.Zero;
			int result;
			try
			{
				FORMATRANGE formatRange;
				formatRange.chrg.cpMax = charTo;
				formatRange.chrg.cpMin = charFrom;
				formatRange.hdc = hdc;
				formatRange.hdcTarget = hdc;
				formatRange.rc = rectToPrint;
				formatRange.rcPage = rectPage;
				lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(formatRange));
				Marshal.StructureToPtr(formatRange, lParam, false);
				result = SendMessageA(Handle, EM_FORMATRANGE, new IntPtr(1), lParam).ToInt32();
				SendMessageA(Handle, EM_FORMATRANGE, IntPtr.Zero, IntPtr.Zero);
			}
			finally
			{
				if (lParam != IntPtr.Zero)
				{
					Marshal.FreeCoTaskMem(lParam);
				}
				e.Graphics.ReleaseHdc(hdc);
			}
			return result;
		}

		// Draws the text line by line in its own fonts and colours where EM_FORMATRANGE is not available.
		private int DrawRange(int charFrom, int charTo, PrintPageEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = e.MarginBounds;
			string text = Text;
			int length = Math.Min(charTo, text.Length);
			int position = charFrom;
			float y = bounds.Top;
			int savedStart = SelectionStart;
			int savedLength = SelectionLength;
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			format.FormatFlags = (format.FormatFlags | StringFormatFlags.NoWrap) & ~StringFormatFlags.LineLimit;
			checked
			{
				while (position < length)
				{
					int lineEnd = text.IndexOf('\n', position);
					if (lineEnd < 0 || lineEnd > length)
					{
						lineEnd = length;
					}
					float lineHeight = Font.GetHeight(graphics);
					int i = position;
					while (i < lineEnd)
					{
						Select(i, 1);
						if (SelectionFont != null)
						{
							lineHeight = Math.Max(lineHeight, SelectionFont.GetHeight(graphics));
						}
						i++;
					}
					if (y + lineHeight > bounds.Bottom && y > bounds.Top)
					{
						break;
					}
					float x = bounds.Left;
					int runStart = position;
					while (runStart < lineEnd)
					{
						Select(runStart, 1);
						Font runFont = SelectionFont ?? Font;
						Color runColor = SelectionColor;
						if (text[runStart] == '\t')
						{
							x = bounds.Left + ((float)Math.Floor((x - bounds.Left) / TabStop) + 1f) * TabStop;
							runStart++;
							continue;
						}
						int runEnd = runStart + 1;
						while (runEnd < lineEnd && text[runEnd] != '\t')
						{
							Select(runEnd, 1);
							if (!runColor.Equals(SelectionColor) || !runFont.Equals(SelectionFont ?? Font))
							{
								break;
							}
							runEnd++;
						}
						string run = text.Substring(runStart, runEnd - runStart);
						if (x < bounds.Right)
						{
							using (SolidBrush brush = new SolidBrush(runColor))
							{
								graphics.DrawString(run, runFont, brush, new RectangleF(x, y, bounds.Right - x, lineHeight), format);
							}
						}
						x += graphics.MeasureString(run, runFont, PointF.Empty, format).Width;
						runStart = runEnd;
					}
					y += lineHeight;
					position = lineEnd + 1;
				}
			}
			Select(savedStart, savedLength);
			return Math.Min(position, TextLength);
		}
	}
}
