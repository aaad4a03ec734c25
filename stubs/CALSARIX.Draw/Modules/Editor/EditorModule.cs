// Stand-in for the drawing program's core: the editor module of a drawing window.
using System;
using System.Windows.Forms;
using CALSARIX.Draw.ChemIntegration;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Interfaces;
using CALSARIX.Draw.Modules.Editor.Actions;
using CALSARIX.Draw.Undo;
using DrawRenderer = CALSARIX.Draw.Renderer.Renderer;

namespace CALSARIX.Draw.Modules.Editor
{
    public class EditorModule : IEditor, IModule
    {
        readonly LoadAction loadAction;

        public EditorModule(DrawRenderer renderer)
        {
            Renderer = renderer;
            loadAction = new LoadAction(this);
        }

        public DrawRenderer Renderer { get; }
        /// <summary>The control the drawing is shown on.</summary>
        public Control DrawingPanel => Renderer;
        public UndoManager UndoManager { get; } = new UndoManager();
        public Integrator Integrator { get; } = new Integrator();

        public bool MoleculeHasContents => !Renderer.Molecule.IsEmpty;
        /// <summary>The stand-in has no selection tool: nothing is ever selected.</summary>
        public string SelectionAsMolfileString => "";
        public string MolfileString => Renderer.MolfileString;

        /// <summary>Adds the structure's atoms, bonds and graphics objects to the drawing, as one edit.</summary>
        public void AppendStructureToEditor(Molecule molecule)
        {
            Renderer.Molecule.Append(molecule);
            Renderer.Invalidate();
            UndoManager.AddEdit("Append structure");
        }

        public void BeginUndoBlock(string name) => UndoManager.BeginBlock(name);
        public void AbortUndoBlock() => UndoManager.AbortBlock();
        public void EndUndoBlock(string name) => UndoManager.EndBlock(name);

        /// <summary>The module's action of the given type, or null.</summary>
        public object GetAction(Type type) => type == typeof(LoadAction) ? loadAction : null;
    }
}
