// Stand-in for the drawing program's core: the settings a structure is written with (the stand-in's encodings have none).
namespace CALSARIX.Draw.Chemistry.IO
{
    public class MoleculePrefs
    {
    }
}
