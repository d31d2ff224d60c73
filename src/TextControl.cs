using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Shapes;
using EventBindings;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

/// <summary>
/// A line of text drawn in the stroke font on a canvas of its own.
/// </summary>
public class TextControl
{
    internal Canvas canvas = new Canvas();
    internal double scale;
    internal string text = "";
    internal List<Tuple<char, FSharpList<Polyline>>> inUse = new List<Tuple<char, FSharpList<Polyline>>>();

    public TextControl(double left, double top, double scale)
    {
        this.scale = scale;
        Canvas.SetLeft(canvas, left);
        Canvas.SetTop(canvas, top);
    }

    public Canvas Control { get { return canvas; } }

    /// <summary>
    /// Lays the characters out left to right, reusing the shapes of the old text where a character
    /// is the same; shapes the new text does not reuse leave the canvas.
    /// </summary>
    public string Text
    {
        get { return text; }
        set
        {
            text = value;
            var available = new List<Tuple<char, FSharpList<Polyline>>>(inUse);
            inUse.Clear();
            SeqModule.IterateIndexed(new GlyphRendering.GlyphPlacer { Owner = this, OriginX = 0.0, OriginY = 0.0, available = available, charWidth = 12.0 * scale }, value);
            foreach (Tuple<char, FSharpList<Polyline>> unused in available)
                foreach (Polyline shape in unused.Item2)
                    canvas.Children.Remove(shape);
        }
    }

    /// <summary>
    /// Takes c's shapes out of the pool where it holds them; else builds them from the glyph table,
    /// lowercase as uppercase, and adds them to the canvas. A character with no glyph gets none.
    /// </summary>
    internal FSharpList<Polyline> obtainShapes(List<Tuple<char, FSharpList<Polyline>>> available, char c)
    {
        FSharpOption<int> index = SeqModule.TryFindIndex(new GlyphRendering.CharMatcher(c), available);
        if (index != null)
        {
            FSharpList<Polyline> reused = available[index.Value].Item2;
            available.RemoveAt(index.Value);
            return reused;
        }
        FSharpOption<Tuple<char, FSharpList<FSharpList<Tuple<int, int>>>>> glyph = ListModule.TryFind(new GlyphRendering.CharUpperMatcher(c), StrokeFont.GlyphTable);
        if (glyph == null)
            return FSharpList<Polyline>.Empty;
        FSharpList<Polyline> shapes = global::Text.CreateShapes(scale, glyph.Value.Item2);
        ListModule.Iterate(new GlyphRendering.ShapeCollectionAdder(canvas.Children), shapes);
        return shapes;
    }
}
