/*
 * A view component that always renders the general settings view from its fixed absolute path,
 * with no model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components.SideMenu.GeneralSettings;

public class GeneralSettingsViewComponent : LeptonXViewComponentBase
{
    public virtual IViewComponentResult Invoke()
    {
        return View("~/Themes/LeptonX/Components/SideMenu/GeneralSettings/Default.cshtml");
    }
}
