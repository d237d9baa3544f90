/*
 * Renders the top-menu user menu. It fetches the standard user menu from the menu manager and
 * hands that menu straight to a fixed view.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components;
using Volo.Abp.UI.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.TopMenu.UserMenu;

public class UserMenuViewComponent : LeptonXViewComponentBase
{
    protected IMenuManager MenuManager;

    public UserMenuViewComponent(IMenuManager menuManager)
    {
        MenuManager = menuManager;
    }

    public virtual async Task<IViewComponentResult> InvokeAsync()
    {
        // Whatever items the menu manager builds under the user-menu name are shown, and the view
        // gets no other model.
        var menu = await MenuManager.GetAsync(StandardMenus.User);

        return View("~/Themes/LeptonX/Components/TopMenu/UserMenu/Default.cshtml", menu);
    }
}
