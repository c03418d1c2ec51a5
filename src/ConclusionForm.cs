using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// The conclusion for the chosen samples. Each sample has nine fields: 0 patient name (first
    /// word = last name), 1 record number, 2 birth date, 3 diagnosis, 4 material, 5 date taken,
    /// 6 sample type, 7 sample number, 8 result. The form fields are read by
    /// Program.saveConclusionForm and PDFMaker; loadData takes them back in the order
    /// saveConclusionForm writes them.
    /// </summary>
    public partial class ConclusionForm : Form
    {
        public string cclPath = "";
        public string compLogoPath = "";
        private SortedDictionary<string, List<string>> samples = new SortedDictionary<string, List<string>>();
        private TextBox[] sampleFieldTBs;
        /// <summary>
        /// The fields saved at positions 0–5 and 8–20; 6 is the logo and 7 the date.
        /// </summary>
        private TextBox[] companyTBs;
        private TextBox[] conclusionTBs;

        public ConclusionForm(SortedDictionary<string, List<string>> patients, List<string> conclusionSave)
        {
            InitializeComponent();
            sampleFieldTBs = new TextBox[] { patientNameTB, cardNumberTB, birthDateTB, diagnosisTB, materialTB, takenDateTB, sampleTypeTB, sampleNumberTB, resultTB };
            companyTBs = new TextBox[] { companyNameTB, companyAdressTB, companyTelTB, companyMailTB, companySiteTB, companyLicenceTB };
            conclusionTBs = new TextBox[] { LPUTB, equipmentTB, testSystemTB, doc1NameTB, doc1PosTB1, doc1PosTB2, doc2NameTB, doc2PosTB1, doc2PosTB2, doc3NameTB, doc3PosTB1, doc3PosTB2, disclaimerTB };
            foreach (TextBox textBox in sampleFieldTBs)
                textBox.TextChanged += sampleField_TextChanged;

            if (conclusionSave.Count > 0)
                loadData(conclusionSave);
            loadSamples(patients);
            updateSavedPatients();
        }

        /// <summary>
        /// Positions as Program.saveConclusionForm writes them: 0–5 company, 6 logo file name in
        /// Resources or "", 7 date as d.MM.yyyy, 8–10 institution, equipment and test system,
        /// 11–19 three signers, 20 disclaimer.
        /// </summary>
        public void loadData(List<string> data)
        {
            for (int i = 0; i < companyTBs.Length; i++)
                companyTBs[i].Text = data[i];
            compLogoPath = data[6] == "" ? "" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", data[6]);
            logoLabel.Text = data[6];
            todayDTP.Value = DateTime.ParseExact(data[7], "d.MM.yyyy", CultureInfo.InvariantCulture);
            for (int i = 0; i < conclusionTBs.Length; i++)
                conclusionTBs[i].Text = data[8 + i];
        }

        public void loadSamples(SortedDictionary<string, List<string>> patients)
        {
            samples = new SortedDictionary<string, List<string>>(patients);
            samplesListBox.Items.Clear();
            foreach (string sample in samples.Keys)
                samplesListBox.Items.Add(sample);
            if (samplesListBox.Items.Count > 0)
                samplesListBox.SelectedIndex = 0;
        }

        public SortedDictionary<string, List<string>> returnSamplesDict()
        {
            return new SortedDictionary<string, List<string>>(samples);
        }

        /// <summary>
        /// PatientsIDs and PatientsData are aligned by index.
        /// </summary>
        public void updateSavedPatients()
        {
            savedPatientsComboBox.Items.Clear();
            foreach (string id in Properties.Settings.Default.PatientsIDs)
                savedPatientsComboBox.Items.Add(id);
        }

        private void samplesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (samplesListBox.SelectedIndex < 0) return;
            List<string> fields = samples[samplesListBox.SelectedItem.ToString()];
            for (int i = 0; i < sampleFieldTBs.Length; i++)
                sampleFieldTBs[i].Text = fields[i];
        }

        private void sampleField_TextChanged(object sender, EventArgs e)
        {
            if (samplesListBox.SelectedIndex < 0) return;
            samples[samplesListBox.SelectedItem.ToString()][Array.IndexOf(sampleFieldTBs, sender)] = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Fills the chosen sample with the saved patient's own fields: name, record number,
        /// birth date and diagnosis. The sample's material, dates, number and result stay.
        /// </summary>
        private void savedPatientsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (savedPatientsComboBox.SelectedIndex < 0 || samplesListBox.SelectedIndex < 0) return;
            string[] patientData = Properties.Settings.Default.PatientsData[savedPatientsComboBox.SelectedIndex].Split('|');
            for (int i = 0; i < 4; i++)
                sampleFieldTBs[i].Text = patientData[i];
        }

        private void logoButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Изображения|*.png;*.jpg;*.jpeg;*.bmp";
            if (o.ShowDialog() == DialogResult.OK)
            {
                compLogoPath = o.FileName;
                logoLabel.Text = Path.GetFileName(compLogoPath);
            }
        }

        /// <summary>
        /// With saveCclCB ticked the conclusion is also written to a .ccl file, asked for here.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Документы PDF |*.pdf";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (saveCclCB.Checked)
            {
                var cclDialog = new SaveFileDialog();
                cclDialog.Filter = "Заключения, .ccl|*.ccl";
                if (cclDialog.ShowDialog() != DialogResult.OK) return;
                cclPath = cclDialog.FileName;
            }
            Program.printPDF(saveFileDialog1.FileName);
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Заключения, .ccl|*.ccl";
            if (o.ShowDialog() == DialogResult.OK)
                Program.loadConclusion(o.FileName);
        }
    }
}
