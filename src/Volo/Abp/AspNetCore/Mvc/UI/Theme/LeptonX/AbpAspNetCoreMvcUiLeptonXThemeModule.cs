/*
 * Adds the LeptonX theme to a module-based host. It registers the theme, a per-request options
 * manager, the main top toolbar contributor and the menu view model provider in dependency
 * injection. It also names the theme's global style and script bundles. The host reads these
 * registrations and bundle lists when it builds toolbars and renders bundle tags.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Toolbars;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public class AbpAspNetCoreMvcUiLeptonXThemeModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddTransient<ITheme, LeptonXTheme>();
        // One options instance a request, so that a changed setting shows on the next request.
        context.Services.AddScoped<IOptions<LeptonXThemeMvcOptions>, LeptonXThemeMvcOptionsManager>();
        // The toolbar is registered as an IToolbarContributor, so every toolbar manager that
        // enumerates those services runs it for each toolbar it builds.
        context.Services.AddTransient<IToolbarContributor, LeptonXThemeMainTopToolbarContributor>();
        context.Services.AddTransient<MenuViewModelProvider>();

        // Assigning through the indexer replaces any list already stored under the same bundle
        // name. The style bundle starts empty, and the script bundle holds only
        // LeptonXGlobalScriptContributor and whatever that contributor declares it depends on.
        context.Services.Configure<AbpBundlingOptions>(options =>
        {
            options.StyleBundles[LeptonXThemeBundles.Styles.Global] = new List<Type>();
            options.ScriptBundles[LeptonXThemeBundles.Scripts.Global] = new List<Type> { typeof(LeptonXGlobalScriptContributor) };
        });
    }
}
