/*
 * Fills two of the host's menus. The main menu gets Home, an external Docs link and a Products
 * group that holds Catalog and a Reports group with Sales. The user menu gets profile and log-out
 * links. Any other menu name gets no items.
 */
using Volo.Abp.UI.Navigation;

namespace Example;

/// <summary>
/// The application's menus.
/// </summary>
public class ExampleMenuContributor : IMenuContributor
{
    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            context.Menu.Items.Add(new ApplicationMenuItem("Home", "Home", "/") { Icon = "bi bi-house" });
            // The URL is absolute and Target is _blank, so the link opens outside the app, in a
            // new tab.
            context.Menu.Items.Add(new ApplicationMenuItem("Docs", "Docs", "https://learn.microsoft.com/aspnet/core") { Target = "_blank" });

            // Reports is built first but added as the second child of Products, so the main menu
            // goes three levels deep: Products at depth 0, Reports at 1, Sales at 2.
            var reports = new ApplicationMenuItem("Reports", "Reports");
            reports.Items.Add(new ApplicationMenuItem("Sales", "Sales", "/reports/sales"));
            var products = new ApplicationMenuItem("Products", "Products");
            products.Items.Add(new ApplicationMenuItem("Catalog", "Catalog", "/products"));
            products.Items.Add(reports);
            context.Menu.Items.Add(products);
        }
        else if (context.Menu.Name == StandardMenus.User)
        {
            context.Menu.Items.Add(new ApplicationMenuItem("Profile", "My profile", "/profile"));
            context.Menu.Items.Add(new ApplicationMenuItem("Logout", "Log out", "/Account/Logout"));
        }

        // Nothing here awaits, so a completed task is returned.
        return Task.CompletedTask;
    }
}
