using AlraRio.Models;
using AlraRio.Views;
using System.Windows;

namespace AlraRio;

public partial class App : Application
{
}
