/*
 * Holds the top-level item view models of one menu.
 */
namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;

public class MenuViewModel
{
    public List<MenuItemViewModel> Items { get; set; } = new();
}
