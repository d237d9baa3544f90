// Stand-in for the host framework: the current theme and its layouts.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming;

public static class StandardLayouts
{
    public const string Application = "Application";
}

public interface ITheme
{
    string? GetLayout(string name, bool fallbackToDefault = true);
}

public interface IThemeManager
{
    ITheme CurrentTheme { get; }
}

/// <summary>
/// The current theme is the <see cref="ITheme"/> registered last.
/// </summary>
public class ThemeManager : IThemeManager
{
    private readonly IServiceProvider _serviceProvider;

    public ThemeManager(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public ITheme CurrentTheme => _serviceProvider.GetRequiredService<ITheme>();
}

public static class ThemeExtensions
{
    public static string? GetApplicationLayout(this ITheme theme, bool fallbackToDefault = false)
    {
        return theme.GetLayout(StandardLayouts.Application, fallbackToDefault);
    }
}
