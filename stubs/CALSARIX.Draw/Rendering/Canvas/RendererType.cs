// Stand-in for the drawing program's core: the kind of canvas a renderer draws on.
namespace CALSARIX.Draw.Rendering.Canvas
{
    public enum RendererType { CONSOLE }
}
