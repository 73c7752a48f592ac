namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IExpiringLicenseData
    {
        string __typename { get; }
    }
}
