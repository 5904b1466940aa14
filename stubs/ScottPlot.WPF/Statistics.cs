// Stand-in for ScottPlot 4's WPF control: the histogram arithmetic that File.Histogram relies on.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScottPlot.Statistics;

public class Histogram
{
    private readonly double _min;
    private readonly double _max;
    private readonly double _binSize;

    /// <summary>Left edge of each of the equal bins spanning min to max.</summary>
    public double[] Bins { get; }
    public double[] Counts { get; }
    /// <summary>Fraction of all counted values that lie in each bin or the ones before it.</summary>
    public double[] CountsFracCumul
    {
        get
        {
            double total = Counts.Sum();
            double running = 0;
            return Counts.Select(count => (running += count) / total).ToArray();
        }
    }

    public Histogram(double min, double max, int binCount)
    {
        _min = min;
        _max = max;
        _binSize = (max - min) / binCount;
        Bins = Enumerable.Range(0, binCount).Select(i => min + i * _binSize).ToArray();
        Counts = new double[binCount];
    }

    /// <summary>Values outside min..max are not counted; a value equal to max falls in the last bin.</summary>
    public void AddRange(IEnumerable<double> values)
    {
        foreach (double value in values)
        {
            if (value == _max)
                Counts[^1]++;
            else if (value >= _min && value < _max)
                // Rounding may carry a value just below max past the last bin.
                Counts[Math.Min((int)((value - _min) / _binSize), Counts.Length - 1)]++;
        }
    }
}

public static class Common
{
    /// <summary>
    /// Height of each of binCount bins: the rise of the cumulative fraction over that bin, so bins
    /// past the last count rise by 0.
    /// </summary>
    public static double[] MakeIncrementalHistogram(double[] counts, double[] countsFracCumul, int binCount)
    {
        double[] heights = new double[binCount];
        for (int i = 0; i < binCount && i < counts.Length; i++)
            heights[i] = countsFracCumul[i] - (i == 0 ? 0 : countsFracCumul[i - 1]);
        return heights;
    }
}
