// Stand-in for the drawing program's core: the hook an embedding host binds a drawing window to.
namespace CALSARIX.Draw.Editor
{
    public interface IDrawInstanceHook
    {
        /// <summary>The window bound to this hook, opened when there is none.</summary>
        DrawApp InitDrawApp();
        bool Activate();
        void Close();
        /// <summary>Unbinds the window (it calls this when it closes).</summary>
        void ReleaseHook();
        /// <summary>The window closed without a change.</summary>
        bool OnEditingCanceled();
        /// <summary>The window closed after a change: its structure as SKC data and as molfile bytes.</summary>
        bool OnEditingFinished(object[] parms);
    }
}
