using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BelreTro
{
    /// <summary>
    /// Reads an instrument's result file into wells keyed by id "A01".."H12". A .csv is a BioRad
    /// CFX "Quantification Cq Results" export: a header line naming the columns Well, Fluor,
    /// Sample and Cq, then one comma-separated line per well and dye. An .xml holds Row elements
    /// with the child elements Well, Fluor, Sample and Cq. The Sample text becomes the well's
    /// content and the Cq of its FAM and ROX lines its fam and rox; "NaN" or an empty Cq is 0.
    /// </summary>
    class CSVReader
    {
        public Dictionary<string, Well> readFile(string path)
        {
            var wells = new Dictionary<string, Well>();
            if (Path.GetExtension(path).ToLowerInvariant() == ".xml")
            {
                foreach (XElement row in XDocument.Load(path).Descendants("Row"))
                    addReading(wells, (string)row.Element("Well"), (string)row.Element("Fluor"), (string)row.Element("Sample"), (string)row.Element("Cq"));
                return wells;
            }

            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            int headerIndex = Array.FindIndex(lines, line => splitLine(line).Contains("Well"));
            if (headerIndex < 0)
                throw new FormatException("В файле " + Path.GetFileName(path) + " не найдена строка заголовка со столбцом Well");
            List<string> header = splitLine(lines[headerIndex]);
            int wellColumn = header.IndexOf("Well");
            int fluorColumn = header.IndexOf("Fluor");
            int sampleColumn = header.IndexOf("Sample");
            int cqColumn = header.IndexOf("Cq");
            foreach (string line in lines.Skip(headerIndex + 1))
            {
                List<string> fields = splitLine(line);
                if (fields.Count <= wellColumn || fields[wellColumn] == "")
                    continue;
                addReading(wells, fields[wellColumn], field(fields, fluorColumn), field(fields, sampleColumn), field(fields, cqColumn));
            }
            return wells;
        }

        private static string field(List<string> fields, int column)
        {
            return column >= 0 && column < fields.Count ? fields[column] : "";
        }

        /// <summary>
        /// "A1" and "A01" name the same well. A dye other than FAM and ROX only names the sample.
        /// </summary>
        private static void addReading(Dictionary<string, Well> wells, string wellId, string fluor, string sample, string cq)
        {
            if (string.IsNullOrWhiteSpace(wellId))
                return;
            wellId = wellId.Trim().ToUpperInvariant();
            string key = wellId.Substring(0, 1) + int.Parse(wellId.Substring(1)).ToString("00");
            if (!wells.ContainsKey(key))
                wells.Add(key, new Well(key) { content = "" });
            Well well = wells[key];
            if (well.content == "" && sample != null)
                well.content = sample.Trim();

            float value;
            if (!float.TryParse((cq ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) || float.IsNaN(value))
                value = 0;
            switch ((fluor ?? "").Trim().ToUpperInvariant())
            {
                case "FAM":
                    well.fam = value;
                    break;
                case "ROX":
                    well.rox = value;
                    break;
            }
        }

        /// <summary>
        /// Splits one CSV line on commas. A field in double quotes may hold commas, and "" inside
        /// it stands for one quote.
        /// </summary>
        private static List<string> splitLine(string line)
        {
            var fields = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                        current.Append(line[++i]);
                    else if (c == '"')
                        quoted = false;
                    else
                        current.Append(c);
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(current.ToString().Trim());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            fields.Add(current.ToString().Trim());
            return fields;
        }
    }
}
