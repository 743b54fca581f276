/*
 * Serves connection checks, the list of active periods and a device licence check against database
 * tables. Each endpoint wraps its work so that errors come back as Result false with the exception
 * message.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class SettingController : BaseController
    {
        [HttpPost, Route("setting/tryconnection")]
        public RestResult TryConnection(string app)
        {
            RestResult _result = new RestResult(true);

            try
            {
                // Returns true only on an exact, case-sensitive match with one fixed identifier;
                // null or any other text gives false.
                _result.Data = (app == "Deys.Droid");
            }
            catch (Exception ex)
            {
                _result.Result = false;
                _result.Message = ex.Message;
            }

            return _result;
        }

        [HttpGet, Route("setting/getperiods")]
        public RestResult GetPeriods()
        {
            RestResult _result = new RestResult(true);

            try
            {
                // Returns every LG_SETTING row with ISACTIVE equal to 1, and an empty list when
                // none are active.
                List<LGSETTING> settings = dbcontext.Database.SqlQuery<LGSETTING>(@"SELECT LOGICALREF,NAME,DATABASE_,COMPANY,PERIOD FROM LG_SETTING WHERE ISACTIVE = 1").ToList();
                _result.Data = settings;
            }
            catch (Exception ex)
            {
                _result.Result = false;
                _result.Message = ex.Message;
            }

            return _result;
        }

        [HttpPost, Route("setting/licenceControl")]
        public RestResult LicenceControl(string key)
        {
            RestResult _result = new RestResult(true);

            try
            {
                // Reads one licence row, whose LICENSETYPE and COUNT fields are decrypted below
                // with DeviceLicenseEncDec.
                DEVICE_LICENSE item = dbcontext.Database.SqlQuery<DEVICE_LICENSE>(@"SELECT TOP 1 LICENSETYPE,COUNT FROM PRODEYS..DEVICE_LICENSE").FirstOrDefault();

                string licenseType = new DeviceLicenseEncDec().Decrypt(item.LICENSETYPE);
                string count = new DeviceLicenseEncDec().Decrypt(item.COUNT);

                // If either decrypted value comes back null or empty, the key is rejected without
                // querying devices.
                if (string.IsNullOrEmpty(licenseType) || string.IsNullOrEmpty(count))
                {
                    _result.Data = false;
                }
                else
                {
                    // The decrypted count becomes the TOP limit on DEVICE rows, and two fixed
                    // MACADRESS prefix patterns are excluded after that limit is applied. Data is
                    // true only if the key equals a remaining MACADRESS. Example: a count of "5"
                    // checks the key against at most 5 rows. A non-numeric count makes int.Parse
                    // throw into the catch, and a null key is compared as an empty string.
                    _result.Data = dbcontext.Database.SqlQuery<int>(string.Format(@"SELECT 1 FROM (SELECT A.* FROM (SELECT TOP {0} * FROM PRODEYS..DEVICE) AS A WHERE A.MACADRESS NOT LIKE 'PR:OL:OG:DI:20:07:00:0%' AND A.MACADRESS NOT LIKE 'PR:OL:OG:PA:20:07:00:0%') AS B WHERE B.MACADRESS=@KEY", int.Parse(count)), new SqlParameter("@KEY", key ?? string.Empty)).Any();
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
