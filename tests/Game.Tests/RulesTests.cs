/*
 * Tests each piece that GameControl puts together, on its own: key tracking, the stroke font,
 * segment crossing and collision lookup, pairing vertices into lines, the one-shot run, the
 * looping sound and fuel use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using EventBindings;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Xunit;

public class RulesTests
{
    [Fact]
    public void KeyStateFollowsKeysUntilDisposed()
    {
        var control = new Control();
        var keys = new KeyState(control);
        control.RaiseKeyDown(Key.Z);
        control.RaiseKeyDown(Key.X);
        control.RaiseKeyUp(Key.X);
        Assert.True(keys.IsKeyDown(Key.Z));
        Assert.False(keys.IsKeyDown(Key.X));

        ((IDisposable)keys).Dispose();
        // After Dispose, key events no longer reach the state, so Z stays down and Space stays up.
        control.RaiseKeyUp(Key.Z);
        control.RaiseKeyDown(Key.Space);
        Assert.True(keys.IsKeyDown(Key.Z));
        Assert.False(keys.IsKeyDown(Key.Space));
    }

    [Fact]
    public void BackslashAndSlashDrawOtherDiagonals()
    {
        // Collects every point of every stroke in a character's glyph.
        Func<char, HashSet<Tuple<int, int>>> points = c =>
            new HashSet<Tuple<int, int>>(StrokeFont.GlyphTable.First(glyph => glyph.Item1 == c).Item2.SelectMany(stroke => stroke));
        Assert.Contains(Tuple.Create(0, 0), points('\\'));
        Assert.False(points('\\').SetEquals(points('/')));
    }

    [Fact]
    public void SegmentsIntersectOnlyWithinBothEnds()
    {
        Func<double, double, double, double, Line2> line = (x1, y1, x2, y2) => new Line2(new Vector2(x1, y1), new Vector2(x2, y2));
        // The two diagonals cross at (5, 5).
        Assert.True(Line2.Intersect(line(0, 0, 10, 10), line(0, 10, 10, 0)));
        // Short of the crossing at (5, 5): first the second segment, then the first one.
        Assert.False(Line2.Intersect(line(0, 0, 10, 10), line(0, 10, 4, 6)));
        Assert.False(Line2.Intersect(line(0, 0, 4, 4), line(0, 10, 10, 0)));
        // Parallel segments never meet.
        Assert.False(Line2.Intersect(line(0, 0, 10, 0), line(0, 1, 10, 1)));
        // A vertical segment, as either one, crosses; two vertical ones don't.
        Assert.True(Line2.Intersect(line(5, 0, 5, 10), line(0, 0, 10, 10)));
        Assert.True(Line2.Intersect(line(0, 10, 10, 0), line(5, 10, 5, 0)));
        // Not even when one lies along the other, as here.
        Assert.False(Line2.Intersect(line(5, 0, 5, 10), line(5, 2, 5, 8)));

        // A level segment from (0, 5) to (10, 5), then one on to (20, 8).
        Vector2[] terrain = { new Vector2(0, 5), new Vector2(10, 5), new Vector2(20, 8) };
        // The segment from (4, 0) to (6, 10) reaches y = 5 halfway, at x = 5, inside the level
        // segment, so the hit is that segment, which ends at x = 10.
        FSharpOption<Line2> hit = Collisions.tryFindCollisionLine(new[] { new Vector2(4, 0), new Vector2(6, 10) }, terrain);
        Assert.NotNull(hit);
        Assert.Equal(10.0, hit.Value.V2.X);
        // Ending at y = 4, this segment stays short of the terrain.
        Assert.Null(Collisions.tryFindCollisionLine(new[] { new Vector2(4, 0), new Vector2(6, 4) }, terrain));
    }

    [Fact]
    public void ToLinesJoinsVerticesInPairsAndDropsAnOddLastOne()
    {
        // Five vertices make two pairs, and the fifth is dropped.
        Vector2[] vertices = { new Vector2(0, 1), new Vector2(2, 3), new Vector2(4, 5), new Vector2(6, 7), new Vector2(8, 9) };
        List<Line> lines = Render.toLines(vertices).ToList();
        Assert.Equal(2, lines.Count);
        Assert.Contains(lines, l => l.X1 == 0 && l.Y1 == 1 && l.X2 == 2 && l.Y2 == 3);
        Assert.Contains(lines, l => l.X1 == 4 && l.Y1 == 5 && l.X2 == 6 && l.Y2 == 7);
    }

    [Fact]
    public void RunActsOnTheFirstValueOnly()
    {
        int runs = 0;
        var source = new FSharpEvent<int>();
        // run acts on the first value and ignores the second.
        Observable.run(FuncConvert.FromAction(() => runs++), source.Publish);
        source.Trigger(1);
        source.Trigger(2);
        Assert.Equal(1, runs);
    }

    [Fact]
    public void LoopElementRestartsOnlyWhenNotPlaying()
    {
        var loop = new LoopElement("thrust.mp3");
        MediaElement media = loop.Element;
        loop.Pause();
        // A fresh loop stays Closed when paused before it ever played.
        Assert.Equal(MediaElementState.Closed, media.CurrentState);

        // Play while already playing leaves the position alone; after a pause it rewinds to zero.
        loop.Play();
        media.Position = TimeSpan.FromSeconds(5);
        loop.Play();
        Assert.Equal(TimeSpan.FromSeconds(5), media.Position);

        loop.Pause();
        Assert.Equal(MediaElementState.Paused, media.CurrentState);
        loop.Play();
        Assert.Equal(TimeSpan.Zero, media.Position);

        media.Position = TimeSpan.FromSeconds(2);
        // Reaching the end stops the media and rewinds it.
        media.RaiseMediaEnded();
        Assert.Equal(MediaElementState.Stopped, media.CurrentState);
        Assert.Equal(TimeSpan.Zero, media.Position);
    }

    [Fact]
    public void ThrustNeedsFuelAndBurnsNoneBelowZero()
    {
        var lander = new Lander { Fuel = 2.0 };
        var loop = new LoopElement("thrust.mp3");
        FSharpFunc<Key, bool> spaceHeld = FuncConvert.FromFunc((Key key) => key == Key.Space);
        // 0.1 s of thrust with 2 fuel empties the tank to exactly zero, and the sound plays.
        Play.update(0, 0, 640, 480, lander, spaceHeld, loop, TimeSpan.FromSeconds(0.1));
        Assert.Equal(0.0, lander.Fuel);
        Assert.Equal(MediaElementState.Playing, loop.Element.CurrentState);

        // With the tank empty, holding Space no longer keeps the sound playing.
        Play.update(0, 0, 640, 480, lander, spaceHeld, loop, TimeSpan.FromSeconds(0.1));
        Assert.Equal(MediaElementState.Paused, loop.Element.CurrentState);
    }
}
