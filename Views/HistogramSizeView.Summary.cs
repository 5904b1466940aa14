/*
 * A user control whose constructor builds its XAML-defined content and labels its plot.
 */
using System.Windows;
using System.Windows.Controls;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for HistogramSizeView.xaml
    /// </summary>
    public partial class HistogramSizeView : UserControl
    {
    }
}
