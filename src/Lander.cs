using System;
using EventBindings;
using Microsoft.FSharp.Collections;

/// <summary>
/// The lander: where it is, which way it points, the fuel it has left, and how it flies.
/// </summary>
public class Lander
{
    // Segments, two points each, drawn upside down: MapVertices turns them half a turn, which
    // stands the body upright on its two slanted legs at angle 0. Each segment starts where the
    // one before it ends, so the points also read as one open outline for Collisions.
    internal static readonly Tuple<int, int>[] outline =
    {
        Tuple.Create(3, -3), Tuple.Create(2, -1), Tuple.Create(2, -1), Tuple.Create(2, 2),
        Tuple.Create(2, 2), Tuple.Create(-2, 2), Tuple.Create(-2, 2), Tuple.Create(-2, -1),
        Tuple.Create(-2, -1), Tuple.Create(2, -1), Tuple.Create(-2, -1), Tuple.Create(-3, -3)
    };

    // The engine's push, in screen pixels per second squared.
    internal static readonly double enginePower = 4.0 * Gravity.Lunar;

    internal double velocityX;
    internal double velocityY;

    public double X { get; set; } = 100.0;
    public double Y { get; set; } = 100.0;
    public double Angle { get; set; }
    public double Fuel { get; set; } = 500.0;

    public void Teleport(double x, double y)
    {
        X = x;
        Y = y;
    }

    /// <summary>
    /// The turn inputs are in turns per second: Z turns the lander anticlockwise on the screen, X
    /// clockwise. The engine pushes along the heading, straight up the screen at angle 0.
    /// </summary>
    public void Update(double elapsed, double turnLeft, double turnRight, bool thrust)
    {
        Angle = Angle + (turnRight - turnLeft) * 2.0 * Math.PI * elapsed;
        if (thrust)
        {
            Tuple<double, double> heading = Radians.Rotate(Angle, 0.0, -1.0);
            velocityX = velocityX + heading.Item1 * enginePower * elapsed;
            velocityY = velocityY + heading.Item2 * enginePower * elapsed;
        }
        velocityY = velocityY + Gravity.Lunar * elapsed;
        Teleport(X + velocityX * elapsed, Y + velocityY * elapsed);
    }

    /// <summary>
    /// The outline scaled, turned to the lander's angle and placed at (x, y).
    /// </summary>
    public Vector2[] MapVertices(double x, double y)
    {
        Tuple<int, int>[] scaled = ArrayModule.Map(new VectorConversions.TileScaler(), outline);
        Tuple<double, double>[] points = ArrayModule.Map(new VectorConversions.IntToDoubleConverter(), scaled);
        Tuple<double, double>[] turned = ArrayModule.Map(new VectorConversions.LanderRotator { lander = this }, points);
        Tuple<double, double>[] placed = ArrayModule.Map(new VectorConversions.OffsetTranslator(y, x), turned);
        return ArrayModule.Map(new VectorConversions.PairToVectorConverter(), placed);
    }
}
