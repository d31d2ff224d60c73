/*
 * Exposes the static terrain samples and converts them into screen vertices. ScaleVertices first
 * widens every float pair to doubles, then multiplies x by scaleX and y by scaleY, returning a new
 * array in the same order.
 */
using System;
using EventBindings;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public static class Terrain
{
    public static Tuple<float, float>[] data
    {
        get { return TerrainSamples.Samples; }
    }

    /// <summary>
    /// Place terrain vectors on the screen.
    /// </summary>
    public static Vector2[] ScaleVertices(double scaleX, double scaleY)
    {
        Tuple<double, double>[] points = ArrayModule.Map(new TupleToDoubleConverter(), data);
        return ArrayModule.Map(new VertexScaler(scaleX, scaleY), points);
    }

    internal class TupleToDoubleConverter : FSharpFunc<Tuple<float, float>, Tuple<double, double>>
    {
        internal TupleToDoubleConverter()
        {
        }

        public override Tuple<double, double> Invoke(Tuple<float, float> pair)
        {
            return new Tuple<double, double>(pair.Item1, pair.Item2);
        }
    }

    internal class VertexScaler : FSharpFunc<Tuple<double, double>, Vector2>
    {
        public double scaleX;
        public double scaleY;

        internal VertexScaler(double scaleX, double scaleY)
        {
            this.scaleX = scaleX;
            this.scaleY = scaleY;
        }

        public override Vector2 Invoke(Tuple<double, double> pair)
        {
            double x = pair.Item1;
            double y = pair.Item2;
            // Example: the sample (0.1, 0.575) with scaleX 640 and scaleY 480 becomes the vertex
            // (64, 276). Scales of zero collapse every vertex to the origin.
            return new Vector2(x * scaleX, y * scaleY);
        }
    }
}
