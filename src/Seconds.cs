using Microsoft.FSharp.Core;
using System;

public static class Seconds {
  public static double OfTimespan(TimeSpan ts) {
    // Multiplying by 1.0 keeps the value and only marks it as a plain seconds quantity.
    return ts.TotalSeconds * 1.0;
  }
}
