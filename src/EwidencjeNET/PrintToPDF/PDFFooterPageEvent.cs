using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace EwidencjeNET.PrintToPDF
{
	// This is the event that's fired when a page has been written to the direct content.
	//
	// This is used for printing things in the "footer"
	internal class PDFFooterPageEvent : IPdfPageEvent
	{
		#region Private Fields
		private static readonly string DateFormat = "dd.MM.yyyy HH:mm";
		#endregion

		#region IPdfPageEvent Members

		/// <summary>
		/// Runs once per page after its content is laid out, so every page gets its own footer
		/// line.
		/// </summary>
		public void OnEndPage(PdfWriter writer, Document document)
		{
			// essentially, we're allowed to write and draw to any PDfContent location, so we'll 
			// dump it in the direct content, which is on top of everything else.

			PdfContentByte cb = writer.DirectContent;
			// Cp1250 encoding with embedding lets Polish characters in the footer render in any
			// viewer. The font is loaded again for every page.
			BaseFont baseFont = BaseFont.CreateFont("c:/windows/fonts/arial.ttf", BaseFont.CP1250, BaseFont.EMBEDDED);

			// write our data line
			cb.BeginText();
			cb.SetFontAndSize(baseFont, 7);
			// The baseline sits 5 points below the bottom margin, in the empty strip under the
			// body text, so it never overlaps table rows.
			cb.SetTextMatrix(document.LeftMargin, document.BottomMargin - 5);
			// DateTime.Now is read per page, so pages of one long print can show different
			// minutes.
			cb.ShowText($"Wygenerowano {DateTime.Now.ToString(DateFormat)}");
			cb.EndText();
		}
		#endregion
		#region Implementation of IPdfPageEvent

		/// <summary>
		/// The interface requires every handler; only the page-end footer does anything.
		/// </summary>
		public void OnChapter(PdfWriter writer, Document document, float paragraphPosition, Paragraph title) { }

		public void OnChapterEnd(PdfWriter writer, Document document, float paragraphPosition) { }

		public void OnCloseDocument(PdfWriter writer, Document document) { }

		public void OnGenericTag(PdfWriter writer, Document document, Rectangle rect, string text) { }

		public void OnOpenDocument(PdfWriter writer, Document document) { }

		public void OnParagraph(PdfWriter writer, Document document, float paragraphPosition) { }

		public void OnParagraphEnd(PdfWriter writer, Document document, float paragraphPosition) { }

		public void OnSection(PdfWriter writer, Document document, float paragraphPosition, int depth, Paragraph title) { }

		public void OnSectionEnd(PdfWriter writer, Document document, float paragraphPosition) { }

		public void OnStartPage(PdfWriter writer, Document document) { }

		#endregion
	}
}
