using System.Collections.Generic;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// Lists the ticked samples, each as a checked CheckBox named by the sample; the caller drops
    /// the ones unchecked when the dialog closes with OK.
    /// </summary>
    public partial class ChoosePatientsForm : Form
    {
        public List<CheckBox> checkBoxList = new List<CheckBox>();

        public ChoosePatientsForm(SortedDictionary<string, List<string>> patients)
        {
            InitializeComponent();
            foreach (string sample in patients.Keys)
            {
                CheckBox checkBox = new CheckBox { Text = sample, Checked = true, AutoSize = true };
                checkBoxList.Add(checkBox);
                samplesPanel.Controls.Add(checkBox);
            }
        }
    }
}
