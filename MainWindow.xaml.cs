/*
 * Main window that gathers cluster data files and switches between five histogram plots. The
 * constructor creates the shared file collection and the list of plot controls, and opens a
 * console. It then loads whichever of a fixed set of candidate data files exist on disk,
 * registering each one with every histogram. The files window receives the same collection and
 * plot list, so files loaded there feed the same plots. Each Selected handler leaves exactly one
 * histogram visible, and closing the window releases the console.
 */
using AlraRio.Models;
using AlraRio.Views;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace AlraRio;

public partial class MainWindow : Window
{
    #region Win32
    /// <summary>
    /// Native console calls: AllocConsole gives this GUI process a console window for text output,
    /// and FreeConsole detaches it when the window closes.
    /// </summary>
    [DllImport("Kernel32")]
    private static extern void AllocConsole();
    [DllImport("Kernel32")]
    private static extern void FreeConsole();
    #endregion Win32
    /// <summary>
    /// Passed by reference to every FilesView instance, so a file added from either window appears
    /// in both.
    /// </summary>
    private readonly ObservableCollection<File> _files;
    private readonly List<ScottPlot.WpfPlot> _histograms;
    public MainWindow()
    {
        InitializeComponent();

        _files = new ObservableCollection<File>();
        // The order here is the order in which the plot controls are passed to
        // File.InitializeHistograms. The list is built after InitializeComponent because the named
        // controls only exist from then on.
        _histograms = new List<ScottPlot.WpfPlot> { HistogramFillRatio.PlotView, HistogramLinearity.PlotView, HistogramSize.PlotView, HistogramTot.PlotView, HistogramVariation.PlotView };
        
        AllocConsole();

        var files = new List<string>
        {
            "He_clus_0deg.txt", "He_clus_45deg.txt", "He_clus_60deg.txt"
        };

        var paths = new List<string>
        {
            @"C:\Users\analyst1\source\repos\C_TIMEPIX\timepix",
            @"C:\Users\analyst2\Desktop\C_TIMEPIX",
            @"C:\Users\analyst3\Documents\Predmety\Bakalarky\Analyza_Data",
        };

        // Every directory is combined with every file name, giving 3 × 3 = 9 candidate paths; a
        // candidate that does not exist is skipped silently.
        var all = new List<string>();
        foreach (var path in paths)
        {
            foreach (var file in files)
            {
                all.Add($@"{path}\{file}");
            }
        }

        foreach (var s in all)
        {
            if (System.IO.File.Exists(s))
            {
                var newFile = new File(s);
                // Contains relies on File's equality, so a file that compares equal to one already
                // loaded is neither added again nor drawn a second time on the plots.
                if (!_files.Contains(newFile))
                {
                    _files.Add(newFile);
                    newFile.InitializeHistograms(_histograms);
                }
            }
        }
    }
    private void ButtonViewFile_Click(object sender, RoutedEventArgs e)
    {
        // Each click opens a new window, and every such window shares this collection and plot
        // list.
        var filesView = new FilesView(_files, _histograms);
        filesView.Show();
    }
    /// <summary>
    /// Guards the Selected handlers, because a selection event raised before all five named
    /// controls are assigned would otherwise dereference null.
    /// </summary>
    private bool HistogramsInitialized() => HistogramFillRatio is not null &&
                                            HistogramLinearity is not null &&
                                            HistogramSize is not null &&
                                            HistogramTot is not null &&
                                            HistogramVariation is not null;
    /// <summary>
    /// Each of the five handlers makes its own histogram Visible and the other four Hidden. Hidden
    /// keeps the layout space, unlike Collapsed.
    /// </summary>
    private void HistogramFillRatio_Selected(object sender, RoutedEventArgs e)
    {
        if (HistogramsInitialized())
        {
            HistogramFillRatio.Visibility = Visibility.Visible;
            HistogramLinearity.Visibility = Visibility.Hidden;
            HistogramSize.Visibility = Visibility.Hidden;
            HistogramTot.Visibility = Visibility.Hidden;
            HistogramVariation.Visibility = Visibility.Hidden;
        }
    }
    private void HistogramLinearity_Selected(object sender, RoutedEventArgs e)
    {
        if (HistogramsInitialized())
        {
            HistogramFillRatio.Visibility = Visibility.Hidden;
            HistogramLinearity.Visibility = Visibility.Visible;
            HistogramSize.Visibility = Visibility.Hidden;
            HistogramTot.Visibility = Visibility.Hidden;
            HistogramVariation.Visibility = Visibility.Hidden;
        }
    }
    private void HistogramSize_Selected(object sender, RoutedEventArgs e)
    {
        if (HistogramsInitialized())
        {
            HistogramFillRatio.Visibility = Visibility.Hidden;
            HistogramLinearity.Visibility = Visibility.Hidden;
            HistogramSize.Visibility = Visibility.Visible;
            HistogramTot.Visibility = Visibility.Hidden;
            HistogramVariation.Visibility = Visibility.Hidden;
        }
    }
    private void HistogramTot_Selected(object sender, RoutedEventArgs e)
    {
        if (HistogramsInitialized())
        {
            HistogramFillRatio.Visibility = Visibility.Hidden;
            HistogramLinearity.Visibility = Visibility.Hidden;
            HistogramSize.Visibility = Visibility.Hidden;
            HistogramTot.Visibility = Visibility.Visible;
            HistogramVariation.Visibility = Visibility.Hidden;
        }
    }
    private void HistogramVariation_Selected(object sender, RoutedEventArgs e)
    {
        if (HistogramsInitialized())
        {
            HistogramFillRatio.Visibility = Visibility.Hidden;
            HistogramLinearity.Visibility = Visibility.Hidden;
            HistogramSize.Visibility = Visibility.Hidden;
            HistogramTot.Visibility = Visibility.Hidden;
            HistogramVariation.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// Pairs with the AllocConsole call in the constructor.
    /// </summary>
    private void Window_Closed(object sender, EventArgs e) => FreeConsole();
}
