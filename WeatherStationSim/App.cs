using System.Text.Json;
using Microsoft.Azure.Devices.Client;
using Microsoft.Azure.Devices.Shared;
using System.Windows;
using System.Collections.Concurrent;
namespace WeatherStationSim
{
    public partial class App : System.Windows.Application
    {
    } //our class for our app
}
