/*
 * Campaign entry on the home screen with Id, Name and an Image Uri, all declared non-nullable.
 */
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
public interface IGetHomeScreen_Home_Items_Campaigns
{
    global::System.String Id { get; }
    global::System.String Name { get; }
    global::System.Uri Image { get; }
}
