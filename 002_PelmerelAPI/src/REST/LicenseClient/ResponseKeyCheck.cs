/*
 * Holds the product returned by a license key check.
 */
using Pelmerel.API.REST.Models;

namespace Pelmerel.API.REST.LicenseClient;

public sealed class ResponseKeyCheck
{
    public Product Product { get; set; }
}
