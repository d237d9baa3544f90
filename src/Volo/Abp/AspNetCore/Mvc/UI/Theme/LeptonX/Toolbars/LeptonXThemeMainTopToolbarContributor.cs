/*
 * Adds theme items to the toolbar named "LeptonXMain", but only while this theme is active. A
 * general-settings item is always appended. For an authenticated user, a user menu that fits the
 * current layout is put in front of it. The options are refreshed through SetAsync before the
 * layout is read, so the setting-based override from the options manager applies.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.GeneralSettings;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Volo.Abp.Users;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Toolbars;

public class LeptonXThemeMainTopToolbarContributor : IToolbarContributor
{
    public async Task ConfigureToolbarAsync(IToolbarConfigurationContext context)
    {
        if (context.Theme is not LeptonXTheme)
        {
            return;
        }

        var options = context.ServiceProvider.GetRequiredService<IOptions<LeptonXThemeMvcOptions>>();
        // Without this call, Value would hold only the layout configured in code and miss the
        // per-setting override.
        await options.SetAsync();

        var currentUser = context.ServiceProvider.GetRequiredService<ICurrentUser>();

        // Any other toolbar of this theme gets nothing from this contributor.
        if (context.Toolbar.Name == "LeptonXMain")
        {
            context.Toolbar.Items.Add(new ToolbarItem(typeof(GeneralSettingsViewComponent)));
            if (currentUser.IsAuthenticated)
            {
                // A layout string that matches none of the three cases adds no user menu, even for
                // a signed-in user.
                switch (options.Value.ApplicationLayout)
                {
                    case LeptonXMvcLayouts.TopMenu:
                        // Inserting at index 0 places the user menu before the settings item added
                        // above, and it is given order -1.
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.LeptonX.Components.TopMenu.UserMenu.UserMenuViewComponent), -1));
                        break;
                    case LeptonXMvcLayouts.SideMenu:
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.LeptonX.Components.SideMenu.Toolbar.UserMenu.UserMenuViewComponent), -1));
                        break;
                    case LeptonXMvcLayouts.PublicWebsite:
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.LeptonX.Components.PublicWebsite.UserMenu.UserMenuViewComponent), -1));
                        break;
                }
            }
        }
    }
}
