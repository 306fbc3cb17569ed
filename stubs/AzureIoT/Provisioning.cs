// Stand-in for the Azure IoT provisioning client: the provisioning service is a cloud server that
// is not rebuilt here, so registration answers from the values the client is given.
using System;
using System.Threading.Tasks;
using Microsoft.Azure.Devices.Provisioning.Client.Transport;
using Microsoft.Azure.Devices.Shared;

namespace Microsoft.Azure.Devices.Provisioning.Client.Transport
{
    public abstract class ProvisioningTransportHandler
    {
    }

    public class ProvisioningTransportHandlerMqtt : ProvisioningTransportHandler
    {
        public ProvisioningTransportHandlerMqtt(TransportFallbackType transportFallback)
        {
            TransportFallback = transportFallback;
        }

        public TransportFallbackType TransportFallback { get; }
    }
}

namespace Microsoft.Azure.Devices.Provisioning.Client
{
    public class ProvisioningRegistrationAdditionalData
    {
        public string JsonData { get; set; }
    }

    public enum ProvisioningRegistrationStatusType
    {
        Assigned,
    }

    public class DeviceRegistrationResult
    {
        public DeviceRegistrationResult(string deviceId, string assignedHub, ProvisioningRegistrationStatusType status)
        {
            DeviceId = deviceId;
            AssignedHub = assignedHub;
            Status = status;
        }

        public string DeviceId { get; }

        public string AssignedHub { get; }

        public ProvisioningRegistrationStatusType Status { get; }
    }

    public class ProvisioningDeviceClient
    {
        readonly SecurityProvider securityProvider;

        ProvisioningDeviceClient(string globalDeviceEndpoint, string idScope, SecurityProvider securityProvider, ProvisioningTransportHandler transport)
        {
            GlobalDeviceEndpoint = globalDeviceEndpoint;
            IdScope = idScope;
            this.securityProvider = securityProvider;
            Transport = transport;
        }

        public string GlobalDeviceEndpoint { get; }

        public string IdScope { get; }

        public ProvisioningTransportHandler Transport { get; }

        public static ProvisioningDeviceClient Create(string globalDeviceEndpoint, string idScope, SecurityProvider securityProvider, ProvisioningTransportHandler transport)
        {
            return new ProvisioningDeviceClient(globalDeviceEndpoint, idScope, securityProvider, transport);
        }

        /// <summary>
        /// Registers the device under its security provider's registration id, assigned to the
        /// hub that IOT_HUB_HOSTNAME names, or to this machine.
        /// </summary>
        public Task<DeviceRegistrationResult> RegisterAsync(ProvisioningRegistrationAdditionalData data)
        {
            // Unlike the real client, which asks the provisioning service over the network and can
            // fail or be refused, this stub sends nothing and always answers Assigned.
            string hub = Environment.GetEnvironmentVariable("IOT_HUB_HOSTNAME") ?? "localhost";
            return Task.FromResult(new DeviceRegistrationResult(securityProvider.GetRegistrationID(), hub, ProvisioningRegistrationStatusType.Assigned));
        }
    }
}
