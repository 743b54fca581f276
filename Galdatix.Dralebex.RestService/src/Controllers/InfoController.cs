/*
 * Reports whether the assembly version matches the version row stored in the database.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class InfoController : ApiController
    {
        [HttpGet]
        public RestResult Get()
        {
            RestResult _result = new RestResult(true);

            try
            {
                // Builds its own context rather than using a shared one, and disposes it when the
                // check ends.
                using (EntityModelContainer dbcontext = new EntityModelContainer(null))
                {
                    Version appver = Assembly.GetExecutingAssembly().GetName().Version;
                    int appverMajor = appver.Major;
                    int appverMinor = appver.Minor;
                    int appverBuild = appver.Build;

                    VERSION ver = dbcontext.Database.SqlQuery<VERSION>("SELECT MAJOR,MINOR,RELEASE FROM VERSION").FirstOrDefault<VERSION>();
                    // Compares assembly Major, Minor and Build with MAJOR, MINOR and RELEASE;
                    // Revision is ignored. Example: assembly 3.2.15 and row 3/2/15 give a name
                    // followed by v3.2.15. A missing row or any differing part gives the fixed
                    // mismatch message, while Result stays true.
                    if (ver != null && ver.MAJOR == appverMajor && ver.MINOR == appverMinor && ver.RELEASE == appverBuild)
                    {
                        _result.Data = string.Format("{0} v{1}.{2}.{3}", new object[] { "Deys", ver.MAJOR, ver.MINOR, ver.RELEASE });
                    }
                    else
                    {
                        _result.Data = "Uygulama sürümü ile veritabanı sürümü uyumsuz..";
                    }
                }

            }
            catch (Exception ex)
            {
                _result.Result = false;
                _result.Message = ex.Message;
            }

            return _result;
        }
    }
}
