// Stand-in for the host framework: the error page's model and the /Error controller.
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error;

public class ErrorInfo
{
    public string? Message { get; set; }

    public string? Details { get; set; }
}

public class AbpErrorViewModel
{
    public ErrorInfo ErrorInfo { get; set; } = new();

    public int HttpStatusCode { get; set; }
}

/// <summary>
/// Shows ~/Views/Error/{code}.cshtml for 401, 403, 404 and 500, ~/Views/Error/Default.cshtml for any
/// other code, with that status; after an exception, 500 with the exception's message.
/// </summary>
public class ErrorController : Controller
{
    [Route("Error")]
    public IActionResult Index(int httpStatusCode = 500)
    {
        var exception = HttpContext.Features.Get<IExceptionHandlerFeature>()?.Error;
        if (exception != null)
        {
            httpStatusCode = 500;
        }

        Response.StatusCode = httpStatusCode;
        var viewName = httpStatusCode is 401 or 403 or 404 or 500
            ? $"~/Views/Error/{httpStatusCode}.cshtml"
            : "~/Views/Error/Default.cshtml";

        return View(viewName, new AbpErrorViewModel
        {
            ErrorInfo = new ErrorInfo { Message = exception?.Message },
            HttpStatusCode = httpStatusCode
        });
    }
}
