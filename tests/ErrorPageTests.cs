/*
 * Requests pages through the test host and checks the error pages the app renders. An unknown path
 * gives a 404 inside the side-menu layout. /Error?httpStatusCode= shows the code's own page, or
 * the default one. An exception from an action gives a 500 page with the exception message
 * HTML-encoded.
 */
using System.Net;
using Example;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;

namespace Tests;

public class ErrorPageTests
{
    [Fact]
    public async Task Unknown_path_shows_the_404_page_in_the_layout()
    {
        using var factory = TestHost.Create();

        var response = await factory.CreateClient().GetAsync("/no-such-page");
        var html = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        Assert.Contains("lpx-side-menu-layout", html);
        Assert.Contains("<h1 class=\"fw-bolder display-1 text-brand\">404</h1>", html);
        Assert.Contains("The page you asked for was not found.", html);
        Assert.Contains(">Go back</a>", html);
        Assert.Contains(">Go to the home page</a>", html);
        // This exact markup is what the abp-style tag helper writes: a self-closing link tag with
        // rel first and href second.
        Assert.Contains("<link rel=\"stylesheet\" href=\"/Views/Error/DefaultErrorComponent/default.css\" />", html);
    }

    /// <summary>
    /// 403 has its own text. 418 has none, so the default page's text is expected. In both cases
    /// the response status must be the requested code itself.
    /// </summary>
    [Theory]
    [InlineData(403, "You are not allowed to see this page.")]
    [InlineData(418, "An error has occurred!")]
    public async Task A_code_shows_its_own_page_else_the_default_one(int code, string text)
    {
        using var factory = TestHost.Create();

        var response = await factory.CreateClient().GetAsync($"/Error?httpStatusCode={code}");
        var html = await response.Content.ReadAsStringAsync();

        Assert.Equal(code, (int)response.StatusCode);
        Assert.Contains($">{code}</h1>", html);
        Assert.Contains($"<h2 class=\"mb-0\">{text}</h2>", html);
    }

    [Fact]
    public async Task An_exception_shows_500_with_its_message_encoded()
    {
        // The filter is global, so it runs before every action. It throws only for HomeController,
        // so the error page's own controller can still render.
        using var factory = TestHost.Create(services =>
            services.Configure<MvcOptions>(options => options.Filters.Add(new ThrowOnHomeFilter())));

        var response = await factory.CreateClient().GetAsync("/");
        var html = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Contains("An internal error occurred on the server.", html);
        // The message contains markup. It must appear encoded, not as live HTML.
        Assert.Contains("<h5 class=\"text-muted\">&lt;b&gt;boom&lt;/b&gt;</h5>", html);
    }

    private class ThrowOnHomeFilter : IActionFilter
    {
        public void OnActionExecuting(ActionExecutingContext context)
        {
            if (context.Controller is HomeController)
            {
                throw new InvalidOperationException("<b>boom</b>");
            }
        }

        public void OnActionExecuted(ActionExecutedContext context)
        {
        }
    }
}
