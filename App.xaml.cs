using System.Windows;

namespace AlraRio;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
