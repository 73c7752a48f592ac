/*
 * License kinds read from JSON text by a defaulting converter. Unknown is zero, the enum's default
 * value.
 */
using Pelmerel.Connect.Shared.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Pelmerel.API.REST.Types;

[JsonConverter( typeof( DefaultingStringEnumJsonConverter<LicenseType> ) )]
public enum LicenseType
{
  Unknown,
  Free,
  Perpetual,
  Subscription
}
