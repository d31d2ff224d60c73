// Stand-in for the Silverlight runtime (System.Windows.Shapes): shapes hold their geometry and
// brush, and draw nothing.
using System.Windows.Media;

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }

    public sealed class Polyline : Shape
    {
        public PointCollection Points { get; set; } = new PointCollection();
    }

    public sealed class Line : Shape
    {
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }
    }
}
