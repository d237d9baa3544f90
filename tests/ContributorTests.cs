/*
 * Checks, without rendering a page, what the LeptonX script bundle contributor and the main
 * toolbar contributors produce under each layout setting. RunContributorsAsync builds a test host
 * with the chosen layout, signs in a user on a fresh scope's HTTP context, runs the script
 * contributor directly and asks the toolbar manager for the LeptonXMain toolbar. The tests then
 * compare the file list and the toolbar's component types. One more test swaps in another theme,
 * and a last one checks which logo URLs count as external.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.GeneralSettings;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Volo.Abp.Ui.Branding;
using TopMenuUserMenu = Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.TopMenu.UserMenu.UserMenuViewComponent;
using SideMenuUserMenu = Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.Toolbar.UserMenu.UserMenuViewComponent;
using PublicWebsiteUserMenu = Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.PublicWebsite.UserMenu.UserMenuViewComponent;

namespace Tests;

public class ContributorTests
{
    /// <summary>
    /// Each row holds a layout, its expected script folder and its expected user menu component.
    /// The last row uses a layout path that is none of LeptonX's, and for it the side-menu scripts
    /// and no user menu are expected.
    /// </summary>
    public static TheoryData<string, string, Type?> Layouts => new()
    {
        { LeptonXMvcLayouts.SideMenu, "side-menu", typeof(SideMenuUserMenu) },
        { LeptonXMvcLayouts.TopMenu, "top-menu", typeof(TopMenuUserMenu) },
        { LeptonXMvcLayouts.PublicWebsite, "public-website", typeof(PublicWebsiteUserMenu) },
        { "~/Views/Shared/_AppLayout.cshtml", "side-menu", null }
    };

    /// <summary>
    /// Runs the script bundle and the main toolbar for a signed-in user under the given layout.
    /// </summary>
    private static async Task<(List<string> Files, List<Type> ToolbarItems)> RunContributorsAsync(string layout, Action<IServiceCollection>? configureServices = null)
    {
        using var factory = TestHost.Create(services =>
        {
            services.Configure<LeptonXThemeMvcOptions>(options => options.ApplicationLayout = layout);
            // Runs after the layout option is set, so a caller can add services such as another
            // ITheme. When one service has several registrations, resolving it once returns the
            // last one.
            configureServices?.Invoke(services);
        });
        using var scope = factory.Services.CreateScope();
        // A ClaimsIdentity with an authentication type counts as authenticated, and its Name claim
        // becomes Identity.Name. The stub current user is therefore signed in as alice, which the
        // user menu rows rely on.
        scope.ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext = new DefaultHttpContext
        {
            User = new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, "alice")], "Test"))
        };

        var bundleContext = new BundleConfigurationContext(scope.ServiceProvider);
        // The contributor is called directly, not through the bundle tag helper, so no [DependsOn]
        // contributors run and the list holds only this contributor's own files.
        await new LeptonXGlobalScriptContributor().ConfigureBundleAsync(bundleContext);
        var toolbar = await scope.ServiceProvider.GetRequiredService<IToolbarManager>().GetAsync("LeptonXMain");

        return (bundleContext.Files, toolbar.Items.Select(item => item.ComponentType).ToList());
    }

    [Theory]
    [MemberData(nameof(Layouts))]
    public async Task Each_layout_gets_its_script_and_user_menu(string layout, string scriptFolder, Type? userMenu)
    {
        var (files, toolbarItems) = await RunContributorsAsync(layout);

        // Exactly two files, in this order: the layout's own bundle from its folder, then the
        // shared style initializer.
        Assert.Equal([$"/Themes/LeptonX/Global/{scriptFolder}/js/lepton-x.bundle.min.js", "/Themes/LeptonX/Global/scripts/style-initializer.js"], files);
        // The user menu must come before general settings. For the non-LeptonX layout only general
        // settings is expected.
        Assert.Equal(userMenu == null ? [typeof(GeneralSettingsViewComponent)] : [userMenu, typeof(GeneralSettingsViewComponent)], toolbarItems);
    }

    [Fact]
    public async Task Toolbar_is_left_alone_under_another_theme()
    {
        var (_, toolbarItems) = await RunContributorsAsync(LeptonXMvcLayouts.SideMenu,
            services => services.AddTransient<ITheme, OtherTheme>());

        // Under a theme other than LeptonX the toolbar contributors are expected to add nothing at
        // all.
        Assert.Empty(toolbarItems);
    }

    /// <summary>
    /// Only absolute http or https URLs count as external, with the scheme matched regardless of
    /// case. Null, blank and site-relative values do not count.
    /// </summary>
    [Theory]
    [InlineData(null, false)]
    [InlineData(" ", false)]
    [InlineData("/images/logo.png", false)]
    [InlineData("http://cdn.test/logo.png", true)]
    [InlineData("HTTPS://cdn.test/logo.png", true)]
    public void Logo_url_is_external_when_absolute_http(string? url, bool external)
    {
        // Each URL is tried once as the logo and once as the reverse logo, with the other one
        // null, so both checks are held to the same rule.
        Assert.Equal(external, new Branding(url, null).IsExternalLogoUrl());
        Assert.Equal(external, new Branding(null, url).IsExternalLogoReverseUrl());
    }

    /// <summary>
    /// The record's positional properties supply LogoUrl and LogoReverseUrl of IBrandingProvider,
    /// and AppName is fixed.
    /// </summary>
    private record Branding(string? LogoUrl, string? LogoReverseUrl) : IBrandingProvider
    {
        public string AppName => "Test";
    }

    private class OtherTheme : ITheme
    {
        /// <summary>
        /// Gives no layout for any name, whatever fallbackToDefault is.
        /// </summary>
        public string? GetLayout(string name, bool fallbackToDefault = true) => null;
    }
}
