/*
 * Holds one well's id, the row and column parsed from it, and fam, rox and content values that
 * callers fill in.
 */
using System;

namespace BelreTro
{
    class Well
    {
        public string wellId;
        public string rowNr;
        public int colNr;
        public float fam;
        public float rox;
        public string content;

        //CONSTRUCTOR
        public Well (string wellid)
        {
            wellId = wellid;
            rowNr = wellId.Substring(0, 1);
            // Everything after the first character must parse as an integer: "B12" gives row "B"
            // and column 12, while "B" or "Bx" throws.
            colNr = Int32.Parse(wellId.Remove(0, 1));
        }

        //METHOD
        public void printMe()
        {
            string wellInfo = "Well print: " + wellId + ", " + rowNr + ", " + colNr + ", " + content + ", " + fam + ", " + rox + ".";
            Console.WriteLine(wellInfo);
        }
    }
}
