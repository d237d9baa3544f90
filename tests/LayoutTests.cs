/*
 * Renders real pages through the test host and checks the LeptonX layouts' HTML. The checks cover
 * the default side-menu frame with its nested menu, toolbar and scripts, the top-menu header, the
 * public-website footer, the signed-in user menu, the mobile menu, an external logo, and menu
 * links under a path base. CreateWithLayout sets the layout option and hands extra key-value
 * settings to the host. Most checks match exact markup, so changes to whitespace or attribute
 * order in the views will break them.
 */
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.GeneralSettings;
using Volo.Abp.UI.Navigation;

namespace Tests;

public class LayoutTests
{
    /// <summary>
    /// The settings pairs go to TestHost.Create next to the layout.
    /// External_logo_is_shown_as_an_image passes Branding:LogoUrl, the key
    /// ConfigurationBrandingProvider reads.
    /// </summary>
    private static WebApplicationFactory<Program> CreateWithLayout(string layout, params (string Key, string Value)[] settings)
    {
        return TestHost.Create(services =>
            services.Configure<LeptonXThemeMvcOptions>(options => options.ApplicationLayout = layout), settings);
    }

    [Fact]
    public async Task Home_page_is_framed_by_the_side_menu_layout_with_the_menu_the_toolbar_and_the_scripts()
    {
        // No layout is configured here, and the assertions expect the side-menu frame.
        using var factory = TestHost.Create();

        var html = await factory.CreateClient().GetStringAsync("/");

        Assert.Contains("<body class=\"lpx-side-menu-layout\">", html);
        Assert.Contains("<h1>Welcome</h1>", html);
        // This match includes a CRLF and four tabs taken from the view's own source, so changing
        // that view's line endings or indentation breaks it. Products is the example group with
        // children, so it renders as a dropdown toggle.
        Assert.Contains("dropdown-toggle\" role=\"button\" href=\"#\" data-bs-toggle=\"dropdown\" aria-expanded=\"false\">\r\n\t\t\t\tProducts", html);
        // Reports is a group nested under Products: it renders its text span and, below it, an
        // inner list.
        Assert.Contains("<span class=\"lpx-menu-item-text hidden-in-hover-trigger\">Reports</span>", html);
        Assert.Contains("<ul class=\"lpx-inner-menu hidden-in-hover-trigger lpx-menu-flex\">", html);
        Assert.Contains("lpx-general-settings", html);
        // The request is anonymous, so no user menu is expected.
        Assert.DoesNotContain("lpx-user-menu", html);
        // Counting also catches a script written twice, which a Contains check would miss.
        Assert.Equal(1, html.CountOf("<script src=\"/Themes/LeptonX/Global/side-menu/js/lepton-x.bundle.min.js\"></script>"));
        Assert.Equal(1, html.CountOf("<script src=\"/Themes/LeptonX/Global/scripts/style-initializer.js\"></script>"));
    }

    [Fact]
    public async Task Top_menu_layout_shows_the_header()
    {
        using var factory = CreateWithLayout(LeptonXMvcLayouts.TopMenu);

        var html = await factory.CreateClient().GetStringAsync("/");

        // The match is greedy under Singleline, so it runs from the header opening tag to the last
        // closing header tag in the page.
        var header = Regex.Match(html, "<header class=\"lpx-header\">.*</header>", RegexOptions.Singleline).Value;
        // With no logo URL configured, the brand link is an empty anchor. Compare
        // External_logo_is_shown_as_an_image.
        Assert.Contains("<a href=\"/\" class=\"lpx-brand-logo\"></a>", header);
        Assert.Contains("<ul class=\"lpx-nav-menu\">", header);
        Assert.Contains("lpx-general-settings", header);
        Assert.Contains("/Themes/LeptonX/Global/top-menu/js/lepton-x.bundle.min.js", html);
    }

    [Fact]
    public async Task Public_website_layout_ends_with_the_footer()
    {
        using var factory = CreateWithLayout(LeptonXMvcLayouts.PublicWebsite);

        var html = await factory.CreateClient().GetStringAsync("/");

        // Line breaks are removed because, without Singleline, the regex dot does not match a
        // newline. The pattern then only requires the footer to come after the page content.
        Assert.Matches("<h1>Welcome</h1>.*lpx-landing-footer", html.ReplaceLineEndings(""));
        Assert.Contains($"<p>{DateTime.UtcNow.Year}© LeptonTheme by Jalnerel</p>", html);
        Assert.Contains("/Themes/LeptonX/Global/public-website/js/lepton-x.bundle.min.js", html);
    }

