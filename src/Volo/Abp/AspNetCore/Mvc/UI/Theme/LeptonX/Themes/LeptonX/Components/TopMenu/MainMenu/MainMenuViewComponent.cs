/*
 * Builds the top-menu main navigation by asking the injected menu view-model provider for the menu
 * model. That model goes to a fixed view path.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.TopMenu.MainMenu;

public class MainMenuViewComponent : LeptonXViewComponentBase
{
    protected MenuViewModelProvider MenuViewModelProvider { get; }

    public MainMenuViewComponent(MenuViewModelProvider menuViewModelProvider)
    {
        MenuViewModelProvider = menuViewModelProvider;
    }

    public virtual async Task<IViewComponentResult> InvokeAsync()
    {
        var menuViewModel = await MenuViewModelProvider.GetMenuViewModelAsync();

        // The app-rooted path means the view is found directly rather than through the component's
        // default view search.
        return View("~/Themes/LeptonX/Components/TopMenu/MainMenu/Default.cshtml", menuViewModel);
    }
}
