/*
 * Converts a TimeSpan to its total seconds, fractions included.
 */
using Microsoft.FSharp.Core;
using System;

public static class Seconds {
  public static double OfTimespan(TimeSpan ts) {
    return ts.TotalSeconds;
  }
}
