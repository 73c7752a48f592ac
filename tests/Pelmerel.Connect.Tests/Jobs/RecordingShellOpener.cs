/*
 * Stands in for the desktop's opener in the job tests, so that no installer, uninstaller or browser
 * is started: links and setups handed to the shell are written down instead.
 */
namespace Pelmerel.Connect.Tests.Jobs;

/// <summary>An xdg-open first on PATH (the opener Process.Start uses off Windows) that writes down what it is asked to open and fails, as a missing installer would.</summary>
internal sealed class RecordingShellOpener : IDisposable
{
    private readonly string? _path = Environment.GetEnvironmentVariable("PATH");

    public string Folder { get; } = Directory.CreateTempSubdirectory("shell-opener-").FullName;

    private string Log => Path.Combine(Folder, "calls");

    public RecordingShellOpener()
    {
        var opener = Path.Combine(Folder, "xdg-open");
        File.WriteAllText(opener, $"#!/bin/sh\nprintf '%s\\n' \"$1\" >> '{Log}'\nexit 1\n");
        File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        Environment.SetEnvironmentVariable("PATH", $"{Folder}:{_path}");
    }

    public string[] Calls => File.Exists(Log) ? File.ReadAllLines(Log) : [];

    private int _read;

    public async Task<string> Next()
    {
        for (var i = 0; i < 100 && Calls.Length <= _read; i++) await Task.Delay(100);
        return Calls[_read++];
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PATH", _path);
        Directory.Delete(Folder, true);
    }
}
