/*
 * Configures the fill-ratio histogram plot with a title, axis labels, a legend in the upper right,
 * and black reference lines through zero on both axes. The constructor adds no data series.
 */
using System.Windows.Controls;

namespace AlraRio.Views;

public partial class HistogramFillRatioView : UserControl
{
    public HistogramFillRatioView()
    {
        InitializeComponent();

        PlotView.Plot.Title(@"Fill Ratio Histogram");
        PlotView.Plot.XLabel(@"Fill Ratio (inside pixels / total pixels);");
        PlotView.Plot.YLabel(@"Normalized Cluster Count (%)");

        PlotView.Plot.Legend(true, ScottPlot.Alignment.UpperRight);

        PlotView.Plot.AddHorizontalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
        PlotView.Plot.AddVerticalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
    }
}
