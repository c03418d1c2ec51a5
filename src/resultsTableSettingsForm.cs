/*
 * Lets the user choose which results-table columns are shown, in four groups (control, L858R,
 * 19del, T790M), each with a header checkbox over four column checkboxes. The constructor reads
 * the flags from the saved resultsTableSettingsEGFR string collection, derives each header from
 * its columns and applies bundled fonts. The done button writes the collection back in the same
 * index layout and saves it. Header clicks push their state down to their columns, and column
 * clicks recompute their header, so the two stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace BelreTro
{
    public partial class resultsTableSettingsForm : Form
    {
        /// <summary>
        /// The regular-weight collection is used for the sixteen column checkboxes; the semibold
        /// one below is for the label and the four headers.
        /// </summary>
        private static BundledFontCollection normalFont = new BundledFontCollection();
        private static BundledFontCollection semiboldFont = new BundledFontCollection();
        public resultsTableSettingsForm()
        {
            InitializeComponent();

            // Index 0 and every fifth index (5, 10, 15, 20) hold fixed values written by
            // button1_Click and are skipped here, so the column flags sit at 1-4, 6-9, 11-14 and
            // 16-19. A shorter collection makes the indexing throw, and an entry other than "true"
            // or "false" text (case-insensitive) makes Convert.ToBoolean throw FormatException.
            System.Collections.Specialized.StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;

            ct_k_CB.Checked = Convert.ToBoolean(settings[1]);
            mean_k_CB.Checked = Convert.ToBoolean(settings[2]);
            delta_k_CB.Checked = Convert.ToBoolean(settings[3]);
            res_k_CB.Checked = Convert.ToBoolean(settings[4]);


            // The L858R, 19del and T790M groups are stored as Ct, delta, TO, result, while the
            // control group at 1-4 is Ct, mean Ct, delta, result; button1_Click writes in the same
            // orders, so the two must change together.
            ct_L858R_CB.Checked = Convert.ToBoolean(settings[6]);
            delta_L858R_CB.Checked = Convert.ToBoolean(settings[7]);
            to_L858R_CB.Checked = Convert.ToBoolean(settings[8]);
            res_L858R_CB.Checked = Convert.ToBoolean(settings[9]);

            ct_del_CB.Checked = Convert.ToBoolean(settings[11]);
            delta_del_CB.Checked = Convert.ToBoolean(settings[12]);
            to_del_CB.Checked = Convert.ToBoolean(settings[13]);
            res_del_CB.Checked = Convert.ToBoolean(settings[14]);

            ct_T790M_CB.Checked = Convert.ToBoolean(settings[16]);
            delta_T790M_CB.Checked = Convert.ToBoolean(settings[17]);
            to_T790M_CB.Checked = Convert.ToBoolean(settings[18]);
            res_T790M_CB.Checked = Convert.ToBoolean(settings[19]);


            // A header is checked when at least one of its columns is; for example, only res_k_CB
            // true gives a checked Control_CB. Setting Checked in code raises no Click, so the
            // handlers below do not run during loading.
            if (!ct_k_CB.Checked && !mean_k_CB.Checked && !delta_k_CB.Checked && !res_k_CB.Checked)
                Control_CB.Checked = false;
            else Control_CB.Checked = true;

            if (!ct_L858R_CB.Checked && !delta_L858R_CB.Checked && !to_L858R_CB.Checked && !res_L858R_CB.Checked)
                L858R_CB.Checked = false;
            else L858R_CB.Checked = true;

            if (!ct_del_CB.Checked && !delta_del_CB.Checked && !to_del_CB.Checked && !res_del_CB.Checked)
                del_CB.Checked = false;
            else del_CB.Checked = true;

            if (!ct_T790M_CB.Checked && !delta_T790M_CB.Checked && !to_T790M_CB.Checked && !res_T790M_CB.Checked)
                T790M_CB.Checked = false;
            else T790M_CB.Checked = true;

            // Because DialogResult is OK, a click closes the form when it is shown modally, after
            // button1_Click has saved, and the caller receives OK.
            button1.DialogResult = DialogResult.OK;

            // The collections are static and shared by every instance, so the first form adds the
            // files and later ones reuse them. Families[0] below requires these files to exist
            // under Resources next to the executable.
            if (normalFont.Families.Length == 0)
            {
                normalFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\SourceSansPro-Regular.ttf");
                semiboldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\SourceSansPro-SemiBold.ttf");
            }

            // Families[0] is the single family loaded from each file, and every control gets its
            // own Font instance.
            label1.Font = new System.Drawing.Font(semiboldFont.Families[0], 10);

            Control_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            L858R_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            del_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);
            T790M_CB.Font = new System.Drawing.Font(semiboldFont.Families[0], 9);

            ct_k_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            mean_k_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_k_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_k_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);

            ct_L858R_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_L858R_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_L858R_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_L858R_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);

            ct_del_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_del_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_del_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_del_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);

            ct_T790M_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            delta_T790M_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            to_T790M_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);
            res_T790M_CB.Font = new System.Drawing.Font(normalFont.Families[0], 9);

        }

        /// <summary>
        /// Builds all 21 entries from scratch. For example, with only control Ct checked it writes
        /// "true", "True", "False", "False", "False", "false", and so on. bool.ToString gives
        /// "True"/"False" and the fixed entries are lowercase, but both forms parse back in the
        /// constructor. Assigning the new collection and calling Save keeps it for the next time
        /// the form opens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Collections.Specialized.StringCollection settings = new System.Collections.Specialized.StringCollection();
            settings.Add("true");

            settings.Add(ct_k_CB.Checked.ToString());
            settings.Add(mean_k_CB.Checked.ToString());
            settings.Add(delta_k_CB.Checked.ToString());
            settings.Add(res_k_CB.Checked.ToString());
            settings.Add("false");

            settings.Add(ct_L858R_CB.Checked.ToString());
            settings.Add(delta_L858R_CB.Checked.ToString());
            settings.Add(to_L858R_CB.Checked.ToString());
            settings.Add(res_L858R_CB.Checked.ToString());
            settings.Add("false");

            settings.Add(ct_del_CB.Checked.ToString());
            settings.Add(delta_del_CB.Checked.ToString());
            settings.Add(to_del_CB.Checked.ToString());
            settings.Add(res_del_CB.Checked.ToString());
            settings.Add("false");

            settings.Add(ct_T790M_CB.Checked.ToString());
            settings.Add(delta_T790M_CB.Checked.ToString());
            settings.Add(to_T790M_CB.Checked.ToString());
            settings.Add(res_T790M_CB.Checked.ToString());
            settings.Add("false");

            Properties.Settings.Default.resultsTableSettingsEGFR = settings;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// By the time Click is raised the checkbox has already toggled, so the header's new state
        /// is copied to all four L858R columns. Assigning Checked in code raises no Click, so
        /// Some_L858R_CB_Click does not fire back; del_CB_Click and T790M_CB_Click work the same
        /// way.
        /// </summary>
        private void L858R_CB_Click(object sender, EventArgs e)
        {
            ct_L858R_CB.Checked = L858R_CB.Checked;
            delta_L858R_CB.Checked = L858R_CB.Checked;
            to_L858R_CB.Checked = L858R_CB.Checked;
            res_L858R_CB.Checked = L858R_CB.Checked;
            
        }
        private void del_CB_Click(object sender, EventArgs e)
        {
            ct_del_CB.Checked = del_CB.Checked;
            delta_del_CB.Checked = del_CB.Checked;
            to_del_CB.Checked = del_CB.Checked;
            res_del_CB.Checked = del_CB.Checked;

        }
        private void T790M_CB_Click(object sender, EventArgs e)
        {
            ct_T790M_CB.Checked = T790M_CB.Checked;
            delta_T790M_CB.Checked = T790M_CB.Checked;
            to_T790M_CB.Checked = T790M_CB.Checked;
            res_T790M_CB.Checked = T790M_CB.Checked;
        }

        /// <summary>
        /// Runs after one L858R column is toggled. The header stays checked while any column is
        /// checked and clears only when the last one is unchecked.
        /// </summary>
        private void Some_L858R_CB_Click(object sender, EventArgs e)
        {
            if (!ct_L858R_CB.Checked && !delta_L858R_CB.Checked && !to_L858R_CB.Checked && !res_L858R_CB.Checked)
                L858R_CB.Checked = false;
            else L858R_CB.Checked = true;
        }
        private void Some_del_CB_CLick(object sender, EventArgs e)
        {
            if (!ct_del_CB.Checked && !delta_del_CB.Checked && !to_del_CB.Checked && !res_del_CB.Checked)
                del_CB.Checked = false;
            else del_CB.Checked = true;
        }
        private void Some_T790M_CB_CLick(object sender, EventArgs e)
        {
            if (!ct_T790M_CB.Checked && !delta_T790M_CB.Checked && !to_T790M_CB.Checked && !res_T790M_CB.Checked)
                T790M_CB.Checked = false;
            else T790M_CB.Checked = true;
        }

        /// <summary>
        /// Same push-down as the other headers, but over the control group's own columns, which
        /// include mean Ct instead of TO.
        /// </summary>
        private void Control_CB_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Click");
            ct_k_CB.Checked = Control_CB.Checked;
            mean_k_CB.Checked = Control_CB.Checked;
            delta_k_CB.Checked = Control_CB.Checked;
            res_k_CB.Checked = Control_CB.Checked;
        }

        /// <summary>
        /// Recomputes Control_CB from its four columns, in the same way the constructor sets it on
        /// load.
        /// </summary>
        private void Some_control_CB_Click(object sender, EventArgs e)
        {
            if (!ct_k_CB.Checked && !mean_k_CB.Checked && !delta_k_CB.Checked && !res_k_CB.Checked)
                Control_CB.Checked = false;
            else Control_CB.Checked = true;
        }
    }
}
