/*
 * Computes lunar gravity once as Earth's divided by six: 9.81 / 6 = 1.635.
 */
namespace EventBindings {
  internal static class GravityValues {
    internal static readonly double LunarGravity;
    internal static int Frames;
    static GravityValues() {
      LunarGravity = Gravity.Earth / 6.0;
    }
  }
}
