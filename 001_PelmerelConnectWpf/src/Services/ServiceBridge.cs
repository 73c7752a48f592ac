/*
 * Asks the running service for its status over the Windows named pipe "pelmerel-connect-service".
 * It sends one JSON request naming this launcher and its version, {"name":...,"version":...}, and
 * reads the reply {"port":N} until the service closes its end. Any failure (no service, timeout,
 * unreadable reply) gives a status with port 0.
 */
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace Pelmerel.Connect.Wpf.Services;

public static class ServiceBridge
{
    private const string PipeName = "pelmerel-connect-service";
    private const int ConnectTimeoutMilliseconds = 5000;

    private static readonly JsonSerializerOptions JsonSerializerOptions = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true
    };

    /// <summary>
    /// Queries the pipe anew on every read.
    /// </summary>
    public static ServiceStatus Status
    {
        get
        {
            try
            {
                using var pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut);
                pipe.Connect(ConnectTimeoutMilliseconds);

                var assemblyName = Assembly.GetExecutingAssembly().GetName();
                var request = JsonSerializer.Serialize(new StatusRequest(assemblyName.Name ?? string.Empty, assemblyName.Version?.ToString() ?? string.Empty), JsonSerializerOptions);
                pipe.Write(Encoding.UTF8.GetBytes(request));
                pipe.Flush();

                using var reader = new StreamReader(pipe, Encoding.UTF8);
                var response = JsonSerializer.Deserialize<StatusResponse>(reader.ReadToEnd(), JsonSerializerOptions);

                return new ServiceStatus { Port = response?.Port ?? 0 };
            }
            catch (Exception)
            {
                return new ServiceStatus { Port = 0 };
            }
        }
    }

    private sealed record StatusRequest(string Name, string Version);

    private sealed record StatusResponse(int Port);
}
