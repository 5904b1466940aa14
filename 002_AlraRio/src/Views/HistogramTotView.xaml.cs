/*
 * Code-behind that adds nothing beyond loading the control's XAML layout when the constructor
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
        public HistogramTotView()
        {
            InitializeComponent();
        }
    }
}
