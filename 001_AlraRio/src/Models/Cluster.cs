/*
 * Builds a cluster from parsed values, marking each pixel Edge or Inside by its offset from the
 * Tot-weighted centroid, then derives shape figures from the pixels on every read. Create changes
 * the given Pixel objects before passing the list to the constructor. The figures measure from the
 * passed X and Y, not from that centroid.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace AlraRio.Models;

public partial class Cluster
{
    public uint ID{ get; }
    public ushort X { get; }
    public ushort Y { get; }
    public uint Time { get; }
    public ushort Size{ get; }
    public double Energy { get; }
    public ClusterType Physical { get; }
    public RadiationType Particle { get; }
    public List<Pixel> Pixels { get; }
    /// <summary>
    /// Recomputed on each access, as are the figures below; an empty pixel list makes Average and
    /// Max throw.
    /// </summary>
    public double AverageTot => Pixels.Average(pixel => (double)pixel.Tot);
    /// <summary>
    /// Size over π times the largest DistanceCenter value squared: Size 12 with a largest distance
    /// of 2 gives about 0.95.
    /// </summary>
    public double FillRatio => Size / 3.14159 / Math.Pow(Pixels.Select(pixel => pixel.DistanceCenter((double)X, (double)Y)).Max(), 2);
    public double Linearity => Pixels.Select(pixel => pixel.TotDivDistance((double)X, (double)Y)).Average() / AverageTot;
    public double StandardDeviation => Math.Sqrt(Pixels.Select(p => p.StdDev(AverageTot)).Average());
    public static Cluster Create(uint id, ushort x, ushort y, uint time, ushort size, double energy, ClusterType physical, RadiationType particle, List<Pixel>pixels)
    {
        double centreX = 0;
        double centreY = 0;
        double totalpixels = 0;

        if (pixels != null)
        {
            foreach (Pixel pixel in pixels)
            {
                // Weighting by Tot: pixels (10,10,Tot 1) and (12,10,Tot 3) give the centre (11.5,
                // 10).
                centreX += (double)(pixel.X * pixel.Tot);
                centreY += (double)(pixel.Y * pixel.Tot);
                totalpixels += (double)pixel.Tot;
            }

            // An empty list or all-zero Tot gives NaN here, so no comparison below passes and no
            // Type changes.
            centreX /= totalpixels;
            centreY /= totalpixels;

            foreach (Pixel pixel in pixels)
            {
                // The Inside tests and the Edge test exclude each other, so their order is free; a
                // pixel matching none keeps its current Type.
                if (pixel.X > centreX - Pixel.insidePixelNeighbours && pixel.X < centreX + Pixel.insidePixelNeighbours
                    && pixel.Y > centreY - Pixel.insidePixelNeighbours && pixel.Y < centreY + Pixel.insidePixelNeighbours)
                {
                    pixel.Type = PixelType.Inside;
                }
                if ((pixel.X == centreX - Pixel.insidePixelNeighbours || pixel.X == centreX + Pixel.insidePixelNeighbours)
                    && (pixel.Y == centreY - Pixel.insidePixelNeighbours || pixel.Y == centreY + Pixel.insidePixelNeighbours)
                    && Pixel.checkCornerNeighbours)
                {
                    pixel.Type = PixelType.Inside;
                }
                if (pixel.X > centreX - Pixel.insidePixelNeighbours / 2.0f && pixel.X < centreX + Pixel.insidePixelNeighbours / 2.0f
                    && pixel.Y >= centreY - Pixel.insidePixelNeighbours / 2.0f && pixel.Y <= centreY + Pixel.insidePixelNeighbours / 2.0f)
                {
                    pixel.Type = PixelType.Inside;
                }
                if (pixel.X >= centreX - Pixel.insidePixelNeighbours / 2.0f && pixel.X <= centreX + Pixel.insidePixelNeighbours / 2.0f
                    && pixel.Y > centreY - Pixel.insidePixelNeighbours / 2.0f && pixel.Y < centreY + Pixel.insidePixelNeighbours / 2.0f)
                {
                    pixel.Type = PixelType.Inside;
                }
                // With insidePixelNeighbours at 0 and corner checks off, no Inside test can pass,
                // and every pixel not exactly on the centroid becomes Edge, as both pixels do in
                // the example above.
                if ((pixel.X < centreX - Pixel.insidePixelNeighbours)
                    || (pixel.X > centreX + Pixel.insidePixelNeighbours)
                    || (pixel.Y < centreY - Pixel.insidePixelNeighbours)
                    || (pixel.Y > centreY + Pixel.insidePixelNeighbours))
                {
                    pixel.Type = PixelType.Edge;
                }
            }
        }
        
        return new Cluster(id, x, y, time, size, energy, physical, particle, pixels);
    }
}
