/*
 * Configures the cluster size histogram plot with a title, axis labels, an upper-right legend, and
 * black reference lines through zero on both axes. The constructor adds no data series.
 */
using System.Windows.Controls;

namespace AlraRio.Views;

public partial class HistogramSizeView : UserControl
{
    public HistogramSizeView()
    {
        InitializeComponent();

        PlotView.Plot.Title(@"Cluster Size Histogram");
        PlotView.Plot.XLabel(@"Size (pixels)");
        PlotView.Plot.YLabel(@"Normalized Cluster Count (%)");

        PlotView.Plot.Legend(true, ScottPlot.Alignment.UpperRight);

        PlotView.Plot.AddHorizontalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
        PlotView.Plot.AddVerticalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
    }
}
