using System.Windows.Controls;

namespace AlraRio.Views;

public partial class HistogramSizeView : UserControl
{
}
