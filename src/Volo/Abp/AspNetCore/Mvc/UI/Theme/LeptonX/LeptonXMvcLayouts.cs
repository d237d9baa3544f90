/*
 * Lists the Razor layout paths LeptonX offers; the script contributor switches on these values to
 * pick each layout's script.
 */
namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public static class LeptonXMvcLayouts
{
    public const string SideMenu = "~/Themes/LeptonX/Layouts/Application/SideMenuLayout.cshtml";
    public const string TopMenu = "~/Themes/LeptonX/Layouts/Application/TopMenuLayout.cshtml";
    public const string PublicWebsite = "~/Themes/LeptonX/Layouts/PublicWebsite/Default.cshtml";
}
