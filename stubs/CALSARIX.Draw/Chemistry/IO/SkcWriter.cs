// Stand-in for the drawing program's core: writes a structure as sketch (SKC) data, in the stand-in's own encoding.
namespace CALSARIX.Draw.Chemistry.IO
{
    public static class SkcWriter
    {
        public static byte[] GenerateSkcByteArray(Molecule molecule, MoleculePrefs prefs) => StructureText.WriteSkc(molecule);
    }
}
