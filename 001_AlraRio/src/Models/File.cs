/*
 * Wraps one loaded Data with a visibility flag and turns its clusters' figures into fixed-bin
 * histograms for six plots. InitializeHistograms computes each figure for every cluster, passes
 * the values through Histogram and adds only the counts to the matching plot.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Numerics;
using ScottPlot;
using ScottPlot.Plottables;

namespace AlraRio.Models;

public partial class File
{
    public Data Data { get; }
    public int ClusterCount => Data.Clusters.Count;
    /// <summary>
    /// Writing this field directly bypasses the OnPropertyChanged call made by the Show setter.
    /// </summary>
    public bool _show;

    public bool Show
    {
        get => _show;
        set
        {
            _show = value;
            OnPropertyChanged();
        }
    }
    
    
    /// <summary>
    /// Expects at least six plots in this order: mean Tot, energy, size, fill ratio, linearity,
    /// standard deviation; the returned bin edges are dropped.
    /// </summary>
    public void InitializeHistograms(List<WpfPlot> histograms)
    {
        histograms[0].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.AverageTot)).yValues);
        histograms[1].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.Energy)).yValues);
        histograms[2].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.Size)).yValues);
        histograms[3].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.FillRatio)).yValues);
        histograms[4].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.Linearity)).yValues);
        histograms[5].plt.AddHistogram(Histogram(Data.Clusters.Select(x => x.StandardDeviation)).yValues);
    }

    /// <summary>
    /// Bins are fixed: centres come from DataGen.Range(0, 100, 10), edges lie 5 either side, and
    /// each bin is closed below and open above.
    /// </summary>
    public static (double[] yValues, double[] binEdges) Histogram<TX>(IEnumerable<TX> values) where TX : unmanaged, IComparable, IConvertible, IEquatable<TX>
    {
        double lower = 0;
        double upper = 100;
        double stepSize = 10;

        double[] binCenters = ScottPlot.DataGen.Range(lower, upper, stepSize);
        double[] xValues = new double[binCenters.Length];
        List<double> binValues = new List<double>();

        foreach (TX item in values)
        {
            binValues.Add(Convert.ToDouble(item));
        }

        double[] binEdges = new double[binCenters.Length + 1];
        for (int i = 0; i < binCenters.Length; i++)
        {
            binEdges[i] = binCenters[i] - stepSize/2;
        }
        binEdges[^1] = binCenters[^1] + stepSize / 2;

        // Values outside the edges, NaN and infinities are not counted; 12.3 lands in [5, 15), the
        // bin centred on 10.
        foreach (double value in binValues)
        {
            for (int j = 0; j < binEdges.Length - 1; j++)
            {
                if (value >= binEdges[j] && value < binEdges[j + 1])
                {
                    xValues[j]++;
                }
            }
        }

        return (xValues, binEdges);
    }
    
   
    /// <summary>
    /// Equality follows Data equality, so two File objects are equal only when they share one
    /// Clusters list.
    /// </summary>
    public override bool Equals(object obj) => obj is File file && Data == file.Data;
    public override int GetHashCode() => HashCode.Combine(Data, Data);
    public static bool operator==(File file1, File file2) => file1.Equals(file2);
    public static bool operator!=(File file1, File file2) => !file1.Equals(file2);

}