    [Fact]
    public async Task Signed_in_user_menu_comes_first_in_the_toolbar()
    {
        using var factory = TestHost.Create();
        // One client serves the whole test. The factory's client keeps cookies by default, so the
        // sign-in carries over to later requests and the log-out ends it.
        var client = factory.CreateClient();

        var html = await client.GetStringAsync("/Account/Login?userName=alice");

        var toolbar = Regex.Match(html, "<div class=\"lpx-toolbar\">.*", RegexOptions.Singleline).Value;
        // Line endings are turned into \n so the check holds whatever the views use. The user menu
        // must be the first thing inside the toolbar.
        Assert.StartsWith("<div class=\"lpx-toolbar\">\n<div class=\"lpx-user-menu\">\n    <span class=\"lpx-user-name\">alice</span>", toolbar.ReplaceLineEndings("\n"));
        Assert.Contains("<a href=\"/Account/Logout\">Log out</a>", toolbar);
        // After log-out on the same client, the page must show no user menu.
        Assert.DoesNotContain("lpx-user-menu", await client.GetStringAsync("/Account/Logout"));
    }

    [Fact]
    public async Task Mobile_menu_keeps_only_items_without_children()
    {
        using var factory = TestHost.Create();

        var html = await factory.CreateClient().GetStringAsync("/");

        // A lazy match up to the first </ul> that starts a line, so nested lists closed with
        // deeper indentation do not end it early.
        var mobileMenu = Regex.Match(html, "<ul class=\"lpx-mobile-menu\">.*?\n</ul>", RegexOptions.Singleline).Value;
        Assert.Contains(">Home</span>", mobileMenu);
        Assert.Contains(">Docs</span>", mobileMenu);
        // Products has children, so it is left out of the mobile menu. Home and Docs are leaves,
        // so they stay.
        Assert.DoesNotContain("Products", mobileMenu);
    }

    [Fact]
    public async Task External_logo_is_shown_as_an_image()
    {
        using var factory = CreateWithLayout(LeptonXMvcLayouts.TopMenu, ("Branding:LogoUrl", "https://cdn.test/logo.png"));

        var html = await factory.CreateClient().GetStringAsync("/");

        Assert.Contains("<img src=\"https://cdn.test/logo.png\" alt=\"Theme example\" />", html);
        // An absolute logo URL replaces the brand-logo anchor entirely.
        Assert.DoesNotContain("lpx-brand-logo", html);
    }

    [Fact]
    public async Task Menu_items_link_by_their_url_or_render_their_view_component()
    {
        using var factory = TestHost.Create(services =>
        {
            // The startup filter puts UsePathBase ahead of the app's own pipeline, so requests
            // under /shop get /shop as their path base.
            services.AddTransient<IStartupFilter, PathBaseStartupFilter>();
            services.AddTransient<IMenuContributor, TestMenuContributor>();
        });

        // Under the path base, the app-relative menu URLs / and /products must come out as /shop/
        // and /shop/products. The absolute Docs link stays as given.
        var html = await factory.CreateClient().GetStringAsync("/shop/");

        var sideMenu = Regex.Match(html, "<nav class=\"lpx-sidebar\">.*?</nav>", RegexOptions.Singleline).Value;
        Assert.Contains("<a href=\"/shop/\" class=\"lpx-menu-item-link lpx-menu-item \">", sideMenu);
        Assert.Contains("<a href=\"/shop/products\" class=\"lpx-menu-item-link lpx-menu-item \">", sideMenu);
        Assert.Contains("<a href=\"https://learn.microsoft.com/aspnet/core\" target=\"_blank\"", sideMenu);
        // An item with no URL renders a # link and carries its ElementId as the id attribute.
        Assert.Contains("<a href=\"#\" class=\"lpx-menu-item-link lpx-menu-item \" id=\"no-url\">", sideMenu);
        // The Settings item has a ComponentType, so the side menu renders the general settings
        // view component in its place.
        Assert.Contains("lpx-general-settings", sideMenu);
    }

    private class PathBaseStartupFilter : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next)
        {
            return app =>
            {
                // This must run before next(app), because the path base applies only to middleware
                // added after it.
                app.UsePathBase("/shop");
                next(app);
            };
        }
    }

    private class TestMenuContributor : IMenuContributor
    {
        public Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            if (context.Menu.Name == StandardMenus.Main)
            {
                // Registered as one more IMenuContributor, so its two items join whatever the
                // other contributors put in the main menu.
                context.Menu.Items.Add(new ApplicationMenuItem("NoUrl", "No URL") { ElementId = "no-url" });
                context.Menu.Items.Add(new ApplicationMenuItem("Settings", "Settings") { ComponentType = typeof(GeneralSettingsViewComponent) });
            }

            return Task.CompletedTask;
        }
    }
}
