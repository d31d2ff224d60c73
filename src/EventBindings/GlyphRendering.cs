/*
 * Supplies F# function objects for glyph drawing. Two predicates find a glyph entry by character:
 * one compares against the upper-case form of a letter, the other needs an exact match. A callback
 * adds polylines to a UI element collection. A two-argument placer is called with each character
 * and its index. It asks its TextControl owner for that character's shapes, records the pair in
 * the owner's inUse list, and positions the shapes one fixed-width cell per index.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace EventBindings
{
    internal static class GlyphRendering
    {
        internal class CharUpperMatcher : FSharpFunc<Tuple<char, FSharpList<FSharpList<Tuple<int, int>>>>, bool>
        {
            public char Letter;

            internal CharUpperMatcher(char letter)
            {
                Letter = letter;
            }

            public override bool Invoke(Tuple<char, FSharpList<FSharpList<Tuple<int, int>>>> glyph)
            {
                // Only the sought letter is upper-cased, so a table entry keyed by a lower-case
                // character never matches.
                return glyph.Item1 == char.ToUpper(Letter);
            }
        }

        internal class CharMatcher : FSharpFunc<Tuple<char, FSharpList<Polyline>>, bool>
        {
            public char Letter;

            internal CharMatcher(char letter)
            {
                Letter = letter;
            }

            public override bool Invoke(Tuple<char, FSharpList<Polyline>> glyph)
            {
                return Letter == glyph.Item1;
            }
        }

        internal class ShapeCollectionAdder : FSharpFunc<Polyline, Unit>
        {
            public UIElementCollection Children;

            internal ShapeCollectionAdder(UIElementCollection children)
            {
                Children = children;
            }

            public override Unit Invoke(Polyline shape)
            {
                Children.Add(shape);
                // F# represents unit as null, which lets this callback serve F# iteration
                // functions.
                return null;
            }
        }

        internal class GlyphPlacer : OptimizedClosures.FSharpFunc<int, char, Unit>
        {
            public TextControl Owner;
            public double OriginX;
            public double OriginY;
            public List<Tuple<char, FSharpList<Polyline>>> available;
            public double charWidth;

            public override Unit Invoke(int i, char c)
            {
                FSharpList<Polyline> shapes = Owner.obtainShapes(available, c);
                Owner.inUse.Add(new Tuple<char, FSharpList<Polyline>>(c, shapes));
                // Example: index 2 with charWidth 10 and OriginX 5 puts every shape of that
                // character at left 25, on row OriginY.
                Text.PlaceShapes<Polyline>(OriginX + i * charWidth, OriginY, shapes);
                return null;
            }
        }
    }
}
