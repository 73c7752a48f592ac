/*
 * The operating systems, CPU architectures and device kinds that the analytics metadata reports,
 * each sent under its EnumMember name.
 */
using System.Runtime.Serialization;

namespace Pelmerel.Analytics.Types;

public enum Platform
{
	[EnumMember(Value = "windows")] Windows,
	[EnumMember(Value = "linux")] Linux,
	[EnumMember(Value = "macos")] MacOS,
}

public enum ProcessorArchitecture
{
	[EnumMember(Value = "x86")] X86,
	[EnumMember(Value = "x64")] X64,
	[EnumMember(Value = "arm64")] Arm64,
}

public enum DeviceType
{
	[EnumMember(Value = "desktop")] Desktop,
}
