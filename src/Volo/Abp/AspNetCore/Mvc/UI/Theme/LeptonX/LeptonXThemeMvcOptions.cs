/*
 * Holds the MVC theme's layout choice, which starts on side menu, its background styles and the
 * mobile menu filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Navigation;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;

public class LeptonXThemeMvcOptions
{
    public string ApplicationLayout { get; set; } = LeptonXMvcLayouts.SideMenu;

    public string? AccountLayoutBackgroundStyle { get; set; }

    public string? ApplicationLayoutBackgroundStyle { get; set; }

    /// <summary>
    /// By default the mobile menu keeps only items whose child list is null or empty, so a leaf
    /// such as Home stays and a parent group is dropped.
    /// </summary>
    public Func<IReadOnlyList<MenuItemViewModel>, IEnumerable<MenuItemViewModel>> MobileMenuSelector { get; set; } =
        menuItems => menuItems.Where(x => x.Items.IsNullOrEmpty());
}
