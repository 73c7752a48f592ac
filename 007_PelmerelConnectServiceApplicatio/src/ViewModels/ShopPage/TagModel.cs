/*
 * A selectable shop filter tag whose Checked flag the shop view model sets.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public sealed class TagModel(string name, string id)
{
    public string Name { get; } = name;

    public string Id { get; } = id;

    public bool Checked { get; set; }
}
