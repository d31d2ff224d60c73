/*
 * Builds green glyph polylines from integer grid strokes and positions shapes on a Canvas.
 * CreateShapes turns each stroke, a list of grid points, into one polyline. Its points are the
 * grid coordinates multiplied by a cell 4 units wide and 3 high, times the scale. PlaceShapes then
 * gives every shape in a sequence the same Canvas left and top, so offsets within a glyph come
 * from the polyline points alone.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static class Text
{
    /// <summary>Builds one green polyline for each list of grid points.</summary>
    /// <param name="scale">How much to scale the shape size up by</param>
    public static FSharpList<Polyline> CreateShapes(double scale, FSharpList<FSharpList<Tuple<int, int>>> lines)
    {
        double lineWidth = 4.0 * scale;
        double lineHeight = 3.0 * scale;
        return ListModule.Map(new PolylineFactory(lineWidth, lineHeight), lines);
    }

    public static void PlaceShapes<T>(double x, double y, IEnumerable<T> shapes) where T : Shape
    {
        SeqModule.Iterate(new ShapePlacer<T>(x, y), shapes);
    }

    internal class PolylinePointAdder : FSharpFunc<Tuple<int, int>, Unit>
    {
        public double lineWidth;
        public double lineHeight;
        public Polyline line;

        internal PolylinePointAdder(double lineWidth, double lineHeight, Polyline line)
        {
            this.lineWidth = lineWidth;
            this.lineHeight = lineHeight;
            this.line = line;
        }

        public override Unit Invoke(Tuple<int, int> point)
        {
            double x = point.Item1;
            double y = point.Item2;
            // Example: with scale 2 the cell is 8 by 6, so grid point (1, 2) lands at (8, 12)
            // relative to the shape's placement.
            line.Points.Add(new Point(x * lineWidth, y * lineHeight));
            return null;
        }
    }

    internal class PolylineFactory : FSharpFunc<FSharpList<Tuple<int, int>>, Polyline>
    {
        public double lineWidth;
        public double lineHeight;

        internal PolylineFactory(double lineWidth, double lineHeight)
        {
            this.lineWidth = lineWidth;
            this.lineHeight = lineHeight;
        }

        public override Polyline Invoke(FSharpList<Tuple<int, int>> points)
        {
            var line = new Polyline
            {
                Stroke = new SolidColorBrush(Colors.Green),
                StrokeThickness = 2.0
            };
            ListModule.Iterate(new PolylinePointAdder(lineWidth, lineHeight, line), points);
            return line;
        }
    }

    internal class ShapePlacer<T> : FSharpFunc<T, Unit> where T : Shape
    {
        public double Left;
        public double Top;

        internal ShapePlacer(double left, double top)
        {
            Left = left;
            Top = top;
        }

        public override Unit Invoke(T shape)
        {
            // These attached properties only affect layout when the shape's parent is a Canvas.
            // Placing the same shapes again overwrites the previous position.
            Canvas.SetLeft(shape, Left);
            Canvas.SetTop(shape, Top);
            return null;
        }
    }
}
