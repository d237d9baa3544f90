/*
 * Renders the top-menu main header from a fixed app-rooted view path and passes no model.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.TopMenu.MainHeader;

public class MainHeaderViewComponent : LeptonXViewComponentBase
{
    public virtual IViewComponentResult Invoke()
    {
        return View("~/Themes/LeptonX/Components/TopMenu/MainHeader/Default.cshtml");
    }
}
