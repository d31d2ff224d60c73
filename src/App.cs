using System.Windows;

/// <summary>
/// The application the plug-in starts: its screen is the game.
/// </summary>
public class App : Application
{
    public App()
    {
        Startup += (sender, e) => RootVisual = new GameControl();
    }
}
