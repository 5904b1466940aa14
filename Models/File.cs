/*
 * Wraps one loaded Data set and draws its clusters on a list of WPF plots. InitializeHistograms
 * must be called before Show is set, because it stores the plots and adds one bar series to each.
 * Setting Show to true colours each plot's bar series green and refreshes its heights, or builds a
 * new series from the x-axis label if the plot has none. Setting Show to false only makes the fill
 * transparent. Histogram does the binning and scales bar heights so the tallest bar is 1. Two File
 * objects are equal when their Data has the same path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ScottPlot;
using ScottPlot.Plottable;

namespace AlraRio.Models
{
    public partial class File
    {
        /// <summary>
        /// Backing value for Show: false until Show is first set, and written only after the plots
        /// have been updated.
        /// Writing this field directly bypasses the OnPropertyChanged call made by the Show setter.
        /// </summary>
        public bool _show = false;
        public Data Data { get; }
        public List<WpfPlot> Histograms { get; private set; }

        public File(string path)
        {
            Data = Data.Load(path);
        }

        public int ClusterCount => Data.Clusters.Count;

        public bool Show
        {
            get => _show;
            set
            {
                // Each plot is handled on its own, and only its first plottable whose exact
                // runtime type is BarPlot is used, so a subclass of BarPlot is not matched.
                if (value)
                    foreach (var histogram in Histograms)
                    {
                        //Settup histogram here;
                        if (histogram.Plot.GetPlottables().FirstOrDefault(x => x.GetType() == typeof(BarPlot)) is not BarPlot sp)
                        {
                            // With no bar series yet, the axes are rescaled and a series is built
                            // from whatever GetDatasetHistogram returns for the axis label; any
                            // exception leaves that plot without bars.
                            try
                            {
                                histogram.Plot.AxisAuto();
                                if (!string.IsNullOrEmpty(histogram.Plot.XAxis.AxisLabel.Label))
                                {
                                    var h = Histogram(GetDatasetHistogram(histogram.Plot.XAxis.AxisLabel.Label));
                                    var plottable = histogram.Plot.AddBar(h.barHeights, h.baseLeftPoints);
                                    // Alpha 26 of 255 gives a faint black outline, and the refresh
                                    // path below sets the same colours, so new and reused series
                                    // look alike.
                                    plottable.BorderColor = System.Drawing.Color.FromArgb(26, 0, 0, 0);
                                    plottable.FillColor = System.Drawing.Color.Green;
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // Colours are set before the try block, so a series hidden earlier by
                            // a transparent fill becomes visible again even if the refresh below
                            // throws.
                            sp.BorderColor = System.Drawing.Color.FromArgb(26, 0, 0, 0);
                            sp.FillColor = System.Drawing.Color.Green;
                            try
                            {
                                histogram.Plot.AxisAuto();
                                if (!string.IsNullOrEmpty(histogram.Plot.XAxis.AxisLabel.Label))
                                {
                                    var h = Histogram(GetDatasetHistogram(histogram.Plot.XAxis.AxisLabel.Label));
                                    // Positions and Values are replaced together, so the bar count
                                    // and bar positions both match the new histogram.
                                    sp.Positions = h.baseLeftPoints;
                                    sp.Values = h.barHeights;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                else
                    foreach (var histogram in Histograms)
                        if (histogram.Plot.GetPlottables().FirstOrDefault(x => x.GetType() == typeof(BarPlot)) is BarPlot sp)
                            sp.FillColor = System.Drawing.Color.Transparent;
                // Hiding changes only the fill of the first BarPlot, keeping its data and border,
                // so showing again reuses that series through the refresh path.
                _show = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The values of this file for the plot with the given x-axis label, as the views set them.
        /// </summary>
        public IEnumerable<double> GetDatasetHistogram(string label) => label switch
        {
            "Fill Ratio (inside pixels / total pixels);" => Data.Clusters.Select(x => x.FillRatio),
            "Linearity (cluster width / total pixels);" => Data.Clusters.Select(x => x.Linearity),
            "Size (pixels)" => Data.Clusters.Select(x => (double)x.Size),
            "ToT (-)" => Data.Clusters.SelectMany(x => x.Pixels).Select(x => (double)x.Tot),
            "Coefficient of Variation (-);" => Data.Clusters.Select(x => x.StandardDeviation / x.AverageTot),
            _ => throw new ArgumentException($"No values for the label {label}", nameof(label)),
        };

        /// <summary>
        /// The Files list shows each file by its name.
        /// </summary>
        public override string ToString() => Data.FileName;


        /// <summary>
        /// Each plot receives a bar series of this file's values for its own x-axis label.
        /// </summary>
        private void AddPropertyChangedHandlers(List<File> files)
        {
            foreach (var histogram in Histograms)
            {
                var h = File.Histogram(GetDatasetHistogram(histogram.Plot.XAxis.AxisLabel.Label));
                histogram.Plot.AddBar(h.barHeights, h.baseLeftPoints);
            }
        }

        public void InitializeHistograms(List<WpfPlot> histograms)
        {
            // The list is copied, so later changes to the caller's list do not change which plots
            // this file draws on; the plot objects themselves are the same instances.
            Histograms = histograms.Select(x => x).ToList();
            AddPropertyChangedHandlers(null);
        }    
        /// <summary>
        /// Splits the range from the minimum to the maximum value into as many bins as there are
        /// values, and returns the bin positions from histogram.Bins with heights scaled to a peak
        /// of 1. An empty input throws from Min.
        /// </summary>
        public static (double[] baseLeftPoints, double[] barHeights) Histogram<TX>(IEnumerable<TX> values) where TX : unmanaged, IComparable, IConvertible, IEquatable<TX>
        {
            // Get a histogram with the data
            ScottPlot.Statistics.Histogram histogram = new(Convert.ToDouble(values.Min()), Convert.ToDouble(values.Max()), values.Count());
            histogram.AddRange(values.Select(x => Convert.ToDouble(x)));
            double[] baseLeftPoints = histogram.Bins.Select(x => x).ToArray();

            // Accuracy of MakeIncrementalHistogram increases with bin count, so we add an extra bin
            double[] binnedValues = ScottPlot.Statistics.Common.MakeIncrementalHistogram(histogram.Counts, histogram.CountsFracCumul, values.Count() + 1);
            // Drops the last element, the extra one requested in the call above.
            double[] output = binnedValues[..^1];

            // Normalize height to 1
            double maxValue = output.Max();
            // Example: output {2, 4, 1} has a maximum of 4 and becomes {0.5, 1, 0.25}; if every
            // element is 0, each division gives NaN.
            double[] barHeights = output.Select(x => x / maxValue).ToArray();
            return (baseLeftPoints, barHeights);
        }

        public override bool Equals(Object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                File file = (File)obj;
                // Uses Data's operator, so two File objects are equal when their Data objects
                // share a FilePath, even if they were loaded separately.
                return (Data == file.Data);
            }
        }

        /// <summary>
        /// Hashes through Data, matching Equals, so equal File objects land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => Data.GetHashCode();

        public static bool operator ==(File file1, File file2)
        {
            // A null left side never calls Equals: two nulls are equal, and a null never equals an
            // instance.
            if (file1 is null)
                return file2 is null;
            return file1.Equals(file2);
        }

        public static bool operator !=(File file1, File file2)
        {
            return !(file1 == file2);
        }
    }
}
