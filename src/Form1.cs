/*
 * Main window of a PCR plate tool, switching between a control mode and an allele mode through
 * Program.pcrType (0 or 1). A 9×13 grid shows a 96-well plate: row 0 holds column numbers 01–12
 * and column 0 holds row letters A–H. Picking an entry in either list box stamps it onto the
 * selected wells through Program, and every returned cell map is redrawn by updateCellsData.
 * Results arrive as ';'-separated strings, either from fillResultsTable or from files read by
 * loadResults, and are coloured by the verdict text they contain. In allele mode, the static flags
 * tableShort and resultsVisible* together decide which column groups are visible. The bundled
 * fonts must be loaded before any font, grid or label sizing runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Color = System.Drawing.Color;
using System.IO;
using Font = System.Drawing.Font;
using System.Globalization;

namespace BelreTro
{
    /// <summary>
    /// Window class. Much of its state is static (fonts, sort state, visibility flags), so it is
    /// shared by every instance rather than held per window.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Direction argument passed to MyComparer on the next sort of the same column; it toggles
        /// between 0 and 1.
        /// </summary>
        private static int dataGridViewSorted = 0;
        /// <summary>
        /// Index of the column sorted last. Starting at 10 means the first sort of any other column
        /// counts as a new column and sorts with direction 0.
        /// </summary>
        private static int columnLastSorted = 10;
        /// <summary>
        /// Font collections filled from the bundled TTF files in the constructor; every custom font
        /// in this class is built from Families[0] of one of them.
        /// </summary>
        private static BundledFontCollection normalFont = new BundledFontCollection();
        private static BundledFontCollection semiboldFont = new BundledFontCollection();
        private static BundledFontCollection boldFont = new BundledFontCollection();

        private Button addPlateButton;
        private Label choosePlatesLabel;
        private Button processPlatesButton;
        private Button printResultsButton;
        private Label progNameLabel;
        private Panel panel2;
        private Panel dropPanel;
        private Label dropHereLabel;
        private Panel panel3;

        private static List<Panel> selectedCells = new List<Panel>();

        /// <summary>
        /// Row index to plate letter: index 0 is the blank header row and 1–8 are A–H, the same
        /// indexes the grid rows use. updateCellsData inverts it with Array.IndexOf, so "C" gives
        /// row 3.
        /// </summary>
        private static string[] rowsNames = { "", "A", "B", "C", "D", "E", "F", "G", "H" };
        private Button button1;

        private ListBox sourcesListBox;
        private Button loadLayoutButton;

        private Button saveLayoutButton;

        private ListBox optionsListBox;

        private Button minimizeButton;
        private ComboBox layoutsComboBox;
        private DataGridView plateLayoutDataGridView;

        private Button printLayoutButton;
        private Button loadResultsButton;
        private Button saveResultsButton;

        private Button allelePCRTabButton;
        private Button controlPCRTabButton;
        private Panel PCRPanel;
        private Label label1;
        private Panel layoutPanel;
        private Button addResultsButton;
        private PictureBox platesLBBackground;
        private PictureBox sourcesLBBackground;
        private Panel panel1;
        private Panel plateLayoutBorderPanel;
        private Panel resultsBorderPanel;
        private PictureBox layoutCBBackground;
        private PictureBox pictureBox1;
        private Button addSourceButton;
        private Button removeOptionButton;
        private Button removeSourceButton;
        private Button addOptionButton;
        private Button renameSourceButton;
        private Button calculateSolutionButton;
        private Label resultsValidityLabel;
        private Button tableSettingsButton;
        private Button collapseTableButton;
        private Button printSummaryButton;
        private Panel alleleResultsButtonsPanel;
        private Button addResultsButtonA;
        private Button saveResultsButtonA;
        private Button loadResultsButtonA;
        private Label labelTable;
        private Label labelResults;
        private Button tableSettingsButtonSq;
        private Button collapseTableButtonSq;
        public CustomDataGrivView resultsDataGridView;
        private Button resultsKbutton;
        private Button resultsLbutton;
        private Button resultsTbutton;
        private Button results19button;
        private Button parametersButton;
        private Button createPDFButton;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True while the allele table is collapsed to the columns chosen in the saved table
        /// settings; collapseResultsTable flips it.
        /// </summary>
        private static bool tableShort = false;
        /// <summary>
        /// Each flag says whether one five-column mutation group is switched on: K covers columns
        /// 1–5, L858R 6–10, 19del 11–15 and T790M 16–20. collapseResultsTable combines these flags
        /// with the settings.
        /// </summary>
        private static bool resultsVisibleK = true;
        private static bool resultsVisibleL858R = true;
        private static bool resultsVisible19del = true;
        private static bool resultsVisibleT790M = true;


        /// <summary>
        /// Order matters: InitializeComponent creates the controls, then the fonts are loaded, then
        /// the controls that depend on those fonts are sized and placed.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Sends key presses to the form before the focused control gets them, so form1_KeyUp
            // sees Delete and Backspace even while the grid has focus.
            KeyPreview = true;

            // The three font files must be loaded before the Font objects below and before
            // createPlatesLayoutDataGridView, which measures text with semiboldFont.
            normalFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\SourceSansPro-Regular.ttf");
            semiboldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\SourceSansPro-SemiBold.ttf");
            boldFont.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\SourceSansPro-Bold.ttf");

            progNameLabel.Font = new Font(semiboldFont.Families[0], 19);

            choosePlatesLabel.Font = new Font(normalFont.Families[0], 15);
            dropHereLabel.Font = new Font(normalFont.Families[0], 15);
            // Re-centres the label inside the drop panel, because the new font changes the label's
            // auto-sized width and height.
            dropHereLabel.Location = new Point(dropPanel.Width / 2 - dropHereLabel.Width / 2, dropPanel.Height / 2 - dropHereLabel.Height / 2);

            resultsValidityLabel.Font = new Font(normalFont.Families[0], 15);

            // OwnerDrawFixed hands the painting of each item to ListBox_DrawItem. Every row is a
            // fixed 20 px high.
            sourcesListBox.DrawMode = DrawMode.OwnerDrawFixed;
            sourcesListBox.Font = new Font(normalFont.Families[0], 12);
            sourcesListBox.ItemHeight = 20;
            // Fits the list box inside its picture background with 7 px side margins and a 2 px
            // top margin, hence width −14 and height −4.
            sourcesListBox.Size = new Size(sourcesLBBackground.Size.Width - 14, sourcesLBBackground.Size.Height - 4);
            sourcesListBox.Location = new Point(sourcesLBBackground.Location.X + 7, sourcesLBBackground.Location.Y + 2);

            optionsListBox.DrawMode = DrawMode.OwnerDrawFixed;
            optionsListBox.Font = new Font(normalFont.Families[0], 12);
            optionsListBox.ItemHeight = 20;
            // Same 7/2 px inset for the options list inside its own background image.
            optionsListBox.Size = new Size(platesLBBackground.Size.Width - 14, platesLBBackground.Size.Height - 4);
            optionsListBox.Location = new Point(platesLBBackground.Location.X + 7, platesLBBackground.Location.Y + 2);

            label1.Font = new Font(semiboldFont.Families[0], 12);
            layoutsComboBox.Font = new Font(normalFont.Families[0], 12);
            // Puts the combo box 2 px below label1, whose height has just changed with its new
            // font. The background image is offset 7 px left and 1 px up so it frames the combo
            // box.
            layoutsComboBox.Location = new Point(13, label1.Location.Y + label1.Size.Height + 2);
            layoutCBBackground.Location = new Point(layoutsComboBox.Location.X - 7, layoutsComboBox.Location.Y - 1);

            labelResults.Font = new Font(semiboldFont.Families[0], 12);
            labelResults.Location = new Point(saveResultsButtonA.Location.X, 30);

            labelTable.Font = new Font(semiboldFont.Families[0], 12);
            labelTable.Location = new Point(printSummaryButton.Location.X, 30);

            // The grid is built before the two fixed sources are added. Those two entries are the
            // ones that removeSourceButton_Click and renameSourceButton_Click refuse to change.
            createPlatesLayoutDataGridView();
            sourcesListBox.Items.Add(@"ПКО");
            sourcesListBox.Items.Add(@"ОКО");
            // Lists the layout files of the folder for the current pcrType.
            updateLayoutsComboBox();

            // The options list, the six-column table and the hidden buttons set up from here on
            // are the control-mode arrangement; allelePCRTabButton_Click shows the hidden buttons
            // again.
            updateSolutionsListBoxItems();
            createResultsTable();
            formatResultsTableForControl();
            collapseTableButtonSq.Hide();
            tableSettingsButtonSq.Hide();
            printResultsButton.Hide();
            createPDFButton.Hide();
            resultsKbutton.Hide();
            resultsLbutton.Hide();
            results19button.Hide();
            resultsTbutton.Hide();
        }


        /// <summary>
        /// Draw handler shared by both list boxes. Index −1 arrives when the list is empty. For a
        /// selected item, the event args are rebuilt with the Selected bit cleared and a light-blue
        /// back colour, so DrawBackground paints that colour instead of the system highlight; the
        /// text is then drawn in bold. Each Font is disposed right after its single use.
        /// </summary>
        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            ListBox lb = (ListBox)sender;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // Selected ?
                e = new DrawItemEventArgs(e.Graphics,
                 Control.DefaultFont, e.Bounds, e.Index,
                 e.State ^ DrawItemState.Selected, e.ForeColor, Color.FromArgb(184, 222, 255));
                // Paints the substituted light-blue background, not the system selection colour.
                e.DrawBackground();
                using (Font font = new Font(boldFont.Families[0], 12, FontStyle.Bold))
                    e.Graphics.DrawString(lb.Items[e.Index].ToString(), font, Brushes.Black, e.Bounds);
            }
            else
            {
                e.DrawBackground();
                using (Font font = new Font(normalFont.Families[0], 12))
                    e.Graphics.DrawString(lb.Items[e.Index].ToString(), font, Brushes.Black, e.Bounds);
            }

            // Draws the focus rectangle last so it sits on top of the text.
            e.DrawFocusRectangle();
        }

        public void outputError(string errorText)
        {
            MessageBox.Show(errorText);
        }

        /// <summary>
        /// Refills the layout list from the folder for the current mode. With pcrType 0 the path is
        /// BaseDirectory + "\SavedPlateLayoutsControl", otherwise the folder name ends in "Allele".
        /// Directory.GetFiles throws DirectoryNotFoundException when that folder does not exist.
        /// </summary>
        private void updateLayoutsComboBox()
        {
            layoutsComboBox.Items.Clear();
            string PCRtype = @"Allele";
            if (Program.pcrType == 0) PCRtype = @"Control";
            string[] fileArray = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + @"\SavedPlateLayouts" + PCRtype);
            // Every file in the folder is listed, whatever its extension.
            // layoutsComboBox_SelectedIndexChanged adds ".pll" back when loading.
            foreach (string name in fileArray)
            {
                layoutsComboBox.Items.Add(Path.GetFileNameWithoutExtension(name));
            }
        }

        /// <summary>
        /// Acts only when switching from control mode; clicking the tab that is already active does
        /// nothing. The options list, layout list and table columns are rebuilt first, and the
        /// allele-only buttons are shown after that.
        /// </summary>
        private void allelePCRTabButton_Click(object sender, EventArgs e)
        {
            if (Program.pcrType == 0)
            {
                Program.pcrType = 1;
                allelePCRTabButton.BackgroundImage = BelreTro.Properties.Resources.button_AC_yes;
                controlPCRTabButton.BackgroundImage = BelreTro.Properties.Resources.button_K_no;
                allelePCRTabButton.BringToFront();
                setOptionsLBtoAllelePCR();
                updateLayoutsComboBox();

                // Replaces all table columns with the 21-column allele set plus the conclusion
                // checkbox, and leaves the table collapsed.
                formatResultsTableForAllele();
                collapseTableButtonSq.Show();
                tableSettingsButtonSq.Show();
                printResultsButton.Show();
                createPDFButton.Show();
                resultsKbutton.Show();
                resultsLbutton.Show();
                resultsTbutton.Show(); 
                results19button.Show();
            }
        }
        /// <summary>
        /// In allele mode the options are four fixed entries, not the saved solutions, so the add
        /// and remove buttons are hidden.
        /// </summary>
        private void setOptionsLBtoAllelePCR()
        {
            optionsListBox.Items.Clear();
            optionsListBox.Items.Add(@"Контрольная");
            optionsListBox.Items.Add(@"L858R");
            optionsListBox.Items.Add(@"ex19del");
            optionsListBox.Items.Add(@"T790M");
            addOptionButton.Hide();
            removeOptionButton.Hide();

        }
        /// <summary>
        /// Mirror of allelePCRTabButton_Click: only acts when leaving allele mode, then hides the
        /// allele-only buttons again.
        /// </summary>
        private void controlPCRTabButton_Click(object sender, EventArgs e)
        {
            if (Program.pcrType == 1)
            {
                Program.pcrType = 0;
                allelePCRTabButton.BackgroundImage = BelreTro.Properties.Resources.button_AC_no;
                controlPCRTabButton.BackgroundImage = BelreTro.Properties.Resources.button_K_yes;
                controlPCRTabButton.BringToFront();
                setOptionsLBtoControlPCR();
                updateLayoutsComboBox();

                formatResultsTableForControl();
                collapseTableButtonSq.Hide();
                tableSettingsButtonSq.Hide();
                printResultsButton.Hide();
                createPDFButton.Hide();
                resultsKbutton.Hide();
                resultsLbutton.Hide();
                resultsTbutton.Hide();
                results19button.Hide();
            }
        }
        /// <summary>
        /// Restores the saved dilution list and shows the buttons that edit it.
        /// </summary>
        private void setOptionsLBtoControlPCR()
        {
            updateSolutionsListBoxItems();
            addOptionButton.Show();
            removeOptionButton.Show();
        }

        /// <summary>
        /// Copies the persisted StringCollection into an array for AddRange; an empty collection
        /// leaves the list empty.
        /// </summary>
        private void updateSolutionsListBoxItems()
        {
            optionsListBox.Items.Clear();
            StringCollection solutions = Properties.Settings.Default.SavedSolutions;
            string[] items = new string[solutions.Count];
            solutions.CopyTo(items, 0);
            optionsListBox.Items.AddRange(items);
        }

        /// <summary>
        /// Needs a plate file chosen first, through setPlatePath, which stores Program.platePath.
        /// Processing starts only when the parameters dialog closes with OK; cancelling leaves
        /// everything unchanged.
        /// </summary>
        private void processPlatesButton_Click(object sender, EventArgs e)
        {
            if (Program.platePath == "")
            {
                MessageBox.Show("Ошибка! Не выбран файл с результатами ПЦР");
                return;
            }
            ParametersForm pf = new ParametersForm();
            if (pf.ShowDialog() == DialogResult.OK)
            {
                Program.processPlates();
            }
        }

        /// <summary>
        /// Opens the bundled tutorial PDF with whatever program the shell associates with .pdf.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\Resources\tutorial_EGFR.pdf");
        }

        private void parametersButton_Click(object sender, EventArgs e)
        {
            ParametersForm pf = new ParametersForm();
            pf.ShowDialog();
        }

        private void printLayoutButton_Click(object sender, EventArgs e)
        {
            Program.printPlatesLayout();
        }

        /// <summary>
        /// The dialog's moreButton adds the typed name and keeps the dialog open for the next one.
        /// OK adds the final name and closes it. The handler is attached to this new dialog
        /// instance only.
        /// </summary>
        private void addSourceButton_Click(object sender, EventArgs e)
        {
            AddSourceForm f2 = new AddSourceForm(@"Добавление нового образца");
            f2.moreButton.Click += addSourceFormButton_Click;
            if (f2.ShowDialog() == DialogResult.OK)
            {
                addAnotherSource(f2.sourceNameTB.Text);
            }
        }

        /// <summary>
        /// The cast needs moreButton to be a direct child of the AddSourceForm. After adding, the
        /// text box is cleared and refocused for the next entry.
        /// </summary>
        private void addSourceFormButton_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            AddSourceForm f2 = (AddSourceForm)button.Parent;
            addAnotherSource(f2.sourceNameTB.Text);
            f2.sourceNameTB.Text = "";
            f2.sourceNameTB.Focus();
        }

        /// <summary>
        /// Empty names and exact duplicates (compared with Equals, so case-sensitive) are ignored.
        /// </summary>
        private void addAnotherSource(string source)
        {
            if (source != "" && !sourcesListBox.Items.Contains(source)) sourcesListBox.Items.Add(source);
        }

        /// <summary>
        /// The two fixed entries cannot be removed. Renaming the source to "" clears it from its
        /// wells, and updateCellsData skips adding an empty name, so nothing is put back into the
        /// list. Only then is the item removed.
        /// </summary>
        private void removeSourceButton_Click(object sender, EventArgs e)
        {
            if (sourcesListBox.SelectedIndex < 0) return;
            if (sourcesListBox.SelectedItem.ToString() != @"ПКО" && sourcesListBox.SelectedItem.ToString() != @"ОКО")
            {
                updateCellsData(Program.renameSource(sourcesListBox.SelectedItem.ToString(), ""));
                sourcesListBox.Items.RemoveAt(sourcesListBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Assigns the chosen source to every selected well. Header cells (row 0 or column 0) are
        /// skipped. If no cells are selected, or the list has no selection, nothing happens.
        /// </summary>
        private void sourcesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (plateLayoutDataGridView.SelectedCells.Count == 0 || sourcesListBox.SelectedIndex == -1) return;
            var newSelectedCells = new List<string>();
            foreach (DataGridViewCell selectedCell in plateLayoutDataGridView.SelectedCells)
            {
                if (selectedCell.ColumnIndex == 0 || selectedCell.RowIndex == 0) continue;
                // Builds a two-digit well key: row 3, column 7 gives "C07"; column 11 gives "C11".
                // Program and updateCellsData use this key format.
                if (selectedCell.ColumnIndex < 10) newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + "0" + selectedCell.ColumnIndex.ToString());
                else newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + selectedCell.ColumnIndex.ToString());
            }
            updateCellsData(Program.setSourceForCells(sourcesListBox.SelectedItem.ToString(), newSelectedCells));
        }

        /// <summary>
        /// Only non-fixed entries can be renamed. The list item is overwritten with the text as
        /// typed, then Program.renameSource moves the old name's wells to the new name and the
        /// changed cells are redrawn.
        /// </summary>
        private void renameSourceButton_Click(object sender, EventArgs e)
        {
            if (sourcesListBox.SelectedIndex < 0) return;
            if (sourcesListBox.SelectedItem.ToString() != @"ПКО" && sourcesListBox.SelectedItem.ToString() != @"ОКО")
            {
                var oldSource = sourcesListBox.SelectedItem.ToString();
                AddSourceForm f2 = new AddSourceForm(@"Переименование образца");
                f2.sourceNameTB.Text = sourcesListBox.Items[sourcesListBox.SelectedIndex].ToString();
                f2.moreButton.Hide();
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    var newSource = f2.sourceNameTB.Text;
                    sourcesListBox.Items[sourcesListBox.SelectedIndex] = newSource;
                    updateCellsData(Program.renameSource(oldSource, newSource));
                }
            }
        }

        /// <summary>
        /// Same well-key collection as sourcesListBox_SelectedIndexChanged, but it stores the
        /// chosen dilution or fixed option in the wells through Program.setOptionForCells.
        /// </summary>
        private void optionsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (optionsListBox.SelectedIndex == -1) return;
            if (plateLayoutDataGridView.SelectedCells.Count == 0) return;

            var newSelectedCells = new List<string>();
            foreach (DataGridViewCell selectedCell in plateLayoutDataGridView.SelectedCells)
            {
                if (selectedCell.ColumnIndex == 0 || selectedCell.RowIndex == 0) continue;
                if (selectedCell.ColumnIndex < 10) newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + "0" + selectedCell.ColumnIndex.ToString());
                else newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + selectedCell.ColumnIndex.ToString());
            }
            updateCellsData(Program.setOptionForCells(optionsListBox.SelectedItem.ToString(), newSelectedCells));
        }

        /// <summary>
        /// Same two-button dialog pattern as addSourceButton_Click, but for dilutions. Both paths
        /// pass the form so that addAnotherSolution can flag it before showing an error.
        /// </summary>
        private void addOptionButton_Click(object sender, EventArgs e)
        {
            AddSourceForm f2 = new AddSourceForm(@"Добавление нового разведения");
            f2.moreButton.Click += addSolutionFormButton_Click;
            if (f2.ShowDialog() == DialogResult.OK)
            {
                addAnotherSolution(f2.sourceNameTB.Text, f2);
            }
        }

        /// <summary>
        /// As in addSourceFormButton_Click, moreButton must be a direct child of the AddSourceForm.
        /// </summary>
        private void addSolutionFormButton_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            AddSourceForm f2 = (AddSourceForm)button.Parent;
            addAnotherSolution(f2.sourceNameTB.Text, f2);
            f2.sourceNameTB.Text = "";
            f2.sourceNameTB.Focus();

        }

        /// <summary>
        /// Accepts three forms of input: "a/b" or "a:b" with integer parts and a non-zero b, or a
        /// decimal where ',' is read as '.'. Examples: "1/5" and "1:5" give 0.2, "1/0" is rejected,
        /// "0,2" becomes "0.2". The parsed number is used only as a check; the text is stored as
        /// typed, so "1/5" and "1:5" are kept as two separate entries. An empty string fails every
        /// test and shows the error.
        /// </summary>
        private void addAnotherSolution(string solution, AddSourceForm addSolutionForm)
        {
            StringCollection solutions = Properties.Settings.Default.SavedSolutions;

            int num1, num2;
            float float1;
            bool canParse = false;
            // '/' is tested before ':', so "1/2:3" splits into "1" and "2:3"; the second part
            // fails int.TryParse and the input is rejected.
            if (solution.Contains('/'))
            {
                string[] nums = solution.Split('/');
                if (nums.Count() == 2 && int.TryParse(nums[0], out num1) && int.TryParse(nums[1], out num2))
                {
                    if (num2 != 0)
                    {
                        canParse = true;
                        float1 = (float)num1 / (float)num2;
                    }
                }
            }
            else if (solution.Contains(':'))
            {
                string[] nums = solution.Split(':');
                if (nums.Count() == 2 && int.TryParse(nums[0], out num1) && int.TryParse(nums[1], out num2))
                {
                    if (num2 != 0)
                    {
                        canParse = true;
                        float1 = (float)num1 / (float)num2;
                    }
                }
            }
            else
            {
                // Parsing uses the invariant culture, so the result does not depend on the
                // machine's decimal separator once ',' has been replaced.
                if (float.TryParse(solution.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out float1)) canParse = true;
            }

            if (canParse)
            {
                if (solution != "" && !solutions.Contains(solution))
                {
                    solutions.Add(solution);
                    // Writing the collection back and calling Save persists it to user settings;
                    // the list box is then rebuilt from those settings.
                    Properties.Settings.Default.SavedSolutions = solutions;
                    Properties.Settings.Default.Save();
                    updateSolutionsListBoxItems();
                }
            }
            else
            {
                // The form is flagged before the modal error box is shown, which lets
                // AddSourceForm react to that box.
                addSolutionForm.setMsgBoxShowing();
                outputError(@"Неверный формат! Введите разведение в формате 1/5, 1:5 или десятичную дробь 0,2");
            }
        }

        /// <summary>
        /// Removes the selected text from the saved solutions if it is present, then saves and
        /// rebuilds the list even when nothing was removed.
        /// </summary>
        private void removeOptionButton_Click(object sender, EventArgs e)
        {
            if (optionsListBox.SelectedIndex < 0) return;
            StringCollection solutions = Properties.Settings.Default.SavedSolutions;
            if (solutions.Contains(optionsListBox.SelectedItem.ToString()))
            {
                solutions.Remove(optionsListBox.SelectedItem.ToString());
            }
            Properties.Settings.Default.SavedSolutions = solutions;
            Properties.Settings.Default.Save();
            updateSolutionsListBoxItems();
        }

        /// <summary>
        /// Delete or Backspace clears the selected non-header wells through Program.setBlankCells
        /// and redraws the cells it returns.
        /// </summary>
        private void form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                if (plateLayoutDataGridView.SelectedCells.Count == 0) return;
                var newSelectedCells = new List<string>();
                foreach (DataGridViewCell selectedCell in plateLayoutDataGridView.SelectedCells)
                {
                    if (selectedCell.ColumnIndex == 0 || selectedCell.RowIndex == 0) continue;
                    if (selectedCell.ColumnIndex < 10) newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + "0" + selectedCell.ColumnIndex.ToString());
                    else newSelectedCells.Add(rowsNames[selectedCell.RowIndex] + selectedCell.ColumnIndex.ToString());
                }
                updateCellsData(Program.setBlankCells(newSelectedCells));
            }
        }

        /// <summary>
        /// The save dialog opens in the layout folder for the current mode. After saving, the combo
        /// box is refilled from disk and shows the new name.
        /// </summary>
        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string PCRtype = @"Allele";
            if (Program.pcrType == 0) PCRtype = @"Control";
            saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedPlateLayouts" + PCRtype + @"\";
            saveFileDialog1.Filter = @"Раскладки плашек, .pll |*.pll";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Program.savePlateLayoutToPath(saveFileDialog1.FileName);
                updateLayoutsComboBox();
                layoutsComboBox.Text = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Loads one .pll file into Program.plateLayout and redraws every well it contains. Sources
        /// found in the file are added to the list by updateCellsData.
        /// </summary>
        private void loadLayoutButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            string PCRtype = @"Allele";
            if (Program.pcrType == 0) PCRtype = @"Control";
            o.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedPlateLayouts" + PCRtype + @"\";
            o.Filter = @"Раскладки плашек, .pll|*.pll";
            o.Multiselect = false;

            if (o.ShowDialog() == DialogResult.OK)
            {
                Program.loadPlatesLayout(o.FileNames.FirstOrDefault());
                updateCellsData(Program.plateLayout);
            }
        }

        /// <summary>
        /// Rebuilds the path from the selected name plus ".pll", so only layouts saved with that
        /// extension load from this list.
        /// </summary>
        private void layoutsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string PCRtype = @"Allele";
            if (Program.pcrType == 0) PCRtype = @"Control";
            string filePath = AppDomain.CurrentDomain.BaseDirectory + @"SavedPlateLayouts" + PCRtype + @"\" + layoutsComboBox.SelectedItem.ToString() + @".pll";
            Program.loadPlatesLayout(filePath);
            updateCellsData(Program.plateLayout);
        }
        /// <summary>
        /// The open dialog starts in the last folder used, if it still exists. Multiselect is off,
        /// so the loop runs at most once. The chosen folder is saved for next time.
        /// </summary>
        private void addPlateButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            if (Directory.Exists(Properties.Settings.Default.CSVLastPath)) o.InitialDirectory = Properties.Settings.Default.CSVLastPath;
            o.Filter = @"CSV and XML Files|*.csv; *.xml";
            o.Multiselect = false;
            
            if (o.ShowDialog() == DialogResult.OK)
            {
                dropPanel.Hide();
                foreach (string fileName in o.FileNames)
                {
                    setPlatePath(fileName);
                }
                Properties.Settings.Default.CSVLastPath = Path.GetDirectoryName(o.FileNames.FirstOrDefault());
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Shows only the file name in the label, and stores the full path in Program, where
        /// processPlatesButton_Click checks for it.
        /// </summary>
        private void setPlatePath(string filePath)
        {
            string fileName = Path.GetFileName(filePath);
            choosePlatesLabel.Text = fileName;
            Program.setPlatePath(filePath);
        }

        /// <summary>
        /// Builds 13 columns by 9 rows. Row 0 holds "" and "01"–"12"; each later row starts with
        /// its letter, and every other cell starts with its well name, e.g. row 2, column 3 reads
        /// "B03". Row 0 and column 0 get the darker header style. Rows are sized to height/9, e.g.
        /// 452/9 = 50 px.
        /// </summary>
        private void createPlatesLayoutDataGridView()
        {
            plateLayoutDataGridView.ColumnCount = 13;
            plateLayoutDataGridView.ColumnHeadersVisible = false;
            plateLayoutDataGridView.RowHeadersVisible = false;
            plateLayoutDataGridView.AllowUserToAddRows = false;
            plateLayoutDataGridView.AllowUserToDeleteRows = false;
            plateLayoutDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            plateLayoutDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            plateLayoutDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            plateLayoutDataGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // On every resize, the font, column widths and row heights are recomputed.
            plateLayoutDataGridView.SizeChanged += new EventHandler(dgv_sizeChanged);
            DataGridViewCellStyle defaultCellStyle = plateLayoutDataGridView.DefaultCellStyle;
            defaultCellStyle.BackColor = Color.FromArgb(219, 238, 255);
            defaultCellStyle.ForeColor = Color.FromArgb(33, 35, 38);
            defaultCellStyle.SelectionForeColor = Color.FromArgb(33, 35, 38);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(255, 244, 191);

            string[] columnNames = { "", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" };
            plateLayoutDataGridView.Rows.Add(columnNames);
            // Starts at 1 to skip the blank entry of rowsNames, which belongs to the header row
            // already added.
            for (int i = 1; i < rowsNames.Count(); i++)
            {
                var rowLabels = new List<string>();
                foreach (string column in columnNames)
                {
                    // Prefixing the row letter to the "" header entry gives the bare letter in
                    // column 0, e.g. "B"; the other entries give "B01" to "B12".
                    rowLabels.Add(rowsNames[i] + column);
                }
                plateLayoutDataGridView.Rows.Add(rowLabels.ToArray());
            }

            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle(defaultCellStyle);
            headerStyle.BackColor = Color.FromArgb(208, 225, 242);
            plateLayoutDataGridView.Rows[0].DefaultCellStyle = headerStyle;
            plateLayoutDataGridView.Columns[0].DefaultCellStyle = headerStyle;

            foreach (DataGridViewRow row in plateLayoutDataGridView.Rows)
                row.Height = plateLayoutDataGridView.Height / 9;
            setPlateDataGridViewFont();
        }
        /// <summary>
        /// Finds the font size for well text. Starting at 2.5, it tries size + 0.5 and keeps that
        /// step while the sample string is narrower than a column and three of its lines fit in a
        /// row, which matches the three lines per well written by updateCellsData. The result is
        /// the last size that passed. If 3.0 already fails, the unmeasured 2.5 is used. Headers get
        /// twice that size.
        /// </summary>
        private void setPlateDataGridViewFont()
        {
            string text = "DRB1*1303";
            int columnWidth = plateLayoutDataGridView.Size.Width / 13;
            int rowHeight = plateLayoutDataGridView.Size.Height / 9;
            float size = 2.5f;
            Size textSize = TextRenderer.MeasureText(text, new Font(semiboldFont.Families[0], size + 0.5f));
            while (textSize.Width < columnWidth && textSize.Height * 3 < rowHeight)
            {
                size += 0.5f;
                textSize = TextRenderer.MeasureText(text, new Font(semiboldFont.Families[0], size + 0.5f));
            }
            plateLayoutDataGridView.DefaultCellStyle.Font = new Font(semiboldFont.Families[0], size);
            plateLayoutDataGridView.Columns[0].DefaultCellStyle.Font = new Font(semiboldFont.Families[0], size * 2);
            plateLayoutDataGridView.Rows[0].DefaultCellStyle.Font = new Font(semiboldFont.Families[0], size * 2);
        }

        /// <summary>
        /// Recomputes the font, then sets each column to width/13 and each row to height/9 with
        /// integer division, e.g. 895/13 = 68, so a few pixels may be left over.
        /// </summary>
        private void dgv_sizeChanged(object sender, EventArgs e)
        {
            setPlateDataGridViewFont();

            foreach (DataGridViewColumn col in plateLayoutDataGridView.Columns)
            {
                col.Width = plateLayoutDataGridView.Width / 13;
            }
            foreach (DataGridViewRow row in plateLayoutDataGridView.Rows)
            {
                row.Height = plateLayoutDataGridView.Height / 9;
            }
        }

        /// <summary>
        /// Header clicks select whole lines. A click on the top-left corner only deselects that
        /// cell. A click in column 0 selects or clears the whole row, and a click in row 0 selects
        /// or clears the whole column, following the selection state the clicked header cell has
        /// when this runs.
        /// </summary>
        private void plateLayoutDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cellClicked = plateLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (e.ColumnIndex == 0 && e.RowIndex == 0)
            {
                cellClicked.Selected = false;
                return;
            }
            if (e.ColumnIndex == 0)
            {
                if (plateLayoutDataGridView.SelectedCells.Contains(cellClicked))
                {
                    foreach (DataGridViewCell cell in plateLayoutDataGridView.Rows[e.RowIndex].Cells) cell.Selected = true;
                }
                else
                {
                    foreach (DataGridViewCell cell in plateLayoutDataGridView.Rows[e.RowIndex].Cells) cell.Selected = false;
                }
            }
            if (e.RowIndex == 0)
            {
                if (plateLayoutDataGridView.SelectedCells.Contains(cellClicked))
                {
                    foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Cells[e.ColumnIndex].Selected = true;
                }
                else
                {
                    foreach (DataGridViewRow row in plateLayoutDataGridView.Rows) row.Cells[e.ColumnIndex].Selected = false;
                }
            }
        }

        /// <summary>
        /// Each key is a well name such as "C07": the first letter gives row 3 through rowsNames
        /// and the rest parses to column 7. Each value must hold at least two entries, the source
        /// at [0] and the option at [1], and the cell shows them as three lines. A non-empty source
        /// not yet listed is added to the sources list. A letter outside A–H makes IndexOf return
        /// −1 and the row lookup fails.
        /// </summary>
        public void updateCellsData(Dictionary<string, List<string>> cellsDict)
        {
            foreach (var key in cellsDict.Keys)
            {
                string newline = System.Environment.NewLine;
                int i1 = Array.IndexOf(rowsNames, key.Substring(0, 1));
                int j1 = int.Parse(key.Substring(1));
                DataGridViewCell cell = plateLayoutDataGridView.Rows[i1].Cells[j1];
                string cellValue = key + newline + cellsDict[key][0] + newline + cellsDict[key][1];
                cell.Value = cellValue;
                if (!sourcesListBox.Items.Contains(cellsDict[key][0]) && cellsDict[key][0] != "")
                    sourcesListBox.Items.Add(cellsDict[key][0]);
            }
        }

        public string returnResultsValidityLabelText()
        {
            return resultsValidityLabel.Text;
        }
        /// <summary>
        /// One-time setup of the results grid. The event handlers are attached here once, because
        /// both format methods only replace the columns. The column count set here is replaced by
        /// either format method. EnableHeadersVisualStyles is turned off so the custom header
        /// colours take effect.
        /// </summary>
        private void createResultsTable()
        {
            resultsDataGridView.ColumnCount = 9;
            resultsDataGridView.RowHeadersVisible = false;
            resultsDataGridView.AllowUserToAddRows = false;
            resultsDataGridView.AllowUserToDeleteRows = false;
            resultsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            resultsDataGridView.EnableHeadersVisualStyles = false;
            resultsDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(resultsDGV_CellFormatting);
            resultsDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(resultsDGV_CellPainting);
            resultsDataGridView.Scroll += new ScrollEventHandler(DataGridView1_Scroll);

            DataGridViewCellStyle defaultCellStyle = resultsDataGridView.DefaultCellStyle;
            defaultCellStyle.BackColor = Color.FromArgb(219, 238, 255);
            defaultCellStyle.ForeColor = Color.FromArgb(33, 35, 38);
            defaultCellStyle.SelectionForeColor = Color.FromArgb(33, 35, 38);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(255, 244, 191);
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.Font = new Font(normalFont.Families[0], 10);
            DataGridViewCellStyle headerStyle = resultsDataGridView.ColumnHeadersDefaultCellStyle;
            headerStyle.BackColor = Color.FromArgb(208, 225, 242);
            headerStyle.ForeColor = Color.FromArgb(33, 35, 38);
            headerStyle.Font = new Font(semiboldFont.Families[0], 10);
            headerStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
        }
        /// <summary>
        /// Six read-only columns for control mode. ColumnHeadersHeight cannot be set while the mode
        /// is AutoSize, as the designer leaves it, so the mode is switched to EnableResizing, the
        /// height is fixed at 23, and resizing is then locked.
        /// </summary>
        private void formatResultsTableForControl()
        {
            resultsDataGridView.Columns.Clear();
            resultsDataGridView.ColumnCount = 6;
            resultsDataGridView.Columns[0].Name = @"Образец";
            resultsDataGridView.Columns[1].Name = @"Разведение";
            resultsDataGridView.Columns[2].Name = @"Ctc";
            resultsDataGridView.Columns[3].Name = @"Средний Ctc";
            resultsDataGridView.Columns[4].Name = @"Ctc-Ct(ПКО)";
            resultsDataGridView.Columns[5].Name = @"Результат";
            foreach (DataGridViewColumn column in resultsDataGridView.Columns)
                column.ReadOnly = true;
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            resultsDataGridView.ColumnHeadersHeight = 23;
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Column widths come from sample strings measured in the header font, plus 25 px;
            // "88,88; 88,88;" sizes the Ctc column for two values. The loop stops one column short
            // because the last column fills the remaining width.
            string[] headerText = { @"ДНКДНКДНК", @"Разведение", @"88,88; 88,88;", @"Средний Ctc", @"Ctc-Ct(ПКО)", @"Концентрация ДНК не достаточна" };
            for (int i = 0; i < resultsDataGridView.Columns.Count-1; i++)
            {
                int textWdith = TextRenderer.MeasureText(headerText[i], new Font(semiboldFont.Families[0], 10)).Width + 25;
                resultsDataGridView.Columns[i].Width = textWdith;
                resultsDataGridView.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
            }
            resultsDataGridView.Columns[resultsDataGridView.Columns.Count-1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        /// <summary>
        /// Text column 0 is the sample. Columns 1–20 are four groups of five: values, delta, result
        /// and a comment. The comment columns 5, 10, 15 and 20 are hidden and serve as tooltips for
        /// the result column just before them. A header height of 46 leaves the top 23 px for the
        /// group bands drawn in resultsDVG_Paint.
        /// </summary>
        private void formatResultsTableForAllele()
        {
            resultsDataGridView.Columns.Clear();
            resultsDataGridView.ColumnCount = 21;
            resultsDataGridView.Columns[0].Name = @"Образец";
            resultsDataGridView.Columns[1].Name = @"Ctc";
            resultsDataGridView.Columns[2].Name = @"Средний Ctc";
            resultsDataGridView.Columns[3].Name = @"Дельта";
            resultsDataGridView.Columns[4].Name = @"Результат";
            resultsDataGridView.Columns[5].Name = @"Комментарий";
            resultsDataGridView.Columns[6].Name = @"Ct";
            resultsDataGridView.Columns[7].Name = @"Дельта";
            resultsDataGridView.Columns[8].Name = @"ТО";
            resultsDataGridView.Columns[9].Name = @"Результат";
            resultsDataGridView.Columns[10].Name = @"Комментарий";
            resultsDataGridView.Columns[11].Name = @"Ct";
            resultsDataGridView.Columns[12].Name = @"Дельта";
            resultsDataGridView.Columns[13].Name = @"ТО";
            resultsDataGridView.Columns[14].Name = @"Результат";
            resultsDataGridView.Columns[15].Name = @"Комментарий";
            resultsDataGridView.Columns[16].Name = @"Ct";
            resultsDataGridView.Columns[17].Name = @"Дельта";
            resultsDataGridView.Columns[18].Name = @"ТО";
            resultsDataGridView.Columns[19].Name = @"Результат";
            resultsDataGridView.Columns[20].Name = @"Комментарий";
            resultsDataGridView.Columns[5].Visible = false;
            resultsDataGridView.Columns[10].Visible = false;
            resultsDataGridView.Columns[15].Visible = false;
            resultsDataGridView.Columns[20].Visible = false;

            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            resultsDataGridView.ColumnHeadersHeight = 46;
            resultsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // One sample string per text column. The loop runs over exactly 21 columns before the
            // checkbox column is added, so this array must keep 21 entries.
            string[] headerText = { @"ДНКДНК", @"88,88; 88,88;", @"Средний Ctc", @"Дельта (K)", @"Концентрация ДНК не достаточна", @"Комментарий", @"88,88; 88,88;",@"88,88; 88,88;", @"ТО (1)", @"Отрицательный", @"Комментарий", @"88,88; 88,88;", @"88,88; 88,88;", @"ТО (2)", @"Отрицательный", @"Комментарий", @"88,88; 88,88;", @"88,88; 88,88;", @"ТО (3)", @"Отрицательный", @"Комментарий" };
            for (int i = 0; i < resultsDataGridView.Columns.Count; i++)
            {
                int textWdith = TextRenderer.MeasureText(headerText[i], new Font(semiboldFont.Families[0], 10)).Width + 25;
                resultsDataGridView.Columns[i].Width = textWdith;
                resultsDataGridView.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
            }
            // Column 21 is the conclusion tick that Program.openConclusionForm and saveConclusion
            // read.
            resultsDataGridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = @"Заключение" });
            // Setting the flag to false makes the next call take its collapse branch, so allele
            // mode opens collapsed to the saved column settings. The per-group visibility flags
            // keep their earlier values.
            tableShort = false;
            collapseResultsTable(); 
        }
        /// <summary>
        /// Each result string is echoed to the console and the validity text is shown. An empty
        /// list keeps the old rows. Otherwise the rows are replaced, and each row is coloured:
        /// yellow background for a usable non-control sample when the validity text contains
        /// "Данные пригодны.", and green or purple text for verdict cells.
        /// </summary>
        public void fillResultsTable(string resultsValidity, List<string> results)
        {
            foreach (string s in results) Console.WriteLine(s);
            resultsValidityLabel.Text = resultsValidity;
            if (results.Count() <= 0) return;
            resultsDataGridView.Rows.Clear();
            DataGridViewCellStyle greenFont = new DataGridViewCellStyle();
            greenFont.ForeColor = Color.FromArgb(67, 153, 37);
            DataGridViewCellStyle redtFont = new DataGridViewCellStyle();
            redtFont.ForeColor = Color.FromArgb(148, 50, 135);

            // Because the rows were just cleared, i matches the index of the row added on each
            // pass.
            int i = 0;
            foreach (string result in results)
            {
                var part = result.Split(';');
                // Control rows carry surplus values (a trailing empty one, or the control verdict
                // after a sufficient sample); only as many as the table has columns are shown.
                resultsDataGridView.Rows.Add(part.Take(resultsDataGridView.ColumnCount).ToArray());
                // In control mode the verdict is field 5. In allele mode the concentration verdict
                // is field 4 and the three mutation verdicts are fields 9, 14 and 19.
                if (Program.pcrType == 0) {
                    if (resultsValidity.Contains(@"Данные пригодны.") && (part[5] == @"Концентрация ДНК оптимальна" || part[5] == @"Концентрация ДНК достаточна") && part[0] != @"ПКО" && part[0] != @"ОКО")
                        resultsDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                    // For the two fixed control rows, any verdict containing " не " or "Не " is
                    // purple and anything else is green.
                    if (part[0] == @"ПКО" || part[0] == @"ОКО")
                    {
                        if (part[5].Contains(@" не ") || part[5].Contains(@"Не "))
                            resultsDataGridView.Rows[i].Cells[5].Style = redtFont;
                        else
                            resultsDataGridView.Rows[i].Cells[5].Style = greenFont;
                    }
                    else
                    {
                        // For sample rows, "оптимальна" is green and "не достаточна" is purple;
                        // any other verdict keeps the default colour.
                        if (part[5].Contains(@"оптимальна"))
                            resultsDataGridView.Rows[i].Cells[5].Style = greenFont;
                        else
                        if (part[5].Contains(@"не достаточна"))
                            resultsDataGridView.Rows[i].Cells[5].Style = redtFont;
                    }
                }
                else
                {
                    if (resultsValidity.Contains(@"Данные пригодны.") && part[4] == @"Концентрация ДНК достаточна" && part[0] != @"ПКО" && part[0] != @"ОКО")
                        resultsDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                    if (part[0] == @"ПКО" || part[0] == @"ОКО")
                    {
                        if (part[4].Contains(@" не ") || part[4].Contains(@"Не "))
                            resultsDataGridView.Rows[i].Cells[4].Style = redtFont;
                        else
                            resultsDataGridView.Rows[i].Cells[4].Style = greenFont;
                        if (part[9].Contains(@" не ") || part[9].Contains(@"Не "))
                            resultsDataGridView.Rows[i].Cells[9].Style = redtFont;
                        else
                            resultsDataGridView.Rows[i].Cells[9].Style = greenFont;
                        if (part[14].Contains(@" не ") || part[14].Contains(@"Не "))
                            resultsDataGridView.Rows[i].Cells[14].Style = redtFont;
                        else
                            resultsDataGridView.Rows[i].Cells[14].Style = greenFont;
                        if (part[19].Contains(@" не ") || part[19].Contains(@"Не "))
                            resultsDataGridView.Rows[i].Cells[19].Style = redtFont;
                        else
                            resultsDataGridView.Rows[i].Cells[19].Style = greenFont;
                    }
                    else
                    {
                        // For samples, a concentration verdict with " не " or "Необходимо" is
                        // purple, "ДНК достаточна" is green, and other text stays default.
                        if (part[4].Contains(@" не ") || part[4].Contains(@"Необходимо"))
                            resultsDataGridView.Rows[i].Cells[4].Style = redtFont;
                        else
                        if (part[4].Contains(@"ДНК достаточна"))
                            resultsDataGridView.Rows[i].Cells[4].Style = greenFont;

                        // Mutation verdicts: "Положительный" is green, "Отрицательный" is purple,
                        // and any other text stays uncoloured.
                        if (part[9].Contains(@"Положительный"))
                            resultsDataGridView.Rows[i].Cells[9].Style = greenFont;
                        else
                        if (part[9].Contains(@"Отрицательный"))
                            resultsDataGridView.Rows[i].Cells[9].Style = redtFont;

                        if (part[14].Contains(@"Положительный"))
                            resultsDataGridView.Rows[i].Cells[14].Style = greenFont;
                        else
                        if (part[14].Contains(@"Отрицательный"))
                            resultsDataGridView.Rows[i].Cells[14].Style = redtFont;

                        if (part[19].Contains(@"Положительный"))
                            resultsDataGridView.Rows[i].Cells[19].Style = greenFont;
                        else
                        if (part[19].Contains(@"Отрицательный"))
                            resultsDataGridView.Rows[i].Cells[19].Style = redtFont;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// In allele mode, each "Результат" cell gets as its tooltip the value of the next column,
        /// which is that group's hidden comment.
        /// </summary>
        private void resultsDGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Program.pcrType != 0 && resultsDataGridView.Columns[e.ColumnIndex].Name.Contains(@"Результат"))
            {

                DataGridViewCell cell = resultsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resultsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString();
            }
        }

        /// <summary>
        /// Scrolling invalidates the grid so that the header bands drawn in resultsDVG_Paint are
        /// repainted at their new horizontal positions.
        /// </summary>
        private void DataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            resultsDataGridView.Invalidate();
        }
        private void resultsDGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// After the grid's own sort, the rows are re-sorted with MyComparer. A new column sorts
        /// with direction 0 and sets the flag to 1; each repeat on the same column uses the flag
        /// and toggles it. Example: column 3 gives (3,0), then (3,1), then (3,0). A sort by
        /// IComparer leaves SortedColumn null, so the Sorted event raised by those Sort calls stops
        /// at the first guard.
        /// </summary>
        private void resultsDataGridView_Sorted(object sender, EventArgs e)
        {
            if (resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn) < 0) return;
            if (resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn) != columnLastSorted)
            {
                columnLastSorted = resultsDataGridView.Columns.IndexOf(resultsDataGridView.SortedColumn);
                resultsDataGridView.Sort((IComparer)new MyComparer(columnLastSorted, 0));
                dataGridViewSorted = 1;
            }
            else
            {
                resultsDataGridView.Sort((IComparer)new MyComparer(columnLastSorted, dataGridViewSorted));
                dataGridViewSorted = (dataGridViewSorted + 1) % 2;
            }
        }

        /// <summary>
        /// In allele mode, paints four coloured title bands over the top 23 px of the header, one
        /// for each column group: 1–5, 6–10, 11–15 and 16–20. Each band runs from the first group
        /// column with a non-zero X to the largest right edge in the group. GetCellDisplayRectangle
        /// returns an empty rectangle for columns that are hidden or scrolled out of view, which is
        /// why X 0 is skipped.
        /// </summary>
        private void resultsDVG_Paint(object sender, PaintEventArgs e)
        {
            if (Program.pcrType != 0)
            {
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                SolidBrush textBrush = new SolidBrush(resultsDataGridView.ColumnHeadersDefaultCellStyle.ForeColor);

                int filedWith1 = 0, dgvRightCoord1 = 0;
                for (int i = 1; i < 6; i++)
                {
                    Rectangle cellbounds2 = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (filedWith1 == 0)
                    {
                        if (cellbounds2.X != 0) filedWith1 = cellbounds2.X;
                    }
                    if (cellbounds2.X + cellbounds2.Width > dgvRightCoord1) dgvRightCoord1 = cellbounds2.X + cellbounds2.Width;
                }
                int columnWidth1 = dgvRightCoord1 - filedWith1 - 1;
                int textWidth1;
                using (Font bandFont = new Font(semiboldFont.Families[0], 10))
                    textWidth1 = TextRenderer.MeasureText(@"Контроль", bandFont).Width;
                // If the first band is narrower than its title, it is widened to the left.
                // Example: right edge 300, group width 40, title width 60 gives a band starting at
                // 239 that is 60 px wide.
                if (columnWidth1 < textWidth1)
                {
                    columnWidth1 = textWidth1;
                    filedWith1 = dgvRightCoord1 - textWidth1 - 1;
                }
                Rectangle rec1 = new Rectangle(filedWith1, 1, columnWidth1, 23);
                using (SolidBrush bandBrush = new SolidBrush(Color.FromArgb(242, 232, 184)))
                    e.Graphics.FillRectangle(bandBrush, rec1);
                e.Graphics.DrawString(@"Контроль", //Header column name
                    resultsDataGridView.ColumnHeadersDefaultCellStyle.Font,
                    textBrush,
                    rec1, strFormat);

                // Same band calculation for the L858R group, without the text-width widening.
                int filedWith2 = 0, dgvRightCoord2 = 0;
                for (int i = 6; i < 11; i++)
                {
                    Rectangle cellbounds2 = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (filedWith2 == 0)
                    {
                        if (cellbounds2.X != 0) filedWith2 = cellbounds2.X;
                    }
                    if (cellbounds2.X + cellbounds2.Width > dgvRightCoord2) dgvRightCoord2 = cellbounds2.X + cellbounds2.Width;
                }
                Rectangle rec2 = new Rectangle(filedWith2, 1, dgvRightCoord2 - filedWith2 - 1, 23);
                using (SolidBrush bandBrush = new SolidBrush(Color.FromArgb(242, 205, 184)))
                    e.Graphics.FillRectangle(bandBrush, rec2);
                e.Graphics.DrawString(@"L858R", //Header column name
                    resultsDataGridView.ColumnHeadersDefaultCellStyle.Font,
                    textBrush,
                    rec2, strFormat);

                int filedWith3 = 0, dgvRightCoord3 = 0;
                for (int i = 11; i < 16; i++)
                {
                    Rectangle cellbounds2 = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (filedWith3 == 0)
                    {
                        if (cellbounds2.X != 0) filedWith3 = cellbounds2.X;
                    }
                    if (cellbounds2.X + cellbounds2.Width > dgvRightCoord3) dgvRightCoord3 = cellbounds2.X + cellbounds2.Width;
                }
                Rectangle rec3 = new Rectangle(filedWith3, 1, dgvRightCoord3 - filedWith3 - 1, 23);
                using (SolidBrush bandBrush = new SolidBrush(Color.FromArgb(197, 196, 242)))
                    e.Graphics.FillRectangle(bandBrush, rec3);
                e.Graphics.DrawString(@"19del", //Header column name
                    resultsDataGridView.ColumnHeadersDefaultCellStyle.Font,
                    textBrush,
                    rec3, strFormat);

                int filedWith4 = 0, dgvRightCoord4 = 0;
                for (int i = 16; i < 21; i++)
                {
                    Rectangle cellbounds2 = resultsDataGridView.GetCellDisplayRectangle(i, -1, true);
                    if (filedWith4 == 0)
                    {
                        if (cellbounds2.X != 0) filedWith4 = cellbounds2.X;
                    }
                    if (cellbounds2.X + cellbounds2.Width > dgvRightCoord4) dgvRightCoord4 = cellbounds2.X + cellbounds2.Width;
                }
                Rectangle rec4 = new Rectangle(filedWith4, 1, dgvRightCoord4 - filedWith4 - 1, 23);
                using (SolidBrush bandBrush = new SolidBrush(Color.FromArgb(197, 242, 196)))
                    e.Graphics.FillRectangle(bandBrush, rec4);
                e.Graphics.DrawString(@"T790M", //Header column name
                    resultsDataGridView.ColumnHeadersDefaultCellStyle.Font,
                    textBrush,
                    rec4, strFormat);
                textBrush.Dispose();
            }
        }

        private void collapseTableButton_Click(object sender, EventArgs e)
        {
            collapseResultsTable();
        }

        /// <summary>
        /// Allele mode only. When collapsed, it expands: each group's non-comment columns follow
        /// that group's flag, and the comment columns stay as they are. When expanded, it
        /// collapses: each column shows only if the saved setting at its index is true and its
        /// group is switched on. Both buttons swap their images to match.
        /// </summary>
        private void collapseResultsTable()
        {
            if (Program.pcrType != 0)
            {
                if (tableShort)
                {
                    for (int i = 1; i < 6; i++)
                    {
                        if (i != 5) resultsDataGridView.Columns[i].Visible = resultsVisibleK;
                    }
                    for (int i = 6; i < 11; i++)
                    {
                        if (i != 10) resultsDataGridView.Columns[i].Visible = resultsVisibleL858R;
                    }
                    for (int i = 11; i < 16; i++)
                    {
                        if (i != 15) resultsDataGridView.Columns[i].Visible = resultsVisible19del;
                    }
                    for (int i = 16; i < 21; i++)
                    {
                        if (i != 20) resultsDataGridView.Columns[i].Visible = resultsVisibleT790M;
                    }
                    tableShort = false;
                    collapseTableButton.BackgroundImage = BelreTro.Properties.Resources.button_min_table;
                    collapseTableButtonSq.BackgroundImage = BelreTro.Properties.Resources.button_min_table_square;
                }
                else
                {
                    // Settings are indexed like the columns, so the collection needs at least 21
                    // entries that Convert.ToBoolean can read, such as "True" and "False". Entry 0
                    // is never read, so the sample column is unaffected. In this branch the
                    // settings also decide the comment columns.
                    StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;
                    for (int i = 1; i < 6; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]) && resultsVisibleK;
                    }
                    for (int i = 6; i < 11; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]) && resultsVisibleL858R;
                    }
                    for (int i = 11; i < 16; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]) && resultsVisible19del;
                    }
                    for (int i = 16; i < 21; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]) && resultsVisibleT790M;
                    }
                    tableShort = true;
                    collapseTableButton.BackgroundImage = BelreTro.Properties.Resources.button_max_table;
                    collapseTableButtonSq.BackgroundImage = BelreTro.Properties.Resources.button_max_table_square;
                }
            }
        }

        /// <summary>
        /// New settings are applied at once only when the table is collapsed: clearing the flag
        /// makes collapseResultsTable collapse again using the new values. In the expanded view
        /// they take effect on the next collapse.
        /// </summary>
        private void tableSettingsButton_Click(object sender, EventArgs e)
        {
            resultsTableSettingsForm resultsTableSettingsForm = new resultsTableSettingsForm();
            if (resultsTableSettingsForm.ShowDialog() == DialogResult.OK)
            {
                if (tableShort)
                {
                    tableShort = false;
                    collapseResultsTable();
                }
            }
        }

        /// <summary>
        /// Switching a group off hides all five of its columns, including the comment. Switching it
        /// back on uses the saved settings when collapsed, or the four non-comment columns when
        /// expanded. The K, L858R, 19del and T790M handlers follow the same pattern, each on its
        /// own five columns.
        /// </summary>
        private void resultsKbutton_Click(object sender, EventArgs e)
        {
            if (resultsVisibleK)
            {
                for (int i = 1; i < 6; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisibleK = false;
                resultsKbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_K_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;
                    for (int i = 1; i < 6; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]);
                    }
                }
                else
                {
                    for (int i = 1; i < 6; i++)
                    {
                        if (i != 5) resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisibleK = true;
                resultsKbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_K_yes;
            }
        }

        /// <summary>
        /// Same toggle as resultsKbutton_Click for columns 6–10.
        /// </summary>
        private void resultsLbutton_Click(object sender, EventArgs e)
        {
            if (resultsVisibleL858R)
            {
                for (int i = 6; i < 11; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisibleL858R = false;
                resultsLbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_L_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;
                    for (int i = 6; i < 11; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]);
                    }
                }
                else
                {
                    for (int i = 6; i < 11; i++)
                    {
                        if (i != 10) resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisibleL858R = true;
                resultsLbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_L_yes;
            }
        }

        /// <summary>
        /// Same toggle for columns 11–15.
        /// </summary>
        private void results19button_Click(object sender, EventArgs e)
        {
            if (resultsVisible19del)
            {
                for (int i = 11; i < 16; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisible19del = false;
                results19button.BackgroundImage = BelreTro.Properties.Resources.button_square_19del_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;
                    for (int i = 11; i < 16; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]);
                    }
                }
                else
                {
                    for (int i = 11; i < 16; i++)
                    {
                        if (i != 15) resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisible19del = true;
                results19button.BackgroundImage = BelreTro.Properties.Resources.button_square_19del_yes;
            }
        }

        /// <summary>
        /// Same toggle for columns 16–20.
        /// </summary>
        private void resultsTbutton_Click(object sender, EventArgs e)
        {
            if (resultsVisibleT790M)
            {
                for (int i = 16; i < 21; i++)
                {
                    resultsDataGridView.Columns[i].Visible = false;
                }
                resultsVisibleT790M = false;
                resultsTbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_T_no;
            }
            else
            {
                if (tableShort)
                {
                    StringCollection settings = Properties.Settings.Default.resultsTableSettingsEGFR;
                    for (int i = 16; i < 21; i++)
                    {
                        resultsDataGridView.Columns[i].Visible = Convert.ToBoolean(settings[i]);
                    }
                }
                else
                {
                    for (int i = 16; i < 21; i++)
                    {
                        if (i != 20) resultsDataGridView.Columns[i].Visible = true;
                    }
                }
                resultsVisibleT790M = true;
                resultsTbutton.BackgroundImage = BelreTro.Properties.Resources.button_square_T_yes;
            }
        }

        private void createPDFButton_Click(object sender, EventArgs e)
        {
            Program.openConclusionForm();
        }

        /// <summary>
        /// Works only on the six-column control table. It collects rows whose verdict is exactly
        /// "Необходимо развести образец" and whose column 4 parses as an invariant-culture float,
        /// as [sample, dilution, difference] text triples, then opens the calculator, even when no
        /// row qualifies.
        /// </summary>
        private void calculateSolutionButton_Click(object sender, EventArgs e)
        {
            if (resultsDataGridView.Columns.Count != 6) return;
            var solutionList = new List<List<string>>();
            foreach (DataGridViewRow row in resultsDataGridView.Rows)
            {
                if (row.Cells[5].Value.Equals(@"Необходимо развести образец"))
                {
                    float result;
                    if (float.TryParse(row.Cells[4].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out result))
                    {
                        var subList = new List<string> { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[4].Value.ToString() };
                        solutionList.Add(subList);
                    }
                }
            }
            SolutionCalcFrom form = new SolutionCalcFrom(solutionList);
            form.ShowDialog();
        }

        /// <summary>
        /// The first line is the validity text, which loadResults reads back. Each following line
        /// is one table row with values separated by ';'. The allele table's last column, the
        /// conclusion tick, is not saved.
        /// </summary>
        private void saveResultsButton_Click(object sender, EventArgs e)
        {
            // The save dialog opens in the results folder and uses the file type for the current
            // mode: .rsc for control, .rsa for allele.
            var saveFileDialog1 = new SaveFileDialog();
            if (Program.pcrType == 0)
            {
                saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsControl\";
                saveFileDialog1.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsAllele\";
                saveFileDialog1.Filter = "Результаты исследования, .rsa |*.rsa";
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog1.FileName;
                // StreamWriter overwrites any existing file.
                using (StreamWriter writer = new StreamWriter(filePath))
                {
                    writer.WriteLine(resultsValidityLabel.Text);
                    foreach (DataGridViewRow ro in resultsDataGridView.Rows)
                    {
                        string resultRow = "";
                        // Control rows write every cell, while allele rows skip the last cell.
                        // Hidden comment columns are still written. Each row ends with ';', e.g.
                        // "S1;1/5;25,1;" for the first three cells.
                        for (int i = 0; i < ro.Cells.Count - (Program.pcrType == 0 ? 0 : 1); i++)
                            resultRow = resultRow + ro.Cells[i].Value.ToString() + ";";
                        writer.WriteLine(resultRow);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the table: rows are cleared first, so loadResults appends from index 0.
        /// </summary>
        private void loadResultsButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            if (Program.pcrType == 0)
            {
                o.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsControl\";
                o.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                o.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsAllele\";
                o.Filter = "Результаты исследования, .rsa |*.rsa"; 
            }
            o.Multiselect = false;

            if (o.ShowDialog() == DialogResult.OK)
            {
                resultsDataGridView.Rows.Clear();
                loadResults(o.FileNames.FirstOrDefault());
            }
        }

        /// <summary>
        /// Appends a file's rows after the current ones. The validity label is overwritten by that
        /// file's first line.
        /// </summary>
        private void addResultsButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            if (Program.pcrType == 0)
            {
                o.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsControl\";
                o.Filter = "Результаты исследования, .rsc |*.rsc";
            }
            else
            {
                o.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"SavedResultsAllele\";
                o.Filter = "Результаты исследования, .rsa |*.rsa";
            }
            o.Multiselect = false;

            if (o.ShowDialog() == DialogResult.OK)
            {
                loadResults(o.FileNames.FirstOrDefault());
            }
        }

        /// <summary>
        /// Starting i at the current row count lets the colouring reach the rows appended by this
        /// call. The first line is the validity text. Each later row is split on ';' with the
        /// trailing empty field dropped and capped at the column count. For example,
        /// "A;1/5;25;25;2;Концентрация ДНК оптимальна;" splits into 7 parts and 6 are kept. The
        /// colouring rules match fillResultsTable, reading the validity from the label.
        /// </summary>
        public void loadResults(string filePath)
        {
            DataGridViewCellStyle greenFont = new DataGridViewCellStyle();
            greenFont.ForeColor = Color.FromArgb(67, 153, 37);
            DataGridViewCellStyle redtFont = new DataGridViewCellStyle();
            redtFont.ForeColor = Color.FromArgb(148, 50, 135);

            using (StreamReader reader = new StreamReader(filePath))
            {
                int i = resultsDataGridView.Rows.Count;
                resultsValidityLabel.Text = reader.ReadLine();
                while (!reader.EndOfStream)
                {
                    string result = reader.ReadLine();
                    // A .ccl file goes on with the conclusion form and patients after this line.
                    if (result == "End of results") break;
                    var part = result.Split(';');
                    // Saved rows end with ';', and the empty field after it is no value.
                    resultsDataGridView.Rows.Add(part.Take(Math.Min(result.EndsWith(";") ? part.Length - 1 : part.Length, resultsDataGridView.ColumnCount)).ToArray());
                    // Program.pcrType, not the file, decides which fields are read as verdicts, so
                    // the file's format must match the current mode.
                    if (Program.pcrType == 0)
                    {
                        if (resultsValidityLabel.Text.Contains(@"Данные пригодны.") && (part[5] == @"Концентрация ДНК достаточна" || part[5] == @"Концентрация ДНК оптимальна") && part[0] != @"ПКО" && part[0] != @"ОКО")
                            resultsDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                        if (part[0] == @"ПКО" || part[0] == @"ОКО")
                        {
                            if (part[5].Contains(@" не ") || part[5].Contains(@"Не "))
                                resultsDataGridView.Rows[i].Cells[5].Style = redtFont;
                            else
                                resultsDataGridView.Rows[i].Cells[5].Style = greenFont;
                        }
                        else
                        {
                            if (part[5].Contains(@"оптимальна"))
                                resultsDataGridView.Rows[i].Cells[5].Style = greenFont;
                            else
                                if (part[5].Contains(@"не достаточна"))
                                resultsDataGridView.Rows[i].Cells[5].Style = redtFont;
                        }
                    }
                    else
                    {
                        if (resultsValidityLabel.Text.Contains(@"Данные пригодны.") && part[4] == @"Концентрация ДНК достаточна" && part[0] != @"ПКО" && part[0] != @"ОКО")
                            resultsDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 244, 191);
                        if (part[0] == @"ПКО" || part[0] == @"ОКО")
                        {
                            if (part[4].Contains(@" не ") || part[4].Contains(@"Не "))
                                resultsDataGridView.Rows[i].Cells[4].Style = redtFont;
                            else
                                resultsDataGridView.Rows[i].Cells[4].Style = greenFont;
                            if (part[9].Contains(@" не ") || part[9].Contains(@"Не "))
                                resultsDataGridView.Rows[i].Cells[9].Style = redtFont;
                            else
                                resultsDataGridView.Rows[i].Cells[9].Style = greenFont;
                            if (part[14].Contains(@" не ") || part[14].Contains(@"Не "))
                                resultsDataGridView.Rows[i].Cells[14].Style = redtFont;
                            else
                                resultsDataGridView.Rows[i].Cells[14].Style = greenFont;
                            if (part[19].Contains(@" не ") || part[19].Contains(@"Не "))
                                resultsDataGridView.Rows[i].Cells[19].Style = redtFont;
                            else
                                resultsDataGridView.Rows[i].Cells[19].Style = greenFont;
                        }
                        else
                        {
                            if (part[4].Contains(@" не ") || part[4].Contains(@"Необходимо"))
                                resultsDataGridView.Rows[i].Cells[4].Style = redtFont;
                            else
                            if (part[4].Contains(@"ДНК достаточна"))
                                resultsDataGridView.Rows[i].Cells[4].Style = greenFont;

                            if (part[9].Contains(@"Положительный"))
                                resultsDataGridView.Rows[i].Cells[9].Style = greenFont;
                            else
                            if (part[9].Contains(@"Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[9].Style = redtFont;

                            if (part[14].Contains(@"Положительный"))
                                resultsDataGridView.Rows[i].Cells[14].Style = greenFont;
                            else
                            if (part[14].Contains(@"Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[14].Style = redtFont;

                            if (part[19].Contains(@"Положительный"))
                                resultsDataGridView.Rows[i].Cells[19].Style = greenFont;
                            else
                            if (part[19].Contains(@"Отрицательный"))
                                resultsDataGridView.Rows[i].Cells[19].Style = redtFont;

                        }
                    }
                    i++;
                }
            }
            
        }

        /// <summary>
        /// panel3's top serves as the state. Below the 45-px top strip the panel expands to fill
        /// the window from there, less 40 px; otherwise it returns to 202 px at the bottom. With
        /// the minimum form height of 779, the restored top is 779 − 202 − 40 = 537, the designer
        /// position. The designer height is not the state, since autoscaling to the system font
        /// may change it.
        /// </summary>
        private void minimizeButton_Click(object sender, EventArgs e)
        {
            if (panel3.Location.Y != 45)
            {
                minimizeButton.BackgroundImage = BelreTro.Properties.Resources.button_down;
                panel3.Location = new Point(0, 45);
                panel3.Size = new Size(panel3.Size.Width, Size.Height - 45 - 40);
                // Anchoring on all four sides keeps the expanded panel filling the window as it
                // resizes. In the restored state, the Bottom anchor keeps it 202 px high along the
                // lower edge.
                panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
            else
            {
                minimizeButton.BackgroundImage = BelreTro.Properties.Resources.button_up;
                panel3.Location = new Point(0, Size.Height - 202 - 40);
                panel3.Size = new Size(panel3.Size.Width, 202);
                panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
        }

        /// <summary>
        /// Writes a PDF summary of the non-control rows: sample name plus the three mutation
        /// verdicts from columns 9, 14 and 19. Both buttons wired to this handler are hidden in
        /// control mode, where the table has only six columns.
        /// </summary>
        private void printSummary_Click(object sender, EventArgs e)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Документы PDF |*.pdf";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SummaryPrinter pdf = new SummaryPrinter();
                var sampleList = new List<List<string>>();
                foreach (DataGridViewRow row in resultsDataGridView.Rows)
                {
                    if (row.Cells[0].Value.ToString() != @"ПКО" && row.Cells[0].Value.ToString() != @"ОКО")
                    {
                        var subList = new List<string> { row.Cells[0].Value.ToString(), row.Cells[9].Value.ToString(), row.Cells[14].Value.ToString(), row.Cells[19].Value.ToString() };
                        sampleList.Add(subList);
                    }
                }
                pdf.printSummary(sampleList, saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// All dropped files are checked first; a single wrong extension shows the error and none
        /// are accepted. The check is case-sensitive, so ".CSV" is rejected. Valid files are passed
        /// to setPlatePath in order, so the last one becomes the plate path.
        /// </summary>
        private void plateLayoutDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string fileName in FileList)
            {
                if (Path.GetExtension(fileName) != @".csv" && Path.GetExtension(fileName) != @".xml")
                {
                    outputError(@"Файлы должны быть в формате .csv (для BioRad) или .xml (lля ДНК-Технологии)");
                    return;
                }
            }
            foreach (string fileName in FileList)
            {
                setPlatePath(fileName);
            }
        }

        /// <summary>
        /// Only file drops get the Copy effect; any other data keeps the default effect None, so
        /// the drop is refused.
        /// </summary>
        private void plateLayoutDataGridView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        private void plateLayoutDataGridView_DragLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The prompt text and white background are restored first. The panel is hidden only when
        /// every file passes the extension check, revealing the grid beneath it. Unlike
        /// addPlateButton_Click, the folder is not saved to settings.
        /// </summary>
        private void dropPanel_DragDrop(object sender, DragEventArgs e)
        {
            dropHereLabel.Text = "Перетащите файлы сюда";
            dropPanel.BackColor = Color.White;
            string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string fileName in FileList)
            {
                if (Path.GetExtension(fileName) != @".csv" && Path.GetExtension(fileName) != @".xml")
                {
                    outputError(@"Файлы должны быть в формате .csv (для BioRad) или .xml (lля ДНК-Технологии)");
                    return;
                }
            }
            dropPanel.Hide();
            foreach (string fileName in FileList)
            {
                setPlatePath(fileName);
            }
        }

        /// <summary>
        /// Grey background and a different prompt while files are dragged over the panel.
        /// </summary>
        private void dropPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                dropHereLabel.Text = "Отпустите кнопку мыши";
                dropPanel.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Restores the idle prompt and background when the drag leaves without dropping.
        /// </summary>
        private void dropPanel_DragLeave(object sender, EventArgs e)
        {
            dropHereLabel.Text = "Перетащите файлы сюда";
            dropPanel.BackColor = Color.White;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.choosePlatesLabel = new System.Windows.Forms.Label();
            this.progNameLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.controlPCRTabButton = new System.Windows.Forms.Button();
            this.allelePCRTabButton = new System.Windows.Forms.Button();
            this.PCRPanel = new System.Windows.Forms.Panel();
            this.renameSourceButton = new System.Windows.Forms.Button();
            this.removeOptionButton = new System.Windows.Forms.Button();
            this.removeSourceButton = new System.Windows.Forms.Button();
            this.addOptionButton = new System.Windows.Forms.Button();
            this.addSourceButton = new System.Windows.Forms.Button();
            this.processPlatesButton = new System.Windows.Forms.Button();
            this.addPlateButton = new System.Windows.Forms.Button();
            this.optionsListBox = new System.Windows.Forms.ListBox();
            this.sourcesListBox = new System.Windows.Forms.ListBox();
            this.platesLBBackground = new System.Windows.Forms.PictureBox();
            this.sourcesLBBackground = new System.Windows.Forms.PictureBox();
            this.layoutPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutsComboBox = new System.Windows.Forms.ComboBox();
            this.layoutCBBackground = new System.Windows.Forms.PictureBox();
            this.saveLayoutButton = new System.Windows.Forms.Button();
            this.loadLayoutButton = new System.Windows.Forms.Button();
            this.printLayoutButton = new System.Windows.Forms.Button();
            this.dropPanel = new System.Windows.Forms.Panel();
            this.dropHereLabel = new System.Windows.Forms.Label();
            this.plateLayoutBorderPanel = new System.Windows.Forms.Panel();
            this.plateLayoutDataGridView = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.results19button = new System.Windows.Forms.Button();
            this.resultsKbutton = new System.Windows.Forms.Button();
            this.resultsLbutton = new System.Windows.Forms.Button();
            this.resultsTbutton = new System.Windows.Forms.Button();
            this.tableSettingsButtonSq = new System.Windows.Forms.Button();
            this.collapseTableButtonSq = new System.Windows.Forms.Button();
            this.resultsValidityLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printResultsButton = new System.Windows.Forms.Button();
            this.parametersButton = new System.Windows.Forms.Button();
            this.createPDFButton = new System.Windows.Forms.Button();
            this.calculateSolutionButton = new System.Windows.Forms.Button();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.addResultsButton = new System.Windows.Forms.Button();
            this.saveResultsButton = new System.Windows.Forms.Button();
            this.loadResultsButton = new System.Windows.Forms.Button();
            this.alleleResultsButtonsPanel = new System.Windows.Forms.Panel();
            this.addResultsButtonA = new System.Windows.Forms.Button();
            this.saveResultsButtonA = new System.Windows.Forms.Button();
            this.loadResultsButtonA = new System.Windows.Forms.Button();
            this.labelTable = new System.Windows.Forms.Label();
            this.tableSettingsButton = new System.Windows.Forms.Button();
            this.printSummaryButton = new System.Windows.Forms.Button();
            this.collapseTableButton = new System.Windows.Forms.Button();
            this.labelResults = new System.Windows.Forms.Label();
            this.resultsBorderPanel = new System.Windows.Forms.Panel();
            this.resultsDataGridView = new BelreTro.CustomDataGrivView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PCRPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.platesLBBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcesLBBackground)).BeginInit();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBBackground)).BeginInit();
            this.dropPanel.SuspendLayout();
            this.plateLayoutBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plateLayoutDataGridView)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.alleleResultsButtonsPanel.SuspendLayout();
            this.resultsBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // choosePlatesLabel
            // 
            this.choosePlatesLabel.AutoSize = true;
            this.choosePlatesLabel.BackColor = System.Drawing.Color.Transparent;
            this.choosePlatesLabel.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.choosePlatesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.choosePlatesLabel.Location = new System.Drawing.Point(238, 51);
            this.choosePlatesLabel.Name = "choosePlatesLabel";
            this.choosePlatesLabel.Size = new System.Drawing.Size(379, 21);
            this.choosePlatesLabel.TabIndex = 16;
            this.choosePlatesLabel.Text = "Выберите файл или перетащите на панель.";
            // 
            // progNameLabel
            // 
            this.progNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progNameLabel.AutoSize = true;
            this.progNameLabel.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.progNameLabel.Location = new System.Drawing.Point(327, 9);
            this.progNameLabel.Name = "progNameLabel";
            this.progNameLabel.Size = new System.Drawing.Size(681, 31);
            this.progNameLabel.TabIndex = 1;
            this.progNameLabel.Text = "Выявление мутаций L858R, 19del и T790M в гене EGFR";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.progNameLabel);
            this.panel2.Controls.Add(this.controlPCRTabButton);
            this.panel2.Controls.Add(this.allelePCRTabButton);
            this.panel2.Controls.Add(this.PCRPanel);
            this.panel2.Controls.Add(this.layoutPanel);
            this.panel2.Controls.Add(this.printLayoutButton);
            this.panel2.Controls.Add(this.dropPanel);
            this.panel2.Controls.Add(this.plateLayoutBorderPanel);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.choosePlatesLabel);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1147, 537);
            this.panel2.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelreTro.Properties.Resources.RaltaRoLogo_Oficial_blur_bigger;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(13, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(109, 45);
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // controlPCRTabButton
            // 
            this.controlPCRTabButton.BackColor = System.Drawing.Color.Transparent;
            this.controlPCRTabButton.BackgroundImage = global::BelreTro.Properties.Resources.button_K_yes;
            this.controlPCRTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlPCRTabButton.FlatAppearance.BorderSize = 0;
            this.controlPCRTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.controlPCRTabButton.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.controlPCRTabButton.ForeColor = System.Drawing.Color.Black;
            this.controlPCRTabButton.Location = new System.Drawing.Point(6, 47);
            this.controlPCRTabButton.Name = "controlPCRTabButton";
            this.controlPCRTabButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.controlPCRTabButton.Size = new System.Drawing.Size(122, 30);
            this.controlPCRTabButton.TabIndex = 34;
            this.controlPCRTabButton.UseVisualStyleBackColor = false;
            this.controlPCRTabButton.Click += new System.EventHandler(this.controlPCRTabButton_Click);
            // 
            // allelePCRTabButton
            // 
            this.allelePCRTabButton.BackColor = System.Drawing.Color.Transparent;
            this.allelePCRTabButton.BackgroundImage = global::BelreTro.Properties.Resources.button_AC_no;
            this.allelePCRTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.allelePCRTabButton.FlatAppearance.BorderSize = 0;
            this.allelePCRTabButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.allelePCRTabButton.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.allelePCRTabButton.ForeColor = System.Drawing.Color.Black;
            this.allelePCRTabButton.Location = new System.Drawing.Point(116, 47);
            this.allelePCRTabButton.Name = "allelePCRTabButton";
            this.allelePCRTabButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.allelePCRTabButton.Size = new System.Drawing.Size(122, 30);
            this.allelePCRTabButton.TabIndex = 37;
            this.allelePCRTabButton.UseVisualStyleBackColor = false;
            this.allelePCRTabButton.Click += new System.EventHandler(this.allelePCRTabButton_Click);
            // 
            // PCRPanel
            // 
            this.PCRPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.PCRPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PCRPanel.BackgroundImage")));
            this.PCRPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PCRPanel.Controls.Add(this.renameSourceButton);
            this.PCRPanel.Controls.Add(this.removeOptionButton);
            this.PCRPanel.Controls.Add(this.removeSourceButton);
            this.PCRPanel.Controls.Add(this.addOptionButton);
            this.PCRPanel.Controls.Add(this.addSourceButton);
            this.PCRPanel.Controls.Add(this.processPlatesButton);
            this.PCRPanel.Controls.Add(this.addPlateButton);
            this.PCRPanel.Controls.Add(this.optionsListBox);
            this.PCRPanel.Controls.Add(this.sourcesListBox);
            this.PCRPanel.Controls.Add(this.platesLBBackground);
            this.PCRPanel.Controls.Add(this.sourcesLBBackground);
            this.PCRPanel.Location = new System.Drawing.Point(6, 77);
            this.PCRPanel.Name = "PCRPanel";
            this.PCRPanel.Size = new System.Drawing.Size(232, 319);
            this.PCRPanel.TabIndex = 35;
            // 
            // renameSourceButton
            // 
            this.renameSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.renameSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.renameSourceButton.BackgroundImage = global::BelreTro.Properties.Resources.button_rename;
            this.renameSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.renameSourceButton.FlatAppearance.BorderSize = 0;
            this.renameSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renameSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.renameSourceButton.ForeColor = System.Drawing.Color.Black;
            this.renameSourceButton.Location = new System.Drawing.Point(198, 160);
            this.renameSourceButton.Name = "renameSourceButton";
            this.renameSourceButton.Size = new System.Drawing.Size(28, 28);
            this.renameSourceButton.TabIndex = 42;
            this.renameSourceButton.UseVisualStyleBackColor = false;
            this.renameSourceButton.Click += new System.EventHandler(this.renameSourceButton_Click);
            // 
            // removeOptionButton
            // 
            this.removeOptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeOptionButton.BackColor = System.Drawing.Color.Transparent;
            this.removeOptionButton.BackgroundImage = global::BelreTro.Properties.Resources.button_remove;
            this.removeOptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.removeOptionButton.FlatAppearance.BorderSize = 0;
            this.removeOptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeOptionButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.removeOptionButton.ForeColor = System.Drawing.Color.Black;
            this.removeOptionButton.Location = new System.Drawing.Point(198, 281);
            this.removeOptionButton.Name = "removeOptionButton";
            this.removeOptionButton.Size = new System.Drawing.Size(28, 28);
            this.removeOptionButton.TabIndex = 41;
            this.removeOptionButton.UseVisualStyleBackColor = false;
            this.removeOptionButton.Click += new System.EventHandler(this.removeOptionButton_Click);
            // 
            // removeSourceButton
            // 
            this.removeSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.removeSourceButton.BackgroundImage = global::BelreTro.Properties.Resources.button_remove;
            this.removeSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.removeSourceButton.FlatAppearance.BorderSize = 0;
            this.removeSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.removeSourceButton.ForeColor = System.Drawing.Color.Black;
            this.removeSourceButton.Location = new System.Drawing.Point(198, 128);
            this.removeSourceButton.Name = "removeSourceButton";
            this.removeSourceButton.Size = new System.Drawing.Size(28, 28);
            this.removeSourceButton.TabIndex = 40;
            this.removeSourceButton.UseVisualStyleBackColor = false;
            this.removeSourceButton.Click += new System.EventHandler(this.removeSourceButton_Click);
            // 
            // addOptionButton
            // 
            this.addOptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addOptionButton.BackColor = System.Drawing.Color.Transparent;
            this.addOptionButton.BackgroundImage = global::BelreTro.Properties.Resources.button_add;
            this.addOptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addOptionButton.FlatAppearance.BorderSize = 0;
            this.addOptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addOptionButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addOptionButton.ForeColor = System.Drawing.Color.Black;
            this.addOptionButton.Location = new System.Drawing.Point(198, 249);
            this.addOptionButton.Name = "addOptionButton";
            this.addOptionButton.Size = new System.Drawing.Size(28, 28);
            this.addOptionButton.TabIndex = 39;
            this.addOptionButton.UseVisualStyleBackColor = false;
            this.addOptionButton.Click += new System.EventHandler(this.addOptionButton_Click);
            // 
            // addSourceButton
            // 
            this.addSourceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addSourceButton.BackColor = System.Drawing.Color.Transparent;
            this.addSourceButton.BackgroundImage = global::BelreTro.Properties.Resources.button_add;
            this.addSourceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addSourceButton.FlatAppearance.BorderSize = 0;
            this.addSourceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addSourceButton.Font = new System.Drawing.Font("Arial Black", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addSourceButton.ForeColor = System.Drawing.Color.Black;
            this.addSourceButton.Location = new System.Drawing.Point(198, 96);
            this.addSourceButton.Name = "addSourceButton";
            this.addSourceButton.Size = new System.Drawing.Size(28, 28);
            this.addSourceButton.TabIndex = 38;
            this.addSourceButton.UseVisualStyleBackColor = false;
            this.addSourceButton.Click += new System.EventHandler(this.addSourceButton_Click);
            // 
            // processPlatesButton
            // 
            this.processPlatesButton.BackColor = System.Drawing.Color.Transparent;
            this.processPlatesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processPlatesButton.BackgroundImage")));
            this.processPlatesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.processPlatesButton.FlatAppearance.BorderSize = 0;
            this.processPlatesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.processPlatesButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.processPlatesButton.ForeColor = System.Drawing.Color.White;
            this.processPlatesButton.Location = new System.Drawing.Point(6, 6);
            this.processPlatesButton.Name = "processPlatesButton";
            this.processPlatesButton.Size = new System.Drawing.Size(220, 40);
            this.processPlatesButton.TabIndex = 15;
            this.processPlatesButton.UseVisualStyleBackColor = false;
            this.processPlatesButton.Click += new System.EventHandler(this.processPlatesButton_Click);
            // 
            // addPlateButton
            // 
            this.addPlateButton.BackColor = System.Drawing.Color.Transparent;
            this.addPlateButton.BackgroundImage = global::BelreTro.Properties.Resources.button_open_file;
            this.addPlateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addPlateButton.FlatAppearance.BorderSize = 0;
            this.addPlateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addPlateButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addPlateButton.ForeColor = System.Drawing.Color.White;
            this.addPlateButton.Location = new System.Drawing.Point(6, 50);
            this.addPlateButton.Name = "addPlateButton";
            this.addPlateButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.addPlateButton.Size = new System.Drawing.Size(220, 40);
            this.addPlateButton.TabIndex = 15;
            this.addPlateButton.UseVisualStyleBackColor = false;
            this.addPlateButton.Click += new System.EventHandler(this.addPlateButton_Click);
            // 
            // optionsListBox
            // 
            this.optionsListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.optionsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.optionsListBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.optionsListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.optionsListBox.FormattingEnabled = true;
            this.optionsListBox.ItemHeight = 17;
            this.optionsListBox.Location = new System.Drawing.Point(13, 250);
            this.optionsListBox.Name = "optionsListBox";
            this.optionsListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.optionsListBox.Size = new System.Drawing.Size(164, 68);
            this.optionsListBox.TabIndex = 31;
            this.optionsListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.optionsListBox.SelectedIndexChanged += new System.EventHandler(this.optionsListBox_SelectedIndexChanged);
            // 
            // sourcesListBox
            // 
            this.sourcesListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.sourcesListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sourcesListBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sourcesListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.sourcesListBox.FormattingEnabled = true;
            this.sourcesListBox.ItemHeight = 17;
            this.sourcesListBox.Location = new System.Drawing.Point(13, 99);
            this.sourcesListBox.Name = "sourcesListBox";
            this.sourcesListBox.Size = new System.Drawing.Size(164, 68);
            this.sourcesListBox.TabIndex = 27;
            this.sourcesListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.sourcesListBox.SelectedIndexChanged += new System.EventHandler(this.sourcesListBox_SelectedIndexChanged);
            // 
            // platesLBBackground
            // 
            this.platesLBBackground.BackColor = System.Drawing.Color.Transparent;
            this.platesLBBackground.BackgroundImage = global::BelreTro.Properties.Resources.listBox_background_3;
            this.platesLBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.platesLBBackground.Location = new System.Drawing.Point(6, 223);
            this.platesLBBackground.Name = "platesLBBackground";
            this.platesLBBackground.Size = new System.Drawing.Size(186, 90);
            this.platesLBBackground.TabIndex = 34;
            this.platesLBBackground.TabStop = false;
            // 
            // sourcesLBBackground
            // 
            this.sourcesLBBackground.BackColor = System.Drawing.Color.Transparent;
            this.sourcesLBBackground.BackgroundImage = global::BelreTro.Properties.Resources.listBox_background_8;
            this.sourcesLBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sourcesLBBackground.Location = new System.Drawing.Point(6, 96);
            this.sourcesLBBackground.Name = "sourcesLBBackground";
            this.sourcesLBBackground.Size = new System.Drawing.Size(186, 121);
            this.sourcesLBBackground.TabIndex = 37;
            this.sourcesLBBackground.TabStop = false;
            // 
            // layoutPanel
            // 
            this.layoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.layoutPanel.BackgroundImage = global::BelreTro.Properties.Resources.layoutPanelBackground;
            this.layoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.layoutPanel.Controls.Add(this.label1);
            this.layoutPanel.Controls.Add(this.layoutsComboBox);
            this.layoutPanel.Controls.Add(this.layoutCBBackground);
            this.layoutPanel.Controls.Add(this.saveLayoutButton);
            this.layoutPanel.Controls.Add(this.loadLayoutButton);
            this.layoutPanel.Location = new System.Drawing.Point(6, 402);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(232, 128);
            this.layoutPanel.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Выбор шаблона:";
            // 
            // layoutsComboBox
            // 
            this.layoutsComboBox.BackColor = System.Drawing.Color.White;
            this.layoutsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.layoutsComboBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.layoutsComboBox.FormattingEnabled = true;
            this.layoutsComboBox.Location = new System.Drawing.Point(12, 22);
            this.layoutsComboBox.Name = "layoutsComboBox";
            this.layoutsComboBox.Size = new System.Drawing.Size(206, 25);
            this.layoutsComboBox.TabIndex = 32;
            this.layoutsComboBox.SelectedIndexChanged += new System.EventHandler(this.layoutsComboBox_SelectedIndexChanged);
            // 
            // layoutCBBackground
            // 
            this.layoutCBBackground.BackColor = System.Drawing.Color.Transparent;
            this.layoutCBBackground.BackgroundImage = global::BelreTro.Properties.Resources.layoutComboBox_back;
            this.layoutCBBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.layoutCBBackground.Location = new System.Drawing.Point(5, 22);
            this.layoutCBBackground.Name = "layoutCBBackground";
            this.layoutCBBackground.Size = new System.Drawing.Size(220, 30);
            this.layoutCBBackground.TabIndex = 35;
            this.layoutCBBackground.TabStop = false;
            // 
            // saveLayoutButton
            // 
            this.saveLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.saveLayoutButton.BackgroundImage = global::BelreTro.Properties.Resources.button_save_layout;
            this.saveLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveLayoutButton.FlatAppearance.BorderSize = 0;
            this.saveLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveLayoutButton.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.saveLayoutButton.ForeColor = System.Drawing.SystemColors.Control;
            this.saveLayoutButton.Location = new System.Drawing.Point(6, 59);
            this.saveLayoutButton.Name = "saveLayoutButton";
            this.saveLayoutButton.Size = new System.Drawing.Size(220, 30);
            this.saveLayoutButton.TabIndex = 29;
            this.saveLayoutButton.UseVisualStyleBackColor = false;
            this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
            // 
            // loadLayoutButton
            // 
            this.loadLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.loadLayoutButton.BackgroundImage = global::BelreTro.Properties.Resources.button_load_layout;
            this.loadLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadLayoutButton.FlatAppearance.BorderSize = 0;
            this.loadLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadLayoutButton.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loadLayoutButton.ForeColor = System.Drawing.SystemColors.Control;
            this.loadLayoutButton.Location = new System.Drawing.Point(6, 93);
            this.loadLayoutButton.Name = "loadLayoutButton";
            this.loadLayoutButton.Size = new System.Drawing.Size(220, 30);
            this.loadLayoutButton.TabIndex = 30;
            this.loadLayoutButton.UseVisualStyleBackColor = false;
            this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
            // 
            // printLayoutButton
            // 
            this.printLayoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printLayoutButton.BackColor = System.Drawing.Color.Transparent;
            this.printLayoutButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printLayoutButton.BackgroundImage")));
            this.printLayoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printLayoutButton.FlatAppearance.BorderSize = 0;
            this.printLayoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printLayoutButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.printLayoutButton.ForeColor = System.Drawing.Color.White;
            this.printLayoutButton.Location = new System.Drawing.Point(1116, 47);
            this.printLayoutButton.Name = "printLayoutButton";
            this.printLayoutButton.Size = new System.Drawing.Size(25, 25);
            this.printLayoutButton.TabIndex = 34;
            this.printLayoutButton.UseVisualStyleBackColor = false;
            this.printLayoutButton.Click += new System.EventHandler(this.printLayoutButton_Click);
            // 
            // dropPanel
            // 
            this.dropPanel.AllowDrop = true;
            this.dropPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(225)))), ((int)(((byte)(242)))));
            this.dropPanel.Controls.Add(this.dropHereLabel);
            this.dropPanel.Location = new System.Drawing.Point(245, 78);
            this.dropPanel.Name = "dropPanel";
            this.dropPanel.Size = new System.Drawing.Size(895, 452);
            this.dropPanel.TabIndex = 21;
            this.dropPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.dropPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            this.dropPanel.DragLeave += new System.EventHandler(this.dropPanel_DragLeave);
            // 
            // dropHereLabel
            // 
            this.dropHereLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dropHereLabel.AutoSize = true;
            this.dropHereLabel.BackColor = System.Drawing.Color.Transparent;
            this.dropHereLabel.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dropHereLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.dropHereLabel.Location = new System.Drawing.Point(383, 218);
            this.dropHereLabel.Name = "dropHereLabel";
            this.dropHereLabel.Size = new System.Drawing.Size(229, 23);
            this.dropHereLabel.TabIndex = 19;
            this.dropHereLabel.Text = "Перетащите файл сюда";
            this.dropHereLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plateLayoutBorderPanel
            // 
            this.plateLayoutBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plateLayoutBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.plateLayoutBorderPanel.Controls.Add(this.plateLayoutDataGridView);
            this.plateLayoutBorderPanel.Location = new System.Drawing.Point(244, 77);
            this.plateLayoutBorderPanel.Name = "plateLayoutBorderPanel";
            this.plateLayoutBorderPanel.Size = new System.Drawing.Size(897, 454);
            this.plateLayoutBorderPanel.TabIndex = 38;
            // 
            // plateLayoutDataGridView
            // 
            this.plateLayoutDataGridView.AllowDrop = true;
            this.plateLayoutDataGridView.AllowUserToAddRows = false;
            this.plateLayoutDataGridView.AllowUserToDeleteRows = false;
            this.plateLayoutDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plateLayoutDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.plateLayoutDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.plateLayoutDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.plateLayoutDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.plateLayoutDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.plateLayoutDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.plateLayoutDataGridView.Location = new System.Drawing.Point(1, 1);
            this.plateLayoutDataGridView.Name = "plateLayoutDataGridView";
            this.plateLayoutDataGridView.ReadOnly = true;
            this.plateLayoutDataGridView.Size = new System.Drawing.Size(895, 452);
            this.plateLayoutDataGridView.TabIndex = 33;
            this.plateLayoutDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.plateLayoutDataGridView_CellClick);
            this.plateLayoutDataGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.plateLayoutDataGridView_DragDrop);
            this.plateLayoutDataGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.plateLayoutDataGridView_DragEnter);
            this.plateLayoutDataGridView.DragLeave += new System.EventHandler(this.plateLayoutDataGridView_DragLeave);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(1085, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 22;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.results19button);
            this.panel3.Controls.Add(this.resultsKbutton);
            this.panel3.Controls.Add(this.resultsLbutton);
            this.panel3.Controls.Add(this.resultsTbutton);
            this.panel3.Controls.Add(this.tableSettingsButtonSq);
            this.panel3.Controls.Add(this.collapseTableButtonSq);
            this.panel3.Controls.Add(this.resultsValidityLabel);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.alleleResultsButtonsPanel);
            this.panel3.Controls.Add(this.resultsBorderPanel);
            this.panel3.Location = new System.Drawing.Point(-1, 537);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1147, 202);
            this.panel3.TabIndex = 24;
            // 
            // results19button
            // 
            this.results19button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.results19button.BackColor = System.Drawing.Color.Transparent;
            this.results19button.BackgroundImage = global::BelreTro.Properties.Resources.button_square_19del_yes;
            this.results19button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.results19button.FlatAppearance.BorderSize = 0;
            this.results19button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.results19button.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.results19button.ForeColor = System.Drawing.Color.White;
            this.results19button.Location = new System.Drawing.Point(1006, 12);
            this.results19button.Name = "results19button";
            this.results19button.Size = new System.Drawing.Size(28, 28);
            this.results19button.TabIndex = 35;
            this.results19button.UseVisualStyleBackColor = false;
            this.results19button.Click += new System.EventHandler(this.results19button_Click);
            // 
            // resultsKbutton
            // 
            this.resultsKbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsKbutton.BackColor = System.Drawing.Color.Transparent;
            this.resultsKbutton.BackgroundImage = global::BelreTro.Properties.Resources.button_square_K_yes;
            this.resultsKbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.resultsKbutton.FlatAppearance.BorderSize = 0;
            this.resultsKbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resultsKbutton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.resultsKbutton.ForeColor = System.Drawing.Color.White;
            this.resultsKbutton.Location = new System.Drawing.Point(938, 12);
            this.resultsKbutton.Name = "resultsKbutton";
            this.resultsKbutton.Size = new System.Drawing.Size(28, 28);
            this.resultsKbutton.TabIndex = 34;
            this.resultsKbutton.UseVisualStyleBackColor = false;
            this.resultsKbutton.Click += new System.EventHandler(this.resultsKbutton_Click);
            // 
            // resultsLbutton
            // 
            this.resultsLbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsLbutton.BackColor = System.Drawing.Color.Transparent;
            this.resultsLbutton.BackgroundImage = global::BelreTro.Properties.Resources.button_square_L_yes;
            this.resultsLbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.resultsLbutton.FlatAppearance.BorderSize = 0;
            this.resultsLbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resultsLbutton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.resultsLbutton.ForeColor = System.Drawing.Color.White;
            this.resultsLbutton.Location = new System.Drawing.Point(972, 12);
            this.resultsLbutton.Name = "resultsLbutton";
            this.resultsLbutton.Size = new System.Drawing.Size(28, 28);
            this.resultsLbutton.TabIndex = 33;
            this.resultsLbutton.UseVisualStyleBackColor = false;
            this.resultsLbutton.Click += new System.EventHandler(this.resultsLbutton_Click);
            // 
            // resultsTbutton
            // 
            this.resultsTbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsTbutton.BackColor = System.Drawing.Color.Transparent;
            this.resultsTbutton.BackgroundImage = global::BelreTro.Properties.Resources.button_square_T_yes;
            this.resultsTbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.resultsTbutton.FlatAppearance.BorderSize = 0;
            this.resultsTbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resultsTbutton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.resultsTbutton.ForeColor = System.Drawing.Color.White;
            this.resultsTbutton.Location = new System.Drawing.Point(1040, 12);
            this.resultsTbutton.Name = "resultsTbutton";
            this.resultsTbutton.Size = new System.Drawing.Size(28, 28);
            this.resultsTbutton.TabIndex = 32;
            this.resultsTbutton.UseVisualStyleBackColor = false;
            this.resultsTbutton.Click += new System.EventHandler(this.resultsTbutton_Click);
            // 
            // tableSettingsButtonSq
            // 
            this.tableSettingsButtonSq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSettingsButtonSq.BackColor = System.Drawing.Color.Transparent;
            this.tableSettingsButtonSq.BackgroundImage = global::BelreTro.Properties.Resources.button_setup_table_square;
            this.tableSettingsButtonSq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableSettingsButtonSq.FlatAppearance.BorderSize = 0;
            this.tableSettingsButtonSq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tableSettingsButtonSq.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableSettingsButtonSq.ForeColor = System.Drawing.Color.White;
            this.tableSettingsButtonSq.Location = new System.Drawing.Point(1113, 12);
            this.tableSettingsButtonSq.Name = "tableSettingsButtonSq";
            this.tableSettingsButtonSq.Size = new System.Drawing.Size(28, 28);
            this.tableSettingsButtonSq.TabIndex = 31;
            this.tableSettingsButtonSq.UseVisualStyleBackColor = false;
            this.tableSettingsButtonSq.Click += new System.EventHandler(this.tableSettingsButton_Click);
            // 
            // collapseTableButtonSq
            // 
            this.collapseTableButtonSq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.collapseTableButtonSq.BackColor = System.Drawing.Color.Transparent;
            this.collapseTableButtonSq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("collapseTableButtonSq.BackgroundImage")));
            this.collapseTableButtonSq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.collapseTableButtonSq.FlatAppearance.BorderSize = 0;
            this.collapseTableButtonSq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.collapseTableButtonSq.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.collapseTableButtonSq.ForeColor = System.Drawing.Color.White;
            this.collapseTableButtonSq.Location = new System.Drawing.Point(1082, 12);
            this.collapseTableButtonSq.Name = "collapseTableButtonSq";
            this.collapseTableButtonSq.Size = new System.Drawing.Size(28, 28);
            this.collapseTableButtonSq.TabIndex = 30;
            this.collapseTableButtonSq.UseVisualStyleBackColor = false;
            this.collapseTableButtonSq.Click += new System.EventHandler(this.collapseTableButton_Click);
            // 
            // resultsValidityLabel
            // 
            this.resultsValidityLabel.AutoSize = true;
            this.resultsValidityLabel.Location = new System.Drawing.Point(245, 12);
            this.resultsValidityLabel.Name = "resultsValidityLabel";
            this.resultsValidityLabel.Size = new System.Drawing.Size(152, 13);
            this.resultsValidityLabel.TabIndex = 25;
            this.resultsValidityLabel.Text = "Достоверность результатов";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::BelreTro.Properties.Resources.results_tab_background;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.printResultsButton);
            this.panel1.Controls.Add(this.parametersButton);
            this.panel1.Controls.Add(this.createPDFButton);
            this.panel1.Controls.Add(this.calculateSolutionButton);
            this.panel1.Controls.Add(this.minimizeButton);
            this.panel1.Controls.Add(this.addResultsButton);
            this.panel1.Controls.Add(this.saveResultsButton);
            this.panel1.Controls.Add(this.loadResultsButton);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 190);
            this.panel1.TabIndex = 23;
            // 
            // printResultsButton
            // 
            this.printResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.printResultsButton.BackgroundImage = global::BelreTro.Properties.Resources.button_print_results;
            this.printResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printResultsButton.FlatAppearance.BorderSize = 0;
            this.printResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.printResultsButton.ForeColor = System.Drawing.Color.White;
            this.printResultsButton.Location = new System.Drawing.Point(6, 46);
            this.printResultsButton.Name = "printResultsButton";
            this.printResultsButton.Size = new System.Drawing.Size(220, 30);
            this.printResultsButton.TabIndex = 18;
            this.printResultsButton.UseVisualStyleBackColor = false;
            this.printResultsButton.Click += new System.EventHandler(this.printSummary_Click);
            // 
            // parametersButton
            // 
            this.parametersButton.Location = new System.Drawing.Point(6, 6);
            this.parametersButton.Name = "parametersButton";
            this.parametersButton.Size = new System.Drawing.Size(90, 28);
            this.parametersButton.TabIndex = 24;
            this.parametersButton.Text = "Параметры";
            this.parametersButton.UseVisualStyleBackColor = true;
            this.parametersButton.Click += new System.EventHandler(this.parametersButton_Click);
            // 
            // createPDFButton
            // 
            this.createPDFButton.Location = new System.Drawing.Point(100, 6);
            this.createPDFButton.Name = "createPDFButton";
            this.createPDFButton.Size = new System.Drawing.Size(92, 28);
            this.createPDFButton.TabIndex = 25;
            this.createPDFButton.Text = "Заключение";
            this.createPDFButton.UseVisualStyleBackColor = true;
            this.createPDFButton.Click += new System.EventHandler(this.createPDFButton_Click);
            // 
            // calculateSolutionButton
            // 
            this.calculateSolutionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calculateSolutionButton.BackColor = System.Drawing.Color.Transparent;
            this.calculateSolutionButton.BackgroundImage = global::BelreTro.Properties.Resources.button_solution;
            this.calculateSolutionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.calculateSolutionButton.FlatAppearance.BorderSize = 0;
            this.calculateSolutionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.calculateSolutionButton.Font = new System.Drawing.Font("Arial Black", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calculateSolutionButton.ForeColor = System.Drawing.Color.Black;
            this.calculateSolutionButton.Location = new System.Drawing.Point(6, 46);
            this.calculateSolutionButton.Name = "calculateSolutionButton";
            this.calculateSolutionButton.Size = new System.Drawing.Size(220, 30);
            this.calculateSolutionButton.TabIndex = 23;
            this.calculateSolutionButton.UseVisualStyleBackColor = false;
            this.calculateSolutionButton.Click += new System.EventHandler(this.calculateSolutionButton_Click);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeButton.BackColor = System.Drawing.Color.Transparent;
            this.minimizeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minimizeButton.BackgroundImage")));
            this.minimizeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.minimizeButton.ForeColor = System.Drawing.Color.White;
            this.minimizeButton.Location = new System.Drawing.Point(198, 6);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(28, 28);
            this.minimizeButton.TabIndex = 19;
            this.minimizeButton.UseVisualStyleBackColor = false;
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            // 
            // addResultsButton
            // 
            this.addResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.addResultsButton.BackgroundImage = global::BelreTro.Properties.Resources.button_add_results;
            this.addResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addResultsButton.FlatAppearance.BorderSize = 0;
            this.addResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addResultsButton.ForeColor = System.Drawing.Color.White;
            this.addResultsButton.Location = new System.Drawing.Point(6, 154);
            this.addResultsButton.Name = "addResultsButton";
            this.addResultsButton.Size = new System.Drawing.Size(220, 30);
            this.addResultsButton.TabIndex = 22;
            this.addResultsButton.UseVisualStyleBackColor = false;
            this.addResultsButton.Click += new System.EventHandler(this.addResultsButton_Click);
            // 
            // saveResultsButton
            // 
            this.saveResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.saveResultsButton.BackgroundImage = global::BelreTro.Properties.Resources.button_save_results;
            this.saveResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveResultsButton.FlatAppearance.BorderSize = 0;
            this.saveResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.saveResultsButton.ForeColor = System.Drawing.Color.White;
            this.saveResultsButton.Location = new System.Drawing.Point(6, 82);
            this.saveResultsButton.Name = "saveResultsButton";
            this.saveResultsButton.Size = new System.Drawing.Size(220, 30);
            this.saveResultsButton.TabIndex = 20;
            this.saveResultsButton.UseVisualStyleBackColor = false;
            this.saveResultsButton.Click += new System.EventHandler(this.saveResultsButton_Click);
            // 
            // loadResultsButton
            // 
            this.loadResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadResultsButton.BackColor = System.Drawing.Color.Transparent;
            this.loadResultsButton.BackgroundImage = global::BelreTro.Properties.Resources.button_load_results;
            this.loadResultsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadResultsButton.FlatAppearance.BorderSize = 0;
            this.loadResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadResultsButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loadResultsButton.ForeColor = System.Drawing.Color.White;
            this.loadResultsButton.Location = new System.Drawing.Point(6, 118);
            this.loadResultsButton.Name = "loadResultsButton";
            this.loadResultsButton.Size = new System.Drawing.Size(220, 30);
            this.loadResultsButton.TabIndex = 21;
            this.loadResultsButton.UseVisualStyleBackColor = false;
            this.loadResultsButton.Click += new System.EventHandler(this.loadResultsButton_Click);
            // 
            // alleleResultsButtonsPanel
            // 
            this.alleleResultsButtonsPanel.Controls.Add(this.addResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.saveResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.loadResultsButtonA);
            this.alleleResultsButtonsPanel.Controls.Add(this.labelTable);
            this.alleleResultsButtonsPanel.Controls.Add(this.tableSettingsButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.printSummaryButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.collapseTableButton);
            this.alleleResultsButtonsPanel.Controls.Add(this.labelResults);
            this.alleleResultsButtonsPanel.Location = new System.Drawing.Point(10, 10);
            this.alleleResultsButtonsPanel.Name = "alleleResultsButtonsPanel";
            this.alleleResultsButtonsPanel.Size = new System.Drawing.Size(220, 138);
            this.alleleResultsButtonsPanel.TabIndex = 28;
            this.alleleResultsButtonsPanel.Visible = false;
            // 
            // addResultsButtonA
            // 
            this.addResultsButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addResultsButtonA.BackgroundImage = global::BelreTro.Properties.Resources.button_Add_Results_A;
            this.addResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addResultsButtonA.FlatAppearance.BorderSize = 0;
            this.addResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addResultsButtonA.Location = new System.Drawing.Point(0, 110);
            this.addResultsButtonA.Name = "addResultsButtonA";
            this.addResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.addResultsButtonA.TabIndex = 30;
            this.addResultsButtonA.UseVisualStyleBackColor = true;
            this.addResultsButtonA.Click += new System.EventHandler(this.addResultsButton_Click);
            // 
            // saveResultsButtonA
            // 
            this.saveResultsButtonA.BackgroundImage = global::BelreTro.Properties.Resources.button_Save_Results_A;
            this.saveResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveResultsButtonA.FlatAppearance.BorderSize = 0;
            this.saveResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveResultsButtonA.Location = new System.Drawing.Point(0, 50);
            this.saveResultsButtonA.Name = "saveResultsButtonA";
            this.saveResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.saveResultsButtonA.TabIndex = 28;
            this.saveResultsButtonA.UseVisualStyleBackColor = true;
            this.saveResultsButtonA.Click += new System.EventHandler(this.saveResultsButton_Click);
            // 
            // loadResultsButtonA
            // 
            this.loadResultsButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadResultsButtonA.BackgroundImage = global::BelreTro.Properties.Resources.button_Load_Results_A;
            this.loadResultsButtonA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadResultsButtonA.FlatAppearance.BorderSize = 0;
            this.loadResultsButtonA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadResultsButtonA.Location = new System.Drawing.Point(0, 80);
            this.loadResultsButtonA.Name = "loadResultsButtonA";
            this.loadResultsButtonA.Size = new System.Drawing.Size(107, 28);
            this.loadResultsButtonA.TabIndex = 29;
            this.loadResultsButtonA.UseVisualStyleBackColor = true;
            this.loadResultsButtonA.Click += new System.EventHandler(this.loadResultsButton_Click);
            // 
            // labelTable
            // 
            this.labelTable.AutoSize = true;
            this.labelTable.Location = new System.Drawing.Point(136, 33);
            this.labelTable.Name = "labelTable";
            this.labelTable.Size = new System.Drawing.Size(53, 13);
            this.labelTable.TabIndex = 20;
            this.labelTable.Text = "Таблица:";
            // 
            // tableSettingsButton
            // 
            this.tableSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSettingsButton.BackgroundImage = global::BelreTro.Properties.Resources.button_setup_table;
            this.tableSettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableSettingsButton.FlatAppearance.BorderSize = 0;
            this.tableSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tableSettingsButton.Location = new System.Drawing.Point(113, 110);
            this.tableSettingsButton.Name = "tableSettingsButton";
            this.tableSettingsButton.Size = new System.Drawing.Size(107, 28);
            this.tableSettingsButton.TabIndex = 27;
            this.tableSettingsButton.UseVisualStyleBackColor = true;
            this.tableSettingsButton.Click += new System.EventHandler(this.tableSettingsButton_Click);
            // 
            // printSummaryButton
            // 
            this.printSummaryButton.BackgroundImage = global::BelreTro.Properties.Resources.button_print_summary;
            this.printSummaryButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printSummaryButton.FlatAppearance.BorderSize = 0;
            this.printSummaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printSummaryButton.Location = new System.Drawing.Point(113, 50);
            this.printSummaryButton.Name = "printSummaryButton";
            this.printSummaryButton.Size = new System.Drawing.Size(107, 28);
            this.printSummaryButton.TabIndex = 24;
            this.printSummaryButton.UseVisualStyleBackColor = true;
            this.printSummaryButton.Click += new System.EventHandler(this.printSummary_Click);
            // 
            // collapseTableButton
            // 
            this.collapseTableButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.collapseTableButton.BackgroundImage = global::BelreTro.Properties.Resources.button_min_table;
            this.collapseTableButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.collapseTableButton.FlatAppearance.BorderSize = 0;
            this.collapseTableButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.collapseTableButton.Location = new System.Drawing.Point(113, 80);
            this.collapseTableButton.Name = "collapseTableButton";
            this.collapseTableButton.Size = new System.Drawing.Size(107, 28);
            this.collapseTableButton.TabIndex = 26;
            this.collapseTableButton.UseVisualStyleBackColor = true;
            this.collapseTableButton.Click += new System.EventHandler(this.collapseTableButton_Click);
            // 
            // labelResults
            // 
            this.labelResults.AutoSize = true;
            this.labelResults.Location = new System.Drawing.Point(22, 33);
            this.labelResults.Name = "labelResults";
            this.labelResults.Size = new System.Drawing.Size(70, 13);
            this.labelResults.TabIndex = 19;
            this.labelResults.Text = "Результаты:";
            // 
            // resultsBorderPanel
            // 
            this.resultsBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.resultsBorderPanel.Controls.Add(this.resultsDataGridView);
            this.resultsBorderPanel.Location = new System.Drawing.Point(244, 44);
            this.resultsBorderPanel.Name = "resultsBorderPanel";
            this.resultsBorderPanel.Size = new System.Drawing.Size(897, 152);
            this.resultsBorderPanel.TabIndex = 24;
            // 
            // resultsDataGridView
            // 
            this.resultsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.resultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.resultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultsDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.resultsDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.resultsDataGridView.Location = new System.Drawing.Point(0, 1);
            this.resultsDataGridView.Name = "resultsDataGridView";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.resultsDataGridView.Size = new System.Drawing.Size(895, 150);
            this.resultsDataGridView.TabIndex = 14;
            this.resultsDataGridView.Sorted += new System.EventHandler(this.resultsDataGridView_Sorted);
            this.resultsDataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.resultsDVG_Paint);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1148, 741);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.MinimumSize = new System.Drawing.Size(1164, 779);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.form1_KeyUp);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PCRPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.platesLBBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcesLBBackground)).EndInit();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCBBackground)).EndInit();
            this.dropPanel.ResumeLayout(false);
            this.dropPanel.PerformLayout();
            this.plateLayoutBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plateLayoutDataGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.alleleResultsButtonsPanel.ResumeLayout(false);
            this.alleleResultsButtonsPanel.PerformLayout();
            this.resultsBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
