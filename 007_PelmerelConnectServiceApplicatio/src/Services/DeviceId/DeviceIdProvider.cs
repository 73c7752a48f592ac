/*
 * Supplies a per-device GUID that stays the same across runs. The first Get reads it from a
 * "device" file under the Connect data path, or creates and writes a new one if the file is
 * missing, blank or unreadable. The value is cached, and a semaphore makes concurrent callers load
 * it only once.
 */
using Pelmerel.Connect.Platform;

namespace Pelmerel.Connect.Service.Application.Services.DeviceId;

internal sealed class DeviceIdProvider : IDeviceIdProvider
{
    private readonly SemaphoreSlim _loadLock = new(1, 1);

    private readonly string _fileName;
    /// <summary>
    /// Guid.Empty means the ID has not been loaded yet.
    /// </summary>
    private Guid _deviceId;

    private DeviceIdProvider(string fileName) => _fileName = fileName;

    public Guid Get()
    {
        try
        {
            // Synchronize loading
            _loadLock.Wait();

            // Fast path already loaded
            if (_deviceId != Guid.Empty)
            {
                return _deviceId;
            }

            // Load ID from disk
            _deviceId = Load();

            // Return is fine, because it's just loaded
            if (_deviceId != Guid.Empty)
            {
                return _deviceId;
            }

            // Avoid loading multiple times if no ID can be loaded
            _deviceId = Guid.NewGuid();

            Store(_deviceId);

            // return newly generated device id
            return _deviceId;
        }
        finally
        {
            // Release lock.
            _ = _loadLock.Release();
        }
    }

    private Guid Load()
    {
        try
        {
            if (!File.Exists(_fileName))
            {
                return Guid.Empty;
            }

            // Only the first line is used; a file whose first line is blank counts as having no
            // ID.
            var text = File.ReadLines(_fileName).FirstOrDefault();

            return string.IsNullOrWhiteSpace(text)
                ? Guid.Empty
                : Guid.Parse(text);
        }
        catch (FormatException)
        {
            // In cases of no valid GUID
        }
        catch (IOException)
        {
            // In cases of file read protections
        }
        catch (UnauthorizedAccessException)
        {
            // In cases of missing read permission
        }

        // Reached when the text is not a valid GUID or the file cannot be read, so Get then
        // generates a new ID.
        return Guid.Empty;
    }

    private void Store(Guid uuid)
    {
        if (uuid == Guid.Empty)
        {
            return;
        }

        // Overwrites the file with the GUID as its single line, the form Load reads back.
        File.WriteAllLines(_fileName, [uuid.ToString()]);
    }

    public static IDeviceIdProvider Create(IServiceProvider serviceProvider)
    {
        var deviceIdPath = Path.Combine(PathHelper.ConnectDataPath, "device");

        return new DeviceIdProvider(deviceIdPath);
    }
}
