// Stand-in for the Azure IoT device client: the IoT hub is a cloud server that is not rebuilt
// here, so the events that a device sends are appended to a local file.
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Microsoft.Azure.Devices.Client
{
    public enum TransportType
    {
        Mqtt,
    }

    public class ClientOptions
    {
        public string ModelId { get; set; }
    }

    public class DeviceAuthenticationWithRegistrySymmetricKey
    {
        public DeviceAuthenticationWithRegistrySymmetricKey(string deviceId, string key)
        {
            DeviceId = deviceId;
            Key = key;
        }

        public string DeviceId { get; }

        public string Key { get; }
    }

    public class Message
    {
        readonly byte[] body;

        public Message(byte[] byteArray)
        {
            body = byteArray;
        }

        internal string Body
        {
            get { return Encoding.UTF8.GetString(body); }
        }
    }

    public class DeviceClient
    {
        DeviceClient(string hostname, DeviceAuthenticationWithRegistrySymmetricKey authenticationMethod, TransportType transportType, ClientOptions options)
        {
            Hostname = hostname;
            AuthenticationMethod = authenticationMethod;
            TransportType = transportType;
            Options = options;
        }

        public string Hostname { get; }

        public DeviceAuthenticationWithRegistrySymmetricKey AuthenticationMethod { get; }

        public TransportType TransportType { get; }

        public ClientOptions Options { get; }

        public static DeviceClient Create(string hostname, DeviceAuthenticationWithRegistrySymmetricKey authenticationMethod, TransportType transportType, ClientOptions options)
        {
            return new DeviceClient(hostname, authenticationMethod, transportType, options);
        }

        /// <summary>
        /// Sends a device-to-cloud event: its body becomes one line of the file that
        /// IOT_HUB_EVENTS_FILE names, or of iothub-events.txt in the temporary folder.
        /// </summary>
        public Task SendEventAsync(Message message)
        {
            string path = Environment.GetEnvironmentVariable("IOT_HUB_EVENTS_FILE") ?? Path.Combine(Path.GetTempPath(), "iothub-events.txt");
            return File.AppendAllTextAsync(path, message.Body + Environment.NewLine);
        }
    }
}
