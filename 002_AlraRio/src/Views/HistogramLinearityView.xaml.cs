/*
 * Code-behind for a user control; the constructor's only work is loading the XAML-defined layout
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
        public HistogramLinearityView()
        {
            InitializeComponent();
        }
    }
}
