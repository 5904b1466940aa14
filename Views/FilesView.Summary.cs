/*
 * A window that exposes File entries as an observable collection, so bound lists follow additions
 * and removals.
 */
using System.Collections.ObjectModel;
using System.Windows;
using AlraRio.Models;

namespace AlraRio.Views
{
    /// <summary>
    /// Interaction logic for FilesView.xaml
    /// </summary>
    public partial class FilesView : Window
    {
    }
}
