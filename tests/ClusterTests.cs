/*
 * Loads sample_clusters.txt once and checks the figures computed for a plus-shaped cluster and a
 * line-shaped cluster, and where Cluster.Create draws the line on energy.
 */
using System;
using System.Collections.Generic;
using AlraRio.Models;
using Xunit;

namespace AlraRio.Tests;

public class ClusterTests
{
    /// <summary>
    /// Shared by every test, so the tests rely on the file's order: index 0 is the plus and index 2
    /// is the line.
    /// </summary>
    private static readonly List<Cluster> Clusters = Data.Load("sample_clusters.txt").Clusters;

    [Fact]
    public void Figures_OfAPlusShape_CountTheSurroundedPixelAsInside()
    {
        var plus = Clusters[0];

        Assert.Equal(0.2, plus.FillRatio, 10);
        Assert.Equal(2.0 / 5, plus.Linearity, 10);
        Assert.Equal(23.4, plus.AverageTot, 10);
        Assert.Equal(Math.Sqrt(423.2 / 4), plus.StandardDeviation, 10);
        // The third pixel is the centre of the plus, which counts as Inside.
        Assert.Equal(PixelType.Inside, plus.Pixels[2].Type);
    }

    [Fact]
    public void Figures_OfAClusterBelowTheNeighbourThreshold_HaveOnlyEdges()
    {
        var line = Clusters[2];

        Assert.Equal(0, line.FillRatio);
        Assert.Equal(2.0 / 3, line.Linearity, 10);
    }

    [Fact]
    public void Create_GivesNullForNegativeEnergy()
    {
        var pixels = new List<Pixel> { new Pixel(1, 1, 5) };

        // The cut-off is at zero: -0.5 gives null, while an energy of exactly 0 still makes a
        // cluster.
        Assert.Null(Cluster.Create(1, 1, 1, 0, 1, -0.5, ClusterType.DOT, RadiationType.BETA, pixels));
        Assert.NotNull(Cluster.Create(1, 1, 1, 0, 1, 0, ClusterType.DOT, RadiationType.BETA, pixels));
    }
}
