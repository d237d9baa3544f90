/*
 * Adds the LeptonX global script for the configured application layout, followed by a style
 * initializer script. ConfigureBundleAsync resolves the theme options from the context's service
 * provider and awaits SetAsync on them. It then compares ApplicationLayout against the path
 * constants in LeptonXMvcLayouts. A matching layout gets its own minified bundle, and any other
 * value gets the side-menu bundle.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Bundling;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Bundling;

/// <summary>
/// Shared theme global scripts are contributed before this contributor runs, so they come ahead of
/// the LeptonX files.
/// </summary>
[DependsOn(typeof(SharedThemeGlobalScriptContributor))]
public class LeptonXGlobalScriptContributor : BundleContributor
{
    private const string RootPath = "/Themes/LeptonX/Global";
    public async override Task ConfigureBundleAsync(BundleConfigurationContext context)
    {
        var options = context.ServiceProvider.GetRequiredService<IOptions<LeptonXThemeMvcOptions>>();
        // Awaited before ApplicationLayout is read, so the switch sees the options as SetAsync
        // leaves them.
        await options.SetAsync();
        switch (options.Value.ApplicationLayout)
        {
            case LeptonXMvcLayouts.SideMenu:
                context.Files.Add($"{RootPath}/side-menu/js/lepton-x.bundle.min.js");
                break;
            case LeptonXMvcLayouts.TopMenu:
                context.Files.Add($"{RootPath}/top-menu/js/lepton-x.bundle.min.js");
                break;
            case LeptonXMvcLayouts.PublicWebsite:
                context.Files.Add($"{RootPath}/public-website/js/lepton-x.bundle.min.js");
                break;
            // Any layout that matches none of the three constants, such as a custom layout path,
            // gets the side-menu script.
            default:
                context.Files.Add($"{RootPath}/side-menu/js/lepton-x.bundle.min.js");
                break;
        }
        // AddIfNotContains skips the initializer when that exact path is already in the list.
        context.Files.AddIfNotContains($"{RootPath}/scripts/style-initializer.js");
    }
}
