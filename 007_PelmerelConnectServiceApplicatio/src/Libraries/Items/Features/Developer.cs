/*
 * Record naming a developer as a company, carrying only its name.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public sealed record Developer(string Name) : Company(Name);
