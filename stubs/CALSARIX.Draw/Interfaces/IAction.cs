// Stand-in for the drawing program's core: the interface of an editor add-in action.
using System;
using System.Windows.Forms;

namespace CALSARIX.Draw.Interfaces
{
    public interface IAction
    {
        void Init(IEditor editor);
        /// <summary>Called whenever the action's menu item is about to be shown.</summary>
        void ItemShown(MenuItem menuItem);
        void ActionPerformed(object sender, EventArgs e);
    }
}
