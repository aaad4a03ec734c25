// Stand-in for the drawing program's core: the structure converter (SMILES in, V2000 molfile out).
using CALSARIX.Draw.Chemistry.IO;

namespace CALSARIX.Draw.StructureConversion
{
    public class StructureConverter
    {
        public string Smiles { get; set; }

        /// <summary>The V2000 molfile of Smiles; FormatException when the SMILES cannot be read.</summary>
        public string MolfileString => StructureText.WriteMolfile(StructureText.ReadSmiles(Smiles));
    }
}
