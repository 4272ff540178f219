using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;

namespace ProAction
{
	// How the text is laid out on the page
	public enum PrintTextMode
	{
		// The text's lines one under another
		MultipleLines
	}

	// Prints a part of a text over as many pages as it takes, with a header and a footer
	public class PrintTextDocument : PrintDocument
	{
		// The size of the 10 point font in hundredths of an inch. Text is drawn as outlines: Mono
		// places strings on a printer's page at another scale than on a preview, outlines not
		private const float FontSize = 10.0f * 100.0f / 72.0f;

		private readonly string[] lines;
		private readonly FontFamily family = FontFamily.GenericMonospace;
		private int nextLine;
		private int pageNumber;

		// Create the document from length characters of the text, beginning at start
		public PrintTextDocument(string text, int start, int length)
		{
			lines = text.Substring(start, length).Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
			Header = string.Empty;
			Footer = string.Empty;
		}

		// The header's codes: "&c" begins the centred part, "&r" the right part, "&n" is the
		// document name and "&p" the page number; the footer's likewise
		public string Header { get; set; }

		public string Footer { get; set; }

		public bool PrintHeader { get; set; }

		public bool PrintFooter { get; set; }

		public PrintTextMode PrintMode { get; set; }

		// Start every print at the first line and page 1
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			nextLine = 0;
			pageNumber = 0;
		}

		// Print the header, as many lines as fit and the footer
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			pageNumber++;

			Rectangle bounds = e.MarginBounds;
			float lineHeight = FontSize * family.GetLineSpacing(FontStyle.Regular) / family.GetEmHeight(FontStyle.Regular);
			float top = bounds.Top;
			float bottom = bounds.Bottom;

			if (PrintHeader)
			{
				DrawCodes(e.Graphics, Header, new RectangleF(bounds.Left, top, bounds.Width, lineHeight));
				top += 2 * lineHeight;
			}

			if (PrintFooter)
			{
				bottom -= lineHeight;
				DrawCodes(e.Graphics, Footer, new RectangleF(bounds.Left, bottom, bounds.Width, lineHeight));
				bottom -= lineHeight;
			}

			// One line at the least, so that every page moves the text on
			float y = top;
			do
			{
				DrawText(e.Graphics, lines[nextLine++], bounds.Left, y);
				y += lineHeight;
			}
			while (nextLine < lines.Length && y + lineHeight <= bottom);

			e.HasMorePages = nextLine < lines.Length;
		}

		// Draw a header or footer line with its left, centred and right parts
		private void DrawCodes(Graphics graphics, string codes, RectangleF line)
		{
			string left = codes.Replace("&n", DocumentName).Replace("&p", pageNumber.ToString(CultureInfo.CurrentCulture));
			string centre = string.Empty;
			string right = string.Empty;

			int index = left.IndexOf("&r");
			if (index >= 0)
			{
				right = left.Substring(index + 2);
				left = left.Substring(0, index);
			}

			index = left.IndexOf("&c");
			if (index >= 0)
			{
				centre = left.Substring(index + 2);
				left = left.Substring(0, index);
			}

			DrawAligned(graphics, left, line, StringAlignment.Near);
			DrawAligned(graphics, centre, line, StringAlignment.Center);
			DrawAligned(graphics, right, line, StringAlignment.Far);
		}

		// Draw a text in a line, at its left, its centre or its right
		private void DrawAligned(Graphics graphics, string text, RectangleF line, StringAlignment alignment)
		{
			float width;

			using (GraphicsPath path = GetTextPath(text, 0.0f, 0.0f))
			{
				width = path.GetBounds().Right;
			}

			float x = line.Left;

			if (alignment == StringAlignment.Center)
			{
				x += (line.Width - width) / 2;
			}
			else if (alignment == StringAlignment.Far)
			{
				x = line.Right - width;
			}

			DrawText(graphics, text, x, line.Top);
		}

		// Draw a text with its top left corner at a point
		private void DrawText(Graphics graphics, string text, float x, float y)
		{
			using (GraphicsPath path = GetTextPath(text, x, y))
			{
				graphics.FillPath(Brushes.Black, path);
			}
		}

		// Get the outlines of a text with its top left corner at a point
		private GraphicsPath GetTextPath(string text, float x, float y)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddString(text, family, (int)FontStyle.Regular, FontSize, new PointF(x, y), StringFormat.GenericDefault);
			return path;
		}
	}
}
