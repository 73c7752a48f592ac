/*
 * A publisher equals only another Publisher with the same Name.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public sealed record Publisher(string Name) : Company(Name);
