/*
 * Configures the coefficient-of-variation histogram plot with a title, axis labels, a legend in
 * the upper right, and black reference lines through zero on both axes. The constructor adds no
 * data.
 */
using System.Windows.Controls;

namespace AlraRio.Views;

public partial class HistogramVariationView : UserControl
{
    public HistogramVariationView()
    {
        InitializeComponent();

        PlotView.Plot.Title(@"Variation Histogram");
        PlotView.Plot.XLabel(@"Coefficient of Variation (-);");
        PlotView.Plot.YLabel(@"Normalized Cluster Count (%)");

        PlotView.Plot.Legend(true, ScottPlot.Alignment.UpperRight);

        PlotView.Plot.AddHorizontalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
        PlotView.Plot.AddVerticalLine(0, System.Drawing.Color.Black, 1, ScottPlot.LineStyle.Solid);
    }
}
