using Microsoft.FSharp.Core;

/// <summary>
/// Defines gravity values, including the Moon's.
/// </summary>
public static partial class Gravity {
  public static double Earth {
    get {
      return 9.81;
    }
  }
  public static double Lunar {
    get {
      return EventBindings.GravityValues.LunarGravity;
    }
  }
}
