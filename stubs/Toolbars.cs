// Stand-in for the host framework: toolbars filled by the registered toolbar contributors.
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;

public class Toolbar
{
    public string Name { get; }

    public List<ToolbarItem> Items { get; } = new();

    public Toolbar(string name)
    {
        Name = name;
    }
}

public class ToolbarItem
{
    public Type ComponentType { get; }

    public int Order { get; }

    public ToolbarItem(Type componentType, int order = 0)
    {
        ComponentType = componentType;
        Order = order;
    }
}

public interface IToolbarConfigurationContext
{
    ITheme Theme { get; }

    Toolbar Toolbar { get; }

    IServiceProvider ServiceProvider { get; }
}

public class ToolbarConfigurationContext : IToolbarConfigurationContext
{
    public ITheme Theme { get; }

    public Toolbar Toolbar { get; }

    public IServiceProvider ServiceProvider { get; }

    public ToolbarConfigurationContext(ITheme theme, Toolbar toolbar, IServiceProvider serviceProvider)
    {
        Theme = theme;
        Toolbar = toolbar;
        ServiceProvider = serviceProvider;
    }
}

public interface IToolbarContributor
{
    Task ConfigureToolbarAsync(IToolbarConfigurationContext context);
}

public interface IToolbarManager
{
    Task<Toolbar> GetAsync(string name);
}

/// <summary>
/// Builds a toolbar anew on each call: each registered contributor, in order, with the current
/// theme and the services of the request.
/// </summary>
public class ToolbarManager : IToolbarManager
{
    private readonly IThemeManager _themeManager;
    private readonly IEnumerable<IToolbarContributor> _contributors;
    private readonly IServiceProvider _serviceProvider;

    public ToolbarManager(IThemeManager themeManager, IEnumerable<IToolbarContributor> contributors, IServiceProvider serviceProvider)
    {
        _themeManager = themeManager;
        _contributors = contributors;
        _serviceProvider = serviceProvider;
    }

    public async Task<Toolbar> GetAsync(string name)
    {
        var context = new ToolbarConfigurationContext(_themeManager.CurrentTheme, new Toolbar(name), _serviceProvider);
        // Every item the contributors add is kept. This stub checks no permission, unlike ABP,
        // whose toolbar manager drops items whose required permission is not granted.
        foreach (var contributor in _contributors)
        {
            await contributor.ConfigureToolbarAsync(context);
        }

        return context.Toolbar;
    }
}
