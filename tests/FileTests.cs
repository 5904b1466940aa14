/*
 * Runs File against sample_clusters.txt. GetDatasetHistogram turns a plot label into values.
 * File.Histogram turns values into bins and bar heights. File equality and ToString follow the
 * path.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Xunit;
using File = AlraRio.Models.File;

namespace AlraRio.Tests;

public class FileTests
{
    [Fact]
    public void GetDatasetHistogram_GivesTheValuesForEachPlotLabel()
    {
        var file = new File("sample_clusters.txt");

        // Labels must match exactly, including the trailing semicolon. One value per cluster, in
        // file order.
        Assert.Equal(new[] { 0.2, 1.0 / 9, 0 }, file.GetDatasetHistogram("Fill Ratio (inside pixels / total pixels);"));
        Assert.Equal(file.Data.Clusters.Select(c => c.Linearity), file.GetDatasetHistogram("Linearity (cluster width / total pixels);"));
        Assert.Equal(new[] { 5.0, 9, 3 }, file.GetDatasetHistogram("Size (pixels)"));
        // ToT flattens the pixels of all clusters in order: 5 + 9 + 3 = 17 values, ending with the
        // third cluster's last pixel, 10.
        var tots = file.GetDatasetHistogram("ToT (-)").ToList();
        Assert.Equal(17, tots.Count);
        Assert.Equal((14, 10), (tots[0], tots[^1]));
        Assert.Equal(file.Data.Clusters[0].StandardDeviation / 23.4, file.GetDatasetHistogram("Coefficient of Variation (-);").First(), 10);
        // A label with no mapping throws rather than returning an empty list.
        Assert.Throws<ArgumentException>(() => file.GetDatasetHistogram("Energy"));
    }

    [Fact]
    public void Histogram_BinsAsManyAsValues_WithTheMaximumInTheLastBin_AndPeakOne()
    {
        // With values 1, 2, 2 and 3, four bins of 0.5 start at 1. The counts are 1, 0, 2 and 1,
        // with 3 at the maximum landing in the last bin. The heights are scaled so the tallest bar
        // is 1.
        var (baseLeftPoints, barHeights) = File.Histogram(new[] { 1.0, 2, 2, 3 });

        Assert.Equal(new[] { 1, 1.5, 2, 2.5 }, baseLeftPoints);
        Assert.Equal(new[] { 0.5, 0, 1, 0.5 }, barHeights);
    }

    [Fact]
    public void Files_AreTheSameWhenTheirPathIs()
    {
        var files = new ObservableCollection<File> { new File("sample_clusters.txt") };
        var copy = Path.Combine(Path.GetTempPath(), "sample_clusters_copy.txt");
        // The copy has the same content but a different path, so it must not match.
        System.IO.File.Copy("sample_clusters.txt", copy, true);

        Assert.Contains(new File("sample_clusters.txt"), files);
        Assert.DoesNotContain(new File(copy), files);
        Assert.Equal("sample_clusters", files[0].ToString());
    }
}
