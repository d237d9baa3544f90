// Stand-in for the host framework: modules and the host's call of a module's ConfigureServices.
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Volo.Abp.Settings;
using Volo.Abp.Ui.Branding;
using Volo.Abp.UI.Navigation;
using Volo.Abp.Users;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    public ServiceConfigurationContext(IServiceCollection services)
    {
        Services = services;
    }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}

public static class ModuleServiceCollectionExtensions
{
    /// <summary>
    /// Registers the stand-in's services, then lets the module configure its own.
    /// </summary>
    public static IServiceCollection AddModule<TModule>(this IServiceCollection services)
        where TModule : AbpModule, new()
    {
        services.AddHttpContextAccessor();
        services.AddLocalization();
        services.AddTransient<ICurrentUser, CurrentUser>();
        services.AddSingleton<IBrandingProvider, ConfigurationBrandingProvider>();
        services.AddTransient<IThemeManager, ThemeManager>();
        services.AddTransient<IMenuManager, MenuManager>();
        services.AddTransient<IToolbarManager, ToolbarManager>();
        services.AddSingleton<ISettingDefinitionManager, SettingDefinitionManager>();
        services.AddSingleton<ISettingProvider, ConfigurationSettingProvider>();

        // Only TModule itself is configured: its [DependsOn] modules are not loaded, unlike ABP,
        // which configures a module's dependencies first.
        new TModule().ConfigureServices(new ServiceConfigurationContext(services));
        return services;
    }
}
