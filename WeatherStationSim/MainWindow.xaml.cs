/*
 * Simulates a weather station that registers through the Azure Device Provisioning Service and
 * then sends random readings to the IoT hub it is assigned. The constructor starts DataSender on a
 * new thread. DataSender provisions with a symmetric key, creates a DeviceClient for the assigned
 * hub, and then loops, generating, displaying and sending one reading per pass. Controls are
 * updated through the application dispatcher because this work runs off the UI thread. The
 * deviceClient field is set only after an Assigned registration.
 */
using Microsoft.Azure.Devices.Client;
using Microsoft.Azure.Devices.Provisioning.Client;
using Microsoft.Azure.Devices.Provisioning.Client.Transport;
using Microsoft.Azure.Devices.Shared;
using System;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace WeatherStationSim
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        string IOTHUB_DEVICE_DPS_ENDPOINT = "global.azure-devices-provisioning.net";
        string IOTHUB_DEVICE_DPS_ID_SCOPE = "<your-id-scope>";
        string IOTHUB_DEVICE_DPS_DEVICE_ID = "WeatherStation1";
        string IOTHUB_DEVICE_DPS_DEVICE_KEY = "<your-device-key>";
        /// <summary>
        /// The model ID goes both into the provisioning payload and into the hub client options.
        /// </summary>
        const string ModelId = "dtmi:weather:WeatherStation_6ni;1";

        DeviceClient deviceClient;

        public MainWindow()
        {
            InitializeComponent();
            // Running DataSender on its own thread keeps provisioning and the endless send loop
            // out of window construction.
            Thread tMessageSender = new Thread(DataSender);
            tMessageSender.Start();
        }

        async void DataSender()
        {
            SecurityProvider securityProvider = new SecurityProviderSymmetricKey(IOTHUB_DEVICE_DPS_DEVICE_ID, IOTHUB_DEVICE_DPS_DEVICE_KEY, null);

            // MQTT is tried over TCP first, falling back to MQTT over WebSocket.
            ProvisioningTransportHandler mqttTransportHandler = new ProvisioningTransportHandlerMqtt(TransportFallbackType.TcpWithWebSocketFallback);
            ProvisioningDeviceClient pdc = ProvisioningDeviceClient.Create(IOTHUB_DEVICE_DPS_ENDPOINT, IOTHUB_DEVICE_DPS_ID_SCOPE, securityProvider, mqttTransportHandler);

            // With the model ID above, the payload is { "modelId":
            // "dtmi:weather:WeatherStation_6ni;1" }; the doubled braces in the interpolated string
            // become literal braces.
            ProvisioningRegistrationAdditionalData provAdditionalData = new ProvisioningRegistrationAdditionalData
            {
                JsonData = $"{{ \"modelId\": \"{ModelId}\" }}",
            };


            DeviceRegistrationResult result;
            try
            {
                result = await pdc.RegisterAsync(provAdditionalData);
            }
            catch (Exception ex)
            {
                // A registration that fails, as on a network error, is shown and nothing is sent.
                Application.Current.Dispatcher.Invoke(() => txtStatus.Content = "Registration failed: " + ex.Message);
                return;
            }

            // Only an assigned registration names a hub; a wrong scope or key leaves none.
            if (result.Status != ProvisioningRegistrationStatusType.Assigned)
            {
                Application.Current.Dispatcher.Invoke(() => txtStatus.Content = "Registration failed: " + result.Status);
                return;
            }

            // The hub is authenticated with the device ID returned by provisioning and the same
            // key used to register.
            DeviceAuthenticationWithRegistrySymmetricKey auth = new(result.DeviceId, IOTHUB_DEVICE_DPS_DEVICE_KEY);
            ClientOptions options = new()
            {
                ModelId = ModelId
            };

            deviceClient = DeviceClient.Create(result.AssignedHub, auth,TransportType.Mqtt, options);

            Random rnd = new Random();
            while (true)
            {
                // Random.Next excludes its upper bound, so temperature is a whole number from -40
                // to 60 and humidity from 0 to 99. Pressure is 98 plus up to 6.5, so it ranges
                // from 98 up to just under 104.5.
                double _temprature = rnd.Next(-40, 61);
                double _humidity = rnd.Next(0, 100);
                double _pressure = 98 + rnd.NextDouble()*6.5;
              
                Application.Current.Dispatcher.Invoke(() => txtTemp.Text = _temprature.ToString());
                Application.Current.Dispatcher.Invoke(() => txtHumidity.Text = _humidity.ToString());
                Application.Current.Dispatcher.Invoke(() => txtPressure.Text = _pressure.ToString());

                var values = new
                {
                    temperature = _temprature,
                    humidity = _humidity,
                    pressure = _pressure
                };

                // Serialize to JSON
                var json = System.Text.Json.JsonSerializer.Serialize(values);

                // The body is the JSON bytes, for example
                // {"temperature":21,"humidity":40,"pressure":101.3}.
                Microsoft.Azure.Devices.Client.Message message = new(Encoding.ASCII.GetBytes(json));
                try
                {
                    await deviceClient.SendEventAsync(message);
                }
                catch (Exception ex)
                {
                    // A failed send is shown, and the next reading is sent as usual.
                    Application.Current.Dispatcher.Invoke(() => txtStatus.Content = "Send failed: " + ex.Message);
                }
                
                // The 5000 ms pause comes after each send, so readings are spaced at about five
                // seconds plus the time the send takes.
                Thread.Sleep(5000);
            }
            
        }
    }
}
