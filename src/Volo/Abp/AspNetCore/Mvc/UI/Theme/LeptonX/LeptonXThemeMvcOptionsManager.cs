/*
 * Replaces the configured application layout with the value stored in the application-layout
 * setting. The base dynamic options manager runs OverrideOptionsAsync for an options instance. The
 * toolbar contributor below calls SetAsync before it reads the layout, so this override is in
 * effect there. If the setting is undefined, or its value doesn't parse, the layout set in code
 * stays.
 */
using Microsoft.Extensions.Options;
using System.Threading.Tasks;
using Volo.Abp.LeptonXTheme.Management;
using Volo.Abp.Options;
using Volo.Abp.Settings;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public class LeptonXThemeMvcOptionsManager : AbpDynamicOptionsManager<LeptonXThemeMvcOptions>
{
    protected ISettingProvider SettingProvider { get; }
    protected ISettingDefinitionManager SettingDefinitionManager { get; }

    public LeptonXThemeMvcOptionsManager(
        IOptionsFactory<LeptonXThemeMvcOptions> factory, 
        ISettingProvider settingProvider, 
        ISettingDefinitionManager settingDefinitionManager) : base(factory)
    {
        SettingProvider = settingProvider;
        SettingDefinitionManager = settingDefinitionManager;
    }

    protected override async Task OverrideOptionsAsync(string name, LeptonXThemeMvcOptions options)
    {
        if (await SettingDefinitionManager.GetOrNullAsync(LeptonXThemeSettingNames.ApplicationLayout) is null)
        {
            //setting definition is not defined. not necessary to override the options
            return;
        }

        var setting = await SettingProvider.GetOrNullAsync(LeptonXThemeSettingNames.ApplicationLayout);
        // A null or unknown setting value fails the parse and leaves the options alone. The parse
        // is case-sensitive, so "TopMenu" matches but "topmenu" doesn't. A numeric string such as
        // "99" still parses, matches no named member and falls to default, which gives the side
        // menu.
        if (System.Enum.TryParse(setting, out LeptonXApplicationLayout layout))
        {
            switch (layout)
            {
                case LeptonXApplicationLayout.SideMenu:
                    options.ApplicationLayout = LeptonXMvcLayouts.SideMenu;
                    break;
                case LeptonXApplicationLayout.TopMenu:
                    options.ApplicationLayout = LeptonXMvcLayouts.TopMenu;
                    break;
                case LeptonXApplicationLayout.PublicWebsite:
                    options.ApplicationLayout = LeptonXMvcLayouts.PublicWebsite;
                    break;
                // ThemeOptionsBased deliberately keeps whatever layout the options already carry.
                case LeptonXApplicationLayout.ThemeOptionsBased:
                    break;
                // Any parsed value that matches no named case resets the layout to side menu, not
                // to the configured value.
                default:
                    options.ApplicationLayout = LeptonXMvcLayouts.SideMenu;
                    break;
            }
        }
    }
}
