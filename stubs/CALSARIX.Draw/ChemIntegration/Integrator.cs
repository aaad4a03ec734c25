// Stand-in for the drawing program's core: the integrator (the program a module runs in).
using CALSARIX.Draw.Utils;

namespace CALSARIX.Draw.ChemIntegration
{
    public class Integrator
    {
        public string DrawInstallDirectory => DrawUtil.GetInstallDirectory();
    }
}
