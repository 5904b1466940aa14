// Stand-in for ScottPlot 4's WPF control: the Plot keeps its bar series and x-axis label; titles,
// legends, lines and axis limits only concern drawing, which is not rebuilt.
using System.Collections.Generic;
using System.Drawing;

namespace ScottPlot
{
    public enum Alignment { UpperRight }
    public enum LineStyle { Solid }

    public class AxisLabel
    {
        public string Label { get; set; }
    }

    public class Axis
    {
        public AxisLabel AxisLabel { get; } = new();
    }

    public class Plot
    {
        private readonly List<object> _plottables = new();
        public Axis XAxis { get; } = new();

        /// <summary>
        /// These have empty bodies in this stub, whereas ScottPlot 4 sets the title, y label and
        /// legend, adds line plottables (which GetPlottables then returns) and fits the axes.
        /// </summary>
        public void Title(string label) { }
        public void XLabel(string label) => XAxis.AxisLabel.Label = label;
        public void YLabel(string label) { }
        public void Legend(bool enable, Alignment location) { }
        public void AddHorizontalLine(double y, Color color, float width, LineStyle style) { }
        public void AddVerticalLine(double x, Color color, float width, LineStyle style) { }
        public void AxisAuto() { }

        public Plottable.BarPlot AddBar(double[] values, double[] positions)
        {
            var bar = new Plottable.BarPlot { Values = values, Positions = positions };
            _plottables.Add(bar);
            return bar;
        }

        public object[] GetPlottables() => _plottables.ToArray();
    }
}

namespace ScottPlot.Plottable
{
    public class BarPlot
    {
        public double[] Positions { get; set; }
        public double[] Values { get; set; }
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
    }
}
