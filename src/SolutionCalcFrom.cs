using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// For each sample that has too much DNA, shows the dilution that brings its Ct to the
    /// positive control's. Each row is [sample, dilution as typed ("1/5", "1:5", "0,2"),
    /// Ctc−Ct(ПКО)]. One cycle is a factor of 2, so the new fraction is the current fraction
    /// times 2^(Ctc−Ct(ПКО)): 1/5 with −6.0 gives 1/320.
    /// </summary>
    public partial class SolutionCalcFrom : Form
    {
        public SolutionCalcFrom(List<List<string>> rows)
        {
            InitializeComponent();
            foreach (List<string> row in rows)
            {
                double fraction = readFraction(row[1]);
                double delta = double.Parse(row[2].Replace(',', '.'), CultureInfo.InvariantCulture);
                string newSolution = fraction > 0 ? "1/" + Math.Round(1 / (fraction * Math.Pow(2, delta))) : "-";
                solutionsDataGridView.Rows.Add(row[0], row[1], row[2], newSolution);
            }
        }

        /// <summary>
        /// Reads "a/b", "a:b" or a decimal with a comma or point; 0 when the text is none of them.
        /// </summary>
        private static double readFraction(string solution)
        {
            string[] parts = solution.Split('/', ':');
            double numerator = 0, denominator = 1;
            bool read = parts.Length <= 2 && double.TryParse(parts[0].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out numerator)
                && (parts.Length == 1 || double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out denominator));
            return read && denominator != 0 ? numerator / denominator : 0;
        }
    }
}
