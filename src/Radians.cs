using System;

public static class Radians {
  /// <summary>
  /// Turns the point (x, y) about the origin by angle radians.
  /// </summary>
  public static Tuple<double,double> Rotate(double angle, double x, double y) {
    double cos = Math.Cos(angle);
    double sin = Math.Sin(angle);
    return new Tuple<double,double>(x * cos - y * sin, x * sin + y * cos);
  }
}

public static class degrees {
  public static double toRadians(double angle) {
    return angle * Math.PI / 180.0;
  }
}
