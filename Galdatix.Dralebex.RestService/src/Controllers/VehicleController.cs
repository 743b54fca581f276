/*
 * Serves vehicle (transport card) data: it lists card types, fetches one vehicle by LOGICALREF and
 * saves a vehicle through a stored procedure. Reads use the inherited dbcontext directly. The save
 * builds an EXEC whose optional slots hold either parameter names or the literal NULL. Each action
 * catches its exceptions and returns them as Result false with the message.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class VehicleController :  BaseController
    {
        /// <summary>
        /// A GET returning every TransCardTypes row unfiltered; an empty table gives an empty list.
        /// </summary>
        [HttpGet()]
        [Route("vehicle/typefill")]
        public RestResult TypeFill()
        {
            RestResult restResult = new RestResult(true);
            try
            {
                restResult.Data = dbcontext.TransCardTypes.ToList();
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        [HttpPost()]
        [Route("vehicle/get")]
        public RestResult Get(int transref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // Data is null when no vehicle has that LOGICALREF, and Result stays true.
                restResult.Data = dbcontext.Vehicles.Where(p => p.LOGICALREF == transref).FirstOrDefault();
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        [HttpPost()]
        [Route("vehicle/transcardsave")]
        public RestResult TransCardSave(int? transref, string plate, string plate2, string driverName, string driverSurname, string identityNumber
            , string telNr, string licenseNr, string registrationNr, double? tonnage, double? volume, bool isActive, int type, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // Placeholders {0} to {10} must follow the procedure's positional order. A slot
                // rendered as NULL leaves its parameter, including its ?? 0 or raw string value,
                // unreferenced. FirstOrDefault returns the first column of the first row, or 0
                // when no row comes back.
                restResult.Data = dbcontext.Database.SqlQuery<int>(string.Format("EXEC MOB_TRANSCARD_SAVE {0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},@ISACTIVE,@TYPE,@TERMINALREF",
                    !transref.HasValue ? "NULL" : "@TRANSREF", string.IsNullOrEmpty(plate) || plate.ToUpper() == "NULL" ? "NULL" : "@PLATE", string.IsNullOrEmpty(plate2) || plate2.ToUpper() == "NULL" ? "NULL" : "@PLATE2",
                    string.IsNullOrEmpty(driverName) || driverName.ToUpper() == "NULL" ? "NULL" : "@DRIVERNAME", string.IsNullOrEmpty(driverSurname) || driverSurname.ToUpper() == "NULL" ? "NULL" : "@DRIVERSURNAME",
                    string.IsNullOrEmpty(identityNumber) || identityNumber.ToUpper() == "NULL" ? "NULL" : "@IDENTITYNUMBER", string.IsNullOrEmpty(telNr) || telNr.ToUpper() == "NULL" ? "NULL" : "@TELNR",
                    string.IsNullOrEmpty(licenseNr) || licenseNr.ToUpper() == "NULL" ? "NULL" : "@LICENSENR", string.IsNullOrEmpty(registrationNr) || registrationNr.ToUpper() == "NULL" ? "NULL" : "@REGISTRATIONNR",
                    !tonnage.HasValue ? "NULL" : "@TONNAGE", !volume.HasValue ? "NULL" : "@VOLUME"),
                    new SqlParameter("@TRANSREF", SqlDbType.Int) { Value = transref ?? 0 },
                    new SqlParameter("@PLATE", SqlDbType.VarChar) { Value = plate },
                    new SqlParameter("@PLATE2", SqlDbType.VarChar) { Value = plate2 },
                    new SqlParameter("@DRIVERNAME", SqlDbType.VarChar) { Value = driverName },
                    new SqlParameter("@DRIVERSURNAME", SqlDbType.VarChar) { Value = driverSurname },
                    new SqlParameter("@IDENTITYNUMBER", SqlDbType.VarChar) { Value = identityNumber },
                    new SqlParameter("@TELNR", SqlDbType.VarChar) { Value = telNr },
                    new SqlParameter("@LICENSENR", SqlDbType.VarChar) { Value = licenseNr },
                    new SqlParameter("@REGISTRATIONNR", SqlDbType.VarChar) { Value = registrationNr },
                    new SqlParameter("@TONNAGE", SqlDbType.Float) { Value = tonnage ?? 0 },
                    new SqlParameter("@VOLUME", SqlDbType.Float) { Value = volume ?? 0 },
                    new SqlParameter("@ISACTIVE", SqlDbType.Bit) { Value = isActive },
                    new SqlParameter("@TYPE", SqlDbType.Int) { Value = type },
                    new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref })
                .FirstOrDefault();
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }
    }
}
