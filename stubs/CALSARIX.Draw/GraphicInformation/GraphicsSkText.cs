// Stand-in for the drawing program's core: a text object on the canvas.
namespace CALSARIX.Draw.GraphicInformation
{
    public class GraphicsSkText
    {
        /// <summary>The corners of the text box in drawing coordinates.</summary>
        public Point3d[] Coords;
        /// <summary>When set, the box is sized to the text.</summary>
        public bool AutoResizeFlag;
        public string rtf_text;
    }
}
