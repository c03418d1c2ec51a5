using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// Orders results rows by one column. Two cells that both start with a number ("22.5",
    /// "22.5 | 23.0", "-3.0", or with a comma) compare as numbers, anything else as text.
    /// Direction 0 is ascending, 1 descending.
    /// </summary>
    class MyComparer : IComparer
    {
        private static readonly Regex leadingNumber = new Regex(@"^\s*-?\d+([.,]\d+)?");
        private int column;
        private int direction;

        public MyComparer(int column, int direction)
        {
            this.column = column;
            this.direction = direction;
        }

        public int Compare(object x, object y)
        {
            string first = Convert.ToString(((DataGridViewRow)x).Cells[column].Value);
            string second = Convert.ToString(((DataGridViewRow)y).Cells[column].Value);
            Match firstNumber = leadingNumber.Match(first);
            Match secondNumber = leadingNumber.Match(second);
            int result;
            if (firstNumber.Success && secondNumber.Success)
                result = parse(firstNumber.Value).CompareTo(parse(secondNumber.Value));
            else
                result = string.Compare(first, second, StringComparison.CurrentCulture);
            return direction == 0 ? result : -result;
        }

        private static float parse(string number)
        {
            return float.Parse(number.Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }
}
