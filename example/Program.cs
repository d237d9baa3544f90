using System.Security.Claims;
using Example;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.LeptonX;
using Volo.Abp.LeptonXTheme.Management;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Volo.Abp.UI.Navigation;

var builder = WebApplication.CreateBuilder(args);
// Serves the theme's static files from the build output in any environment, not only Development.
builder.WebHost.UseStaticWebAssets();

builder.Services.AddControllersWithViews().AddViewLocalization();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();
builder.Services.AddTransient<IMenuContributor, ExampleMenuContributor>();
// Defines the layout setting, as the module that owns it does; its value comes from "Settings:<name>".
builder.Services.AddSingleton(new SettingDefinition(
    LeptonXThemeSettingNames.ApplicationLayout,
    nameof(LeptonXApplicationLayout.ThemeOptionsBased)));
builder.Services.AddModule<AbpAspNetCoreMvcUiLeptonXThemeModule>();

var app = builder.Build();

app.UseExceptionHandler("/Error");
app.UseStatusCodePagesWithReExecute("/Error", "?httpStatusCode={0}");
app.UseStaticFiles();
app.UseAuthentication();

// Sign-in stand-in: signs in the given name, with no password.
app.MapGet("/Account/Login", async (HttpContext httpContext, string userName) =>
{
    var identity = new ClaimsIdentity([new Claim(ClaimTypes.Name, userName)], CookieAuthenticationDefaults.AuthenticationScheme);
    await httpContext.SignInAsync(new ClaimsPrincipal(identity));
    return Results.Redirect("~/");
});
app.MapGet("/Account/Logout", async (HttpContext httpContext) =>
{
    await httpContext.SignOutAsync();
    return Results.Redirect("~/");
});
app.MapDefaultControllerRoute();

app.Run();
