namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IInformationData
    {
        string __typename { get; }
    }
}
