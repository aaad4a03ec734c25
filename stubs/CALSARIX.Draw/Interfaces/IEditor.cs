// Stand-in for the drawing program's core: the editor as add-ins see it.
using CALSARIX.Draw.Chemistry;

namespace CALSARIX.Draw.Interfaces
{
    public interface IEditor
    {
        bool MoleculeHasContents { get; }
        /// <summary>The selected part of the drawing as a molfile, or "" when nothing is selected.</summary>
        string SelectionAsMolfileString { get; }
        string MolfileString { get; }
        void AppendStructureToEditor(Molecule molecule);
    }
}
