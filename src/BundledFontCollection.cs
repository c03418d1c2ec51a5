using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelreTro
{
    /// <summary>
    /// The font files that ship in Resources. On Windows this is a PrivateFontCollection. Mono's
    /// libgdiplus cannot measure a font whose family comes from a PrivateFontCollection
    /// ("FontFamilyNotFound"), so there each file is also added to the process's fontconfig set
    /// and the families of the same names are taken from the installed collection.
    /// </summary>
    class BundledFontCollection
    {
        private static readonly bool libgdiplus = Environment.OSVersion.Platform == PlatformID.Unix;
        private readonly PrivateFontCollection collection = new PrivateFontCollection();

        [DllImport("libfontconfig.so.1")]
        private static extern bool FcConfigAppFontAddFile(IntPtr config, string file);

        public void AddFontFile(string filename)
        {
            collection.AddFontFile(filename);
            if (libgdiplus)
                FcConfigAppFontAddFile(IntPtr.Zero, Path.GetFullPath(filename));
        }

        public FontFamily[] Families
        {
            get { return libgdiplus ? collection.Families.Select(family => new FontFamily(family.Name)).ToArray() : collection.Families; }
        }
    }
}
