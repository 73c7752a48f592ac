/*
 * Events a launched process reports: a start with no data, and a stop that carries the exit code.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Processes;

internal abstract class ProcessEvent
{
}

internal sealed class ProcessStartedEvent : ProcessEvent
{
}

internal sealed class ProcessStoppedEvent : ProcessEvent
{
    public ProcessStoppedEvent(int exitCode)
    {
        ExitCode = exitCode;
    }

    public int ExitCode { get; }
}
