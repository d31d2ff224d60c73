// Stand-in for the Silverlight runtime (System.Windows.Input): the keys the game reads, and the
// key and mouse events that Control and UIElement raise.
namespace System.Windows.Input
{
    public enum Key
    {
        Space,
        X,
        Z
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }
    }

    public class MouseButtonEventArgs : RoutedEventArgs
    {
    }
}
