using System;
using System.Drawing.Printing;
using System.Text;
using ProAction;
using Xunit;

namespace ProActionPCEE.Tests
{
	// Printing the program: its text and its pages
	public class PrintTests
	{
		// Print a document to a preview and count its pages
		private static int Pages(PrintDocument document)
		{
			PreviewPrintController preview = new PreviewPrintController();
			document.PrintController = preview;
			document.Print();
			return preview.GetPreviewPageInfo().Length;
		}

		// The printed text labels each step with its number, and the document is named after the file
		[Fact]
		public void PrintTextNumbersTheSteps()
		{
			Gui.UseOwnSettings();
			MainForm form = Gui.StartWith(FileTests.SaveProgram("Print"));

			string text = (string)Gui.Call(form, "GeneratePrintDocumentText");
			PrintTextDocument document = (PrintTextDocument)Gui.Call(form, "CreatePrintTextDocument");

			Assert.StartsWith("STEP 1: All\r\n", text);
			Assert.Contains("\r\nSTEP 2: Second\r\n", text);
			Assert.StartsWith("Print", document.DocumentName);
			Assert.True(Pages(document) > 1);
		}

		// A long text takes as many pages as it needs, and a second print starts again at page 1
		[Fact]
		public void LongTextTakesPagesAndEveryPrintStartsOver()
		{
			StringBuilder text = new StringBuilder();
			for (int i = 1; i <= 150; i++)
			{
				text.Append("Line " + i + "\r\n");
			}
			PrintTextDocument document = new PrintTextDocument(text.ToString(), 0, text.Length);
			document.PrintHeader = document.PrintFooter = true;
			document.Header = "&c&n";
			document.Footer = "&rPage &p";

			int pages = Pages(document);

			Assert.InRange(pages, 3, 4);
			Assert.Equal(pages, Pages(document));
		}
	}
}
