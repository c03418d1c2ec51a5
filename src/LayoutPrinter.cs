/*
 * Asks for a PDF path, then draws one landscape page holding a dated title and a grid. The grid
 * has a header row of column numbers, a header column of row letters and 96 well cells. Each cell
 * shows its id and, when layout holds that id, the entry's first two strings below it. The page is
 * saved to the chosen path and opened. Cancelling the dialog returns before anything is built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace BelreTro
{
    /// <summary>
    /// Prints the plate layout: the 8×12 wells, rows A–H and columns 01–12, each with its id,
    /// sample and type, on one landscape page.
    /// </summary>
    class LayoutPrinter
    {
        /// <summary>
        /// The order sets each row's top-to-bottom position and gives each well id its letter.
        /// </summary>
        private static readonly string[] rows = { "A", "B", "C", "D", "E", "F", "G", "H" };

        public void printLayout(Dictionary<string, List<string>> layout)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Документы PDF |*.pdf";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            PdfDocument document = new PdfDocument();
            document.Info.Title = "Раскладка планшета.";
            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Landscape;
            XGraphics gfx = XGraphics.FromPdfPage(page);

            XFont fontProjectInfo = new XFont("Times New Roman", 10, XFontStyleEx.Bold);
            XFont fontWellInfo = new XFont("Times New Roman", 7, XFontStyleEx.Regular);
            XFont fontHeaders = new XFont("Times New Roman", 8, XFontStyleEx.Bold);
            XPen pen = new XPen(XColors.Black, 0.5);

            gfx.DrawString("Раскладка планшета. Дата: " + DateTime.Now.ToString("d.MM.yyyy"), fontProjectInfo, XBrushes.Black, new XRect(31, 30, page.Width.Point / 2, fontProjectInfo.Height * 1.5), XStringFormats.CenterLeft);

            // A header column and twelve well columns across the page less its 31-point margins,
            // and a header row and eight well rows below the title.
            double tablePositionY = 30 + fontProjectInfo.Height * 2;
            // Thirteen equal columns fit between the two margins; a page 842 points wide gives
            // (842 − 62) / 13 = 60 points each.
            double cellWidth = (page.Width.Point - 62) / 13;
            // Nine heights are shared out, but the header row takes half of one and the wells take
            // eight, so the grid ends half a cell above the bottom margin.
            double cellHeight = (page.Height.Point - tablePositionY - 31) / 9;
            // Starting at 1 leaves column 0 to the row letters and the top-left corner empty.
            for (int col = 1; col < 13; col++)
            {
                XRect rect = new XRect(31 + col * cellWidth, tablePositionY, cellWidth, cellHeight / 2);
                gfx.DrawRectangle(pen, rect);
                gfx.DrawString(col.ToString("00"), fontHeaders, XBrushes.Black, rect, XStringFormats.Center);
            }
            for (int row = 0; row < rows.Length; row++)
            {
                double y = tablePositionY + cellHeight / 2 + row * cellHeight;
                XRect header = new XRect(31, y, cellWidth, cellHeight);
                gfx.DrawRectangle(pen, header);
                gfx.DrawString(rows[row], fontHeaders, XBrushes.Black, header, XStringFormats.Center);
                for (int col = 1; col < 13; col++)
                {
                    // Ids are a letter plus two digits, "A01" to "H12"; layout keys must use this
                    // exact form, so a key such as "A1" is never found.
                    string wellId = rows[row] + col.ToString("00");
                    XRect rect = new XRect(31 + col * cellWidth, y, cellWidth, cellHeight);
                    gfx.DrawRectangle(pen, rect);
                    // The cell is split into thirds: the id on top, then layout entries 0 and 1,
                    // so every entry present needs at least two strings.
                    gfx.DrawString(wellId, fontHeaders, XBrushes.Black, new XRect(rect.X, rect.Y, cellWidth, cellHeight / 3), XStringFormats.Center);
                    if (!layout.ContainsKey(wellId))
                        continue;
                    gfx.DrawString(layout[wellId][0], fontWellInfo, XBrushes.Black, new XRect(rect.X, rect.Y + cellHeight / 3, cellWidth, cellHeight / 3), XStringFormats.Center);
                    gfx.DrawString(layout[wellId][1], fontWellInfo, XBrushes.Black, new XRect(rect.X, rect.Y + cellHeight * 2 / 3, cellWidth, cellHeight / 3), XStringFormats.Center);
                }
            }

            try
            {
                document.Save(saveFileDialog1.FileName);
                Process.Start(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
