/*
 * Runs once at startup: registers the Web API configuration through WebApiConfig.Register, then
 * calls DbConnection.ReadWebConnectionString before any request is served.
 */
using System.Web;
using System.Web.Http;

using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.RestService.Models;


namespace Galdatix.Dralebex.RestService
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            initializeApplication();
        }

        private void initializeApplication()
        {
            DbConnection.ReadWebConnectionString();
        }
    }
}
