/*
 * Serves the Index view, with no model, for the home action.
 */
using Microsoft.AspNetCore.Mvc;

namespace Example;

public class HomeController : Controller
{
    public IActionResult Index()
    {
        return View();
    }
}
