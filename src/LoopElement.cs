/*
 * Wraps a MediaElement loaded from a relative path with autoplay off. When the media ends, the
 * handler stops it, so its state is no longer Playing and the next Play can start it again.
 * Dispose detaches that handler.
 */
using System;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;

[Serializable]
public class LoopElement: IDisposable
{
    public LoopElement(string name)
    {
        element = new MediaElement();
        element.AutoPlay = false;
        element.Source = new Uri(name, UriKind.Relative);
        RoutedEventHandler mediaEnded = (sender, args) =>
        {
            element.Stop();
        };
        element.MediaEnded += mediaEnded;
        disposable = new EventSubscription(() => element.MediaEnded -= mediaEnded);
    }

    public MediaElement Element { get { return element; } }
    public void Pause()
    {
        if (this.element.CurrentState == MediaElementState.Playing)
            this.element.Pause();
    }
    public void Play()
    {
        if (this.element.CurrentState != MediaElementState.Playing)
        {
            // Play rewinds to zero before playing, so calling it after Pause starts from the
            // beginning instead of resuming.
            this.element.Position = default(TimeSpan);
            this.element.Play();
        }
    }

    #region IDisposable Members

    void IDisposable.Dispose()
    {
        disposable.Dispose();
    }

    #endregion

    internal MediaElement element;
    internal IDisposable disposable;
}
