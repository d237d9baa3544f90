/*
 * Turns the host's main menu into view models for the theme. It fetches the menu from
 * IMenuManager, then recursively wraps every item and its children, recording how deep each one
 * sits.
 */
using Volo.Abp.UI.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;

public class MenuViewModelProvider
{
    protected IMenuManager MenuManager { get; }

    public MenuViewModelProvider(IMenuManager menuManager)
    {
        MenuManager = menuManager;
    }

    /// <summary>
    /// The main menu as view models, its top-level items at depth 0.
    /// </summary>
    public virtual async Task<MenuViewModel> GetMenuViewModelAsync()
    {
        var menu = await MenuManager.GetAsync(StandardMenus.Main);

        return new MenuViewModel { Items = menu.Items.Select(item => CreateMenuItemViewModel(item, 0)).ToList() };
    }

    /// <summary>
    /// Each level of children gets depth plus one. With the example menu, Products is 0, Reports is
    /// 1 and Sales is 2. Leaves end the recursion with an empty Items list.
    /// </summary>
    protected virtual MenuItemViewModel CreateMenuItemViewModel(ApplicationMenuItem menuItem, int depth)
    {
        return new MenuItemViewModel
        {
            MenuItem = menuItem,
            Items = menuItem.Items.Select(item => CreateMenuItemViewModel(item, depth + 1)).ToList(),
            Depth = depth
        };
    }
}
