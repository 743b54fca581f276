using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;

using Galdatix.Dralebex.RestService.Models;

namespace Galdatix.Dralebex.RestService.Auth
{
    /// <summary>
    /// Authenticates a hand terminal by the Basic credentials of its request: the terminal's NAME
    /// and PASSWORD as TERMINAL holds them, for an active terminal. A request without them, or
    /// with credentials no terminal has, keeps no principal, so [Authorize] answers 401.
    /// </summary>
    public class TerminalAuthenticationHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            AuthenticationHeaderValue header = request.Headers.Authorization;

            if (header != null && header.Scheme == "Basic" && !string.IsNullOrEmpty(header.Parameter))
            {
                string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter)).Split(new[] { ':' }, 2);

                if (credentials.Length == 2)
                {
                    string name = credentials[0], password = credentials[1];

                    using (EntityModelContainer dbcontext = new EntityModelContainer(null))
                    {
                        if (dbcontext.Terminals.Any(t => t.NAME == name && t.PASSWORD == password && t.ISACTIVE))
                        {
                            IPrincipal principal = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
                            Thread.CurrentPrincipal = principal;
                            request.GetRequestContext().Principal = principal;
                        }
                    }
                }
            }

            return base.SendAsync(request, cancellationToken);
        }
    }
}
