/*
 * Checks Lander on its own, with no game around it: falling, braking, turning and the shape of its
 * mapped outline.
 */
using System.Linq;
using Xunit;

public class LanderTests
{
    [Fact]
    public void LanderFallsTurnsAndBrakesWithItsEngine()
    {
        var lander = new Lander();
        double start = lander.Y;
        lander.Update(0.5, 0.0, 0.0, false);
        double firstDrop = lander.Y - start;
        lander.Update(0.5, 0.0, 0.0, false);
        double secondDrop = lander.Y - start - firstDrop;
        // Gravity builds speed, so the second half second drops further.
        Assert.True(firstDrop > 0.0 && secondDrop > firstDrop);

        double before = lander.Y;
        lander.Update(0.5, 0.0, 0.0, true);
        Assert.True(lander.Y - before < secondDrop);

        var left = new Lander();
        var right = new Lander();
        left.Update(0.1, 0.25, 0.0, false);
        right.Update(0.1, 0.0, 0.25, false);
        Assert.True(left.Angle * right.Angle < 0.0);

        Vector2[] vertices = new Lander().MapVertices(50.0, 60.0);
        // The two points lowest on the screen are the feet, one on each side of (50, 60).
        Vector2[] feet = vertices.OrderByDescending(v => v.Y).Take(2).OrderBy(v => v.X).ToArray();
        Assert.True(feet[0].Y > 60.0 && feet[1].Y > 60.0);
        Assert.True(feet[0].X < 50.0 && feet[1].X > 50.0);
    }
}
