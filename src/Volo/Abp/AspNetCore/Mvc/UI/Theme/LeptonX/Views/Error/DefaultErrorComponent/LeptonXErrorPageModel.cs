/*
 * Error view model extended with a key naming the default error message.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Views.Error;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX.Views.Error.DefaultErrorComponent;

public class LeptonXErrorPageModel : AbpErrorViewModel
{
    public string DefaultErrorMessageKey { get; set; }
}
