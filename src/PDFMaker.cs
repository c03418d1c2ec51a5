/*
 * Builds one page per entry of patients, in the dictionary's key order, and lays each page out
 * top-down by a running y coordinate that every drawing step advances. Each entry's list supplies
 * the eight sample fields by index and the result at index 8. Company lines, date, institution,
 * kit, equipment, signers and disclaimer come from the form in Program.conclForm, which must exist
 * when this runs. drawField places each label and value pair and hands back the y for the next
 * one. The finished document is saved to filePath and opened, and a failure of either is shown as
 * its message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

namespace BelreTro
{
    /// <summary>
    /// Writes the conclusion, one page per sample: logo and company lines, title, date and
    /// institution, the sample's fields, test system, equipment, result, the three signers and the
    /// disclaimer. The form values come from Program.conclForm.
    /// </summary>
    class PDFMaker
    {
        /// <summary>
        /// Pairs by index with fields 0–7 of each patient list; index 8 is read separately as the
        /// result.
        /// </summary>
        private static readonly string[] fieldLabels = { "ФИО пациента:", "№ медицинской карты:", "Дата рождения:", "Диагноз:", "Материал:", "Дата взятия материала:", "Тип образца:", "№ образца:" };
        private const double left = 50;
        /// <summary>
        /// Values start at this x, and their column runs to 50 points from the right edge,
        /// mirroring the left margin.
        /// </summary>
        private const double valueLeft = 210;

        public void makePDF(SortedDictionary<string, List<string>> patients, string filePath)
        {
            ConclusionForm form = Program.conclForm;
            PdfDocument document = new PdfDocument();
            document.Info.Title = "Заключение.";

            XFont fontTitle = new XFont("Times New Roman", 14, XFontStyleEx.Bold);
            XFont fontBold = new XFont("Times New Roman", 10, XFontStyleEx.Bold);
            XFont fontText = new XFont("Times New Roman", 10, XFontStyleEx.Regular);
            XFont fontSmall = new XFont("Times New Roman", 8, XFontStyleEx.Regular);

            foreach (List<string> fields in patients.Values)
            {
                PdfPage page = document.AddPage();
                XGraphics gfx = XGraphics.FromPdfPage(page);
                XTextFormatter textFormatter = new XTextFormatter(gfx);
                double width = page.Width.Point - 2 * left;

                if (File.Exists(form.compLogoPath))
                {
                    XImage logo = XImage.FromFile(form.compLogoPath);
                    // The smaller ratio fits the logo inside 120 × 60 points without distortion: a
                    // 240 × 60 image gets min(0.5, 1) = 0.5 and is drawn at 120 × 30.
                    double scale = Math.Min(120 / logo.PointWidth, 60 / logo.PointHeight);
                    gfx.DrawImage(logo, left, 30, logo.PointWidth * scale, logo.PointHeight * scale);
                }
                double y = 30;
                gfx.DrawString(form.companyNameTB.Text, fontBold, XBrushes.Black, new XRect(left, y, width, 14), XStringFormats.TopRight);
                y += 14;
                foreach (TextBox line in new TextBox[] { form.companyAdressTB, form.companyTelTB, form.companyMailTB, form.companySiteTB, form.companyLicenceTB })
                {
                    gfx.DrawString(line.Text, fontSmall, XBrushes.Black, new XRect(left, y, width, 11), XStringFormats.TopRight);
                    y += 11;
                }
                // The header text ends at 30 + 14 + 5 × 11 = 99, so the rule goes at 107, below a
                // logo that reaches at most y 90.
                y = Math.Max(y, 90) + 8;
                gfx.DrawLine(new XPen(XColors.Black, 0.5), left, y, left + width, y);
                y += 15;

                gfx.DrawString("ЗАКЛЮЧЕНИЕ", fontTitle, XBrushes.Black, new XRect(left, y, width, 18), XStringFormats.TopCenter);
                y += 20;
                gfx.DrawString("Выявление мутаций L858R, 19del и T790M в гене EGFR", fontText, XBrushes.Black, new XRect(left, y, width, 14), XStringFormats.TopCenter);
                y += 30;

                y = drawField(gfx, textFormatter, "Дата:", form.todayDTP.Value.ToString("d.MM.yyyy"), fontText, y);
                y = drawField(gfx, textFormatter, "ЛПУ:", form.LPUTB.Text, fontText, y);
                for (int i = 0; i < fieldLabels.Length; i++)
                    y = drawField(gfx, textFormatter, fieldLabels[i], fields[i], fontText, y);
                y = drawField(gfx, textFormatter, "Тест-система:", form.testSystemTB.Text, fontText, y);
                y = drawField(gfx, textFormatter, "Оборудование:", form.equipmentTB.Text, fontText, y);
                y = drawField(gfx, textFormatter, "Результат:", fields[8], fontBold, y + 10);
                y += 30;

                // Each signer gives a name, then two position lines. The positions stack on the
                // left, the signature blank and name sit on the right of the second line, and each
                // signer takes 40 points.
                foreach (TextBox[] signer in new TextBox[][] { new TextBox[] { form.doc1NameTB, form.doc1PosTB1, form.doc1PosTB2 }, new TextBox[] { form.doc2NameTB, form.doc2PosTB1, form.doc2PosTB2 }, new TextBox[] { form.doc3NameTB, form.doc3PosTB1, form.doc3PosTB2 } })
                {
                    gfx.DrawString(signer[1].Text, fontText, XBrushes.Black, new XRect(left, y, width / 2, 14), XStringFormats.TopLeft);
                    gfx.DrawString(signer[2].Text, fontText, XBrushes.Black, new XRect(left, y + 13, width / 2, 14), XStringFormats.TopLeft);
                    gfx.DrawString("________________  " + signer[0].Text, fontText, XBrushes.Black, new XRect(left + width / 2, y + 13, width / 2, 14), XStringFormats.TopRight);
                    y += 40;
                }

                // The box runs from y + 10 to 30 points above the page bottom, and the formatter
                // wraps the text inside it.
                textFormatter.DrawString(form.disclaimerTB.Text, fontSmall, XBrushes.Black, new XRect(left, y + 10, width, page.Height.Point - y - 40));
            }

            // Save the document...
            try
            {
                document.Save(filePath);
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Draws a label and its value on one line, or two when the value is wider than its
        /// column; returns the top of the next line.
        /// </summary>
        private static double drawField(XGraphics gfx, XTextFormatter textFormatter, string label, string value, XFont font, double y)
        {
            double valueWidth = gfx.PageSize.Width - left - valueLeft;
            // The height is 28 (two lines) when the value is wider than its column, else 14; on a
            // 595-point page the column is 595 − 50 − 210 = 335 points.
            double height = gfx.MeasureString(value, font).Width > valueWidth ? 28 : 14;
            gfx.DrawString(label, font, XBrushes.Black, new XRect(left, y, valueLeft - left, 14), XStringFormats.TopLeft);
            textFormatter.DrawString(value, font, XBrushes.Black, new XRect(valueLeft, y, valueWidth, height));
            return y + height + 2;
        }
    }
}
