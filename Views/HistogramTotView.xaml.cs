/*
 * Configures the ToT histogram plot with a title, axis labels, an upper-right legend, and black
 * zero lines. Unlike the other histograms, its y-axis counts pixels rather than clusters.
 */
using System.Windows.Controls;

namespace AlraRio.Views;

public partial class HistogramTotView : UserControl
{
    public HistogramTotView()
    {
        InitializeComponent();

        PlotView.Plot.Title(@"Time over Threshold (ToT) Histogram");
        PlotView.Plot.XLabel(@"ToT (-)");
        PlotView.Plot.YLabel(@"Normalized Pixel Count (%)");

        PlotView.Plot.Legend(true, ScottPlot.Alignment.UpperRight);

        PlotView.Plot.AddHorizontalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
        PlotView.Plot.AddVerticalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
    }
}
