/*
 * Names the four application layout choices, the last being ThemeOptionsBased.
 */
namespace Volo.Abp.LeptonXTheme.Management;

public enum LeptonXApplicationLayout
{
    SideMenu,
    TopMenu,
    PublicWebsite,
    ThemeOptionsBased
}
