/*
 * Defines a small stroke font as immutable F# lists. Each character maps to one or more strokes,
 * and each stroke is a sequence of integer points on a 3-by-3 grid whose coordinates are only 0, 1
 * or 2. The static constructor builds thirty-nine stroke sets with two helpers: Stroke pairs a
 * flat run of numbers into (x, y) tuples, and ListOf turns its arguments into an F# list in the
 * same order. Glyph then pairs each set with its character to fill GlyphTable. All of this runs
 * once, before any static member of the class is first used. The class only holds the data and
 * does not draw, scale or look up glyphs itself.
 */
namespace EventBindings {
  using System;
  using Microsoft.FSharp.Collections;
  /// <summary>
  /// Every StrokeSet field and GlyphTable is readonly, and F# lists and tuples are immutable, so
  /// the shapes cannot change after the static constructor finishes.
  /// </summary>
  internal static class StrokeFont
  {
    /// <summary>
    /// StrokeSet1 to StrokeSet39 each hold the strokes for one GlyphTable entry, in the table's
    /// order: StrokeSet1 to StrokeSet26 are 'A' to 'Z', StrokeSet27 to StrokeSet36 are '0' to '9',
    /// and the last three are backslash, slash and dot.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet1;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet2;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet3;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet4;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet5;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet6;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet7;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet8;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet9;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet10;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet11;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet12;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet13;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet14;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet15;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet16;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet17;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet18;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet19;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet20;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet21;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet22;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet23;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet24;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet25;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet26;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet27;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet28;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet29;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet30;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet31;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet32;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet33;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet34;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet35;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet36;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet37;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet38;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> StrokeSet39;
    /// <summary>
    /// Ordered list of 39 (character, strokes) pairs. It refers to the same list objects as the
    /// StrokeSet fields rather than copies, because Glyph stores the reference it is given. Only
    /// uppercase A to Z, the digits, backslash, slash and dot have entries, so lowercase letters,
    /// space and any other sign are absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<char, Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>>>> GlyphTable;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int Spacing;
    /// <summary>
    /// Every StrokeSet field is assigned before GlyphTable, and that order matters. Glyph reads
    /// each field's current value, so building the table first would store null as the strokes of
    /// every character.
    /// </summary>
    static StrokeFont() {
      // 'A' has two strokes. The first runs (0,2), (0,1), (1,0), (2,1), (2,2): up the left side,
      // over the top point and down the right. The second is the crossbar from (0,1) to (2,1).
      // Points read as x then y, with y growing downward, which matches the 'L' and 'T' entries
      // below.
      global::EventBindings.StrokeFont.StrokeSet1 = ListOf(Stroke(0, 2, 0, 1, 1, 0, 2, 1, 2, 2), Stroke(0, 1, 2, 1));
      global::EventBindings.StrokeFont.StrokeSet2 = ListOf(Stroke(0, 2, 0, 0, 2, 0, 0, 1, 2, 2, 0, 2));
      // 'C' is one open stroke of four points: from bottom right (2,2) to bottom left, up to top
      // left and across to top right (2,0).
      global::EventBindings.StrokeFont.StrokeSet3 = ListOf(Stroke(2, 2, 0, 2, 0, 0, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet4 = ListOf(Stroke(0, 2, 0, 0, 1, 0, 2, 1, 2, 2, 0, 2));
      global::EventBindings.StrokeFont.StrokeSet5 = ListOf(Stroke(2, 2, 0, 2, 0, 1, 1, 1), Stroke(0, 1, 0, 0, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet6 = ListOf(Stroke(2, 0, 0, 0, 0, 2), Stroke(0, 1, 1, 1));
      global::EventBindings.StrokeFont.StrokeSet7 = ListOf(Stroke(1, 1, 2, 1, 2, 2, 0, 2, 0, 0, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet8 = ListOf(Stroke(0, 0, 0, 2), Stroke(2, 2, 2, 0), Stroke(0, 1, 2, 1));
      global::EventBindings.StrokeFont.StrokeSet9 = ListOf(Stroke(2, 0, 0, 0), Stroke(2, 2, 0, 2), Stroke(1, 2, 1, 0));
      global::EventBindings.StrokeFont.StrokeSet10 = ListOf(Stroke(0, 1, 0, 2, 2, 2, 2, 0, 0, 0));
      global::EventBindings.StrokeFont.StrokeSet11 = ListOf(Stroke(0, 0, 0, 2), Stroke(2, 0, 0, 1, 2, 2));
      // 'L' is a single three-point stroke from bottom right (2,2) to bottom left (0,2), then up
      // to top left (0,0).
      global::EventBindings.StrokeFont.StrokeSet12 = ListOf(Stroke(2, 2, 0, 2, 0, 0));
      global::EventBindings.StrokeFont.StrokeSet13 = ListOf(Stroke(0, 2, 0, 0, 1, 1, 2, 0, 2, 2));
      global::EventBindings.StrokeFont.StrokeSet14 = ListOf(Stroke(0, 2, 0, 0, 2, 2, 2, 0));
      // 'O' ends on its start point (2,2), so read as a path the outline closes on itself without
      // a second stroke.
      global::EventBindings.StrokeFont.StrokeSet15 = ListOf(Stroke(2, 2, 0, 2, 0, 0, 2, 0, 2, 2));
      global::EventBindings.StrokeFont.StrokeSet16 = ListOf(Stroke(0, 1, 2, 1, 2, 0, 0, 0, 0, 2));
      global::EventBindings.StrokeFont.StrokeSet17 = ListOf(Stroke(1, 2, 0, 2, 0, 0, 2, 0, 2, 1, 1, 2), Stroke(2, 2, 1, 1));
      global::EventBindings.StrokeFont.StrokeSet18 = ListOf(Stroke(0, 2, 0, 0, 2, 0, 2, 1, 0, 1, 2, 2));
      // These are the same twelve numbers as StrokeSet32 for '5', but the two are separate lists.
      // Changing one shape leaves the other as it is.
      global::EventBindings.StrokeFont.StrokeSet19 = ListOf(Stroke(0, 2, 2, 2, 2, 1, 0, 1, 0, 0, 2, 0));
      // 'T' is a top bar from (0,0) to (2,0) and a separate stem from the top middle (1,0) down to
      // the bottom middle (1,2).
      global::EventBindings.StrokeFont.StrokeSet20 = ListOf(Stroke(0, 0, 2, 0), Stroke(1, 0, 1, 2));
      global::EventBindings.StrokeFont.StrokeSet21 = ListOf(Stroke(0, 0, 0, 2, 2, 2, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet22 = ListOf(Stroke(0, 0, 1, 2, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet23 = ListOf(Stroke(0, 0, 0, 2, 1, 1, 2, 2, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet24 = ListOf(Stroke(0, 0, 2, 2), Stroke(2, 0, 0, 2));
      global::EventBindings.StrokeFont.StrokeSet25 = ListOf(Stroke(0, 0, 1, 1, 2, 0), Stroke(1, 1, 1, 2));
      global::EventBindings.StrokeFont.StrokeSet26 = ListOf(Stroke(0, 0, 2, 0, 0, 2, 2, 2));
      // '0' is a closed square that starts and ends at (0,0), plus a second stroke from bottom
      // left (0,2) to top right (2,0). 'O' has no such diagonal.
      global::EventBindings.StrokeFont.StrokeSet27 = ListOf(Stroke(0, 0, 2, 0, 2, 2, 0, 2, 0, 0), Stroke(0, 2, 2, 0));
      // '1' is a single vertical stroke down the middle column, from (1,0) to (1,2).
      global::EventBindings.StrokeFont.StrokeSet28 = ListOf(Stroke(1, 0, 1, 2));
      global::EventBindings.StrokeFont.StrokeSet29 = ListOf(Stroke(0, 0, 2, 0, 2, 1, 0, 1, 0, 2, 2, 2));
      global::EventBindings.StrokeFont.StrokeSet30 = ListOf(Stroke(0, 0, 2, 0, 2, 2, 0, 2), Stroke(0, 1, 2, 1));
      global::EventBindings.StrokeFont.StrokeSet31 = ListOf(Stroke(0, 0, 0, 1, 2, 1), Stroke(2, 0, 2, 2));
      global::EventBindings.StrokeFont.StrokeSet32 = ListOf(Stroke(0, 2, 2, 2, 2, 1, 0, 1, 0, 0, 2, 0));
      global::EventBindings.StrokeFont.StrokeSet33 = ListOf(Stroke(2, 0, 0, 0, 0, 2, 2, 2, 2, 1, 0, 1));
      global::EventBindings.StrokeFont.StrokeSet34 = ListOf(Stroke(0, 0, 2, 0, 2, 2));
      // '8' is one stroke of nine points: (0,0), (2,0), (2,1), (0,1), (0,2), (2,2), (2,1), (0,1),
      // (0,0). The middle bar from (2,1) to (0,1) is listed twice, and the path ends where it
      // starts.
      global::EventBindings.StrokeFont.StrokeSet35 = ListOf(Stroke(0, 0, 2, 0, 2, 1, 0, 1, 0, 2, 2, 2, 2, 1, 0, 1, 0, 0));
      global::EventBindings.StrokeFont.StrokeSet36 = ListOf(Stroke(2, 2, 2, 0, 0, 0, 0, 1, 2, 1));
      // The diagonal from the top left corner down to the bottom right one.
      global::EventBindings.StrokeFont.StrokeSet37 = ListOf(Stroke(0, 0, 2, 2));
      // Mirror of the backslash: from bottom left (0,2) up to top right (2,0).
      global::EventBindings.StrokeFont.StrokeSet38 = ListOf(Stroke(0, 2, 2, 0));
      // '.' is a small closed square over the lower right quarter, from (1,1) around to (1,1). It
      // is the only set here whose points never reach row 0 or column 0.
      global::EventBindings.StrokeFont.StrokeSet39 = ListOf(Stroke(1, 1, 2, 1, 2, 2, 1, 2, 1, 1));
      // Entries keep the order written here, 'A' first and '.' last, because ListOf preserves
      // argument order. Each character appears once. The backslash is written '\\' because a lone
      // backslash would begin an escape sequence in a char literal.
      global::EventBindings.StrokeFont.GlyphTable = ListOf(
        Glyph('A', StrokeSet1), Glyph('B', StrokeSet2), Glyph('C', StrokeSet3), Glyph('D', StrokeSet4),
        Glyph('E', StrokeSet5), Glyph('F', StrokeSet6), Glyph('G', StrokeSet7), Glyph('H', StrokeSet8),
        Glyph('I', StrokeSet9), Glyph('J', StrokeSet10), Glyph('K', StrokeSet11), Glyph('L', StrokeSet12),
        Glyph('M', StrokeSet13), Glyph('N', StrokeSet14), Glyph('O', StrokeSet15), Glyph('P', StrokeSet16),
        Glyph('Q', StrokeSet17), Glyph('R', StrokeSet18), Glyph('S', StrokeSet19), Glyph('T', StrokeSet20),
        Glyph('U', StrokeSet21), Glyph('V', StrokeSet22), Glyph('W', StrokeSet23), Glyph('X', StrokeSet24),
        Glyph('Y', StrokeSet25), Glyph('Z', StrokeSet26), Glyph('0', StrokeSet27), Glyph('1', StrokeSet28),
        Glyph('2', StrokeSet29), Glyph('3', StrokeSet30), Glyph('4', StrokeSet31), Glyph('5', StrokeSet32),
        Glyph('6', StrokeSet33), Glyph('7', StrokeSet34), Glyph('8', StrokeSet35), Glyph('9', StrokeSet36),
        Glyph('\\', StrokeSet37), Glyph('/', StrokeSet38), Glyph('.', StrokeSet39));
    }
    /// <summary>
    /// Builds an F# list holding the arguments in the order given. With no arguments, the loop does
    /// not run and the result is the empty list.
    /// </summary>
    private static global::Microsoft.FSharp.Collections.FSharpList<T> ListOf<T>(params T[] items) {
      global::Microsoft.FSharp.Collections.FSharpList<T> list = global::Microsoft.FSharp.Collections.FSharpList<T>.Empty;
      // F# lists are grown by putting an item in front, so the loop walks from the last item to
      // the first. For items a, b, c it goes Empty, then [c], then [b; c], then [a; b; c], which
      // keeps the original order.
      for (int index = items.Length - 1; index >= 0; index--) {
        list = global::Microsoft.FSharp.Collections.FSharpList<T>.Cons(items[index], list);
      }
      return list;
    }
    /// <summary>
    /// Turns a flat run of numbers x0, y0, x1, y1, ... into a list of points (x0, y0), (x1, y1),
    /// ... in the same order. For example, Stroke(0, 0, 2, 2) yields [(0, 0); (2, 2)].
    /// </summary>
    private static global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>> Stroke(params int[] coordinates) {
      global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>> points = global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>.Empty;
      // The index starts at the last pair and steps back by two, consing each pair in front so the
      // points keep their order. With an empty or one-number input, the loop does not run and the
      // stroke has no points. With an odd count, pairing is aligned to the end, so the first
      // number is left out; every call here passes an even count.
      for (int index = coordinates.Length - 2; index >= 0; index -= 2) {
        points = global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>.Cons(new global::System.Tuple<int, int>(coordinates[index], coordinates[index + 1]), points);
      }
      return points;
    }
    /// <summary>
    /// Pairs a character with its stroke list in a tuple, storing the given list reference as it
    /// is; GlyphTable is made of these pairs.
    /// </summary>
    private static global::System.Tuple<char, Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>>> Glyph(char character, global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>> strokes) {
      return new global::System.Tuple<char, Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<int, int>>>>(character, strokes);
    }
  }
}
