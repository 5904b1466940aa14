/*
 * A user control whose code-behind loads its XAML layout and labels its plot, both in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for HistogramFillRatioView.xaml
    /// </summary>
    public partial class HistogramFillRatioView : UserControl
    {
    }
}
