// Stand-in for ScottPlot 4's WPF control: holds a Plot and draws nothing, as rendering is not rebuilt.
using System.Windows.Controls;

namespace ScottPlot;

public class WpfPlot : UserControl
{
    public Plot Plot { get; } = new();
}
