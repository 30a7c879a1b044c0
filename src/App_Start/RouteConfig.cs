/*
 * Maps the extensionless URL Default to the page ~/Default.aspx, under the route name Default.
 */
using System.Web.Routing;

namespace RowEditingTemplate
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapPageRoute("Default", "Default", "~/Default.aspx");
        }
    }
}
