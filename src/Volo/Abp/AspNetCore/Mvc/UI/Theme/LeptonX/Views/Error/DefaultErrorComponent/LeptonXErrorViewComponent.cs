/*
 * Renders the theme's default error page. It copies the error info and HTTP status code from the
 * shared error model into the extended model, adds the given default message key, and sends the
 * result to a fixed app-rooted view.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Themes.LeptonX.Components;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent;

public class LeptonXErrorViewComponent : LeptonXViewComponentBase
{
    public IViewComponentResult Invoke(AbpErrorViewModel model, string defaultErrorMessageKey)
    {
        var viewModel = new LeptonXErrorPageModel()
        {
            ErrorInfo = model.ErrorInfo,
            HttpStatusCode = model.HttpStatusCode,
            DefaultErrorMessageKey = defaultErrorMessageKey
        };
        return View("~/Views/Error/DefaultErrorComponent/Default.cshtml", viewModel);
    }
}
