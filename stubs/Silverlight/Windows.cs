// Stand-in for the Silverlight runtime (System.Windows): it holds state and raises events, and
// draws nothing. The Raise methods do what the plug-in itself does, for the host and the tests.
using System;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public class Application
    {
        public event StartupEventHandler Startup;

        public UIElement RootVisual { get; set; }

        /// <summary>The plug-in starting the application.</summary>
        public void RaiseStartup()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }
    }

    public class UIElement
    {
        // Canvas.Left and Canvas.Top, attached to the element.
        internal double canvasLeft;
        internal double canvasTop;

        public event System.Windows.Input.MouseButtonEventHandler MouseLeftButtonUp;

        /// <summary>The left mouse button released over the element.</summary>
        public void RaiseMouseLeftButtonUp()
        {
            MouseLeftButtonUp?.Invoke(this, new System.Windows.Input.MouseButtonEventArgs());
        }
    }

    public class FrameworkElement : UIElement
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }
}
