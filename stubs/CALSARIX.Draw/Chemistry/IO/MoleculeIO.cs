// Stand-in for the drawing program's core: structure file reading by format hint.
using System.IO;
using CALSARIX.Draw.Utils;

namespace CALSARIX.Draw.Chemistry.IO
{
    public class MoleculeIO
    {
        /// <summary>Format hints: what a file (by its extension) or a data buffer holds.</summary>
        public const int UNKNOWN_IN = 0, MOL_IN = 1, RXN_IN = 2, SKC_IN = 3, CDX_IN = 4;

        public static int GetHint(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".mol": return MOL_IN;
                case ".rxn": return RXN_IN;
                case ".skc": return SKC_IN;
                case ".cdx": return CDX_IN;
                default: return UNKNOWN_IN;
            }
        }

        public static Molecule ReadSkc(byte[] data) => StructureText.ReadSkc(data);

        public Molecule ReadCDXMolecule(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return StructureText.ReadCdx(buffer.ToArray());
        }

        /// <summary>Reads a structure file by its hint; other files as molfile or SMILES text.</summary>
        internal static Molecule ReadFile(string file)
        {
            switch (GetHint(file))
            {
                case SKC_IN: return StructureText.ReadSkc(File.ReadAllBytes(file));
                case CDX_IN: return StructureText.ReadCdx(File.ReadAllBytes(file));
                default: return StructureText.Read(File.ReadAllText(file, DrawUtil.Encoding));
            }
        }
    }
}
