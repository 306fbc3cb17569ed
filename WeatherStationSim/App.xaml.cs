using System.Windows;

namespace WeatherStationSim;

public partial class App : Application { }
