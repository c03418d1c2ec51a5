/*
 * Draws a list of result rows as a table in a landscape PDF, under a date line and four fixed
 * column titles, then saves and opens the file. Each inner list is one row, and its strings fill
 * equal-width cells from left to right. A row that would pass the bottom margin goes onto a new
 * page, where the header is not drawn again.
 */
using System;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BelreTro
{
    class SummaryPrinter
    {
        /// <summary>
        /// filePath is both where the PDF is written and the file that is then launched; an empty
        /// resultsList gives a page with only the date and the header.
        /// </summary>
        public void printSummary(List<List<string>> resultsList, string filePath)
        {
            PdfDocument document = new PdfDocument();
            document.Info.Title = "Печать разведения образцов.";

            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Landscape;
            XGraphics gfx = XGraphics.FromPdfPage(page);

            XFont fontProjectInfo = new XFont("Times New Roman", 10, XFontStyleEx.Bold);
            XFont fontWellInfo = new XFont("Times New Roman", 8, XFontStyleEx.Regular);
            XFont fontHeaders = new XFont("Times New Roman", 8, XFontStyleEx.Bold);

            // The date shows the day without a leading zero, a two-digit month and a four-digit
            // year, in a box half the page wide.
            gfx.DrawString("Дата обсчета результатов исследования: " + DateTime.Now.ToString("d.MM.yyyy"), fontProjectInfo, XBrushes.Black, new XRect(31,30,page.Width/2,(int)(fontHeaders.Height*1.5)), XStringFormats.CenterLeft);

            // The table starts two title-font heights below the top margin of 30 points, which
            // leaves room for the date line.
            int tablePositionY = 30 + Convert.ToInt32(fontProjectInfo.Height * 2);
            int cellHeight = Convert.ToInt32(fontHeaders.Height*2);

            //TABLE header
            List<string> header = new List<string>{"Образец", "L858R", "19del", "T790M"};
            // 31 and 48 are the left and right margins; the width between them is split evenly
            // over the four headings and truncated to whole points.
            int columnWidth = (int)((page.Width - 31 - 48) / header.Count);

            for (int columnNr = 0; columnNr < header.Count(); columnNr++)
            {
                XRect rect = new XRect(31 + columnNr * columnWidth, tablePositionY, columnWidth, cellHeight);
                gfx.DrawRectangle(new XPen(XColors.Black, 0.5), rect);
                gfx.DrawString(header[columnNr], fontHeaders, XBrushes.Black, rect, XStringFormats.Center);
            }

            //TABLE cells
            int rowCount = 1;

            foreach (List<string> row in resultsList)
            {
                // A row that would pass the bottom margin starts a new page, where the rows go on
                // from the table's top.
                if (tablePositionY + (rowCount + 1) * cellHeight > page.Height.Point - 30)
                {
                    // The current page's graphics are released before the next page gets its own
                    // drawing surface.
                    gfx.Dispose();
                    page = document.AddPage();
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    gfx = XGraphics.FromPdfPage(page);
                    rowCount = 0;
                }
                for (int columnNr = 0; columnNr < row.Count(); columnNr++)
                {
                    // rowCount starts at 1, so the first data row sits one cell below the header;
                    // on a further page it starts at 0.
                    XRect rect = new XRect(31 + columnNr * columnWidth, tablePositionY + rowCount * cellHeight, columnWidth, cellHeight);
                    gfx.DrawRectangle(new XPen(XColors.Black, 0.5), rect);
                    gfx.DrawString(row[columnNr], fontWellInfo, XBrushes.Black, rect, XStringFormats.Center);
                }
                rowCount++;
            }

            // Save the document...
            try
            {
                // If saving or opening the file fails, only the error message is shown in a box,
                // and the method still returns normally.
                document.Save(filePath);
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
