/*
 * Store accessor of the gateway client. The client runs without an entity store (every operation
 * goes to the gateway), so this only names the client for the builder that registration returns.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GatewayClientStoreAccessor : global::StrawberryShake.IStoreAccessor
    {
    }
}
