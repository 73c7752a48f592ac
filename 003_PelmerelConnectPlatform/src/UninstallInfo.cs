/*
 * Holds one installed program as read from an uninstall registry entry. Equality and hashing use
 * only Id, so a HashSet keeps just one entry per Id even when the other fields differ.
 */
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Platform;

public sealed class UninstallInfo : IEquatable<UninstallInfo>
{
	public required string Id { get; init; }
	public required string DisplayName { get; init; }
	public required string Publisher { get; init; }
	public required VersionEx DisplayVersion { get; init; }
	public required string InstallLocation { get; init; }
	public required int MajorVersion { get; init; }
	public required int MinorVersion { get; init; }
	public required string QuietUninstallString { get; init; }
	public required string UninstallString { get; init; }
	public required bool SystemComponent { get; init; }

	public bool Equals(UninstallInfo? other)
	{
		if (other is null)
		{
			return false;
		}
		if (ReferenceEquals(this, other))
		{
			return true;
		}
		// String == is ordinal and case-sensitive, so Ids that differ only in letter case count as
		// different programs.
		return Id == other.Id;
	}

	public override bool Equals(object? obj)
	{
		return ReferenceEquals(this, obj) || obj is UninstallInfo other && Equals(other);
	}

	/// <summary>
	/// This hashes the same single field that Equals compares, which keeps hash-based collections
	/// consistent with equality.
	/// </summary>
	public override int GetHashCode()
	{
		return Id.GetHashCode();
	}

	public override string ToString()
	{
		return $"{DisplayName} ({DisplayVersion})";
	}
}
