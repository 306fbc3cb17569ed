/*
 * Part of the main window class, holding an empty async handler.
 */
using System.Windows;

namespace WeatherStationSim;

public partial class MainWindow : Window
{
    /// <summary>
    /// Being async void, callers cannot await it.
    /// </summary>
    private async void Window_Loaded(object? sender, RoutedEventArgs e)
    {
    }
}
