/*
 * Lists the two operating system families the code tells apart: Windows and Linux.
 */
namespace Pelmerel.Connect.Service.Application.Device;

public enum OperatingSystemFamily
{
    Windows,

    Linux
}
