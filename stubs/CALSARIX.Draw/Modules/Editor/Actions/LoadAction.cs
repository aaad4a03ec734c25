// Stand-in for the drawing program's core: the editor's action that loads structure data into the drawing.
using System;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;

namespace CALSARIX.Draw.Modules.Editor.Actions
{
    public class LoadAction
    {
        readonly EditorModule module;

        internal LoadAction(EditorModule module) => this.module = module;

        /// <summary>Loads sketch (SKC) data; false when it cannot be read.</summary>
        public bool LoadSKfile(byte[] data) => Load(() => StructureText.ReadSkc(data));
        public bool LoadCDXFile(byte[] data) => Load(() => StructureText.ReadCdx(data));

        /// <summary>Loads a molfile or rxn file; throws FormatException when it cannot be read.</summary>
        public void LoadMolfile(string molfile)
        {
            module.Renderer.Molecule = StructureText.ReadMolfile(molfile);
            module.UndoManager.AddEdit("Load");
        }

        bool Load(Func<Molecule> read)
        {
            try
            {
                module.Renderer.Molecule = read();
            }
            catch (FormatException)
            {
                return false;
            }
            module.UndoManager.AddEdit("Load");
            return true;
        }
    }
}
