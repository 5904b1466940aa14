using System.Windows;
using System.Windows.Controls;
using AlraRio.Views;
using Microsoft.Win32;
using AlraRio.Models;
using ScottPlot;

namespace AlraRio
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
    }

}
