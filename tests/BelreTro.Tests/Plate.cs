using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelreTro;

/// <summary>
/// Instrument files made for a test, and what the program shows of them.
/// </summary>
static class Plate
{
    /// <summary>
    /// Writes a BioRad-style .csv; each well is "id;sample;FAM Cq;ROX Cq".
    /// </summary>
    public static string Csv(params string[] wells)
    {
        var lines = new List<string> { ",Well,Fluor,Target,Content,Sample,Biological Set Name,Cq" };
        foreach (string[] well in wells.Select(well => well.Split(';')))
        {
            lines.Add(",\"" + well[0] + "\",FAM,,Unkn,\"" + well[1] + "\",,\"" + well[2] + "\"");
            lines.Add(",\"" + well[0] + "\",ROX,,Unkn,\"" + well[1] + "\",,\"" + well[3] + "\"");
        }
        string path = App.NewFile(".csv");
        File.WriteAllLines(path, lines);
        return path;
    }

    /// <summary>
    /// Opens the file as the open button does and processes it with the parameters as they are;
    /// the parameters dialog gives absent ones their starting values.
    /// </summary>
    public static void Process(string path)
    {
        Program.setPlatePath(path);
        new ParametersForm().Dispose();
        Program.processPlates();
    }

    /// <summary>
    /// The results table row of a sample (the text before the first ';' of its row).
    /// </summary>
    public static string[] Row(Form1 form, string sample, string dilution = null)
    {
        return form.resultsDataGridView.Rows.Cast<DataGridViewRow>()
            .Where(row => (string)row.Cells[0].Value == sample && (dilution == null || (string)row.Cells[1].Value == dilution))
            .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value == null ? null : cell.Value.ToString()).ToArray())
            .Single();
    }

    public static string Cell(DataGridView grid, int row, int column)
    {
        return (string)grid.Rows[row].Cells[column].Value;
    }
}
