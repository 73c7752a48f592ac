namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface ILicenseData
    {
        string __typename { get; }
    }
}
