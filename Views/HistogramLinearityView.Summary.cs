/*
 * Code-behind for a user control; the constructor labels the plot of the XAML-defined layout, loaded
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for HistogramLinearityView.xaml
    /// </summary>
    public partial class HistogramLinearityView : UserControl
    {
    }
}
