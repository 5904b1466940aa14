using System.Runtime.CompilerServices;
using System.Windows;
using AlraRio.Models;
using AlraRio.Views;
using System.IO;
using File = AlraRio.Models.File;

namespace AlraRio;
public partial class MainWindow : Window
{
}
