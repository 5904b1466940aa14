/*
 * Window holding loaded File objects in an observable collection that starts empty.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using AlraRio.Models;

namespace AlraRio.Views;

public partial class FilesView : Window
{
}
