/*
 * Holds the terrain outline as one static array of 69 float pairs, each an x and a y fraction of
 * the drawing area. Terrain.data returns this array, and Terrain.ScaleVertices multiplies each
 * pair by a width and a height while keeping the entries in table order. Along the table x never
 * decreases, so the outline runs left to right. Two neighbouring entries share x 0.980208 and
 * differ only slightly in y, which gives a near-vertical step.
 */
using System;

namespace EventBindings
{
    /// <summary>
    /// Readonly fixes only the field, not the contents. Terrain.data returns this same array
    /// instance, so replacing an element through it changes the terrain for every later reader. The
    /// y values stay between 0.51 and 0.775, so after scaling by a height h the outline lies
    /// between 0.51h and 0.775h.
    /// </summary>
    internal static class TerrainSamples
    {
        // x,y coordinates normalized to [0.0,1.0]
        // or rather from 0.0 to 0.99687500...
        internal static readonly Tuple<float, float>[] Samples =
        {
            Tuple.Create(0.000000f, 0.540000f), Tuple.Create(0.013542f, 0.526667f), Tuple.Create(0.023958f, 0.510000f), Tuple.Create(0.031250f, 0.526667f), Tuple.Create(0.036458f, 0.575000f), Tuple.Create(0.043750f, 0.593333f),
            Tuple.Create(0.069792f, 0.593333f), Tuple.Create(0.081250f, 0.570000f), Tuple.Create(0.089583f, 0.558333f), Tuple.Create(0.100000f, 0.575000f), Tuple.Create(0.118750f, 0.596667f), Tuple.Create(0.126042f, 0.625000f),
            Tuple.Create(0.139583f, 0.630000f), Tuple.Create(0.153125f, 0.640000f), Tuple.Create(0.163542f, 0.636667f), Tuple.Create(0.182292f, 0.628333f), Tuple.Create(0.195833f, 0.633333f), Tuple.Create(0.200000f, 0.623333f),
            Tuple.Create(0.213542f, 0.636667f), Tuple.Create(0.226042f, 0.660000f), Tuple.Create(0.232292f, 0.681667f), Tuple.Create(0.243750f, 0.721667f), Tuple.Create(0.260417f, 0.743333f), Tuple.Create(0.277083f, 0.743333f),
            Tuple.Create(0.290625f, 0.728333f), Tuple.Create(0.305208f, 0.711667f), Tuple.Create(0.323958f, 0.718333f), Tuple.Create(0.331250f, 0.746667f), Tuple.Create(0.343750f, 0.763333f), Tuple.Create(0.354167f, 0.770000f),
            Tuple.Create(0.370833f, 0.775000f), Tuple.Create(0.390625f, 0.761667f), Tuple.Create(0.412500f, 0.735000f), Tuple.Create(0.439583f, 0.710000f), Tuple.Create(0.465625f, 0.716667f), Tuple.Create(0.476042f, 0.736667f),
            Tuple.Create(0.488542f, 0.755000f), Tuple.Create(0.507292f, 0.753333f), Tuple.Create(0.631250f, 0.753333f), Tuple.Create(0.644792f, 0.748333f), Tuple.Create(0.660417f, 0.756667f), Tuple.Create(0.682292f, 0.748333f),
            Tuple.Create(0.701042f, 0.710000f), Tuple.Create(0.714583f, 0.703333f), Tuple.Create(0.725000f, 0.671667f), Tuple.Create(0.731250f, 0.658333f), Tuple.Create(0.735417f, 0.671667f), Tuple.Create(0.741667f, 0.688333f),
            Tuple.Create(0.751042f, 0.680000f), Tuple.Create(0.764583f, 0.663333f), Tuple.Create(0.780208f, 0.688333f), Tuple.Create(0.789583f, 0.668333f), Tuple.Create(0.800000f, 0.690000f), Tuple.Create(0.812500f, 0.721667f),
            Tuple.Create(0.825000f, 0.735000f), Tuple.Create(0.839583f, 0.735000f), Tuple.Create(0.856250f, 0.735000f), Tuple.Create(0.866667f, 0.735000f), Tuple.Create(0.872917f, 0.726667f), Tuple.Create(0.878125f, 0.713333f),
            Tuple.Create(0.886458f, 0.676667f), Tuple.Create(0.898958f, 0.676667f), Tuple.Create(0.910417f, 0.705000f), Tuple.Create(0.923958f, 0.741667f), Tuple.Create(0.934375f, 0.765000f), Tuple.Create(0.963542f, 0.771667f),
            Tuple.Create(0.980208f, 0.760000f), Tuple.Create(0.980208f, 0.761667f), Tuple.Create(0.996875f, 0.721667f)
        };
    }
}
