using System.Windows;

namespace AlraRio;

public partial class App : Application
{
}
