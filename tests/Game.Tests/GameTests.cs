/*
 * Drives a whole game the way the host does: start runs App's startup, clicks and keys are raised
 * on the GameControl, and frames raises the shared Rendering event. The assertions read the root
 * canvas's children and the lander's fields.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using EventBindings;
using Xunit;

// The frames come from one static event, so these tests run one at a time and each game is
// disposed at its end.
public class GameTests
{
    private static GameControl start()
    {
        var app = new App();
        app.RaiseStartup();
        return (GameControl)app.RootVisual;
    }

    /// <summary>
    /// The 5 ms sleep lets real time pass between frames.
    /// </summary>
    private static void frames(int count)
    {
        for (int frame = 0; frame < count; frame++)
        {
            Thread.Sleep(5);
            CompositionTarget.RaiseRendering();
        }
    }

    /// <summary>
    /// Draws the text at scale 2, the size showMessage uses, and compares its strokes with each
    /// canvas on the root; screen position plays no part, since drawn reads only offsets inside a
    /// canvas.
    /// </summary>
    private static bool shows(GameControl game, string text)
    {
        string expected = TextControlTests.drawn(new TextControl(0.0, 0.0, 2.0) { Text = text }.Control);
        return game.canvas.Children.OfType<Canvas>().Any(canvas => TextControlTests.drawn(canvas) == expected);
    }

    [Fact]
    public void StartShowsTerrainLanderGaugeAndPrompt()
    {
        using GameControl game = start();
        Assert.Same(game.canvas, game.Content);
        Assert.Equal(TerrainSamples.Samples.Length, game.canvas.Children.OfType<Polyline>().Single().Points.Count);
        // The twelve outline points, paired into lines, give six.
        Assert.Equal(6, game.landerCanvas.Children.OfType<Line>().Count());
        Assert.Contains(game.fuel.Control, game.canvas.Children);
        Assert.Equal("FUEL 500", game.fuel.Text);
        Assert.True(shows(game, "CLICK TO START"));
    }

    [Fact]
    public void OnlyTheFirstClickStartsTheFrames()
    {
        using GameControl game = start();
        frames(2);
        // Before the first click, frames leave the lander where it started.
        Assert.Equal(100.0, game.lander.Y);

        game.RaiseMouseLeftButtonUp();
        Assert.False(shows(game, "CLICK TO START"));
        int children = game.canvas.Children.Count;
        int remembered = game.disposables.Count;
        // A second click must add no element and no subscription.
        game.RaiseMouseLeftButtonUp();
        Assert.Equal(children, game.canvas.Children.Count);
        Assert.Equal(remembered, game.disposables.Count);

        frames(2);
        Assert.True(game.lander.Y > 100.0);
    }

    [Fact]
    public void FlightBurnsFuelTurnsAndWraps()
    {
        using GameControl game = start();
        game.RaiseMouseLeftButtonUp();
        game.RaiseKeyDown(Key.Space);
        frames(5);
        game.RaiseKeyUp(Key.Space);
        // Five frames with Space held leave 485 of 500, three units a frame.
        Assert.Equal(485.0, game.lander.Fuel);
        Assert.Equal("FUEL 485", game.fuel.Text);
        Assert.True(game.lander.Y < 100.0);

        game.RaiseKeyDown(Key.Z);
        frames(3);
        game.RaiseKeyUp(Key.Z);
        double turnedByZ = game.lander.Angle;
        game.RaiseKeyDown(Key.X);
        frames(3);
        // Z turns to a negative angle, anticlockwise on the screen; X then turns it back.
        Assert.True(turnedByZ < 0.0 && game.lander.Angle > turnedByZ);

        // Past the left edge, one frame brings the lander back near the right edge of the 640-wide
        // screen.
        game.lander.Teleport(-5.0, 200.0);
        frames(1);
        Assert.True(game.lander.X > 600.0);
    }

    /// <summary>
    /// The first point rests the lander on a level stretch, the second on a slope.
    /// </summary>
    [Theory]
    [InlineData(364.8, 353.6, "LANDED")]
    [InlineData(278.0, 334.0, "CRASHED")]
    public void TouchingDownEndsTheGame(double x, double y, string message)
    {
        using GameControl game = start();
        game.RaiseMouseLeftButtonUp();
        game.lander.Teleport(x, y);
        frames(1);
        Assert.True(shows(game, message));
        bool exploded = game.canvas.Children.OfType<MediaElement>().Any(media => media.Source.OriginalString == "explosion.mp3");
        Assert.Equal(message == "CRASHED", exploded);

        // Once the game has ended, frames still run but Space moves the lander no further.
        double landedX = game.lander.X, landedY = game.lander.Y;
        game.RaiseKeyDown(Key.Space);
        frames(3);
        Assert.Equal(landedX, game.lander.X);
        Assert.Equal(landedY, game.lander.Y);
    }
}
