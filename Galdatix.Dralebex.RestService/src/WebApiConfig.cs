/*
 * Configures Web API at startup in a fixed order: the terminal authentication handler first, then
 * attribute routes, then two convention routes, and finally JSON output for text/html requests.
 */
using System.Web.Http;
using System.Net.Http.Headers;
using Galdatix.Dralebex.RestService.Auth;


namespace Galdatix.Dralebex.RestService
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Global message handlers run before routing, so every Web API request passes through
            // this handler.
            config.MessageHandlers.Add(new TerminalAuthenticationHandler());

            // Web API routes
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "{controller}/{action}/{id}",
                defaults: new {id = RouteParameter.Optional}
            );

            // Catches paths that DefaultApi cannot match, since DefaultApi has no action default.
            // For example, "/" becomes info/get and "/info" becomes info/get.
            config.Routes.MapHttpRoute(
                name: "DefaultApiWithAction",
                routeTemplate: "{controller}/{action}",
                defaults: new {controller = "info", action = "get"}
            );


            // Browsers that ask for text/html receive JSON.
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
        }
    }
}
