/*
 * Window listing the loaded data files and letting the user add more or show or hide all of them.
 * It works on the collection and plot list handed in by its creator. A file added here is
 * therefore registered at once with those same histograms.
 */
using AlraRio.Models;
using Microsoft.Win32;
using ScottPlot;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using MFile = AlraRio.Models.File;

namespace AlraRio.Views;

public partial class FilesView : Window
{
    public ObservableCollection<MFile> Files { get; }
    private readonly List<WpfPlot> _histograms;
    public FilesView(ObservableCollection<MFile> files, List<WpfPlot> histograms)
    {
        // Set before InitializeComponent so that XAML bindings to Files resolve against this
        // window.
        DataContext = this;

        Files = files;
        _histograms = histograms;

        InitializeComponent();
    }

    private void ButtonUploadFile_Click(object sender, RoutedEventArgs e)
    {
        OpenFileDialog fileDialog = new()
        {
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            Filter = "Text|*.txt|All|*.*",
        };

        if (fileDialog.ShowDialog() == true)
        {
            var newFile = new MFile(fileDialog.FileName);
            // The duplicate check uses File's equality, so picking a file that is already loaded
            // does nothing.
            if (!Files.Contains(newFile))
            {
                Files.Add(newFile);
                newFile.InitializeHistograms(_histograms);
            }
        }

    }

    private void ButtonShowAll_Click(object sender, RoutedEventArgs e)
    {
        // Sets the Show flag on each file; what that flag changes is decided by File.
        foreach (var file in Files)
        {
            file.Show = true;
        }
    }

    private void ButtonHideAll_Click(object sender, RoutedEventArgs e)
    {
        foreach (var file in Files)
        {
            file.Show = false;
        }
    }
}
