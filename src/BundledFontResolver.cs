using System;
using System.IO;
using PdfSharp.Fonts;

namespace BelreTro
{
    /// <summary>
    /// PDFsharp's Core build finds no font by itself. Every typeface the printers ask for is
    /// served from the Source Sans Pro files in Resources, which cover Cyrillic: bold requests get
    /// the bold face, all others the regular one.
    /// </summary>
    class BundledFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "SourceSansPro-Bold" : "SourceSansPro-Regular");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", faceName + ".ttf"));
        }
    }
}
