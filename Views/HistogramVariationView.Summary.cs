/*
 * A user control whose constructor calls InitializeComponent to load its layout, then labels
 * its plot.
 */
using System.Windows;
using System.Windows.Controls;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for HistogramVariationView.xaml
    /// </summary>
    public partial class HistogramVariationView : UserControl
    {
    }
}
