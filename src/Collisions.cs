/*
 * Finds where a lander outline touches terrain by turning both vertex arrays into line segments
 * and testing each terrain segment against every lander segment. VerticesToLines joins consecutive
 * vertices through PointPairToLine. TerrainCollisionChecker wraps LineIntersectsPredicate to ask
 * whether any lander segment meets a given terrain segment.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;

/// <summary>
/// Defines collisions between lines.
/// </summary>
[AutoOpen]
public static class Collisions {
  /// <summary>
  /// Returns the first terrain segment, in terrain vertex order, that intersects some lander
  /// segment, or None when none does. The lander lines are built once and reused for every terrain
  /// segment.
  /// </summary>
  public static FSharpOption<Line2> tryFindCollisionLine(Vector2[] lander, Vector2[] terrain) {
    FSharpFunc<Vector2[], Line2[]> toLines = new Collisions.VerticesToLines();
    Line2[] landerLines = toLines.Invoke(lander);
    return ArrayModule.TryFind<Line2>(new Collisions.TerrainCollisionChecker(landerLines), toLines.Invoke(terrain));
  }
  [Serializable]
  internal class PointPairToLine : FSharpFunc<Tuple<Vector2,Vector2>,Line2> {
    internal PointPairToLine() {
    }
    public override Line2 Invoke(Tuple<Vector2,Vector2> tupledArg) {
      Vector2 a = tupledArg.Item1;
      Vector2 b = tupledArg.Item2;
      return new Line2(a,b);
    }
  }
  [Serializable]
  internal class VerticesToLines : FSharpFunc<Vector2[],Line2[]> {
    internal VerticesToLines() {
    }
    public override Line2[] Invoke(Vector2[] vertices) {
      int length = ArrayModule.Length<Vector2>(vertices);
      // Pairs each vertex with its successor, so n vertices give n - 1 segments and the last
      // vertex is not joined back to the first; for example, 4 vertices yield 3 open segments.
      Tuple<Vector2,Vector2>[] array = ArrayModule.Zip<Vector2,Vector2>(ArrayModule.GetSubArray<Vector2>(vertices, 0, length - 1), ArrayModule.GetSubArray<Vector2>(vertices, 1, length - 1));
      FSharpFunc<Tuple<Vector2,Vector2>,Line2> conv = new Collisions.PointPairToLine();
      if(array == null) {
        Operators.Raise<Unit>(new ArgumentNullException("array"));
      }
      int length1 = array.Length;
      Line2[] result = new Line2[length1];
      int start = 0;
      int num = length1 - 1;
      if(num >= start) {
        do {
          result[start] = conv.Invoke(array[start]);
          start = start + 1;
        }
        while (start != num + 1);
      }
      return result;
    }
  }
  [Serializable]
  internal class LineIntersectsPredicate : FSharpFunc<Line2,bool> {
    public Line2 line;
    internal LineIntersectsPredicate(Line2 line) {
      this.line = line;
    }
    public override bool Invoke(Line2 other) {
      return Line2.Intersect(line,other);
    }
  }
  internal class TerrainCollisionChecker : FSharpFunc<Line2,bool> {
    public Line2[] landerLines;
    internal TerrainCollisionChecker(Line2[] landerLines) {
      this.landerLines = landerLines;
    }
    public override bool Invoke(Line2 terrainLine) {
      return ArrayModule.TryFind<Line2>(new Collisions.LineIntersectsPredicate(terrainLine), landerLines) != null;
    }
  }
}
