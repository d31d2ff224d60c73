/*
 * Turns sequences of Vector2 values into white WPF shapes with stroke 1.5. toPolyline joins all
 * vertices into one polyline, while toLines folds over the vertices to make separate Line
 * elements. The fold threads a pair through each step: the lines built so far and an optional
 * pending vertex. LineFolder unpacks that pair, and LineBuilder decides whether to store the
 * vertex or close a segment with it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static class Render
{
    public static Polyline toPolyline(IEnumerable<Vector2> vertices)
    {
        var line = new Polyline
        {
            Stroke = new SolidColorBrush(Colors.White),
            StrokeThickness = 1.5
        };
        // Map is lazy until Iterate runs, so points are added in vertex order, and an empty input
        // gives a polyline with no points.
        IEnumerable<Point> points = SeqModule.Map(new VertexToPoint(), vertices);
        SeqModule.Iterate(new PointCollectionAdder(line.Points), points);
        return line;
    }

    public static FSharpList<Line> toLines(IEnumerable<Vector2> vectors)
    {
        var initial = new Tuple<FSharpList<Line>, FSharpOption<Vector2>>(FSharpList<Line>.Empty, null);
        // Vertices are paired without overlap. For v1, v2, v3, v4 the steps give pending v1, line
        // v1-v2, pending v3, line v3-v4, so no segment joins v2 to v3 and an odd last vertex is
        // dropped. The list comes back newest line first because each line is consed on the front.
        Tuple<FSharpList<Line>, FSharpOption<Vector2>> result = SeqModule.Fold(new LineFolder(), initial, vectors);
        return result.Item1;
    }

    internal class VertexToPoint : FSharpFunc<Vector2, Point>
    {
        internal VertexToPoint()
        {
        }

        public override Point Invoke(Vector2 vertex)
        {
            return Vector2.toPoint(vertex);
        }
    }

    internal class PointCollectionAdder : FSharpFunc<Point, Unit>
    {
        public PointCollection Points;

        internal PointCollectionAdder(PointCollection points)
        {
            Points = points;
        }

        public override Unit Invoke(Point point)
        {
            Points.Add(point);
            return null;
        }
    }

    internal class LineBuilder : FSharpFunc<Vector2, Tuple<FSharpList<Line>, FSharpOption<Vector2>>>
    {
        public FSharpOption<Vector2> Previous;
        public FSharpList<Line> Lines;

        internal LineBuilder(FSharpOption<Vector2> previous, FSharpList<Line> lines)
        {
            Previous = previous;
            Lines = lines;
        }

        public override Tuple<FSharpList<Line>, FSharpOption<Vector2>> Invoke(Vector2 v2)
        {
            // A null option is F# None, meaning no vertex is pending, so this one is stored. After
            // a segment is made, the pending slot goes back to None.
            if (Previous != null)
            {
                Vector2 v = Previous.Value;
                var l = new Line
                {
                    X1 = v.xValue,
                    Y1 = v.yValue,
                    X2 = v2.xValue,
                    Y2 = v2.yValue,
                    StrokeThickness = 1.5,
                    Stroke = new SolidColorBrush(Colors.White)
                };
                return new Tuple<FSharpList<Line>, FSharpOption<Vector2>>(FSharpList<Line>.Cons(l, Lines), null);
            }
            return new Tuple<FSharpList<Line>, FSharpOption<Vector2>>(Lines, FSharpOption<Vector2>.Some(v2));
        }
    }

    internal class LineFolder : FSharpFunc<Tuple<FSharpList<Line>, FSharpOption<Vector2>>, FSharpFunc<Vector2, Tuple<FSharpList<Line>, FSharpOption<Vector2>>>>
    {
        internal LineFolder()
        {
        }

        public override FSharpFunc<Vector2, Tuple<FSharpList<Line>, FSharpOption<Vector2>>> Invoke(Tuple<FSharpList<Line>, FSharpOption<Vector2>> state)
        {
            FSharpList<Line> lines = state.Item1;
            FSharpOption<Vector2> v = state.Item2;
            return new LineBuilder(v, lines);
        }
    }
}
