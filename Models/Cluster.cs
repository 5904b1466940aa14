/*
 * Immutable record of one detected cluster of pixels, plus shape and signal measures computed once
 * at construction. Create returns null for negative energy. Otherwise the constructor computes the
 * mean ToT, then the fill ratio, linearity and ToT spread, in a fixed order. The fill ratio step
 * also tags each pixel as Inside or Edge, and linearity reads those tags. The spread step uses the
 * mean already stored.
 */
using System.Collections.Generic;
using System.Linq;

namespace AlraRio.Models;

public partial class Cluster
{
    public uint ID { get; }
    public ushort X { get; }
    public ushort Y { get; }
    public uint Time { get; }
    public ushort Size { get; }
    public double Energy { get; }
    public ClusterType Physical {  get; }
    public RadiationType Particle { get; }

    public List<Pixel> Pixels { get; }

    public double AverageTot { get; }
    public double FillRatio { get; }
    public double Linearity { get; }
    public double StandardDeviation { get; }

    private Cluster(uint id, ushort x, ushort y, uint time, ushort size, double energy, ClusterType physical, RadiationType particle, List<Pixel> pixels)
    {
        ID = id;
        X = x;
        Y = y;
        Time = time;
        Size = size;
        Energy = energy;
        Physical = physical;
        Particle = particle;
        Pixels = pixels;

        // Must come before GetDeviation, which reads AverageTot. GetLinearity must come after
        // GetFillRatio because it only looks at the pixels tagged Edge there.
        AverageTot = Pixels.Average(p => p.Tot);
        FillRatio = GetFillRatio();
        Linearity = GetLinearity();
        StandardDeviation = GetDeviation();
    }
    public static Cluster? Create(uint id, ushort x, ushort y, uint time, ushort size, double energy, ClusterType physical, RadiationType particle, List<Pixel> pixels)
    {
        if (energy < 0) return null;
        return new(id, x, y, time, size, energy, physical, particle, pixels);
    }

    /// <summary>
    /// Marks a pixel Inside when enough of its neighbours also belong to the cluster, and returns
    /// the Inside share of all pixels.
    /// </summary>
    private double GetFillRatio()
    {
        // Compares the Size value passed in, not Pixels.Count. A cluster that is too small is
        // tagged all Edge and gets ratio 0.
        if (Size < Pixel.insidePixelNeighbours)
        {
            Pixels.ForEach(p => p.Type = PixelType.Edge);
            return 0;
        }

        var minX = Pixels[0].X;
        var maxX = minX;
        var minY = Pixels[0].Y;
        var maxY = minY;

        for (int i = 1; i < Pixels.Count; i++)
        {
            var p = Pixels[i];
            minX = p.X < minX ? p.X : minX;
            maxX = p.X > maxX ? p.X : maxX;
            minY = p.Y < minY ? p.Y : minY;
            maxY = p.Y > maxY ? p.Y : maxY;
        }

        var width = (maxX - minX + 1);
        var height = (maxY - minY + 1);

        // Grid over the bounding box; each cell counts how many cluster pixels lie next to it.
        // Example: a full 3×3 block with only side neighbours gives the centre 4, each side middle
        // 3 and each corner 2.
        var neighbours = new byte[width, height];
        foreach (var p in Pixels)
        {
            var newX = p.X - minX;
            var newY = p.Y - minY;

            AddPixel(ref neighbours, newX, newY, width, height);
        }

        var inside = 0;
        var outside = 0;
        foreach (var p in Pixels)
        {
            var newX = p.X - minX;
            var newY = p.Y - minY;

            if (neighbours[newX, newY] >= Pixel.insidePixelNeighbours)
            {
                inside++;
                p.Type = PixelType.Inside;
            }
            else
            {
                outside++;
                p.Type = PixelType.Edge;
            }
        }
        return (double)inside / (inside + outside);
    }
    /// <summary>
    /// Adds one to each neighbour cell of (x, y). Diagonal cells count only when
    /// Pixel.checkCornerNeighbours is set.
    /// </summary>
    private static void AddPixel(ref byte[,] neighbours, int x, int y, int width, int height)
    {
        TryIncrement(ref neighbours, x, y - 1, width, height);
        TryIncrement(ref neighbours, x, y + 1, width, height);

        TryIncrement(ref neighbours, x - 1, y, width, height);
        TryIncrement(ref neighbours, x + 1, y, width, height);

        if (Pixel.checkCornerNeighbours)
        {
            TryIncrement(ref neighbours, x - 1, y - 1, width, height);
            TryIncrement(ref neighbours, x - 1, y + 1, width, height);
            TryIncrement(ref neighbours, x + 1, y - 1, width, height);
            TryIncrement(ref neighbours, x + 1, y + 1, width, height);
        }
    }
    private static void TryIncrement(ref byte[,] array, int x, int y, int width, int height)
    {
        // Drops neighbours outside the bounding box, which by construction hold no cluster pixel.
        if (x >= 0 && x < width && y >= 0 && y < height)
        {
            array[x, y]++;
        }
    }
    /// <summary>
    /// Longest straight distance between any two Edge pixels, divided by the total pixel count.
    /// Example: Edge pixels at (0,0) and (3,4) give sqrt(25) = 5, so a 10-pixel cluster scores 0.5.
    /// Fewer than two Edge pixels give 0.
    /// </summary>
    private double GetLinearity()
    {
        var edges = Pixels.FindAll(p => p.Type == PixelType.Edge);
        if (edges.Count <= 1)
        {
            return 0;
        }

        var x = new List<Pixel>();
        var longest = 0;
        foreach (var p0 in edges)
        {
            // Adding p0 before the inner loop excludes it and every earlier pixel, so each pair is
            // measured once and no pixel is paired with itself.
            x.Add(p0);
            foreach (var p1 in edges.Except(x))
            {
                var deltaX = p1.X - p0.X;
                var deltaY = p1.Y - p0.Y;
                // Squared distance kept as an int; the square root is taken once, at the end.
                var distance = deltaX * deltaX + deltaY * deltaY;
                longest = distance > longest ? distance : longest;
            }
        }
        var longestDistance = System.Math.Pow(longest, 0.5);
        return longestDistance / Pixels.Count;
    }
    /// <summary>
    /// Sample standard deviation of pixel ToT, dividing by n − 1. Example: ToT values 2 and 4 give
    /// mean 3, squared sum 2, and sqrt(2/1) ≈ 1.41. A single pixel returns 0, which avoids dividing
    /// by zero.
    /// </summary>
    private double GetDeviation()
    {
        if (Pixels.Count <= 1)
        {
            return 0;
        }

        var sum = Pixels.Select(p => (p.Tot - AverageTot) * (p.Tot - AverageTot)).Sum();
        return System.Math.Pow(sum / (Pixels.Count - 1), 0.5);
    }
}
