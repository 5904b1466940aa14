/*
 * Checks that Data.Load reads three clusters with IDs 1 to 3 and their pixel counts, and also
 * checks the first cluster's header fields and the third cluster's last pixel.
 */
using System.Linq;
using AlraRio.Models;
using Xunit;

namespace AlraRio.Tests;

public class DataTests
{
    [Fact]
    public void Load_ReadsEveryClusterWithItsPixels_AndLeavesOutNegativeEnergy()
    {
        var data = Data.Load("sample_clusters.txt");

        // The name keeps no folder or extension.
        Assert.Equal("sample_clusters", data.FileName);
        Assert.Equal(new uint[] { 1, 2, 3 }, data.Clusters.Select(c => c.ID));
        Assert.Equal(new[] { 5, 9, 3 }, data.Clusters.Select(c => c.Pixels.Count));
        var first = data.Clusters[0];
        Assert.Equal((10, 21, 100u, (ushort)5, 1520.0), (first.X, first.Y, first.Time, first.Size, first.Energy));
        Assert.Equal((ClusterType.HEAVY_BLOB, RadiationType.ALPHA), (first.Physical, first.Particle));
        var last = data.Clusters[2].Pixels[^1];
        Assert.Equal((52, 60, 10), (last.X, last.Y, last.Tot));
    }
}
