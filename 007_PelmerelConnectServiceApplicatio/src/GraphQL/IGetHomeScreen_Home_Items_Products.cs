/*
 * A home screen product with Id, Name, Poster and Version; its acquire options come from the
 * inherited IProductAcquireOptionFragment, not from a property declared here.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Products : global::Pelmerel.Connect.Service.Application.GraphQL.IProductAcquireOptionFragment
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    /// <summary>
    /// IsOwned is a nullable bool, so null is a third state, distinct from false.
    /// </summary>
    global::System.Boolean? IsOwned { get; }
    global::Pelmerel.Connect.Service.Application.GraphQL.IGetHomeScreen_Home_Items_Products_Poster Poster { get; }
    global::System.String Version { get; }
}
