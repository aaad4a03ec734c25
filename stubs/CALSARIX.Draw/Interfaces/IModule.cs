// Stand-in for the drawing program's core: a module of the editor and the program integrating it.
using CALSARIX.Draw.ChemIntegration;

namespace CALSARIX.Draw.Interfaces
{
    public interface IModule
    {
        Integrator Integrator { get; }
    }
}
