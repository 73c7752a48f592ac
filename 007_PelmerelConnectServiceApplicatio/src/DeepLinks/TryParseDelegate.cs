/*
 * Has the same shape as the standard IParsable TryParse method, but fixed to nullable DeepLink
 * results.
 */
namespace Pelmerel.Connect.Service.Application.DeepLinks;

public delegate bool TryParseDelegate(string s, IFormatProvider? provider, out DeepLink? result);
