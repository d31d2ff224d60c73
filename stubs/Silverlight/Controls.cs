// Stand-in for the Silverlight runtime (System.Windows.Controls): it holds state and raises
// events, and draws nothing. The Raise methods do what the plug-in itself does.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>A key going down while the control has the focus.</summary>
        public void RaiseKeyDown(Key key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }

        /// <summary>A key going up while the control has the focus.</summary>
        public void RaiseKeyUp(Key key)
        {
            KeyUp?.Invoke(this, new KeyEventArgs(key));
        }
    }

    public class UserControl : Control
    {
        public UIElement Content { get; set; }
    }

    public class Canvas : FrameworkElement
    {
        public UIElementCollection Children { get; } = new UIElementCollection();
        public Brush Background { get; set; }

        public static void SetLeft(UIElement element, double length)
        {
            element.canvasLeft = length;
        }

        public static void SetTop(UIElement element, double length)
        {
            element.canvasTop = length;
        }

        public static double GetLeft(UIElement element)
        {
            return element.canvasLeft;
        }

        public static double GetTop(UIElement element)
        {
            return element.canvasTop;
        }
    }

    public sealed class UIElementCollection : List<UIElement>
    {
    }

    public class MediaElement : FrameworkElement
    {
        public bool AutoPlay { get; set; }
        /// <summary>
        /// Setting Source or AutoPlay does nothing in this stub: CurrentState stays Closed, no
        /// CurrentStateChanged is raised until Play, Pause or Stop, and the state is never
        /// Buffering. In Silverlight, setting Source opens the media, changes state as it buffers
        /// and, with AutoPlay, plays it.
        /// </summary>
        public Uri Source { get; set; }
        public TimeSpan Position { get; set; }
        public MediaElementState CurrentState { get; private set; }

        public event RoutedEventHandler MediaEnded;
        public event RoutedEventHandler CurrentStateChanged;

        public void Play()
        {
            setState(MediaElementState.Playing);
        }

        public void Pause()
        {
            setState(MediaElementState.Paused);
        }

        public void Stop()
        {
            Position = TimeSpan.Zero;
            setState(MediaElementState.Stopped);
        }

        /// <summary>The clip reaching its end.</summary>
        public void RaiseMediaEnded()
        {
            MediaEnded?.Invoke(this, new RoutedEventArgs());
        }

        private void setState(MediaElementState state)
        {
            CurrentState = state;
            CurrentStateChanged?.Invoke(this, new RoutedEventArgs());
        }
    }
}
