using System.Globalization;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// Shows and edits the limits processPlates uses: Program.QCroxK and Program.QCfamK, and per
    /// mutation type Program.QCfamAC and Program.TO. Types absent from those two dictionaries get
    /// the starting values, which the kit's instructions should replace. OK writes every value
    /// back and closes; a value that is not a number keeps the dialog open.
    /// </summary>
    public partial class ParametersForm : Form
    {
        private static readonly string[] mutationTypes = { "L858R", "ex19del", "T790M" };
        private const float defaultQCfamAC = 24;
        private const float defaultTO = 7;
        private TextBox[] qcFamACTBs;
        private TextBox[] toTBs;

        public ParametersForm()
        {
            InitializeComponent();
            qcFamACTBs = new TextBox[] { qcFamACL858RTB, qcFamACex19delTB, qcFamACT790MTB };
            toTBs = new TextBox[] { toL858RTB, toEx19delTB, toT790MTB };

            qcRoxKTB.Text = Program.QCroxK.ToString();
            qcFamKTB.Text = Program.QCfamK.ToString();
            for (int i = 0; i < mutationTypes.Length; i++)
            {
                if (!Program.QCfamAC.ContainsKey(mutationTypes[i]))
                    Program.QCfamAC[mutationTypes[i]] = defaultQCfamAC;
                if (!Program.TO.ContainsKey(mutationTypes[i]))
                    Program.TO[mutationTypes[i]] = defaultTO;
                qcFamACTBs[i].Text = Program.QCfamAC[mutationTypes[i]].ToString();
                toTBs[i].Text = Program.TO[mutationTypes[i]].ToString();
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            float qcRoxK, qcFamK = 0;
            float[] qcFamAC = new float[mutationTypes.Length];
            float[] to = new float[mutationTypes.Length];
            bool valid = readValue(qcRoxKTB, out qcRoxK) && readValue(qcFamKTB, out qcFamK);
            for (int i = 0; valid && i < mutationTypes.Length; i++)
                valid = readValue(qcFamACTBs[i], out qcFamAC[i]) && readValue(toTBs[i], out to[i]);
            if (!valid)
            {
                MessageBox.Show("Неверное значение параметра! Введите число, например 24 или 7,5");
                return;
            }

            Program.QCroxK = qcRoxK;
            Program.QCfamK = qcFamK;
            for (int i = 0; i < mutationTypes.Length; i++)
            {
                Program.QCfamAC[mutationTypes[i]] = qcFamAC[i];
                Program.TO[mutationTypes[i]] = to[i];
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Accepts a decimal comma or point. A box that does not hold a number gets the focus.
        /// </summary>
        private static bool readValue(TextBox textBox, out float value)
        {
            if (float.TryParse(textBox.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return true;
            textBox.Focus();
            textBox.SelectAll();
            return false;
        }
    }
}
