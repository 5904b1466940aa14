/*
 * A user control with no logic of its own: the constructor just builds its XAML-defined content.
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
        public HistogramSizeView()
        {
            InitializeComponent();
        }
    }
}
