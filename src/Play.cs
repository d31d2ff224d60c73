/*
 * Steps a lander once per frame from the Z, X and Space keys, spending fuel on thrust and wrapping
 * its position across the play area before moving it.
 */
using Microsoft.FSharp.Core;
using System;
using System.Windows.Input;

/// <summary>
/// Updates a lander from keyboard input, wrapping it around the edges of the play area.
/// </summary>
public static class Play {
  public static void update(double top, double left, double width, double height, Lander lander, FSharpFunc<Key, bool> isKeyDown, LoopElement thrust, TimeSpan elapsed) {
    double seconds = Seconds.OfTimespan(elapsed);
    double turnZ = isKeyDown.Invoke(Key.Z) ? 0.25 : 0.0;
    double turnX = isKeyDown.Invoke(Key.X) ? 0.25 : 0.0;
    bool thrust_on = lander.Fuel > 0.0 && isKeyDown.Invoke(Key.Space);
    if (thrust_on) {
      thrust.Play();
      // Fuel drops by 3 per call, not per second, and the check below clamps any overdraw to zero.
      lander.Fuel = lander.Fuel - 3.0;
    } else {
      thrust.Pause();
    }
    if (lander.Fuel < 0.0) {
      lander.Fuel = 0.0;
    }
    // Wraps by one full width or height; for example, with left 0 and width 800, X = -5 moves to
    // 795.
    if (lander.X < left) {
      lander.Teleport(lander.X + width, lander.Y);
    }
    if (lander.X > left + width) {
      lander.Teleport(lander.X - width, lander.Y);
    }
    if (lander.Y < top) {
      lander.Teleport(lander.X, lander.Y + height);
    }
    if (lander.Y > top + height) {
      lander.Teleport(lander.X, lander.Y - height);
    }
    lander.Update(seconds, turnZ, turnX, thrust_on);
  }
}
