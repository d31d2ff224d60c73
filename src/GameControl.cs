using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using EventBindings;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;

/// <summary>
/// The game's screen: the terrain, the lander, the fuel gauge and the messages, and the game
/// itself, which starts at the first click and ends when the lander touches the terrain.
/// </summary>
public class GameControl : UserControl, IDisposable
{
    internal Canvas canvas = new Canvas { Background = new SolidColorBrush(Colors.Black) };
    internal List<IDisposable> disposables = new List<IDisposable>();
    internal FSharpFunc<IDisposable, Unit> remember;
    internal KeyState keys;
    internal LoopElement thrust = new LoopElement("thrust.mp3");
    internal Vector2[] terrain;
    internal Lander lander = new Lander();
    internal Canvas landerCanvas = new Canvas();
    internal TextControl fuel = new TextControl(10.0, 10.0, 1.0);
    internal bool playing = true;

    public GameControl()
    {
        Width = 640.0;
        Height = 480.0;
        Content = canvas;
        keys = new KeyState(this);
        remember = new EventWiring.DisposableCollector(disposables);
        remember.Invoke(keys);
        remember.Invoke(thrust);
        canvas.Children.Add(thrust.Element);
        terrain = Terrain.ScaleVertices(Width, Height);
        canvas.Children.Add(Render.toPolyline(terrain));
        canvas.Children.Add(landerCanvas);
        drawLander();
        canvas.Children.Add(fuel.Control);
        showFuel();
        TextControl prompt = showMessage("CLICK TO START");
        IEvent<MouseButtonEventHandler, MouseButtonEventArgs> clicks = RuntimeHelpers.CreateEvent<MouseButtonEventHandler, MouseButtonEventArgs>(new EventWiring.MouseUpSubscriber(this), new EventWiring.MouseUpUnsubscriber(this), new EventWiring.MouseButtonHandlerFactory());
        Observable.run(new EventWiring.StartGameAction { game = this, prompt = prompt }, clicks);
    }

    internal void remove<T>(T element) where T : UIElement
    {
        canvas.Children.Remove(element);
    }

    internal void startGame()
    {
        IEvent<EventHandler, EventArgs> frames = RuntimeHelpers.CreateEvent<EventHandler, EventArgs>(new EventWiring.RenderingSubscriber(), new EventWiring.RenderingUnsubscriber(), new EventWiring.EventHandlerFactory());
        remember.Invoke(ObservableModule.Subscribe(new EventWiring.FrameUpdateHandler { game = this, lastUpdate = Operators.Ref(DateTime.Now) }, frames));
    }

    /// <summary>
    /// One frame: the lander flies until it touches the terrain, on a level stretch a landing and
    /// anywhere else a crash, which ends the game.
    /// </summary>
    internal void update(TimeSpan elapsed)
    {
        if (playing)
        {
            Play.update(0.0, 0.0, Width, Height, lander, new EventWiring.KeyDownPredicate(keys), thrust, elapsed);
            FSharpOption<Line2> hit = Collisions.tryFindCollisionLine(lander.MapVertices(lander.X, lander.Y), terrain);
            if (hit != null)
            {
                playing = false;
                thrust.Pause();
                if (hit.Value.V1.Y == hit.Value.V2.Y)
                {
                    showMessage("LANDED");
                }
                else
                {
                    playOnce("explosion.mp3");
                    showMessage("CRASHED");
                }
            }
        }
        drawLander();
        showFuel();
    }

    internal void drawLander()
    {
        landerCanvas.Children.Clear();
        ListModule.Iterate(new EventWiring.LineAdder(landerCanvas.Children), Render.toLines(lander.MapVertices(lander.X, lander.Y)));
    }

    internal void showFuel()
    {
        fuel.Text = "FUEL " + Math.Floor(lander.Fuel);
    }

    /// <summary>
    /// Shows a message at twice the size of the gauge, in the middle of the screen.
    /// </summary>
    internal TextControl showMessage(string message)
    {
        var text = new TextControl((Width - message.Length * 24.0) / 2.0, (Height - 12.0) / 2.0, 2.0);
        text.Text = message;
        canvas.Children.Add(text.Control);
        return text;
    }

    /// <summary>
    /// Plays a sound once; its element leaves the screen at the first change of state that finds it
    /// buffering.
    /// </summary>
    internal void playOnce(string name)
    {
        var media = new MediaElement { AutoPlay = true, Source = new Uri(name, UriKind.Relative) };
        canvas.Children.Add(media);
        IEvent<RoutedEventHandler, RoutedEventArgs> changes = RuntimeHelpers.CreateEvent<RoutedEventHandler, RoutedEventArgs>(new EventWiring.MediaStateSubscriber(media), new EventWiring.MediaStateUnsubscriber(media), new EventWiring.RoutedEventHandlerFactory());
        Observable.run(new EventWiring.RemoveMediaAction { game = this, mediaElement = media }, ObservableModule.Filter(new EventWiring.MediaStatePredicate(media), changes));
    }

    public void Dispose()
    {
        foreach (IDisposable disposable in disposables)
            disposable.Dispose();
    }
}
