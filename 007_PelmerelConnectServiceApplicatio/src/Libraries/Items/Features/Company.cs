/*
 * Named company base record; values compare equal by type and Name.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public abstract record Company(string Name);
