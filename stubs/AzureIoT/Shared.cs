// Stand-in for the shared types of the Azure IoT device SDK: only what WeatherStationSim uses.
namespace Microsoft.Azure.Devices.Shared
{
    public abstract class SecurityProvider
    {
        public abstract string GetRegistrationID();
    }

    /// <summary>
    /// A device's symmetric keys; its registration id is the id that it registers under.
    /// </summary>
    public class SecurityProviderSymmetricKey : SecurityProvider
    {
        readonly string registrationId;

        public SecurityProviderSymmetricKey(string registrationId, string primaryKey, string secondaryKey)
        {
            this.registrationId = registrationId;
            PrimaryKey = primaryKey;
            SecondaryKey = secondaryKey;
        }

        public string PrimaryKey { get; }

        public string SecondaryKey { get; }

        public override string GetRegistrationID()
        {
            return registrationId;
        }
    }

    public enum TransportFallbackType
    {
        TcpWithWebSocketFallback,
    }
}
