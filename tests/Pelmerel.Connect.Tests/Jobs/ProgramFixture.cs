/*
 * One running service for the tests in the "program" collection (the service's single-instance
 * check allows one per process). Test collections run one after another, and each leaves the data
 * folder empty, since all share the run's temporary HOME.
 */
using Pelmerel.Connect.Tests.Application;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pelmerel.Connect.Tests.Jobs;

[CollectionDefinition("program")]
public sealed class ProgramTestCollection : ICollectionFixture<ProgramFixture>;

public sealed class ProgramFixture : IDisposable
{
    public ServiceHost Service { get; } = new();

    public void Dispose()
    {
        Service.Dispose();
        ServiceFixture.CleanDataFolder();
    }
}
