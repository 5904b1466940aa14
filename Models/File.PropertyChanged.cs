/*
 * Tells bindings when Show changes, so the Files list's checkboxes follow Show All and Hide All.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Numerics;
using ScottPlot;

namespace AlraRio.Models;

public partial class File : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
