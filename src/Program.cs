/*
 * Turns a 96-well PCR plate into ';'-separated result rows and carries the patient and conclusion
 * data that are built from those rows. The main form edits plateLayout through the set and rename
 * methods, which map each cell id to a two-element [source, type] list. setPlatePath loads the
 * per-well readings into plateWells, and processPlates groups wells by "source" or "source;type",
 * checks the controls and passes a validity text plus the result rows to
 * mainForm.fillResultsTable. pcrType selects between the two analyses. openConclusionForm,
 * printPDF, saveConclusion and loadConclusion then move sample fields between the results grid,
 * patients, conclusionSave, a marker-delimited text file and the user settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Fonts;

namespace BelreTro
{
    /// <summary>
    /// Every member is static, so the process holds a single layout, a single set of readings,
    /// results and patients. Methods read and replace these shared fields instead of passing state
    /// to each other.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Assigned in Main before Application.Run. setPlatePath, processPlates and the conclusion
        /// methods call into it, so they only work once Main has created the form.
        /// </summary>
        private static Form1 mainForm;
        private static CSVReader myCSVReader = new CSVReader();
        /// <summary>
        /// Keyed by sample name and holding that sample's conclusion fields. Because it is sorted,
        /// its key order fixes the order of sample lines written by saveConclusion and handed to
        /// the forms. processPlates and loadConclusion clear it, openConclusionForm rebuilds it,
        /// and saveConclusionForm replaces it.
        /// </summary>
        private static SortedDictionary<string, List<string>> patients = new SortedDictionary<string, List<string>>();
        /// <summary>
        /// Cell id such as "A01" or "H12" mapped to [source, type]. Every method here indexes both
        /// [0] and [1], so each value must hold at least two entries. A cell whose source is "" is
        /// skipped by processPlates.
        /// </summary>
        public static Dictionary<string, List<string>> plateLayout = new Dictionary<string, List<string>>();
        public static string platePath = "";
        /// <summary>
        /// Rows built by processPlates, with fields joined by ';'. Control rows come first, then
        /// sample rows, in the order the analysis produces them.
        /// </summary>
        private static List<string> results = new List<string>();
        /// <summary>
        /// Conclusion form fields in a fixed positional order. saveConclusionForm fills it,
        /// saveConclusion writes it between the two markers, and loadConclusion reads it back for
        /// conclForm.loadData.
        /// </summary>
        private static List<string> conclusionSave = new List<string>();
        public static ConclusionForm conclForm;
        /// <summary>
        /// 0 runs the first analysis in processPlates, where controls are keyed by bare name and
        /// samples by "name;dilution". Any other value runs the mutation analysis over the types
        /// "К", "L858R", "ex19del" and "T790M".
        /// </summary>
        public static int pcrType = 0;

        /// <summary>
        /// Readings per cell id from the last file given to setPlatePath. Each Well supplies rox,
        /// fam and a content text that gives the source and type.
        /// </summary>
        public static Dictionary<string, Well> plateWells = new Dictionary<string, Well>();

        /// <summary>
        /// ROX Ct limit for ОКО. A combined ROX Ct above it fails the control: with 24, a Ct of
        /// 23.9 passes and 24.5 fails.
        /// </summary>
        public static float QCroxK = 24;
        /// <summary>
        /// FAM Ct limit for ПКО in the first analysis and for "ПКО;К". The control passes only when
        /// 0 &lt; Ct ≤ this value, so with 20 a Ct of 18.4 passes while 21.0 or 0 fails.
        /// </summary>
        public static float QCfamK = 20;
        /// <summary>
        /// Per-type FAM Ct limit for the mutation ПКО wells, indexed by "L858R", "ex19del" or
        /// "T790M". A present "ПКО;type" well with a non-zero Ct throws KeyNotFoundException when
        /// its type has no entry.
        /// </summary>
        public static Dictionary<string, float> QCfamAC = new Dictionary<string, float>();
        /// <summary>
        /// Per-type delta-Ct threshold, indexed by the three mutation names whenever such wells are
        /// processed, so every one of them needs an entry. A delta at or below it counts as
        /// "Прошел" for ПКО and as "Положительный" for samples. Its value is also written into each
        /// row.
        /// </summary>
        public static Dictionary<string, float> TO = new Dictionary<string, float>();

        /// <summary>
        /// PDFsharp takes its font resolver once, before the first PDF is drawn.
        /// </summary>
        static Program()
        {
            // The static constructor runs before Main, so the resolver is set before printPDF ever
            // reaches PDFMaker.makePDF.
            GlobalFontSettings.FontResolver = new BundledFontResolver();
        }

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms requires this call before any window is created, which is why it comes
            // ahead of the settings work and the creation of Form1.
            Application.SetCompatibleTextRenderingDefault(false);
            //Initialize saved lists 
            if (Properties.Settings.Default.SavedSolutions == null)
            {
                // Each stored collection is null on a first run. It is created empty and saved
                // once so that later code can call Contains and Add directly, as savePatients does
                // with PatientsIDs and PatientsData.
                Properties.Settings.Default.SavedSolutions = new StringCollection();
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.PatientsData == null)
            {
                Properties.Settings.Default.PatientsData = new StringCollection();
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.PatientsIDs == null)
            {
                Properties.Settings.Default.PatientsIDs = new StringCollection();
                Properties.Settings.Default.Save();
            }
            if (Properties.Settings.Default.resultsTableSettingsEGFR == null)
            {
                // 21 default column visibility flags for the results table, stored as
                // "true"/"false" text. Each string is identified only by its position, so the
                // trailing labels give the column each slot stands for.
                StringCollection savedTableSettings = new StringCollection();
                savedTableSettings.Add("true");//id
                savedTableSettings.Add("false");//ind.no
                savedTableSettings.Add("false");//Source
                savedTableSettings.Add("true");//Ctrox
                savedTableSettings.Add("true");//Ctfam
                savedTableSettings.Add("false");//dCtrox
                savedTableSettings.Add("false");//dCtfam
                savedTableSettings.Add("true");//avgCtrox
                savedTableSettings.Add("false");//avgCtfam
                savedTableSettings.Add("true");//ctQC
                savedTableSettings.Add("false");//concNeed
                savedTableSettings.Add("false");//ConcTest
                savedTableSettings.Add("true");//prohResult
                savedTableSettings.Add("false");//mutGene
                savedTableSettings.Add("true");//ctC2
                savedTableSettings.Add("false");//deltaCt
                savedTableSettings.Add("false");//TO
                savedTableSettings.Add("true");//resultPCR
                savedTableSettings.Add("false");//mutCount
                savedTableSettings.Add("true");//appraisal
                savedTableSettings.Add("false");//conclusion 
                Properties.Settings.Default.resultsTableSettingsEGFR = savedTableSettings;
                Properties.Settings.Default.Save();
            }

            // The form is built while plateLayout is still the empty field initializer, so its
            // constructor cannot see the default cells that the next loop creates.
            mainForm = new Form1();
            //Fill plate layout defaults
            string[] rows = new string[] { "A", "B", "C", "D", "E", "F", "G", "H" };
            // Builds 8 rows × 12 columns = 96 keys. Columns 1–9 get a leading zero, so every key
            // has three characters, e.g. "B07" and "C11", which matches the cell ids used
            // elsewhere. Each cell starts with an empty source and type.
            Dictionary<string, List<string>> defaultLayoutDict = new Dictionary<string, List<string>>();
            foreach (string row in rows)
            {
                for (int col = 1; col < 13; col++)
                {
                    if (col < 10)
                        defaultLayoutDict[$"{row}0{col}"] = new List<string> { "", "" };
                    else
                        defaultLayoutDict[$"{row}{col}"] = new List<string> { "", "" };
                }
            }
            // Replaces the dictionary object rather than filling the old one. Any reference taken
            // to the earlier empty dictionary keeps pointing at that empty one.
            plateLayout = defaultLayoutDict;
            // Blocks on the UI message loop until the main form closes. All the static methods
            // below run from that loop.
            Application.Run(mainForm);
        }

        /// <summary>
        /// Reads "cell,source,type" lines into plateLayout. It does not refresh the form, so the
        /// caller has to redraw the cells.
        /// </summary>
        public static void loadPlatesLayout(string filePath)
        {
            // The layout is cleared before reading. If reading fails, plateLayout keeps only the
            // lines read before the failure, or none at all.
            plateLayout.Clear();
            try
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    while (!reader.EndOfStream)
                    {
                        // Splitting into at most three parts keeps every comma after the second in
                        // the type, so "A01,S1,0,2" gives the type "0,2". A line with fewer than
                        // two commas leaves splitLine[2] missing and throws, which the catch below
                        // reports.
                        string[] splitLine = reader.ReadLine().Split(new[] { ',' }, 3);
                        // Add throws on a repeated cell id. That also lands in the catch and stops
                        // the load at that line.
                        plateLayout.Add(splitLine[0], new List<string> { splitLine[1], splitLine[2] });
                    }
                }
            }
            catch (Exception exception)
            {
                // Shows the template file name without its extension followed by the exception
                // text. No exception leaves this method.
                MessageBox.Show("Не удалось загрузить шаблон " + Path.GetFileNameWithoutExtension(filePath) + ". " + exception.Message);
            }
        }

        /// <summary>
        /// Writes the format loadPlatesLayout reads back. Source names must not contain commas,
        /// since the loader splits on them; the type is the rest of the line and may ("0,2").
        /// </summary>
        public static void savePlateLayoutToPath(string filePath)
        {
            // The StreamWriter truncates or creates the file. IO errors are not caught here and
            // reach the caller.
            using (StreamWriter writer = new StreamWriter(filePath))
            {
                foreach (string cellId in plateLayout.Keys)
                {
                    writer.WriteLine(cellId + "," + plateLayout[cellId][0] + "," + plateLayout[cellId][1]);
                }
            }
        }

        /// <summary>
        /// Sets the type of each listed cell and returns those cells, mapped to the same list
        /// objects plateLayout holds. An id missing from the layout throws KeyNotFoundException,
        /// and an id listed twice makes Add throw.
        /// </summary>
        public static Dictionary<string, List<string>> setOptionForCells(string optionName, List<string> cellIds)
        {
            Dictionary<string, List<string>> returnDictionary = new Dictionary<string, List<string>>();
            foreach (string cellid in cellIds)
            {
                if (pcrType == 0)
                {
                    // In the first analysis the option text is stored as given, since
                    // processPlates only appends it after ';' to form the grouping key.
                    plateLayout[cellid][1] = optionName;
                    returnDictionary.Add(cellid, plateLayout[cellid]);
                }
                else
                {
                    // In the mutation analysis only these four names change the type.
                    // "Контрольная" is stored as "К", which is the type processPlates looks for in
                    // "ПКО;К", "ОКО;К" and the sample ";К" wells. Any other name leaves the type
                    // unchanged, yet the cell is still returned.
                    if (optionName == "Контрольная")
                        plateLayout[cellid][1] = "К";
                    if (optionName == "L858R")
                        plateLayout[cellid][1] = "L858R";
                    if (optionName == "ex19del")
                        plateLayout[cellid][1] = "ex19del";
                    if (optionName == "T790M")
                        plateLayout[cellid][1] = "T790M";
                    returnDictionary.Add(cellid, plateLayout[cellid]);
                }
            }
            return returnDictionary;
        }
        /// <summary>
        /// Sets the source of each listed cell and returns those cells. Missing or duplicate ids
        /// throw as in setOptionForCells.
        /// </summary>
        public static Dictionary<string, List<string>> setSourceForCells(string sourceName, List<string> cellIds)
        {
            Dictionary<string, List<string>> returnDictionary = new Dictionary<string, List<string>>();
            foreach (string cellid in cellIds)
            {
                plateLayout[cellid][0] = sourceName;
                if (pcrType == 0)
                {
                    // In the first analysis the controls are looked up by their bare names "ПКО"
                    // and "ОКО". Clearing their type keeps their key from becoming "ПКО;type",
                    // which processPlates would otherwise treat as an ordinary sample.
                    if (sourceName == "ПКО" || sourceName == "ОКО")
                        plateLayout[cellid][1] = "";
                }
                returnDictionary.Add(cellid, plateLayout[cellid]);
            }
            return returnDictionary;
        }
        /// <summary>
        /// Renames a source in every cell that holds it and returns only the changed cells. The
        /// result is empty when no cell matches. Only the list contents change, so enumerating Keys
        /// while doing so is allowed.
        /// </summary>
        public static Dictionary<string, List<string>> renameSource(string oldName, string newName)
        {
            Dictionary<string, List<string>> returnDictionary = new Dictionary<string, List<string>>();
            foreach (string cellid in plateLayout.Keys)
            {
                if (plateLayout[cellid][0] == oldName)
                {
                    plateLayout[cellid][0] = newName;
                    returnDictionary.Add(cellid, plateLayout[cellid]);
                }
            }
            return returnDictionary;
        }
        /// <summary>
        /// Clears both fields. Because the source becomes "", processPlates no longer reads these
        /// cells.
        /// </summary>
        public static Dictionary<string, List<string>> setBlankCells(List<string> cellIds)
        {
            Dictionary<string, List<string>> returnDictionary = new Dictionary<string, List<string>>();
            foreach (string cellid in cellIds)
            {
                plateLayout[cellid][0] = "";
                plateLayout[cellid][1] = "";
                returnDictionary.Add(cellid, plateLayout[cellid]);
            }
            return returnDictionary;
        }
        /// <summary>
        /// Each well's content is "source" or "source,type", the type being all after the first
        /// comma (a dilution may be "0,2"). Cells the file lacks are cleared, so every named cell
        /// afterwards has a reading, which processPlates relies on when it indexes plateWells.
        /// </summary>
        public static void setPlatePath(string filePath)
        {
            platePath = filePath;
            // A fresh reader is used on each call, and its result replaces plateWells entirely.
            // Readings from an earlier file do not survive.
            CSVReader reader = new CSVReader();
            plateWells = reader.readFile(platePath);
            // Only cells already in the layout are visited. Wells in the file whose ids are not
            // layout keys are kept in plateWells but never placed on the layout.
            foreach (string cellId in plateLayout.Keys) { 
                if (plateWells.ContainsKey(cellId)) {
                    Well readWell = plateWells[cellId];
                    string[] wellContent = readWell.content.Split(new[] { ',' }, 2);
                    plateLayout[cellId][0] = wellContent[0];
                    // When the content has no comma, the cell's type is left as it was, for
                    // example a type set earlier through setOptionForCells.
                    if (wellContent.Length > 1)
                        plateLayout[cellId][1] = wellContent[1];
                }
                else
                {
                    plateLayout[cellId][0] = "";
                    plateLayout[cellId][1] = "";
                }
            }
            // Pushes the updated layout to the form so the grid shows the sources and types taken
            // from the file.
            mainForm.updateCellsData(plateLayout);
        }
        /// <summary>
        /// Rebuilds results from plateLayout and plateWells, then hands the validity text and rows
        /// to the form. Every cell with a non-empty source needs an entry in plateWells, which
        /// setPlatePath guarantees.
        /// </summary>
        public static void processPlates()
        {
            results.Clear();
            // Clearing patients drops conclusion fields entered before, so a new processing run
            // starts the conclusion data from scratch.
            patients.Clear();
            string resultsForm = "";
            // Each value holds six readings: [0] ROX 1, [1] FAM 1, [2] ROX 2, [3] FAM 2, [4]
            // combined ROX, [5] combined FAM. Entries [2]–[5] stay null until a second well with
            // the same key appears. A null [3] therefore marks a key read from a single well.
            Dictionary<string, List<float?>> wellsCtsDict = new Dictionary<string, List<float?>>();
            List<string> returningResults = new List<string>();
            string firstLine = "";
            // The FAM Ct of the positive control, used as the reference for every later delta. 0
            // means no such Ct was found.
            float lastKortC2k = 0;
            bool passedPRO = false;
            bool passedPROK = false;

            if (pcrType == 0)//EGFR
            {
                foreach (string cellId in plateLayout.Keys)//Reading plate layout
                {
                    string well_name = plateLayout[cellId][0];
                    string well_type = plateLayout[cellId][1];
                    if (well_name != "")
                    {
                        Well readWell = plateWells[cellId];
                        // Wells sharing a source and a type get the same key, so duplicate wells
                        // are paired under one entry.
                        if (well_type != "")
                            well_name += ";" + well_type;
                        if (!wellsCtsDict.ContainsKey(well_name))
                        {
                            wellsCtsDict.Add(well_name, new List<float?> { readWell.rox, readWell.fam, null, null, (float?)null, (float?)null });//0-CTrx,1-CTf,2-CTrx2,3-CTf2,4-delCTrx,5-delCTf,
                        }
                        else
                        {
                            // A third well with the same key overwrites the second reading. The
                            // combined values then use the first well and the latest one.
                            wellsCtsDict[well_name][2] = readWell.rox;//CT rox 2
                            // A Ct of 0 counts as no reading. When exactly one reading is 0 the
                            // sum equals the other, e.g. 0 and 27.5 give 27.5. Otherwise the two
                            // are averaged: 26.0 and 27.0 give 26.5, and two zeros give 0.
                            if (wellsCtsDict[well_name][0] == 0 ^ wellsCtsDict[well_name][2] == 0)//if only one CT rox is 0
                            {
                                wellsCtsDict[well_name][4] = wellsCtsDict[well_name][0] + wellsCtsDict[well_name][2];//CT rox = the non-zero one
                            }
                            else
                            {
                                wellsCtsDict[well_name][4] = (wellsCtsDict[well_name][0] + wellsCtsDict[well_name][2]) / 2;//CT average rox
                            }
                            wellsCtsDict[well_name][3] = readWell.fam;

                            if (wellsCtsDict[well_name][1] == 0 ^ wellsCtsDict[well_name][3] == 0)
                            {
                                wellsCtsDict[well_name][5] = wellsCtsDict[well_name][1] + wellsCtsDict[well_name][3];//CT FAM = the non-zero one
                            }
                            else
                            {
                                wellsCtsDict[well_name][5] = (wellsCtsDict[well_name][1] + wellsCtsDict[well_name][3]) / 2;//CT average FAM
                            }
                        }
                    }
                }

                // Looked up under the bare name. A ПКО cell that carries a type is keyed
                // "ПКО;type" and is handled as a sample below.
                if (wellsCtsDict.ContainsKey("ПКО"))//PRO results
                {
                    firstLine = "ПКО;-;" + string.Format("{0:0.0}", wellsCtsDict["ПКО"][1]);//Sample name + CT FAM 1
                    // A single well gets its combined values copied from the first reading, so [4]
                    // and [5] can be read below in either case.
                    if (wellsCtsDict["ПКО"][3] == null)
                    {
                        firstLine += ";-;-;";
                        wellsCtsDict["ПКО"][5] = wellsCtsDict["ПКО"][1];//CT FAM = CT FAM 1
                        wellsCtsDict["ПКО"][4] = wellsCtsDict["ПКО"][0];//CT ROX = CT ROX 1
                    }
                    else
                    {
                        // When exactly one FAM reading is 0, the second Ct and the average are not
                        // written and both columns show "-".
                        if (wellsCtsDict["ПКО"][1] == 0 ^ wellsCtsDict["ПКО"][3] == 0)//only one FAM CT is 0
                            firstLine += ";-;-;";
                        else
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ПКО"][3]) + ";" + string.Format("{0:0.0}", wellsCtsDict["ПКО"][5]) + ";-;";
                    }
                    // This combined FAM Ct is the reference for the ОКО FAM check and for every
                    // sample delta.
                    lastKortC2k = (float)wellsCtsDict["ПКО"][5];

                    // With QCfamK 20, a Ct of 18.4 sets passedPRO while 21.0 fails. A Ct of 0 also
                    // fails, because it means the control gave no Ct.
                    if (wellsCtsDict["ПКО"][5] == 0 || wellsCtsDict["ПКО"][5] > QCfamK ) { 
                        firstLine += "Не прошел;";//check if passed positive control
                    }
                    else
                    {
                        firstLine += "Прошел;";
                        passedPRO = true; 
                    }
                    // Removed so the sample loop below sees only sample keys.
                    wellsCtsDict.Remove("ПКО");
                }
                else
                {
                    // Missing controls are collected in resultsForm, and the validity prefix is
                    // added in front of them further down.
                    resultsForm += "ПКО не найден!";
                }
                if (firstLine != "")
                    results.Add(firstLine);

                firstLine = "";

                if (wellsCtsDict.ContainsKey("ОКО"))//OEO results
                {
                    firstLine = "ОКО;-;" + string.Format("{0:0.0}", wellsCtsDict["ОКО"][1]);//Sample name + CT FAM 1
                    if (wellsCtsDict["ОКО"][3] == null)
                    {
                        firstLine += ";-;-;";
                        wellsCtsDict["ОКО"][5] = wellsCtsDict["ОКО"][1];
                        wellsCtsDict["ОКО"][4] = wellsCtsDict["ОКО"][0];
                    }
                    else
                    {
                        // If either FAM reading is 0 the average column shows "-". The second Ct
                        // is still written.
                        if (wellsCtsDict["ОКО"][1] == 0 || wellsCtsDict["ОКО"][3] == 0)
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО"][3]) + ";-;-;";
                        else
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО"][3]) + ";" + string.Format("{0:0.0}", wellsCtsDict["ОКО"][5]) + ";-;";
                    }
                    // ROX must not exceed QCroxK. Failing text includes the Ct, e.g. "CtROX=25.1".
                    if (wellsCtsDict["ОКО"][4] > QCroxK)
                        firstLine += "Не прошел по ROX (CtROX=" + string.Format("{0:0.0}", wellsCtsDict["ОКО"][4]) + ") и ";
                    else
                    {
                        passedPROK = true;
                        firstLine += "Прошел по ROX и ";
                    }

                    // A combined FAM Ct of 0 passes, since the FAM channel should stay flat here.
                    // A non-zero Ct must be at least 6 cycles after ПКО. With a ПКО Ct of 18.0, a
                    // value of 23.9 fails and 24.0 passes.
                    if (wellsCtsDict["ОКО"][5] == 0)
                    {
                        passedPROK = passedPROK;
                        firstLine += "прошел по FAM;";
                    }
                    else
                    {
                        // Without a ПКО reference the FAM check cannot be made, so ОКО is marked
                        // as failed.
                        if (lastKortC2k != 0)
                        {
                            if (wellsCtsDict["ОКО"][5] < lastKortC2k + 6)
                            {
                                passedPROK = false;
                                firstLine += "не прошел по FAM;";
                            }
                            else
                            {
                                passedPROK = passedPROK;
                                firstLine += "прошел по FAM;";
                            }
                        }
                        else
                        {
                            passedPROK = false;
                            firstLine += "не проверен по FAM (Ct ПКО не определено);";
                        }
                    }
                    wellsCtsDict.Remove("ОКО");
                }
                else
                    resultsForm += "ОКО не найден!";
                if (firstLine != "")
                    results.Add(firstLine);

                // Both controls must pass. Otherwise the unfit message goes in front of any
                // missing-control text, e.g. "Данные не пригодны!ПКО не найден!".
                if (passedPRO && passedPROK)
                    resultsForm += "Данные пригодны. Контроли пройдены.";
                else
                {
                    if (resultsForm != "")
                        resultsForm = resultsForm.Insert(0, "Данные не пригодны!");
                    else
                        resultsForm = "Данные не пригодны!";
                }
                //C2k
                Dictionary<string, List<string>> kortC2KDict = new Dictionary<string, List<string>>();
                // Holds, per sample name, the "sufficient" row with the smallest delta to ПКО.
                // That row is later relabelled as optimal.
                string sampleName = "";
                bool passP_OK = passedPROK && passedPRO;
                // Only sample keys are left at this point. Each produces one row: key, FAM Ct
                // text, averaged FAM or "-", delta to ПКО, then the verdict fields.
                foreach (string wellName in wellsCtsDict.Keys)//processing cells of 2k and filling results data
                {
                    returningResults.Clear();
                    returningResults.Add(wellName);
                    // A sample without a dilution has no ';' in its key and gets a fixed row with
                    // placeholder fields.
                    if (wellName.Contains(";"))
                    {

                        if (wellsCtsDict[wellName][3] == null)
                        {
                            returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][1]));//CT FAM
                            returningResults.Add("-");//delta FAM
                            wellsCtsDict[wellName][5] = wellsCtsDict[wellName][1];
                            wellsCtsDict[wellName][4] = wellsCtsDict[wellName][0];
                        }
                        else
                        {
                            if (wellsCtsDict[wellName][1] == 0 ^ wellsCtsDict[wellName][3] == 0)
                                returningResults.AddRange(new[] { string.Format("{0:0.0}", wellsCtsDict[wellName][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[wellName][3]), "-" });//CT FAM 1 | CT FAM 2;delta FAM
                            else
                            {
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[wellName][3]));//CT FAM 1 | CT FAM 2
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][5]));//delta FAM
                            }
                        }

                        // A combined FAM Ct of 0 gives no delta. The sample is then judged by ROX:
                        // any ROX Ct gives the no-human-DNA verdict, and a ROX of 0 gives the
                        // inhibitor verdict.
                        if (wellsCtsDict[wellName][5] != 0)
                        {
                            if (lastKortC2k != 0)
                            {
                                // Delta to ПКО, e.g. 20.3 − 18.0 = 2.3.
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][5] - lastKortC2k));//delta Ct vs KOR3
                                // The sample must lie within ±4 cycles of ПКО. With ПКО 18.0, a Ct
                                // of 13.5 needs dilution, 22.5 is insufficient, and anything from
                                // 14.0 to 22.0 is sufficient.
                                if (wellsCtsDict[wellName][5] < lastKortC2k - 4)
                                {
                                    returningResults.Add("Необходимо развести образец");
                                }
                                else
                                {
                                    if (wellsCtsDict[wellName][5] > lastKortC2k + 4)
                                        returningResults.Add("Концентрация ДНК не достаточна");
                                    else
                                    {
                                        // Appends "True" or "False" inside the same element. After
                                        // joining, the control outcome becomes one more ';' field
                                        // of the row.
                                        returningResults.Add("Концентрация ДНК достаточна;" + passP_OK.ToString());//ПКО и ОКО пройдены
                                        // The sample name is the text before the first ';', so all
                                        // dilutions of one sample compete for the same entry.
                                        sampleName = wellName.Substring(0, wellName.IndexOf(";"));
                                        if (!kortC2KDict.ContainsKey(sampleName))
                                            kortC2KDict.Add(sampleName, new List<string>(returningResults));
                                        else
                                        {
                                            // For each sample only the row with the smaller value
                                            // at index 3 is kept, which every layout fills with
                                            // the Ct difference to the positive control (the
                                            // "-" of a pair with one Ct 0 is an element of its
                                            // own for that reason). Parsing uses the current
                                            // culture, the same as the "{0:0.0}" formatting that
                                            // produced the text.
                                            if (float.Parse(kortC2KDict[sampleName][3]) > float.Parse(returningResults[3]))
                                                kortC2KDict[sampleName] = new List<string>(returningResults);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a ПКО Ct no delta can be formed, so the delta column is
                                // "-" and sample quality is reported as not assessed.
                                returningResults.Add("-");
                                returningResults.Add("Качество образца не оценено (Сt ПКО не определено)");
                            }
                        }
                        else
                        {
                            returningResults.Add("-");
                            if (wellsCtsDict[wellName][4] != 0)
                                returningResults.Add("Нет ДНК человека пригодной для анализа");
                            else
                                returningResults.Add("Много ингибиторов ПЦР");
                        }

                    }
                    else
                        returningResults.Add("Не указано разведение;-;-;-;-");

                    // The joined text is exactly the string that the optimal-marking loop searches
                    // for.
                    results.Add(string.Join(";", returningResults));
                }

                //Mark lowest results as optimal
                foreach (List<string> result in kortC2KDict.Values)
                {
                    // Each kept row is an unchanged copy of a row already in results, so IndexOf
                    // finds it. Only the first matching row is changed, from "достаточна" to
                    // "оптимальна".
                    string stringToSearch = string.Join(";", result);
                    int index = results.IndexOf(stringToSearch);
                    results[index] = results[index].Replace("достаточна", "оптимальна");
                }


                //Print
                Console.WriteLine(resultsForm);
                foreach (string theResult in results)
                {
                    Console.WriteLine(theResult);
                }
            }
            else
            {
                wellsCtsDict.Clear();
                // This array fixes both the order of the mutation columns in the control and
                // sample rows and the set of types the analysis looks up.
                string[] secondPCRTypes = new string[] { "L858R", "ex19del", "T790M" };
                //wells ctrs
                float clastC2k = 0;
                float clastC2kFAM = 0;
                bool passPRO = false;
                bool passOK = false;

                foreach (string cellId in plateLayout.Keys)//Reading plate layout
                {
                    string well_name = plateLayout[cellId][0];
                    string well_type = plateLayout[cellId][1];
                    if (well_name != "")
                    {
                        Well readWell = plateWells[cellId];
                        if (well_type != "")
                        {
                            well_name += ";" + well_type;
                        }
                        else
                        {
                            // A cell without a type stops the whole layout scan. Cells after it
                            // are not read, yet the analysis continues with what was collected so
                            // far.
                            MessageBox.Show("Найдены ячейки, в которых не указан тип ПЦР. Заполните недостающую информацию.");
                            break;
                        }
                        if (!wellsCtsDict.ContainsKey(well_name))
                        {
                            wellsCtsDict.Add(well_name, new List<float?> { readWell.rox, readWell.fam, null, null, (float?)null, (float?)null });//0-CTrx,1-CTf,2-CTrx2,3-CTf2,4-delCTrx,5-delCTf,
                        }
                        else
                        {
                            // Pairing and combining work as in the first analysis: a reading of 0
                            // yields the other value, and two non-zero readings are averaged.
                            wellsCtsDict[well_name][2] = readWell.rox;//QC2 rox ct
                            if (wellsCtsDict[well_name][0] == 0 ^ wellsCtsDict[well_name][2] == 0)//if only one rox ct is 0
                            {
                                wellsCtsDict[well_name][4] = wellsCtsDict[well_name][0] + wellsCtsDict[well_name][2];//rox ct = the non-zero one
                            }
                            else
                            {
                                wellsCtsDict[well_name][4] = (wellsCtsDict[well_name][0] + wellsCtsDict[well_name][2]) / 2;//QC average rox
                            }
                            wellsCtsDict[well_name][3] = readWell.fam;

                            if (wellsCtsDict[well_name][1] == 0 ^ wellsCtsDict[well_name][3] == 0)
                            {
                                wellsCtsDict[well_name][5] = wellsCtsDict[well_name][1] + wellsCtsDict[well_name][3];//CT FAM = the non-zero one
                            }
                            else
                            {
                                wellsCtsDict[well_name][5] = (wellsCtsDict[well_name][1] + wellsCtsDict[well_name][3]) / 2;//CT average FAM
                            }
                        }
                    }
                }
                lastKortC2k = 0;
                firstLine = "ПКО;";
                clastC2k = 0;
                clastC2kFAM = 0;
                passPRO = false;
                // The К positive control starts the first row. The row then gains one block of
                // columns per mutation type.
                if (wellsCtsDict.ContainsKey("ПКО;К"))//PROK results
                {
                    clastC2k = (float)wellsCtsDict["ПКО;К"][1];
                    firstLine += string.Format("{0:0.0}", wellsCtsDict["ПКО;К"][1]);//Sample name + CT FAM 1
                    if (wellsCtsDict["ПКО;К"][3] == null)
                    {
                        firstLine += ";-;-;";
                        wellsCtsDict["ПКО;К"][5] = wellsCtsDict["ПКО;К"][1];
                        wellsCtsDict["ПКО;К"][4] = wellsCtsDict["ПКО;К"][0];
                    }
                    else
                    {
                        // If either FAM reading is 0 the average column shows "-". The second
                        // reading is kept as the reference for second readings in any case.
                        if (wellsCtsDict["ПКО;К"][1] == 0 || wellsCtsDict["ПКО;К"][3] == 0)
                        {
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ПКО;К"][3]) + ";-;-;";
                            clastC2kFAM = (float)wellsCtsDict["ПКО;К"][3];
                        }
                        else
                        {
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ПКО;К"][3]) + ";" + string.Format("{0:0.0}", wellsCtsDict["ПКО;К"][5]) + ";-;";
                            clastC2kFAM = (float)wellsCtsDict["ПКО;К"][3];
                        }
                    }
                    lastKortC2k = (float)wellsCtsDict["ПКО;К"][5];
                    // Passes only when 0 < Ct ≤ QCfamK. A Ct of 0 fails with the not-determined
                    // note, and a Ct above the limit fails with the list of possible causes.
                    if (lastKortC2k != 0)
                    {
                        if (lastKortC2k > QCfamK)
                        {
                            firstLine += "Не прошел;возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР смеси и/или деградация ПКО";
                        }
                        else
                        {
                            passPRO = true;
                            firstLine += "Прошел;";
                        }
                    }
                    else
                    {
                        firstLine += "Не прошел;Ct ПКО не определено";
                    }
                    wellsCtsDict.Remove("ПКО;К");
                }
                else
                    firstLine += $"-;-;-;Не найден;";//-,Ct FAM,delCt FAM,Доп инфо
                //ROX FAM control
                passOK = false;
                string secondLine = "ОКО;";
                // Collects the extra-info text, beginning with the ';' that separates it from the
                // verdict. Further notes are joined to it with ", ".
                string tempInfo = ";";
                if (wellsCtsDict.ContainsKey("ОКО;К"))//QC2K results
                {
                    secondLine += string.Format("{0:0.0}", wellsCtsDict["ОКО;К"][1]);//Sample name + CT FAM 1
                    if (wellsCtsDict["ОКО;К"][3] == null)
                    {
                        secondLine += ";-;-;";
                        wellsCtsDict["ОКО;К"][5] = wellsCtsDict["ОКО;К"][1];
                        wellsCtsDict["ОКО;К"][4] = wellsCtsDict["ОКО;К"][0];
                    }
                    else
                    {
                        if (wellsCtsDict["ОКО;К"][1] == 0 ^ wellsCtsDict["ОКО;К"][3] == 0)
                            secondLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО;К"][3]) + ";-;-;";
                        else
                            secondLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО;К"][3]) + ";" + string.Format("{0:0.0}", wellsCtsDict["ОКО;К"][5]) + ";-;";
                    }
                    // ROX above QCroxK fails and records a possible cause in tempInfo. The FAM
                    // verdict is still appended after it.
                    if (wellsCtsDict["ОКО;К"][4] > QCroxK)
                    {
                        secondLine += "Не прошел по ROX,";
                        tempInfo += "возможно наличие ингибиторов или ошибки постановки ПЦР";
                    }
                    else
                    {
                        passOK = true;
                        secondLine += "Прошел по ROX, ";
                    }

                    // A combined FAM Ct of 0 passes. Removing a key that is already gone, as
                    // happens again after this branch, simply returns false.
                    if (wellsCtsDict["ОКО;К"][5] == 0)
                    {
                        passOK = passOK;
                        wellsCtsDict.Remove("ОКО;К");
                        secondLine += "прошел по FAM" + tempInfo;
                    }
                    else
                    {
                        if (lastKortC2k != 0)
                        {
                            // Here a Ct exactly 6 cycles after ПКО fails. With ПКО 18.0, an ОКО Ct
                            // of 24.0 fails and 24.1 passes.
                            if (wellsCtsDict["ОКО;К"][5] <= lastKortC2k + 6)
                            {
                                if (tempInfo == ";")
                                    tempInfo += "возможна контаминация";
                                else
                                    tempInfo += ", возможна контаминация";
                                secondLine += "не прошел по FAM" + tempInfo;
                                passOK = false;
                            }
                            else
                            {
                                passOK = passOK;
                                secondLine += "прошел контроль по FAM" + tempInfo;
                            }
                        }
                        else
                        {
                            // Without a ПКО Ct the FAM check is marked as not done and the К ОКО
                            // fails.
                            passOK = false;
                            if (tempInfo == ";")
                                tempInfo += "Ct ПКО не определено";
                            else
                                tempInfo += ", Ct ПКО не определено";
                            secondLine += "не проверен по FAM" + tempInfo;
                        }
                    }
                    wellsCtsDict.Remove("ОКО;К");
                }
                else
                {
                    secondLine += "-;-;-;Не найден;";
                    passOK = false;
                }

                float? delCtroxNOK = null;
                float? delCtfamNOK = null;
                float? avgDelCtNOK = null;
                // Both flags start from the К control results and carry over from type to type,
                // so after the loop they hold the К outcome combined with every mutation type.
                passedPRO = passPRO;
                passedPROK = passOK;
                for (byte indSecondPCRTypes = 0; indSecondPCRTypes < secondPCRTypes.Count(); indSecondPCRTypes++)
                {
                    // Each type's Ct differences start unset, so one that cannot be computed is
                    // not taken from the previous type.
                    delCtroxNOK = delCtfamNOK = avgDelCtNOK = null;
                    // Adds this type's ПКО block to the first row: Ct(s), delta to "ПКО;К", TO,
                    // verdict. A missing well adds placeholders and fails passedPRO.
                    if (wellsCtsDict.ContainsKey("ПКО;" + secondPCRTypes[indSecondPCRTypes]))//QC2NOK results
                    {
                        string ctFAMVs = "";
                        firstLine += ";" + string.Format("{0:0.0}", wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1]);//Sample name + CT FAM 1
                        if (wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][3] == null)
                        {
                            wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][5] = wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1];
                            wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][4] = wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][0];
                            firstLine += ";";
                            // Single well: the delta is FAM − clastC2k and needs both to be
                            // non-zero, e.g. 21.2 − 18.0 = 3.2.
                            if (wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1] != 0 && clastC2k != 0)
                            {
                                avgDelCtNOK = (float)wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1] - clastC2k;
                                firstLine += string.Format("{0:0.0}", avgDelCtNOK);
                            }
                            else
                                firstLine += "-";
                        }
                        else
                        {
                            // Paired wells: the first reading is compared with the К first reading
                            // and the second with the К second. With К at 18.0 | 18.4 and the
                            // mutation at 21.0 | 21.8, the deltas are 3.0 and 3.4.
                            firstLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][3]) + ";";
                            if (clastC2k != 0 && wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1] != 0)
                            {
                                delCtroxNOK = (float)wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][1] - clastC2k;
                                firstLine += string.Format("{0:0.0}", delCtroxNOK);
                            }
                            else
                            {
                                ctFAMVs = "-";
                            }

                            if (clastC2kFAM != 0 && wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][3] != 0)
                            {
                                delCtfamNOK = (float)wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][3] - clastC2kFAM;
                                // With both deltas present the averaged value is used, 3.2 in the
                                // example above. With only the second it is used alone, and with
                                // only the first that one is used.
                                if (ctFAMVs == "")
                                {
                                    firstLine += " | " + string.Format("{0:0.0}", delCtfamNOK);
                                    avgDelCtNOK = (float?)((delCtroxNOK + delCtfamNOK) / 2);
                                }
                                else
                                {
                                    firstLine += string.Format("{0:0.0}", delCtfamNOK);
                                    avgDelCtNOK = (float?)delCtfamNOK;
                                }
                            }
                            else
                            {
                                // When the second delta is missing, ctFAMVs is "-" if the first
                                // was also missing and "" otherwise, so the column shows either
                                // "-" or just the first delta.
                                firstLine += ctFAMVs;
                                if (delCtroxNOK != null)
                                    avgDelCtNOK = (float?)delCtroxNOK;
                            }


                        }
                        // TO is written in default float formatting, not the "{0:0.0}" used for Ct
                        // values.
                        firstLine += ";" + TO[secondPCRTypes[indSecondPCRTypes]] + ";";
                        if (wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][5] == 0)
                        {
                            firstLine += "Не прошел;Ct ПКО не определено";
                            passedPRO = false;
                        }
                        else
                        {
                            // A non-zero Ct above the type's QCfamAC limit fails. With a limit of,
                            // say, 22, a Ct of 22.5 fails.
                            if (wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][5] != 0 && wellsCtsDict["ПКО;" + secondPCRTypes[indSecondPCRTypes]][5] > QCfamAC[secondPCRTypes[indSecondPCRTypes]])
                            {
                                firstLine += "Не прошел;возможны ошибки постановки ПЦР, наличие ингибиторов, деградация ПЦР смеси и/или деградация ПКО";
                                passedPRO = false;
                            }
                            else
                            {
                                // A comparison with a null delta is false, so a missing delta has
                                // to be caught by the separate == null test. With TO 4, a delta of
                                // 3.2 passes and 4.5 fails.
                                if (avgDelCtNOK > TO[secondPCRTypes[indSecondPCRTypes]] || avgDelCtNOK == null)
                                {
                                    firstLine += "Не прошел;Дельта Ct больше ТО или не определено";
                                    passedPRO = false;
                                }
                                else
                                {
                                    passedPRO = passedPRO;
                                    firstLine += "Прошел;";
                                }
                            }
                        }
                        wellsCtsDict.Remove("ПКО;" + secondPCRTypes[indSecondPCRTypes]);
                    }
                    else
                    {
                        firstLine += ";-;-;-;Не найден;";
                        passedPRO = false;
                    }

                    tempInfo = ";";
                    // Adds this type's ОКО block to the second row. A combined FAM of 0 passes, a
                    // Ct more than 6 cycles after ПКО passes, and anything closer fails with the
                    // contamination note.
                    if (wellsCtsDict.ContainsKey("ОКО;" + secondPCRTypes[indSecondPCRTypes]))//ROX FAM results
                    {
                        secondLine += ";" + string.Format("{0:0.0}", wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][1]);//Sample name + CT FAM 1
                        if (wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][3] == null)
                        {
                            wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][5] = wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][1];
                            wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][4] = wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][0];
                            secondLine += ";-;-;";
                        }
                        else
                        {
                            if (wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][1] == 0 ^ wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][3] == 0)
                                secondLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][3]) + ";-;-;";
                            else
                                secondLine += " | " + string.Format("{0:0.0}", wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][3]) + ";" + string.Format("{0:0.0}", wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][5]) + ";-;";
                        }
                        if (wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][5] == 0)
                        {
                            passedPROK = passedPROK;
                            secondLine += "Прошел" + tempInfo;
                        }
                        else
                        {
                            if (lastKortC2k != 0)
                            {
                                if (wellsCtsDict["ОКО;" + secondPCRTypes[indSecondPCRTypes]][5] <= lastKortC2k + 6)
                                {
                                    secondLine += "Не прошел";
                                    if (tempInfo == ";")
                                        secondLine += tempInfo + "возможна контаминация";
                                    else
                                        secondLine += tempInfo + ", возможна контаминация";
                                    passedPROK = false;
                                }
                                else
                                {
                                    passedPROK = passedPROK;
                                    secondLine += "Прошел" + tempInfo;
                                }
                            }
                            else
                                secondLine += "Не проверен" + tempInfo + "Ct ПКО не определено)";
                        }
                        wellsCtsDict.Remove("ОКО;" + secondPCRTypes[indSecondPCRTypes]);
                    }
                    else
                    {
                        // A missing ОКО well for any type fails the whole ОКО control.
                        secondLine += ";-;-;-;Не найден;";
                        passedPROK = false;
                    }
                }

                // Both rows begin with the control name, so both are added to results.
                if (firstLine != "") results.Add(firstLine);
                if (secondLine != "") results.Add(secondLine);

                // In this analysis resultsForm is still empty here, so the outcome is exactly one
                // of the two fixed messages.
                if (passedPRO && passedPROK)
                    resultsForm += "Данные пригодны. Контроли пройдены.";
                else
                {
                    if (resultsForm != "")
                        resultsForm = resultsForm.Insert(0, "Данные не пригодны!");
                    else
                        resultsForm = "Данные не пригодны!";
                }
                Console.WriteLine(resultsForm);

                //Affirmation analysis
                Dictionary<string, string> sampleLines = new Dictionary<string, string>();
                returningResults.Clear();
                string sampleName2 = "";
                Dictionary<string, bool> samplesKPassed = new Dictionary<string, bool>();
                foreach (string wellName in wellsCtsDict.Keys)
                {
                    returningResults.Clear();
                    // Matches keys of the form "name;К". The name is the text before the first
                    // ';'.
                    if (wellName.Contains(";К"))
                    {
                        sampleName2 = wellName.Substring(0, wellName.IndexOf(";"));
                        samplesKPassed.Add(sampleName2, false);
                        if (wellsCtsDict[wellName][3] == null)//Ct FAM
                        {
                            returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][1]));//Ct FAM
                            wellsCtsDict[wellName][5] = wellsCtsDict[wellName][1];//delta Ct FAM
                            wellsCtsDict[wellName][4] = wellsCtsDict[wellName][0];//Ct RX
                            returningResults.Add("-");
                        }
                        else
                        {
                            // The exactly-one-zero case packs ";-" into one element, so the joined
                            // row has the same number of fields as the averaged case.
                            if (wellsCtsDict[wellName][1] == 0 ^ wellsCtsDict[wellName][3] == 0)
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[wellName][3]) + ";-");//Ct FAM
                            else
                            {
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[wellName][3]));//Ct FAM 
                                returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][5]));//delta Ct FAM
                            }
                        }

                        // Uses the same ±4 window as the first analysis. With ПКО 18.0, a Ct of
                        // 13.9 needs dilution, 22.1 is insufficient, and only the sufficient case
                        // lets the mutation wells be interpreted.
                        if (wellsCtsDict[wellName][5] != 0 && lastKortC2k != 0)
                        {
                            returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[wellName][5] - lastKortC2k));//delta Ct FAM vs 2k
                            if (wellsCtsDict[wellName][5] < lastKortC2k - 4)
                            {
                                // The trailing ';' leaves an empty extra-info field, so every
                                // verdict fills the same two columns.
                                returningResults.Add("Необходимо развести образец;");
                            }
                            else
                            {
                                if (wellsCtsDict[wellName][5] > lastKortC2k + 4)
                                    returningResults.Add("Концентрация ДНК не достаточна;необходимо провести повторный анализ, начиная с этапа выделения ДНК из срезов FFPE опухолевой ткани");
                                else
                                {
                                    returningResults.Add("Концентрация ДНК достаточна;");
                                    samplesKPassed[sampleName2] = true;
                                }
                            }
                        }
                        else
                        {
                            returningResults.Add("-");
                            returningResults.Add("Нет результата;Ctс или Ct ПКО не определено");
                        }
                        sampleLines.Add(sampleName2, string.Join(";", returningResults) + ";");
                    }
                }

                // For each sample with a К well, appends one block per mutation type in array
                // order. Samples lacking К are handled after this loop.
                foreach (string sampleName in sampleLines.Keys)
                {
                    returningResults.Clear();
                    for (byte indSecondPCRTypes = 0; indSecondPCRTypes < secondPCRTypes.Count(); indSecondPCRTypes++)
                    {
                        // Both deltas are cleared for each type, so a value cannot leak from the
                        // previous type.
                        delCtfamNOK = null;
                        avgDelCtNOK = null;
                        if (wellsCtsDict.ContainsKey(sampleName + ";" + secondPCRTypes[indSecondPCRTypes]))
                        {
                            if (samplesKPassed[sampleName])
                            {
                                // Single mutation well: delta = mutation FAM − К FAM 1. With К
                                // 19.0 and a mutation Ct of 22.5, the delta is 3.5, which is
                                // positive when TO is 4 and the Ct is non-zero.
                                if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] == null)
                                {
                                    returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1]));//Ct FAM
                                    delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][1];
                                    if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] != 0 && delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                    {
                                        returningResults.Add(string.Format("{0:0.0}", delCtfamNOK));//delta Ct FAM
                                        returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());
                                        returningResults.Add("Положительный;");//Интерпретация
                                    }
                                    else
                                    {
                                        // A mutation Ct of 0 reads as negative. The "-" delta and
                                        // TO are packed into one element to keep the field count.
                                        if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] == 0)
                                        {
                                            returningResults.Add("-;" + TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Error
                                            returningResults.Add("Отрицательный; не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                        }
                                        else
                                        {
                                            returningResults.Add(string.Format("{0:0.0}", delCtfamNOK));//delta Ct FAM
                                            returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                            returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                        }
                                    }
                                }
                                else
                                {
                                    returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3]));//Ct FAM
                                    // Both mutation readings amplified. Against a single К well
                                    // only the first reading is compared with К FAM 1.
                                    if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] != 0 && wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] != 0)
                                    {
                                        if (wellsCtsDict[sampleName + ";К"][3] == null)
                                        {
                                            if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                            {
                                                delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][1];
                                                returningResults.Add(string.Format("{0:0.0}", delCtfamNOK));//delta Ct FAM
                                                returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                if (delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                    returningResults.Add("Положительный;");//Интерпретация
                                                else
                                                    returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                            }
                                            else
                                            {
                                                returningResults.Add("-");//delta Ct FAM
                                                returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                returningResults.Add("Нет результата;Ctс не определено");//Интерпретация
                                            }
                                        }
                                        else
                                        {

                                            // Against a К pair, each reading is compared with its
                                            // own К reading. Both deltas ≤ TO give
                                            // "Положительный", exactly one gives "Сомнительный",
                                            // and neither gives negative; with TO 4, deltas of 3.1
                                            // and 4.6 are doubtful.
                                            if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                            {
                                                delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][1];
                                            }
                                            if (wellsCtsDict[sampleName + ";К"][3] != 0)
                                            {
                                                avgDelCtNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] - (float)wellsCtsDict[sampleName + ";К"][3];
                                            }
                                            if (delCtfamNOK != null && avgDelCtNOK != null)
                                            {
                                                returningResults.Add(string.Format("{0:0.0}", delCtfamNOK) + " | " + string.Format("{0:0.0}", avgDelCtNOK));//delta Ct FAM
                                                returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                if (delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]] && avgDelCtNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                    returningResults.Add("Положительный;");//Интерпретация
                                                else
                                                    if (delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]] ^ avgDelCtNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                    returningResults.Add("Сомнительный;");//Интерпретация
                                                else
                                                    returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация

                                            }
                                            else
                                            {
                                                // If only one delta could be formed, because one К
                                                // reading is 0, that delta alone decides between
                                                // positive and negative.
                                                if (delCtfamNOK != null && avgDelCtNOK == null)
                                                {
                                                    returningResults.Add(string.Format("{0:0.0}", delCtfamNOK));//delta Ct FAM
                                                    returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                    if (delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                        returningResults.Add("Положительный;");//Интерпретация
                                                    else
                                                        returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                                }
                                                else
                                                if (delCtfamNOK == null && avgDelCtNOK != null)
                                                {

                                                    returningResults.Add(string.Format("{0:0.0}", avgDelCtNOK));//delta Ct FAM
                                                    returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                    if (avgDelCtNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                        returningResults.Add("Положительный;");//Интерпретация
                                                    else
                                                        returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                                }
                                                else
                                                {
                                                    returningResults.Add("-");//delta Ct FAM
                                                    returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                                    returningResults.Add("Нет результата; Ctc не определено");//Интерпретация
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Exactly one mutation reading is non-zero. That reading
                                        // is compared with the К reading at the same position,
                                        // falling back to the other К reading when needed. With
                                        // the mutation at 0 | 23.0 and К at 19.0 | 19.4, the delta
                                        // is 3.6, and at best the result is "Сомнительный".
                                        if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] != 0 || wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] != 0)
                                        {
                                            if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] != 0)
                                            {
                                                if (wellsCtsDict[sampleName + ";К"][3] == null)
                                                {
                                                    if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][1];
                                                    }
                                                }
                                                else
                                                {
                                                    if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][1];
                                                    }
                                                    else
                                                    if (wellsCtsDict[sampleName + ";К"][3] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1] - (float)wellsCtsDict[sampleName + ";К"][3];
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (wellsCtsDict[sampleName + ";К"][3] == null)
                                                {
                                                    if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] - (float)wellsCtsDict[sampleName + ";К"][1];
                                                    }
                                                }
                                                else
                                                {
                                                    if (wellsCtsDict[sampleName + ";К"][3] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] - (float)wellsCtsDict[sampleName + ";К"][3];
                                                    }
                                                    else
                                                    if (wellsCtsDict[sampleName + ";К"][1] != 0)
                                                    {
                                                        delCtfamNOK = (float)wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] - (float)wellsCtsDict[sampleName + ";К"][1];
                                                    }
                                                }
                                            }
                                            // When no К reading was usable the delta stays null
                                            // and formats as empty text. The null comparison is
                                            // false, so the verdict becomes negative.
                                            returningResults.Add(string.Format("{0:0.0}", delCtfamNOK));//delta Ct FAM
                                            returningResults.Add(TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                            if (delCtfamNOK <= TO[secondPCRTypes[indSecondPCRTypes]])
                                                returningResults.Add("Сомнительный;");//Интерпретация
                                            else
                                                returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация

                                        }
                                        else
                                        {
                                            // Neither mutation reading amplified, so the result is
                                            // negative with "-" in the delta column.
                                            returningResults.Add("-;" + TO[secondPCRTypes[indSecondPCRTypes]].ToString());//Ошибка Ct FAM
                                            returningResults.Add("Отрицательный;не содержит мутацию или концентрация мутантного аллеля менее предела обнаружения");//Интерпретация
                                        }
                                    }


                                }
                            }
                            else
                            {
                                // The К Ct was outside the ±4 window, so only the mutation Ct is
                                // shown and the row reports no result for this type.
                                if (wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3] != null)
                                {
                                    returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][3]));//Ct FAM
                                }
                                else
                                    returningResults.Add(string.Format("{0:0.0}", wellsCtsDict[sampleName + ";" + secondPCRTypes[indSecondPCRTypes]][1]));//Ct FAM
                                returningResults.Add("-;" + TO[secondPCRTypes[indSecondPCRTypes]].ToString() + ";Нет результата;В контрольной ПЦР непригодная концентрация ДНК");//Доп инфо delta Ct FAM;Ошибка Ct FAM
                            }
                            // Removing the mutation key here leaves behind only the wells of
                            // samples that had no К well.
                            wellsCtsDict.Remove(sampleName + ";" + secondPCRTypes[indSecondPCRTypes]);
                        }
                        else
                        {
                            // Raised when a sample has a К well but no well of this type.
                            returningResults.Add("-;-;" + TO[secondPCRTypes[indSecondPCRTypes]].ToString() + ";Не найден;Проверьте верно ли указан тип ПЦР для этого образца");
                        }
                    }
                    // Row layout: sample name, the К part, then the three mutation blocks.
                    results.Add(sampleName + ";" + sampleLines[sampleName] + string.Join(";", returningResults));
                    wellsCtsDict.Remove(sampleName + ";К");
                }

                // Any keys still present belong to samples without a К well. Each such sample gets
                // one row with К placeholders and a no-result block for each type found.
                string thirdLine = "";
                List<string> namesList = new List<string>();
                foreach (string key in wellsCtsDict.Keys)
                {
                    // Every key in this analysis contains ';', because cells without a type
                    // stopped the scan, so the substring is well defined.
                    sampleName2 = key.Substring(0, key.IndexOf(";"));
                    if (!namesList.Contains(sampleName2))
                        namesList.Add(sampleName2);
                }
                foreach (string name in namesList)
                {
                    thirdLine = name + ";-;-;-;Не найден;Проверьте верно ли указан тип ПЦР (К) для этого образца";
                    for (byte indSecondPCRTypes = 0; indSecondPCRTypes < secondPCRTypes.Count(); indSecondPCRTypes++)
                    {
                        if (wellsCtsDict.ContainsKey(name + ";" + secondPCRTypes[indSecondPCRTypes]))
                        {
                            if (wellsCtsDict[name + ";" + secondPCRTypes[indSecondPCRTypes]][3] == null)
                                thirdLine += ";" + string.Format("{0:0.0}", wellsCtsDict[name + ";" + secondPCRTypes[indSecondPCRTypes]][1]);
                            else
                                thirdLine += ";" + string.Format("{0:0.0}", wellsCtsDict[name + ";" + secondPCRTypes[indSecondPCRTypes]][1]) + " | " + string.Format("{0:0.0}", wellsCtsDict[name + ";" + secondPCRTypes[indSecondPCRTypes]][3]);
                            thirdLine += ";-;" + TO[secondPCRTypes[indSecondPCRTypes]] + ";Нет результата;Образец не найден в контрольной ПЦР";
                        }
                        else
                        {
                            thirdLine += ";-;-;" + TO[secondPCRTypes[indSecondPCRTypes]] + ";Не найден;Проверьте верно ли указан тип ПЦР для этого образца";
                        }
                        // Removing the three type keys of this name clears them before the next
                        // name is handled.
                        wellsCtsDict.Remove(name + ";" + secondPCRTypes[indSecondPCRTypes]);
                    }

                    results.Add(thirdLine);
                }

            }

            // Hands the validity text and rows to the form for both analyses.
            mainForm.fillResultsTable(resultsForm, results);
        }

        /// <summary>
        /// Only in mutation mode. Collects the samples ticked in column 21 and keeps fields already
        /// entered for a sample. The selection dialog appears only when more than one sample is
        /// ticked.
        /// </summary>
        public static void openConclusionForm()
        {
            if (pcrType != 0)
            {
                Dictionary<string, List<string>> samples = new Dictionary<string, List<string>>();
                // Control rows are skipped by their first cell. Of the remaining rows, only those
                // whose tick in column 21 is set become conclusion samples.
                foreach (DataGridViewRow row in mainForm.resultsDataGridView.Rows)
                {
                    if (row.Cells[0].Value.ToString() != "ПКО" && row.Cells[0].Value.ToString() != "ОКО")
                    {
                        DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)row.Cells[21];
                        if (check.Value != null)
                        {
                            if (Convert.ToBoolean(check.Value) == true)
                            {
                                if (!samples.Keys.Contains(row.Cells[0].Value.ToString()))
                                {
                                    // Nine default fields per sample. Fields 4 and 6 are preset
                                    // texts and field 8 is copied from grid column 9. If the same
                                    // sample is ticked twice, the first row's value is used.
                                    samples.Add(row.Cells[0].Value.ToString(), new List<string> { "", "", "", "", "фиксированная формалином и залитая парафином ткань опухоли", "", "Блок ткани в парафине", "", row.Cells[9].Value.ToString() });
                                }
                            }
                        }
                    }
                }
                // The loop walks a copy of the keys so it can replace values in samples while
                // iterating.
                List<string> sampleKeys = new List<string>(samples.Keys);
                foreach (string key in sampleKeys)
                {
                    // Fields kept from an earlier conclusion replace the defaults. Samples that
                    // are no longer ticked disappear, because patients is rebuilt from samples
                    // alone.
                    if (patients.Keys.Contains(key))
                        samples[key] = new List<string>(patients[key]);
                }
                patients = new SortedDictionary<string, List<string>>(samples);

                // patients is already replaced before the dialog. If the user cancels, no
                // conclusion form opens and patients keeps every ticked sample. Otherwise unticked
                // names are removed first.
                if (patients.Count > 1)
                {
                    ChoosePatientsForm choosePat = new ChoosePatientsForm(patients);
                    if (choosePat.ShowDialog() == DialogResult.OK)
                    {
                        foreach (CheckBox checkBox in choosePat.checkBoxList)
                        {
                            if (!checkBox.Checked)
                                patients.Remove(checkBox.Text);
                        }
                        conclForm = new ConclusionForm(patients, conclusionSave);
                        conclForm.ShowDialog();
                    }
                }
                else
                {
                    conclForm = new ConclusionForm(patients, conclusionSave);
                    conclForm.ShowDialog();
                }
            }
        }

        public static void printPDF(string filePath)
        {
            // saveConclusionForm refreshes patients from the form, so it has to run before
            // saveConclusion, savePatients and before the PDF is built from patients.
            saveConclusionForm();
            // The file is written only when the form's save box is ticked, and it goes to
            // conclForm.cclPath.
            if (conclForm.saveCclCB.Checked)
            {
                saveConclusion();
            }
            // New patients go into the user settings even when no conclusion file is written. The
            // form's saved-patient list is then refreshed from those settings.
            savePatients();
            conclForm.updateSavedPatients();

            PDFMaker pdfMaker = new PDFMaker();
            // The PDF is built from patients as just refreshed by saveConclusionForm.
            pdfMaker.makePDF(patients, filePath);
        }

        /// <summary>
        /// File layout: validity text; one line per grid row (every cell but the last, then the
        /// column-21 tick as true or false); "End of results"; form fields; "End of form"; then
        /// "sample^field|field|…". loadConclusion reads the same markers, so field text must not
        /// contain '^' or '|'.
        /// </summary>
        public static void saveConclusion()
        {
            using (StreamWriter writer = new StreamWriter(conclForm.cclPath))
            {
                // The first line is the validity label, followed by the grid rows.
                writer.WriteLine(mainForm.returnResultsValidityLabelText());
                foreach (DataGridViewRow row in mainForm.resultsDataGridView.Rows)
                {
                    string fileLine = "";
                    for (int cellInd = 0; cellInd < row.Cells.Count - 1; cellInd++)
                        fileLine += row.Cells[cellInd].Value.ToString() + ";";
                    // An unset tick is written as false, so every row ends in true or false.
                    DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)row.Cells[21];
                    if (check.Value != null)
                    {
                        if (Convert.ToBoolean(check.Value) == true)
                            fileLine += "true";
                        else
                            fileLine += "false";
                    }
                    else
                        fileLine += "false";
                    writer.WriteLine(fileLine);
                }
                writer.WriteLine("End of results");
                foreach (string writeString in conclusionSave)
                    writer.WriteLine(writeString);
                writer.WriteLine("End of form");
                foreach (string sample in patients.Keys)
                {
                    // Samples are written in sorted key order, each as the name, '^', then the
                    // fields joined by '|'.
                    writer.WriteLine(sample + "^" + string.Join("|", patients[sample]));
                }
            }
        }

        public static void saveConclusionForm()
        {
            conclusionSave.Clear();
            // The six company fields take positions 0–5 of conclusionSave.
            conclusionSave.AddRange(new string[] { conclForm.companyNameTB.Text, conclForm.companyAdressTB.Text, conclForm.companyTelTB.Text, conclForm.companyMailTB.Text, conclForm.companySiteTB.Text, conclForm.companyLicenceTB.Text });

            // The logo is copied into the Resources folder next to the program, and only its file
            // name is stored. A file already there with that name is reused, not overwritten.
            if (File.Exists(conclForm.compLogoPath))
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\" + Path.GetFileName(conclForm.compLogoPath)))
                {
                    conclusionSave.Add(Path.GetFileName(conclForm.compLogoPath));
                }
                else
                {
                    try
                    {
                        File.Copy(conclForm.compLogoPath, AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\" + Path.GetFileName(conclForm.compLogoPath));
                        conclusionSave.Add(Path.GetFileName(conclForm.compLogoPath));
                    }
                    catch (IOException)
                    {
                        // A failed copy stores no name. The padding below then keeps position 6
                        // filled.
                        MessageBox.Show("Не удалось скопировать файл логотипа в директорию программы для сохранения шаблона");
                    }
                }
            }

            // Position 6 always exists: the logo name or "". This keeps later fields at fixed
            // indices: date 7, LPU 8, equipment 9, test system 10, the three doctors' name and two
            // positions at 11–19, and the disclaimer at 20, 21 entries in all.
            if (conclusionSave.Count < 7)
                conclusionSave.Add("");

            // The date is stored as text in "d.MM.yyyy" form.
            conclusionSave.AddRange(new string[] { conclForm.todayDTP.Value.ToString("d.MM.yyyy"), conclForm.LPUTB.Text, conclForm.equipmentTB.Text, conclForm.testSystemTB.Text });

            conclusionSave.AddRange(new string[] { conclForm.doc1NameTB.Text, conclForm.doc1PosTB1.Text, conclForm.doc1PosTB2.Text, conclForm.doc2NameTB.Text, conclForm.doc2PosTB1.Text, conclForm.doc2PosTB2.Text, conclForm.doc3NameTB.Text, conclForm.doc3PosTB1.Text, conclForm.doc3PosTB2.Text });

            conclusionSave.Add(conclForm.disclaimerTB.Text);
            // The form's sample dictionary becomes patients, so edits made in the form are what
            // later saving and printing use.
            patients = conclForm.returnSamplesDict();
        }

        public static void loadConclusion(string filePath)
        {
            patients.Clear();
            // The grid rows are rebuilt by the form from the same file, while this method reads
            // only the parts after "End of results".
            mainForm.resultsDataGridView.Rows.Clear();
            mainForm.loadResults(filePath);
            using (StreamReader reader = new StreamReader(filePath))
            {
                // Lines up to and including "End of results" are skipped. After it, lines are form
                // fields until "End of form", and sample lines after that.
                bool shouldSkip = true;
                bool readingForm = false;
                conclusionSave.Clear();
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (!shouldSkip)
                    {
                        // "End of form" is still in form mode when read; the marker itself is
                        // not a form field, since saveConclusion writes it after the fields.
                        if (readingForm)
                        {
                            if (line != "End of form")
                                conclusionSave.Add(line);
                        }
                        else
                        {
                            // A sample line splits at its first '^'. A line in this section
                            // without '^' makes Substring throw, and a repeated name makes Add
                            // throw.
                            string key = line.Substring(0, line.IndexOf("^"));
                            string[] valueList = line.Substring(line.IndexOf("^") + 1).Split('|');
                            patients.Add(key, new List<string>(valueList));
                        }
                    }
                    if (line == "End of results")
                    {
                        shouldSkip = false;
                        readingForm = true;
                    }
                    if (line == "End of form")
                        readingForm = false;
                }
                // Form fields are passed only if the file had any, while the samples are always
                // loaded into conclForm.
                if (conclusionSave.Count > 0)
                    conclForm.loadData(conclusionSave);
                conclForm.loadSamples(patients);
            }
        }

        public static void savePatients()
        {
            // Both collections are appended in step, so an id and its data share the same
            // position.
            StringCollection ids = Properties.Settings.Default.PatientsIDs;
            StringCollection pats = Properties.Settings.Default.PatientsData;
            foreach (string key in patients.Keys)
            {
                if (patients[key][0] != "")
                {
                    string lastName = patients[key][0].Split(' ')[0];
                    // The id is the first word of field 0 plus the last four characters of field
                    // 1. For example "Surname Name" with "123456" gives "Surname 3456", and a
                    // field 1 shorter than four characters is used whole.
                    string cartNum = patients[key][1].Length > 4 ? patients[key][1].Substring(patients[key][1].Length - 4) : patients[key][1];
                    string id = lastName + " " + cartNum;
                    // An id that is already stored is skipped, so repeated saves add each patient
                    // once. A field 0 that starts with a space gives an empty surname and is
                    // skipped.
                    if (!ids.Contains(id) && lastName != "")
                    {
                        ids.Add(id);
                        pats.Add(string.Join("|", patients[key]));
                    }
                }
            }
            Properties.Settings.Default.PatientsIDs = ids;
            Properties.Settings.Default.PatientsData = pats;
            // The collections are assigned back and saved so they persist to the next run.
            Properties.Settings.Default.Save();
        }

        public static void printPlatesLayout()
        {
            LayoutPrinter layoutPrinter = new LayoutPrinter();
            // Prints the current layout, including any changes not yet saved to a file.
            layoutPrinter.printLayout(plateLayout);
        }
    }
}
