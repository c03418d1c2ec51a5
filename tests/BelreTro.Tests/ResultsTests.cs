/*
 * Tests the results grid of the main form the way a user drives it: header sorting, the short and
 * full column views, the panel size button, saving, loading and adding result files, the dilution
 * dialog and the PDF summary. Each test starts the form with App.Run, fills the grid with
 * Plate.Process from semicolon-separated well lines, clicks named controls and reads the cells
 * back through the two helpers below. Any click that opens a file or a dialog is preceded by
 * App.WhenFile or App.When, and the tests keep that order.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelreTro;
using Xunit;

public class ResultsTests
{
    /// <summary>
    /// Keeps only names that start with a Latin "S", so the control rows drop out and the sample
    /// order can be compared directly.
    /// </summary>
    private static string[] samplesInOrder(Form1 form)
    {
        return form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).Where(name => name.StartsWith("S")).ToArray();
    }

    private static string[][] rows(Form1 form)
    {
        // Take(21) stops before index 21, the conclusion tick, which one test sets to a bool;
        // casting that cell to string would throw.
        return form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Take(21).Select(cell => (string)cell.Value).ToArray()).ToArray();
    }

    [Fact]
    public void HeaderSortOrdersNumbersAsNumbersAndASecondSortReverses()
    {
        App.Run(form =>
        {
            Plate.Process(Plate.Csv("A01;ПКО;20.0;20.0", "A02;ОКО;NaN;22.0",
                "B01;S1,1/5;23.0;21.0", "B02;S2,1/5;17.1;21.0", "B03;S3,1/5;28.0;21.0", "B04;S4,1/5;9.5;21.0"));
            DataGridView grid = form.resultsDataGridView;
            // As numbers the order is 9.5, 17.1, 23.0, 28.0, giving S4, S2, S1, S3; compared as
            // text, "9.5" would land after "28.0".
            grid.Sort(grid.Columns[2], ListSortDirection.Ascending);
            Assert.Equal(new[] { "S4", "S2", "S1", "S3" }, samplesInOrder(form));
            // Sorting the same column again with Ascending still flips the order.
            grid.Sort(grid.Columns[2], ListSortDirection.Ascending);
            Assert.Equal(new[] { "S3", "S1", "S2", "S4" }, samplesInOrder(form));
            // Text that is no number sorts as text: "-" before the numbers of Ctc−Ct(ПКО).
            grid.Sort(grid.Columns[4], ListSortDirection.Ascending);
            // Six rows: the two control rows show "-", and each sample minus the 20.0 of A01
            // gives, for example, 9.5 − 20.0 = −10.5 for S4.
            Assert.Equal(new[] { "-", "-", "-10.5", "-2.9", "3.0", "8.0" }, grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[4].Value));
        });
    }

    [Fact]
    public void ShortAndFullViewsFollowTheSettingsAndTheGroupButtons()
    {
        // Columns visible by default on the allele tab, counting from index 1.
        int[] shortView = { 3, 4, 7, 9, 12, 14, 17, 19 };
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            DataGridView grid = form.resultsDataGridView;
            // Only indexes 1 to 20 are checked, so the name column and the tick column stay out of
            // the comparison.
            int[] visible() => Enumerable.Range(1, 20).Where(i => grid.Columns[i].Visible).ToArray();
            Assert.Equal(shortView, visible());

            App.Click(form, "collapseTableButtonSq");
            // The full view shows every column except 5, 10, 15 and 20.
            Assert.Equal(Enumerable.Range(1, 20).Where(i => i % 5 != 0), visible());
            App.Click(form, "resultsLbutton");
            Assert.DoesNotContain(7, visible());
            // Collapsing while the group is hidden keeps the group hidden: the short view loses 6
            // to 10, leaving 3, 4, 12, 14, 17 and 19.
            App.Click(form, "collapseTableButtonSq");
            Assert.Equal(shortView.Where(i => i < 6 || i > 10), visible());
            App.Click(form, "resultsLbutton");
            Assert.Equal(shortView, visible());

            // The handler is set before the click that brings up the settings dialog, where it
            // ticks the box and presses button1.
            App.When<resultsTableSettingsForm>(dialog =>
            {
                App.Get<CheckBox>(dialog, "ct_L858R_CB").Checked = true;
                App.Click(dialog, "button1");
            });
            App.Click(form, "tableSettingsButtonSq");
            Assert.Equal(shortView.Concat(new[] { 6 }).OrderBy(i => i), visible());
        });
        // A second run with keepSettings: true shows that the ticked column is still visible in a
        // fresh form.
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            Assert.True(form.resultsDataGridView.Columns[6].Visible);
        }, keepSettings: true);
    }

    [Fact]
    public void TheResultsPanelExpandsAndShrinks()
    {
        App.Run(form =>
        {
            Panel panel = App.Get<Panel>(form, "panel3");
            App.Click(form, "minimizeButton");
            Assert.Equal(45, panel.Top);
            // With a form 700 high, the expanded panel would be 615 high.
            Assert.Equal(form.Height - 85, panel.Height);
            App.Click(form, "minimizeButton");
            Assert.Equal(202, panel.Height);
        });
    }

    [Fact]
    public void ControlResultsAreSavedLoadedInsteadAndAddedWithResultsAndColours()
    {
        string path = App.NewFile(".rsc");
        App.Run(form =>
        {
            Plate.Process(Plate.Csv(ProcessingTests.controlRun));
            string[][] before = rows(form);
            App.WhenFile(path);
            App.Click(form, "saveResultsButton");
            // A different one-well run replaces the grid, so the load below has to bring back the
            // saved rows rather than leave them.
            Plate.Process(Plate.Csv("A01;ПКО;21.0;20.0"));

            App.WhenFile(path);
            App.Click(form, "loadResultsButton");
            // Loading replaces the grid and also restores the validity text and the cell colours
            // checked next.
            Assert.Equal(before, rows(form));
            Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
            Assert.Equal(ProcessingTests.red, ProcessingTests.resultColour(form, "S2", "1/20", 5));
            Assert.Equal(ProcessingTests.green, ProcessingTests.resultColour(form, "S1", "1/20", 5));

            App.WhenFile(path);
            App.Click(form, "addResultsButton");
            // Adding appends the file's rows to those already shown, so the grid ends as the saved
            // rows twice.
            Assert.Equal(before.Concat(before), rows(form));
        });
    }

    [Fact]
    public void AlleleResultsRoundTripWithoutTheConclusionTick()
    {
        string path = App.NewFile(".rsa");
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            Plate.Process(Plate.Csv(ProcessingTests.alleleRun));
            string[][] before = rows(form);
            // The tick on row 2 is set only after `before` was taken, so it must not come back
            // after the load.
            form.resultsDataGridView.Rows[2].Cells[21].Value = true;
            App.WhenFile(path);
            App.Click(form, "saveResultsButton");
            // Every line after the first has 22 fields.
            Assert.All(File.ReadAllLines(path).Skip(1), line => Assert.Equal(22, line.Split(';').Length));

            App.WhenFile(path);
            App.Click(form, "loadResultsButton");
            Assert.Equal(before, rows(form));
            Assert.Null(form.resultsDataGridView.Rows[2].Cells[21].Value);
            Assert.Equal(ProcessingTests.green, ProcessingTests.resultColour(form, "P1", null, 9));
        });
    }

    [Fact]
    public void TheDilutionButtonShowsTheDilutionThatMeetsThePositiveControl()
    {
        App.Run(form =>
        {
            Plate.Process(Plate.Csv(ProcessingTests.controlRun));
            // Filled inside the dialog handler and checked only after the click returns; Single
            // demands exactly one row in the dialog grid.
            string[] shown = null;
            App.When<SolutionCalcFrom>(dialog =>
            {
                DataGridView grid = App.Get<DataGridView>(dialog, "solutionsDataGridView");
                shown = grid.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray();
                dialog.Close();
            });
            App.Click(form, "calculateSolutionButton");
            Assert.Equal(new[] { "S1", "1/5", "-6.0", "1/320" }, shown);
        });
    }

    [Fact]
    public void TheSummaryPdfListsEachSampleWithItsThreeResults()
    {
        string pdf = App.NewFile(".pdf");
        string longPdf = App.NewFile(".pdf");
        string results = App.NewFile(".rsa");
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            // P2 gets negative, positive, negative results across its three groups, matching the
            // second regex below.
            Plate.Process(Plate.Csv(ProcessingTests.alleleRun.Concat(new[] { "C01;P2,К;21.0;21.0", "C02;P2,L858R;NaN;21.0", "C03;P2,ex19del;24.0;21.0", "C04;P2,T790M;NaN;21.0" }).ToArray()));
            App.WhenFile(pdf);
            App.WhenDocumentNotOpened();
            App.Click(form, "printResultsButton");

            // Results of several runs added together: 32 samples go on over a second page.
            App.WhenFile(results);
            App.Click(form, "saveResultsButton");
            // One save plus 15 additions of that same one-copy file give 16 copies of P1 and P2,
            // so 32 samples.
            for (int run = 0; run < 15; run++)
            {
                App.WhenFile(results);
                App.Click(form, "addResultsButton");
            }
            App.WhenFile(longPdf);
            App.WhenDocumentNotOpened();
            App.Click(form, "printResultsButton");
        });
        // The short summary must fit on one page and must leave out the control.
        string page = App.PdfPages(pdf).Single();
        Assert.Matches(new Regex(@"P1\s+Положительный\s+Отрицательный\s+Отрицательный"), page);
        Assert.Matches(new Regex(@"P2\s+Отрицательный\s+Положительный\s+Отрицательный"), page);
        Assert.DoesNotContain("ПКО", page);

        string[] pages = App.PdfPages(longPdf);
        Assert.Equal(2, pages.Length);
        Assert.Equal(32, pages.Sum(text => new Regex(@"P[12]\s+(Положительный|Отрицательный)").Matches(text).Count));
    }
}
