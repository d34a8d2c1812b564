// Stand-in for DevExpress WinForms (DevExpress.Utils.Drawing): the drawing arguments that painters receive.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    /// <summary>
    /// Base of the information a painter draws from; grid row, indicator and group-row infos derive from it.
    /// </summary>
    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs()
        {
        }

        public StyleObjectInfoArgs(GraphicsCache cache)
        {
            Cache = cache;
        }
    }
}
