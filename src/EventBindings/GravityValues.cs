namespace EventBindings {
  internal static class GravityValues {
    /// <summary>
    /// Computed once in the static constructor as Earth gravity divided by 6.
    /// </summary>
    internal static readonly double LunarGravity;
    internal static int Frames;
    static GravityValues() {
      double earth = Gravity.Earth;
      double lunar = earth / 6.0;
      LunarGravity = lunar;
    }
  }
}
