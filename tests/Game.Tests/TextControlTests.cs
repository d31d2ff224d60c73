using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Shapes;
using Xunit;

public class TextControlTests
{
    internal static string drawn(Canvas canvas)
    {
        return string.Join(" | ", canvas.Children.OfType<Polyline>().Select(shape =>
            Canvas.GetLeft(shape) + ":" + string.Join(" ", shape.Points.Select(p => p.X + "," + p.Y))));
    }

    [Fact]
    public void TextDrawsAStrokeAPolylineAndReusesThem()
    {
        var text = new TextControl(5.0, 7.0, 2.0) { Text = "A B" };
        List<Polyline> shapes = text.Control.Children.OfType<Polyline>().ToList();
        // A has two strokes, B one; the space draws nothing but keeps its place.
        Assert.Equal(3, shapes.Count);
        Assert.Equal(new[] { 0.0, 0.0, 48.0 }, shapes.Select(shape => Canvas.GetLeft(shape)));

        Polyline b = shapes[2];
        text.Text = "BA";
        Assert.Equal(3, text.Control.Children.Count);
        Assert.Same(b, text.Control.Children[2]);
        Assert.Equal(0.0, Canvas.GetLeft(b));

        // Lowercase draws as uppercase, and the shapes no character reuses leave the canvas.
        text.Text = "b";
        Assert.Single(text.Control.Children);
        Assert.Equal(drawn(new TextControl(0.0, 0.0, 2.0) { Text = "B" }.Control), drawn(text.Control));
    }
}
