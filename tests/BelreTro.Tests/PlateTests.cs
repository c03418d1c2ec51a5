/*
 * Drives the plate layout side of the main window: loading instrument files through the open
 * button or a drop, reading BioRad-style .csv text with CSVReader, and managing the sample and
 * option lists. It also covers assigning those lists to selected wells, saving and loading
 * layouts, and printing the layout to PDF. Most checks read the plate grid, whose cell text is
 * split into well id, sample and type. Each check also reads Program.plateLayout, which maps a
 * well id to a two-element array of sample and type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelreTro;
using Xunit;

public class PlateTests
{
    /// <summary>
    /// Flattens every grid cell, headers included, row by row, so two loads can be compared as a
    /// whole.
    /// </summary>
    private static string[] gridValues(Form1 form)
    {
        DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
        return plate.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()).Select(cell => (string)cell.Value).ToArray();
    }

    /// <summary>
    /// Row 0 and column 0 of the grid are headers: row 1, column 1 is A01 and row 8, column 12 is
    /// H12. A cell's lines (well id, sample, type or dilution) are joined with '|' so an empty well
    /// reads like "H12||".
    /// </summary>
    private static string well(Form1 form, int row, int column)
    {
        return Plate.Cell(App.Get<DataGridView>(form, "plateLayoutDataGridView"), row, column).Replace(Environment.NewLine, "|");
    }

    [Fact]
    public void CsvAndXmlFromTheOpenButtonFillTheGridTheSameWay()
    {
        App.Run(form =>
        {
            App.WhenFile(App.Data("control.csv"));
            App.Click(form, "addPlateButton");
            // The positive control wells show no dilution, while a sample such as S1 in B01 shows
            // its dilution 1/5 on the third line.
            Assert.Equal("A01|ПКО|", well(form, 1, 1));
            Assert.Equal("A02|ПКО|", well(form, 1, 2));
            Assert.Equal("B01|S1|1/5", well(form, 2, 1));
            Assert.Equal("C02|S2|1/20", well(form, 3, 2));
            Assert.Equal("H12||", well(form, 8, 12));
            Assert.Equal(new[] { "ПКО", "ОКО", "S1", "S2" }, App.Get<ListBox>(form, "sourcesListBox").Items.Cast<string>());
            Assert.False(App.Get<Panel>(form, "dropPanel").Visible);
            string[] fromCsv = gridValues(form);

            App.WhenFile(App.Data("control.xml"));
            App.Click(form, "addPlateButton");
            // The .xml export of the same plate must give exactly the same grid as the .csv,
            // headers included.
            Assert.Equal(fromCsv, gridValues(form));
            Assert.Equal("control.xml", App.Get<Label>(form, "choosePlatesLabel").Text);
        });
    }

    [Fact]
    public void AFileOfAnotherExtensionDroppedOnThePanelIsRefused()
    {
        App.Run(form =>
        {
            string seen = null;
            App.WhenMessage(text => seen = text);
            var data = new DataObject(DataFormats.FileDrop, new[] { App.NewFile(".txt") });
            // The drop handler is private and a real drag cannot be sent, so it is raised with a
            // DragEventArgs carrying the file list under DataFormats.FileDrop.
            App.Raise(form, "dropPanel_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.StartsWith("Файлы должны быть в формате .csv", seen);
            // App.Run resets platePath to "", so staying "" shows that the refused file was never
            // taken as the plate.
            Assert.Equal("", Program.platePath);
            Assert.True(App.Get<Panel>(form, "dropPanel").Visible);
        });
    }

    [Fact]
    public void ReaderTakesQuotedFieldsNaNCommaDecimalsAndShortWellIds()
    {
        string path = App.NewFile(".csv");
        // The header is not on the first line and has only some of the usual columns. The sample
        // field holds doubled quotes and commas inside quotes. The FAM Cq uses a decimal comma.
        // There is a HEX line, and the B12 wells have NaN and an empty Cq.
        File.WriteAllLines(path, new[]
        {
            "Run information,,",
            ",Well,Fluor,Sample,Cq",
            ",A1,FAM,\"Иванов, \"\"И\"\",L858R\",\"23,45\"",
            ",A1,ROX,\"Иванов, \"\"И\"\",L858R\",21.5",
            ",A1,HEX,\"Иванов, \"\"И\"\",L858R\",30",
            ",B12,FAM,ОКО,NaN",
            ",B12,ROX,ОКО,",
        });
        Dictionary<string, Well> wells = new CSVReader().readFile(path);
        // The short ids A1 and B12 become keys padded to two digits, giving A01 and B12; the
        // dictionary holds exactly these two wells.
        Assert.Equal(new[] { "A01", "B12" }, wells.Keys.OrderBy(key => key));
        Assert.Equal("Иванов, \"И\",L858R", wells["A01"].content);
        Assert.Equal(23.45f, wells["A01"].fam);
        Assert.Equal(21.5f, wells["A01"].rox);
        Assert.Equal(1, wells["A01"].colNr);
        Assert.Equal("ОКО", wells["B12"].content);
        // Both NaN and an empty Cq are read as 0.
        Assert.Equal(0, wells["B12"].fam);
        Assert.Equal(0, wells["B12"].rox);
    }

    [Fact]
    public void SamplesAreAddedOnceRenamedInTheirWellsAndControlsStay()
    {
        App.Run(form =>
        {
            ListBox sources = App.Get<ListBox>(form, "sourcesListBox");
            DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
            App.When<AddSourceForm>(dialog =>
            {
                // The repeated S5 and the empty name both go through moreButton, yet the list
                // gains only one S5.
                foreach (string name in new[] { "S5", "S5", "" })
                {
                    dialog.sourceNameTB.Text = name;
                    dialog.moreButton.PerformClick();
                }
                dialog.Close();
            });
            App.Click(form, "addSourceButton");
            Assert.Equal(new[] { "ПКО", "ОКО", "S5" }, sources.Items.Cast<string>());

            // Grid row 2, column 3 is well B03. Selecting S5 in the list then writes it into the
            // selected well.
            plate.Rows[2].Cells[3].Selected = true;
            sources.SelectedItem = "S5";
            Assert.Equal("S5", Program.plateLayout["B03"][0]);

            App.When<AddSourceForm>(dialog =>
            {
                // The rename dialog opens filled with the current name and hides moreButton, since
                // only one name is taken.
                Assert.Equal("S5", dialog.sourceNameTB.Text);
                Assert.False(dialog.moreButton.Visible);
                dialog.sourceNameTB.Text = "S6";
                dialog.DialogResult = DialogResult.OK;
            });
            App.Click(form, "renameSourceButton");
            Assert.Equal(new[] { "ПКО", "ОКО", "S6" }, sources.Items.Cast<string>());
            Assert.Equal("S6", Program.plateLayout["B03"][0]);

            plate.ClearSelection();
            sources.SelectedItem = "ПКО";
            // Removing or renaming ПКО is expected to do nothing. No answer is queued for the
            // rename, so if it opened a dialog the watchdog would fail the run, and the list still
            // holds both controls afterwards.
            App.Click(form, "removeSourceButton");
            App.Click(form, "renameSourceButton");
            sources.SelectedItem = "S6";
            App.Click(form, "removeSourceButton");
            Assert.Equal(new[] { "ПКО", "ОКО" }, sources.Items.Cast<string>());
            // Removing a sample also blanks it in every well that used it.
            Assert.Equal("", Program.plateLayout["B03"][0]);
        });
    }

    [Fact]
    public void HeaderClickSelectsAColumnThatTakesSampleAndTypeAndDeleteBlanksIt()
    {
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
            plate.ClearSelection();
            plate.Rows[0].Cells[5].Selected = true;
            // Selecting row 0 of column 5 and raising the click handler selects the whole column.
            // That is 9 cells: the header row plus wells A05 to H05.
            App.Raise(form, "plateLayoutDataGridView_CellClick", plate, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal(9, plate.SelectedCells.Count);

            App.Get<ListBox>(form, "sourcesListBox").SelectedItem = "ОКО";
            // The option text "Контрольная" is stored in the layout as "К", and it goes to every
            // selected well together with the sample.
            App.Get<ListBox>(form, "optionsListBox").SelectedItem = "Контрольная";
            foreach (string row in new[] { "A", "D", "H" })
                Assert.Equal(new[] { "ОКО", "К" }, Program.plateLayout[row + "05"]);
            Assert.Equal("E05|ОКО|К", well(form, 5, 5));
            // E06 stays empty, so the assignment did not spill outside the selected column.
            Assert.Equal(new[] { "", "" }, Program.plateLayout["E06"]);

            // Delete through the form's KeyUp blanks both sample and type of the still-selected
            // wells.
            App.Raise(form, "form1_KeyUp", form, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "", "" }, Program.plateLayout["E05"]);
            Assert.Equal("E05||", well(form, 5, 5));
        });
    }

    [Fact]
    public void DilutionsAreAddedAssignedAndRemovedAndOtherTextIsRefused()
    {
        App.Run(form =>
        {
            string refused = null;
            App.When<AddSourceForm>(dialog =>
            {
                dialog.sourceNameTB.Text = "1:10";
                dialog.moreButton.PerformClick();
                // Queued inside the answer because the error box opens modally from the next
                // moreButton click, while the dialog is still shown.
                App.WhenMessage(text => refused = text);
                dialog.sourceNameTB.Text = "abc";
                dialog.moreButton.PerformClick();
                // The Enter that closed the error box lifts over the empty text box: no new entry
                // and no second error box.
                App.Raise(dialog, "sourceNameTB_KeyUp", dialog.sourceNameTB, new KeyEventArgs(Keys.Enter));
                dialog.sourceNameTB.Text = "0,2";
                App.Raise(dialog, "sourceNameTB_KeyDown", dialog.sourceNameTB, new KeyEventArgs(Keys.Enter));
                App.Raise(dialog, "sourceNameTB_KeyUp", dialog.sourceNameTB, new KeyEventArgs(Keys.Enter));
                dialog.Close();
            });
            App.Click(form, "addOptionButton");
            Assert.StartsWith("Неверный формат!", refused);
            Assert.Equal(new[] { "1:10", "0,2" }, App.Get<ListBox>(form, "optionsListBox").Items.Cast<string>());
            // Accepted dilutions are also written to SavedSolutions in the settings, in the order
            // they were added.
            Assert.Equal(new[] { "1:10", "0,2" }, BelreTro.Properties.Settings.Default.SavedSolutions.Cast<string>());

            DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
            plate.ClearSelection();
            // Grid row 4, column 7 is well D07.
            plate.Rows[4].Cells[7].Selected = true;
            ListBox options = App.Get<ListBox>(form, "optionsListBox");
            options.SelectedItem = "1:10";
            Assert.Equal("1:10", Program.plateLayout["D07"][1]);
            App.Click(form, "removeOptionButton");
            Assert.Equal(new[] { "0,2" }, options.Items.Cast<string>());
            Assert.Equal(new[] { "0,2" }, BelreTro.Properties.Settings.Default.SavedSolutions.Cast<string>());
        });
    }

    [Fact]
    public void ASavedLayoutIsListedAndLoadedBackIntoTheGrid()
    {
        string name = Guid.NewGuid().ToString("N");
        string path = Path.Combine(App.Dir, "SavedPlateLayoutsControl", name + ".pll");
        App.Run(form =>
        {
            // A Sample text with a dilution written with a decimal comma keeps all of it.
            App.WhenFile(Plate.Csv("A01;ПКО;20.0;20.0", "A02;ОКО;NaN;22.0", "B01;S1,0,2;21.0;21.0", "C02;S2,1/20;20.0;21.0"));
            App.Click(form, "addPlateButton");
            Assert.Equal("B01|S1|0,2", well(form, 2, 1));
            App.When<ParametersForm>(dialog => App.Click(dialog, "okButton"));
            App.Click(form, "processPlatesButton");
            // ПКО has FAM Cq 20.0 and S1 has 21.0, so the difference column reads 1.0, inside the
            // window rated optimal.
            Assert.Equal(new[] { "S1", "0,2", "21.0", "-", "1.0", "Концентрация ДНК оптимальна" }, Plate.Row(form, "S1"));

            App.WhenFile(path);
            // The layout is saved into SavedPlateLayoutsControl under the program's base
            // directory. App.Run creates that folder, and the combo box lists the file by name
            // without its extension.
            App.Click(form, "saveLayoutButton");
            ComboBox layouts = App.Get<ComboBox>(form, "layoutsComboBox");
            Assert.Contains(name, layouts.Items.Cast<string>());

            // Blanking B01 and C02 first shows that the later load really restores them.
            form.updateCellsData(Program.setBlankCells(new List<string> { "B01", "C02" }));
            Assert.Equal("B01||", well(form, 2, 1));

            App.WhenFile(path);
            App.Click(form, "loadLayoutButton");
            Assert.Equal("B01|S1|0,2", well(form, 2, 1));
            Assert.Equal(new[] { "S2", "1/20" }, Program.plateLayout["C02"]);
        });
        // The second run resets the settings, so the layout comes back from the .pll file on disk
        // alone.
        App.Run(form =>
        {
            App.Get<ComboBox>(form, "layoutsComboBox").SelectedItem = name;
            Assert.Equal("B01|S1|0,2", well(form, 2, 1));
        });
    }

    [Fact]
    public void TheLayoutPdfShowsEveryWellWithItsSampleAndType()
    {
        string pdf = App.NewFile(".pdf");
        App.Run(form =>
        {
            // The plate path is set directly, without the open button, so the print reads the
            // layout from control.csv.
            Program.setPlatePath(App.Data("control.csv"));
            App.WhenFile(pdf);
            App.WhenDocumentNotOpened();
            App.Click(form, "printLayoutButton");
        });
        string page = App.PdfPages(pdf).Single();
        // Every id from A01 to H12 must appear on the single page, empty wells included.
        foreach (string row in new[] { "A", "B", "C", "D", "E", "F", "G", "H" })
            for (int column = 1; column <= 12; column++)
                Assert.Contains(row + column.ToString("00"), page);
        Assert.Contains("ПКО", page);
        Assert.Contains("ОКО", page);
        Assert.Contains("S1", page);
        Assert.Contains("1/20", page);
    }
}
