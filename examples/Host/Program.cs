// The example host: it plays the Silverlight plug-in's part. It starts App, hands the game the
// commands read from standard input, and at the end writes the screen to standard output as SVG.
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

public static class Program
{
    /// <summary>
    /// RaiseStartup must come before RootVisual is read, since App's Startup handler sets it; each
    /// input line then raises one event or a run of frames, and the screen is written once input
    /// ends.
    /// </summary>
    public static void Main()
    {
        var app = new App();
        app.RaiseStartup();
        var root = (UserControl)app.RootVisual;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Runs of spaces collapse, so a blank line yields no words and is skipped unreported.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            // The round trip key.ToString() == words[1] turns away numbers that name a member,
            // such as "2", which parses to Z but prints as "Z".
            Key key;
            int count;
            if (words.Length == 1 && words[0] == "click")
                root.RaiseMouseLeftButtonUp();
            else if (words.Length == 2 && words[0] == "down" && Enum.TryParse(words[1], false, out key) && key.ToString() == words[1])
                root.RaiseKeyDown(key);
            else if (words.Length == 2 && words[0] == "up" && Enum.TryParse(words[1], false, out key) && key.ToString() == words[1])
                root.RaiseKeyUp(key);
            else if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out count) && count >= 0)
                for (int frame = 0; frame < count; frame++)
                {
                    // About sixty frames a second, so real time passes between Rendering events,
                    // as it does in the plug-in.
                    Thread.Sleep(16);
                    CompositionTarget.RaiseRendering();
                }
            else
                Console.Error.WriteLine("skipped, not a command: " + line);
        }
        var svg = new StringBuilder();
        svg.AppendFormat(CultureInfo.InvariantCulture, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\">\n", root.Width, root.Height);
        // The rectangle paints the black canvas background, which draw does not read.
        svg.AppendFormat(CultureInfo.InvariantCulture, "<rect width=\"{0}\" height=\"{1}\" fill=\"black\"/>\n", root.Width, root.Height);
        draw(svg, (Canvas)root.Content, 0.0, 0.0);
        svg.Append("</svg>\n");
        Console.Write(svg);
    }

    /// <summary>
    /// Adds each child's Canvas.Left and Canvas.Top to its parent's offset, so a glyph at left 24
    /// in a text canvas at left 10 starts at x = 34; media elements and other types are left out.
    /// </summary>
    private static void draw(StringBuilder svg, Canvas canvas, double left, double top)
    {
        foreach (UIElement child in canvas.Children)
        {
            double x = left + Canvas.GetLeft(child);
            double y = top + Canvas.GetTop(child);
            if (child is Canvas inner)
                draw(svg, inner, x, y);
            else if (child is Polyline polyline)
            {
                var points = new StringBuilder();
                foreach (Point point in polyline.Points)
                    points.AppendFormat(CultureInfo.InvariantCulture, "{0:0.##},{1:0.##} ", x + point.X, y + point.Y);
                svg.AppendFormat(CultureInfo.InvariantCulture, "<polyline points=\"{0}\" {1}/>\n", points.ToString().TrimEnd(), stroke(polyline));
            }
            else if (child is Line segment)
                svg.AppendFormat(CultureInfo.InvariantCulture, "<line x1=\"{0:0.##}\" y1=\"{1:0.##}\" x2=\"{2:0.##}\" y2=\"{3:0.##}\" {4}/>\n", x + segment.X1, y + segment.Y1, x + segment.X2, y + segment.Y2, stroke(segment));
        }
    }

    /// <summary>
    /// fill none keeps polylines as outlines rather than SVG's default black fill; alpha is
    /// dropped, so Colors.Green becomes #008000.
    /// </summary>
    private static string stroke(Shape shape)
    {
        Color color = ((SolidColorBrush)shape.Stroke).Color;
        return string.Format(CultureInfo.InvariantCulture, "fill=\"none\" stroke=\"#{0:x2}{1:x2}{2:x2}\" stroke-width=\"{3}\"", color.R, color.G, color.B, shape.StrokeThickness);
    }
}
