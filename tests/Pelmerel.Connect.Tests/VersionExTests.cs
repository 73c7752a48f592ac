/*
 * Version text parsing and ordering (008), which the update check relies on to decide whether a
 * newer setup is offered.
 */
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Tests;

public class VersionExTests
{
    [Theory]
    [InlineData("1.10.0", "1.9.0")]
    [InlineData("1.0.0", "1.0.0-rc.1")]
    [InlineData("1.0.0-beta.11", "1.0.0-beta.2")]
    [InlineData("2", "1.9.9")]
    public void Orders_versions_numerically_with_pre_releases_lower(string higher, string lower)
    {
        Assert.True(VersionExFactory.Create(higher) > VersionExFactory.Create(lower));
    }

    [Fact]
    public void Parses_each_form_to_its_type_and_rejects_others()
    {
        Assert.Equal(VersionExType.MajorMinorPatchBuild, VersionExFactory.Create("1.2.3.4").VersionType);
        Assert.Equal(VersionExType.Semantic, VersionExFactory.Create(" 1.2.3. ").VersionType);
        Assert.Equal(VersionExType.Semantic, VersionExFactory.Create("1.2.3-rc-1").VersionType);
        Assert.Equal(VersionExFactory.Create("1.2.3"), VersionExFactory.Create("1.2.3"));
        Assert.Null(VersionExFactory.TryCreate("one.two"));
        Assert.Throws<VersionExFormatException>(() => VersionExFactory.Create("one.two"));
    }
}
