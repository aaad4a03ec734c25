// Stand-in for the drawing program's core: the structure formats the headless renderer reads (names of one format share one value).
namespace CALSARIX.Draw.HeadlessRenderer
{
    public enum StructureType
    {
        MOLFILE = 0, ChemicalCALSARIXMolfile = 0,
        SMILES = 1,
        StARC = 2, ChemicalMDLSKC = 2,
        ChemicalMDLCXN = 3,
    }
}
