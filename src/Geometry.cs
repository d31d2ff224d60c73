/*
 * Vector2 is an immutable pair of doubles with addition, subtraction, dot product, length,
 * normalization and conversion to a WPF Point. Line2 is a segment between two Vector2 endpoints.
 * Intersect chains the pieces: it finds where the two infinite lines cross, checks that point
 * against the first segment's box, then measures the angle the second segment's endpoints make at
 * that point.
 */
using System;
using System.Windows;
using System.Windows.Controls;

[Serializable]
public struct Vector2
{
    internal double xValue;
    internal double yValue;

    public Vector2(double x, double y) { this.xValue = x; this.yValue = y; }

    public static Vector2 operator +(Vector2 lhs, Vector2 rhs)
    {
        return new Vector2(lhs.X + rhs.X, lhs.Y + rhs.Y);
    }

    public static Vector2 operator -(Vector2 lhs, Vector2 rhs)
    {
        return new Vector2(lhs.X - rhs.X, lhs.Y - rhs.Y);
    }

    public static double dot(Vector2 vector1, Vector2 vector2)
    {
        return (vector1.X * vector2.X + vector1.Y * vector2.Y);
    }

    public static double length(Vector2 vector)
    {
        return Math.Sqrt(Math.Pow(vector.X, 2) + Math.Pow(vector.Y, 2));
    }

    /// <summary>
    /// A zero-length vector divides 0 by 0, giving NaN components.
    /// </summary>
    public static Vector2 normalize(Vector2 vector)
    {
        double length = Vector2.length(vector);
        return new Vector2(vector.X / length, vector.Y / length);
    }

    public static Point toPoint(Vector2 vector)
    {
        return new Point(vector.X, vector.Y);
    }

    public double X { get { return xValue; } }
    public double Y { get { return yValue; } }
}

[Serializable]
public struct Line2
{
    internal Vector2 startPoint;
    internal Vector2 endPoint;
    public Line2(Vector2 v1, Vector2 v2) { this.startPoint = v1; this.endPoint = v2; }

    /// <summary>
    /// Inclusive bounding-box test on both axes, so it works whichever endpoint is larger. For a
    /// vertical or horizontal segment the box collapses and v must match that coordinate exactly.
    /// </summary>
    public bool IsBounded(Vector2 v)
    {
        bool boundedX = false;
        bool boundedY = false;
        if (V1.X < V2.X && v.X >= V1.X && v.X <= V2.X) boundedX = true;
        else
            if (v.X >= V2.X && v.X <= V1.X) boundedX = true;
        if (V1.Y < V2.Y && v.Y >= V1.Y && v.Y <= V2.Y) boundedY = true;
        else
            if (v.Y >= V2.Y && v.Y <= V1.Y) boundedY = true;
        if (boundedX) return boundedY;

        return false;
    }

    public static Vector2 PointOfIntersection(Line2 a, Line2 b)
    {
        // Treats each segment as the infinite line y = slope * x + intercept; a vertical segment has
        // no slope, so the lines meet at its X, on the other line. Parallel segments, two vertical
        // ones too, give no finite point.
        if (a.V1.X == a.V2.X && b.V1.X != b.V2.X) return PointOfIntersection(b, a);
        Func<Line2, double> slope = v => (v.V2.Y - v.V1.Y) / (v.V2.X - v.V1.X);
        Func<Line2, double> intercept = v => v.V1.Y - slope(v) * v.V1.X;

        double yDiff = intercept(a) - intercept(b);
        double xDiff = slope(a) - slope(b);
        
        // Example: a (0,0)-(2,2) and b (0,2)-(2,0) have slopes 1 and -1 and intercepts 0 and 2, so
        // yDiff is -2, xDiff is 2, and X = 1, Y = 1.
        double X = (b.V1.X == b.V2.X) ? b.V1.X : -yDiff / xDiff;

        double Y = intercept(a) + X * slope(a);

        return new Vector2(X, Y);
    }

    public static double Angle(Line2 a, Line2 b)
    {
        Vector2 a1 = Vector2.normalize(a.V1 - a.V2);
        Vector2 b1 = Vector2.normalize(b.V1 - b.V2);

        double dot = Vector2.dot(a1, b1);
        // Rounding can push the dot of unit vectors just past ±1, where Acos returns NaN. A NaN
        // dot also falls to -1 here, because the comparison is false.
        dot = (-1.0 < dot) ? dot : -1.0;
        dot = (1.0 < dot) ? 1.0 : dot;
        double angle = Math.Acos(dot);

        return angle;
    }

    /// <summary>
    /// The point lies on b exactly when the directions to b's endpoints are opposite (angle pi)
    /// rather than the same (angle 0). If the point equals an endpoint, normalize yields NaN, and
    /// Angle clamps it to pi, so touching counts as intersecting.
    /// </summary>
    public static bool Intersect(Line2 a, Line2 b)
    {

        Vector2 point = PointOfIntersection(a, b);
        if (!a.IsBounded(point)) return false;

        Line2 a1 = new Line2(point, b.V1);
        Line2 b1 = new Line2(point, b.V2);

        double angle = Angle(a1, b1);

        return (angle > Math.PI / 2);
    }

    public Vector2 V1 { get { return startPoint; } }
    public Vector2 V2 { get { return endPoint; } }
}
