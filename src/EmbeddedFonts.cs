using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ActiveMaintenance
{
    internal static class EmbeddedFonts
    {
        private static readonly PrivateFontCollection pfc = new PrivateFontCollection();
        private static readonly Dictionary<string, (int index, int len)> loaded = new Dictionary<string, (int, int)>();

        internal static (int index, int len) LoadEmbeddedResource(string fontName)
        {
            // Both static constructors load Roboto, but the cache adds it to the collection only
            // once.
            if (loaded.Keys.Contains(fontName))
            {
                return loaded[fontName];
            }
            int i = pfc.Families.Length;
            var assembly = Assembly.GetExecutingAssembly();
            // Single throws unless exactly one resource name ends with fontName.
            var filename = assembly.GetManifestResourceNames().Single(str => str.EndsWith(fontName));
            var stream = assembly.GetManifestResourceStream(filename);

            byte[] fontdata = new byte[stream.Length];
            stream.Read(fontdata, 0, (int)stream.Length);
            stream.Close();
            // The collection reads the font memory for as long as it lives, so the data stays
            // pinned for the life of the process.
            pfc.AddMemoryFont(System.Runtime.InteropServices.GCHandle.Alloc(fontdata, System.Runtime.InteropServices.GCHandleType.Pinned).AddrOfPinnedObject(), fontdata.Length);
            // Records which families this file added; with 2 already present and 1 added, the
            // entry is (2, 1).
            loaded[fontName] = (i, pfc.Families.Length - i);
            return loaded[fontName];
        }

        internal static FontFamily GetFontFamily(string name)
        {
            foreach (FontFamily font in pfc.Families)
            {
                if (font.Name == name)
                {
                    // An installed family of the same name is preferred: libgdiplus (Mono) draws
                    // the private collection's fonts as empty boxes.
                    return FontFamily.Families.FirstOrDefault(f => f.Name == name) ?? font;
                }
            }
            // Returns null when no loaded family has this name.
            return null;
        }
    }
}
