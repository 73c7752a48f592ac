namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    internal interface IOperatingSystemFilterInputInfo
    {
        bool IsTypeSet { get; }

        bool IsVersionSet { get; }
    }
}
