using Volo.Abp.UI.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;

public class MenuItemViewModel
{
    public ApplicationMenuItem MenuItem { get; set; } = default!;

    public List<MenuItemViewModel> Items { get; set; } = new();

    /// <summary>
    /// 0 for the menu's top-level items.
    /// </summary>
    public int Depth { get; set; }
}
