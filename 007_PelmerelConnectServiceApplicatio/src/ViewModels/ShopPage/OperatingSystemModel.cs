/*
 * Operating-system filter entry with a fixed name and id and a mutable Checked flag.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public sealed class OperatingSystemModel
{
    public OperatingSystemModel(string name, string id)
    {
        Name = name;
        Id = id;
    }

    public string Name { get; }

    public string Id { get; }

    public bool Checked { get; set; }
}
