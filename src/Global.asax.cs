using System;
using System.Web;
using System.Web.Optimization;
using System.Web.Routing;

namespace RowEditingTemplate
{
    public class Global_asax : HttpApplication
    {
        /// <summary>
        /// This runs once per application domain, before the first request, so bundles, OpenAuth
        /// and routes are registered before any page is served.
        /// </summary>
        public void Application_Start(object sender, EventArgs e)
        {
            // Code that runs on application startup
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            AuthConfig.RegisterOpenAuth();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }

        /// <summary>
        /// These empty handlers are wired up by name, so they can be removed without any effect.
        /// </summary>
        public void Application_BeginRequest(object sender, EventArgs e)
        {
            // Code that runs on each request
        }

        public void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            // Code that runs upon authenticating the request
        }

        public void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs
        }

        public void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }
    }
}
