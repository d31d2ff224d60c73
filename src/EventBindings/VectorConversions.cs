/*
 * Provides single-step converters for coordinate pairs whose types chain from integer tiles to
 * Vector2: scale integers, widen them to doubles, rotate or translate the doubles, then build a
 * vector. Each is an F# function object invoked with one tuple.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using System;
using System.Windows;
using System.Windows.Controls;

namespace EventBindings {
  internal static class VectorConversions {
    [Serializable]
    internal class TileScaler : FSharpFunc<Tuple<int,int>,Tuple<int,int>> {
      internal TileScaler() {
      }
      public override Tuple<int,int> Invoke(Tuple<int,int> tupledArg) {
        int x = tupledArg.Item1;
        int y = tupledArg.Item2;
        return new Tuple<int,int>(x * 4,y * 4);
      }
    }
    [Serializable]
    internal class IntToDoubleConverter : FSharpFunc<Tuple<int,int>,Tuple<double,double>> {
      internal IntToDoubleConverter() {
      }
      public override Tuple<double,double> Invoke(Tuple<int,int> tupledArg) {
        int x = tupledArg.Item1;
        int y = tupledArg.Item2;
        return new Tuple<double,double>(x,y);
      }
    }
    [Serializable]
    internal class TupleToVectorConverter : FSharpFunc<Tuple<double,double>,Vector2> {
      internal TupleToVectorConverter() {
      }
      public override Vector2 Invoke(Tuple<double,double> tupledArg) {
        double x = tupledArg.Item1;
        double y = tupledArg.Item2;
        return new Vector2(x,y);
      }
    }
    [Serializable]
    internal class LanderRotator : FSharpFunc<Tuple<double,double>,Tuple<double,double>> {
      public Lander lander;
      public override Tuple<double,double> Invoke(Tuple<double,double> tupledArg) {
        double x = tupledArg.Item1;
        double y = tupledArg.Item2;
        return Radians.Rotate(lander.Angle + degrees.toRadians(180.0),x,y);
      }
    }
    internal class OffsetTranslator : FSharpFunc<Tuple<double,double>,Tuple<double,double>> {
      public double offsetY;
      public double offsetX;
      /// <summary>
      /// Takes the Y offset before X, the reverse of the tuple order, so callers must pass
      /// arguments in that order. Invoke adds offsetX to the first item and offsetY to the second.
      /// </summary>
      internal OffsetTranslator(double offsetY, double offsetX) {
        this.offsetY = offsetY;
        this.offsetX = offsetX;
      }
      public override Tuple<double,double> Invoke(Tuple<double,double> tupledArg) {
        double x = tupledArg.Item1;
        double y = tupledArg.Item2;
        return new Tuple<double,double>(offsetX+x,offsetY+y);
      }
    }
    [Serializable]
    internal class PairToVectorConverter : FSharpFunc<Tuple<double,double>,Vector2> {
      internal PairToVectorConverter() {
      }
      public override Vector2 Invoke(Tuple<double,double> tupledArg) {
        double x = tupledArg.Item1;
        double y = tupledArg.Item2;
        return new Vector2(x,y);
      }
    }
  }
}
