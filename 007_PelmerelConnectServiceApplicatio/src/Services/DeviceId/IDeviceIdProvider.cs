/*
 * Supplies a Guid that identifies this device.
 */
namespace Pelmerel.Connect.Service.Application.Services.DeviceId;

public interface IDeviceIdProvider
{
    Guid Get();
}
