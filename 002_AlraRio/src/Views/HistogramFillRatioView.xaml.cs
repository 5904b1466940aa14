/*
 * A user control whose code-behind only loads its XAML layout, via InitializeComponent in the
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
        public HistogramFillRatioView()
        {
            InitializeComponent();
        }
    }
}
