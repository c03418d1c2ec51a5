/*
 * Checks the conclusion path of an allele run. Two patients' wells are processed and their rows
 * ticked in column 21 of the results grid. createPDFButton then leads, through an optional patient
 * choice, to ConclusionForm, which writes a PDF with one page per patient and, when asked, a .ccl
 * file. A second App.Run with the settings kept loads that .ccl back and checks the dialog and the
 * results grid it restores. Every dialog is answered by an entry queued with App.When, WhenFile or
 * WhenMessage, in the order the program opens them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelreTro;
using Xunit;

public class ConclusionTests
{
    /// <summary>
    /// alleleRun plus one well of each type for a second patient P2, so the results grid gets one
    /// row for P1 and one for P2.
    /// </summary>
    private static readonly string[] twoPatients = ProcessingTests.alleleRun.Concat(new[] { "C01;P2,К;21.0;21.0", "C02;P2,L858R;NaN;21.0", "C03;P2,ex19del;24.0;21.0", "C04;P2,T790M;NaN;21.0" }).ToArray();

    private static void tick(Form1 form, string sample)
    {
        // Column 21 is the tick box that createPDFButton reads. Single throws if the sample has no
        // row or more than one, so a wrong name fails at once.
        form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == sample).Cells[21].Value = true;
    }

    [Fact]
    public void TickedSamplesGiveAPdfPageEachAndACclThatLoadsBackInAFreshStart()
    {
        string pdf = App.NewFile(".pdf");
        string ccl = App.NewFile(".ccl");
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            Plate.Process(Plate.Csv(twoPatients));
            tick(form, "P1");
            tick(form, "P2");
            // Queued before the click on createPDFButton. With two ticked samples the patient
            // choice opens first, so its answer must sit ahead of the ConclusionForm one in the
            // queue.
            App.When<ChoosePatientsForm>(dialog =>
            {
                Assert.Equal(new[] { "P1", "P2" }, dialog.checkBoxList.Select(box => box.Text));
                Assert.All(dialog.checkBoxList, box => Assert.True(box.Checked));
                App.Click(dialog, "okButton");
            });
            App.When<ConclusionForm>(dialog =>
            {
                ListBox samples = App.Get<ListBox>(dialog, "samplesListBox");
                Assert.Equal(new[] { "P1", "P2" }, samples.Items.Cast<string>());
                Assert.Equal("Положительный", App.Get<TextBox>(dialog, "resultTB").Text);
                Assert.Equal("Блок ткани в парафине", App.Get<TextBox>(dialog, "sampleTypeTB").Text);
                App.Get<TextBox>(dialog, "patientNameTB").Text = "Иванов Иван";
                App.Get<TextBox>(dialog, "cardNumberTB").Text = "123456";
                // Selecting P2 switches the fields to that sample: the result shown changes, and
                // the name typed next belongs to P2, as the second PDF page shows.
                samples.SelectedItem = "P2";
                Assert.Equal("Отрицательный", App.Get<TextBox>(dialog, "resultTB").Text);
                App.Get<TextBox>(dialog, "patientNameTB").Text = "Петров Петр";
                dialog.companyNameTB.Text = "Лаборатория молекулярной диагностики";
                dialog.companyTelTB.Text = "+7 000 000-00-00";
                dialog.LPUTB.Text = "Областная больница";
                dialog.testSystemTB.Text = "Набор EGFR";
                dialog.doc1NameTB.Text = "Сидорова А.А.";
                dialog.doc1PosTB1.Text = "Врач КЛД";
                dialog.disclaimerTB.Text = "Результат не является диагнозом.";
                dialog.saveCclCB.Checked = true;
                // These answers are queued before pdfButton is clicked, because the click opens
                // the PDF chooser, then the .ccl chooser (saveCclCB is checked), then the message
                // box. Each of these is modal and is answered from the idle time of its own nested
                // loop.
                App.WhenFile(pdf);
                App.WhenFile(ccl);
                App.WhenDocumentNotOpened();
                App.Click(dialog, "pdfButton");
                dialog.Close();
            });
            App.Click(form, "createPDFButton");
        });

        string[] pages = App.PdfPages(pdf);
        // One page per ticked sample: page 0 carries P1's fields together with the shared
        // laboratory fields, and page 1 carries P2's.
        Assert.Equal(2, pages.Length);
        foreach (string expected in new[] { "Иванов Иван", "123456", "Положительный", "Лаборатория молекулярной диагностики", "Областная больница", "Набор EGFR", "Сидорова А.А.", "Врач КЛД", "Результат не является диагнозом." })
            Assert.Contains(expected, pages[0]);
        Assert.Contains("Петров Петр", pages[1]);
        Assert.Contains("Отрицательный", pages[1]);
        // The stored id joins the surname typed for P1 with 3456, the last four digits of card
        // number 123456.
        Assert.Contains("Иванов 3456", BelreTro.Properties.Settings.Default.PatientsIDs.Cast<string>());

        // keepSettings keeps PatientsIDs from the first run, which is what savedPatientsComboBox
        // lists; without it the Reset in App.Run would empty it.
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            // The loaded conclusion replaces the rows of this run, none of them ticked.
            Plate.Process(Plate.Csv(twoPatients));
            App.When<ConclusionForm>(dialog =>
            {
                ComboBox saved = App.Get<ComboBox>(dialog, "savedPatientsComboBox");
                Assert.Contains("Иванов 3456", saved.Items.Cast<string>());
                App.WhenFile(ccl);
                App.Click(dialog, "loadButton");
                Assert.Equal("Лаборатория молекулярной диагностики", dialog.companyNameTB.Text);
                Assert.Equal("Результат не является диагнозом.", dialog.disclaimerTB.Text);
                ListBox samples = App.Get<ListBox>(dialog, "samplesListBox");
                Assert.Equal(new[] { "P1", "P2" }, samples.Items.Cast<string>());
                Assert.Equal("Иванов Иван", App.Get<TextBox>(dialog, "patientNameTB").Text);

                samples.SelectedItem = "P2";
                // Picking the saved patient while P2 is selected brings back P1's name but keeps
                // P2's result, so the name follows the saved entry and the result follows the
                // selected sample.
                saved.SelectedItem = "Иванов 3456";
                Assert.Equal("Иванов Иван", App.Get<TextBox>(dialog, "patientNameTB").Text);
                Assert.Equal("Отрицательный", App.Get<TextBox>(dialog, "resultTB").Text);
                dialog.Close();
            });
            App.Click(form, "createPDFButton");
            Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
            Assert.Equal(new[] { "ПКО", "ОКО", "P1", "P2" }, form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value));
            // The values are compared as strings, so after the load column 21 holds text rather
            // than booleans.
            Assert.Equal(new object[] { "false", "false", "true", "true" }, form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[21].Value));
            Assert.Equal("Положительный", Plate.Row(form, "P1")[9]);
        }, keepSettings: true);
    }

    [Fact]
    public void OneTickedSampleOpensTheConclusionWithoutTheChoice()
    {
        // Only one sample is ticked, so no ChoosePatientsForm answer is queued. If that form
        // opened anyway, it would stay unanswered and the watchdog in App would fail the run.
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            Plate.Process(Plate.Csv(twoPatients));
            tick(form, "P2");
            App.When<ConclusionForm>(dialog =>
            {
                Assert.Equal(new[] { "P2" }, App.Get<ListBox>(dialog, "samplesListBox").Items.Cast<string>());
                dialog.Close();
            });
            App.Click(form, "createPDFButton");
        });
    }
}
