using Volo.Abp.UI.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.Toolbar.UserMenu;

/// <summary>
/// The side-menu layout's user menu: the top-menu one.
/// </summary>
public class UserMenuViewComponent : TopMenu.UserMenu.UserMenuViewComponent
{
    public UserMenuViewComponent(IMenuManager menuManager) : base(menuManager)
    {
    }
}
