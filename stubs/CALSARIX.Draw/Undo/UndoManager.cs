// Stand-in for the drawing program's core: the editor's undo manager.
using System.Collections.Generic;

namespace CALSARIX.Draw.Undo
{
    public class UndoManager
    {
        readonly List<string> edits = new List<string>();
        string block;
        bool blockHasEdit;

        /// <summary>The steps that can be undone, by name; the edits of an undo block make one step.</summary>
        public IReadOnlyList<string> Edits => edits;
        /// <summary>The undo block calls made, in order.</summary>
        public List<string> BlockCalls { get; } = new List<string>();

        internal void AddEdit(string name)
        {
            if (block == null) edits.Add(name);
            else if (!blockHasEdit) { edits.Add(block); blockHasEdit = true; }
        }

        internal void BeginBlock(string name)
        {
            BlockCalls.Add("BeginUndoBlock(" + name + ")");
            block = name;
            blockHasEdit = false;
        }

        /// <summary>Drops the open block's step.</summary>
        internal void AbortBlock()
        {
            BlockCalls.Add("AbortUndoBlock()");
            if (blockHasEdit) edits.RemoveAt(edits.Count - 1);
            blockHasEdit = false;
        }

        internal void EndBlock(string name)
        {
            BlockCalls.Add("EndUndoBlock(" + name + ")");
            block = null;
        }

        public void DiscardAllEdits() => edits.Clear();
    }
}
