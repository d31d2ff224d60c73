// Stand-in for the Silverlight runtime (System.Windows.Media): it holds state and raises events,
// and draws nothing. RaiseRendering does what the plug-in does before each frame it draws.
using System;
using System.Collections.Generic;

namespace System.Windows.Media
{
    public enum MediaElementState
    {
        Closed,
        Buffering,
        Playing,
        Paused,
        Stopped
    }

    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public static class Colors
    {
        public static Color Black { get { return new Color { A = 255 }; } }
        public static Color Green { get { return new Color { A = 255, G = 128 }; } }
        public static Color White { get { return new Color { A = 255, R = 255, G = 255, B = 255 }; } }
    }

    public abstract class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public sealed class PointCollection : List<Point>
    {
    }

    public static class CompositionTarget
    {
        public static event EventHandler Rendering;

        /// <summary>One frame about to be drawn.</summary>
        public static void RaiseRendering()
        {
            Rendering?.Invoke(null, EventArgs.Empty);
        }
    }
}
