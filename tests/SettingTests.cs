/*
 * Tests that the LeptonX application layout setting, stored in host configuration, decides which
 * layout frames pages and overrides the layout set in code. The first test changes the live
 * configuration between requests on one client. The second builds a host per case, with TopMenu
 * set in code.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;
using Volo.Abp.LeptonXTheme.Management;
using Volo.Abp.Settings;

namespace Tests;

public class SettingTests
{
    /// <summary>
    /// Settings read from configuration live under the Settings section, so this path reaches the
    /// layout setting by its defined name.
    /// </summary>
    private const string SettingKey = "Settings:" + LeptonXThemeSettingNames.ApplicationLayout;

    [Fact]
    public async Task Stored_layout_frames_every_page_from_the_next_request()
    {
        using var factory = TestHost.Create();
        var configuration = factory.Services.GetRequiredService<IConfiguration>();
        var client = factory.CreateClient();

        // Written after the host has started, and the next request must already use it.
        configuration[SettingKey] = nameof(LeptonXApplicationLayout.TopMenu);
        var home = await client.GetStringAsync("/Account/Login?userName=alice");
        // Even a not-found response must carry the chosen layout.
        var notFound = await (await client.GetAsync("/no-such-page")).Content.ReadAsStringAsync();

        Assert.Contains("<body class=\"lpx-top-menu-layout\">", home);
        Assert.Contains("/Themes/LeptonX/Global/top-menu/js/lepton-x.bundle.min.js", home);
        // Line endings are normalised so the markup check holds on any platform.
        Assert.Contains("<div class=\"lpx-toolbar\">\n<div class=\"lpx-user-menu\">", home.ReplaceLineEndings("\n"));
        Assert.Contains("<body class=\"lpx-top-menu-layout\">", notFound);

        // ThemeOptionsBased hands the choice back to the host's options, which here give the side
        // menu.
        configuration[SettingKey] = nameof(LeptonXApplicationLayout.ThemeOptionsBased);
        Assert.Contains("<body class=\"lpx-side-menu-layout\">", await client.GetStringAsync("/"));
    }

    /// <summary>
    /// "Sidebar" is not a layout name, so the code value TopMenu stays.
    /// </summary>
    [Theory]
    [InlineData("ThemeOptionsBased", true, LeptonXMvcLayouts.TopMenu)]
    [InlineData("PublicWebsite", true, LeptonXMvcLayouts.PublicWebsite)]
    [InlineData("7", true, LeptonXMvcLayouts.SideMenu)]
    [InlineData("Sidebar", true, LeptonXMvcLayouts.TopMenu)]
    [InlineData("PublicWebsite", false, LeptonXMvcLayouts.TopMenu)]
    public async Task Setting_replaces_the_layout_set_in_code(string setting, bool defined, string expected)
    {
        using var factory = TestHost.Create(services =>
        {
            services.Configure<LeptonXThemeMvcOptions>(options => options.ApplicationLayout = LeptonXMvcLayouts.TopMenu);
            if (!defined)
            {
                // With no setting definitions, the stored value must be ignored.
                services.RemoveAll<SettingDefinition>();
            }
        }, (SettingKey, setting));
        using var scope = factory.Services.CreateScope();
        var options = scope.ServiceProvider.GetRequiredService<IOptions<LeptonXThemeMvcOptions>>();

        await options.SetAsync();

        Assert.Equal(expected, options.Value.ApplicationLayout);
    }
}
