/*
 * Code-behind that loads the control's XAML layout and labels its plot when the constructor
 * runs.
 */
using System.Windows;
using System.Windows.Controls;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for HistogramTotView.xaml
    /// </summary>
    public partial class HistogramTotView : UserControl
    {
    }
}
