/*
 * Checks the main window as it opens on the control tab and as it switches to the allele tab and
 * back: the list boxes, the plate layout, the number of result columns, the PDF button and the
 * coloured group bands over the header. After the form closes, it checks that the tutorial PDF
 * sits under Resources in App.Dir.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelreTro;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowOpensOnControlTabAndSwitchesToAlleleTab()
    {
        App.Run(form =>
        {
            Assert.Equal(new[] { "ПКО", "ОКО" }, App.Get<ListBox>(form, "sourcesListBox").Items.Cast<string>());
            DataGridView plate = App.Get<DataGridView>(form, "plateLayoutDataGridView");
            // One header row and one header column around the 8 by 12 wells, so A01 sits at [1][1]
            // and H12 at [8][12].
            Assert.Equal(9, plate.RowCount);
            Assert.Equal(13, plate.ColumnCount);
            Assert.Equal("A01", plate.Rows[1].Cells[1].Value);
            Assert.Equal("H12", plate.Rows[8].Cells[12].Value);
            Assert.Equal(6, form.resultsDataGridView.ColumnCount);
            Assert.False(App.Get<Button>(form, "createPDFButton").Visible);

            App.Click(form, "allelePCRTabButton");

            Assert.Equal(1, Program.pcrType);
            Assert.Equal(new[] { "Контрольная", "L858R", "ex19del", "T790M" }, App.Get<ListBox>(form, "optionsListBox").Items.Cast<string>());
            Assert.Equal(22, form.resultsDataGridView.ColumnCount);
            Assert.True(App.Get<Button>(form, "createPDFButton").Visible);
            // The group bands over the header: Контроль over the sample's control columns,
            // L858R over the next group.
            CustomDataGrivView grid = form.resultsDataGridView;
            // Pixels are read 5 into the header cells of columns 3 and 7, inside each band.
            using (var picture = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(picture, new Rectangle(0, 0, grid.Width, grid.Height));
                Assert.Equal(Color.FromArgb(242, 232, 184), picture.GetPixel(grid.GetCellDisplayRectangle(3, -1, true).X + 5, 5));
                Assert.Equal(Color.FromArgb(242, 205, 184), picture.GetPixel(grid.GetCellDisplayRectangle(7, -1, true).X + 5, 5));
            }

            App.Click(form, "controlPCRTabButton");

            Assert.Equal(0, Program.pcrType);
            Assert.Equal(6, form.resultsDataGridView.ColumnCount);
        });
        Assert.True(File.Exists(Path.Combine(App.Dir, "Resources", "tutorial_EGFR.pdf")));
    }
}
