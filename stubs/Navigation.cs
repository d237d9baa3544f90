// Stand-in for the host framework: menus built by the host's menu contributors.
namespace Volo.Abp.UI.Navigation;

public static class StandardMenus
{
    public const string Main = "Main";
    public const string User = "User";
}

public class ApplicationMenu
{
    public string Name { get; }

    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenu(string name)
    {
        Name = name;
    }
}

public class ApplicationMenuItem
{
    public string Name { get; }

    public string DisplayName { get; set; }

    public string? Url { get; set; }

    public string? Icon { get; set; }

    public string? Target { get; set; }

    public string? ElementId { get; set; }

    public string? CssClass { get; set; }

    /// <summary>
    /// A view component that the menu renders in place of this item.
    /// </summary>
    public Type? ComponentType { get; set; }

    public List<ApplicationMenuItem> Items { get; } = new();

    public bool IsLeaf => Items.Count == 0;

    public ApplicationMenuItem(string name, string displayName, string? url = null)
    {
        Name = name;
        DisplayName = displayName;
        Url = url;
    }
}

public static class ApplicationMenuItemExtensions
{
    public static Type? GetComponentTypeOrDefault(this ApplicationMenuItem menuItem)
    {
        return menuItem.ComponentType;
    }
}

public class MenuConfigurationContext
{
    public ApplicationMenu Menu { get; }

    public MenuConfigurationContext(ApplicationMenu menu)
    {
        Menu = menu;
    }
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public interface IMenuManager
{
    Task<ApplicationMenu> GetAsync(string name);
}

/// <summary>
/// Builds a menu anew on each call from the registered <see cref="IMenuContributor"/>s, in order.
/// </summary>
public class MenuManager : IMenuManager
{
    private readonly IEnumerable<IMenuContributor> _contributors;

    public MenuManager(IEnumerable<IMenuContributor> contributors)
    {
        _contributors = contributors;
    }

    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name));
        // Every contributor's items are kept as added. This stub checks no permissions, unlike
        // ABP's menu manager, which removes items whose required permission is not granted.
        foreach (var contributor in _contributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }

        return context.Menu;
    }
}
