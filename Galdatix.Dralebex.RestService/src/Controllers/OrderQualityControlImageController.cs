/*
 * Stores, lists and removes quality-control images for an order fiche, optionally tied to one of
 * its lines, through the dbcontext inherited from BaseController. Every action catches its own
 * exceptions and returns them as a RestResult with Result false and the exception message, so a
 * failure still arrives as a normal response.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    public class OrderQualityControlImageController : BaseController
    {
        [HttpPost()]
        [Route("oqcimage/getimages")]
        public RestResult GetImages(int orderficheref, int? orderlineref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
               // With no line reference, every image of the fiche is returned, whether or not it
               // is bound to a line; with one, only images matching both keys are returned.
               if(!orderlineref.HasValue)
                    restResult.Data = dbcontext.OrderQualityControlImages.Where(p => p.ORDERFICHEREF == orderficheref).ToList();
                else
                    restResult.Data = dbcontext.OrderQualityControlImages.Where(p => p.ORDERFICHEREF == orderficheref && p.ORDERLINEREF == orderlineref).ToList();

            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }
            return restResult;
        }

        [HttpPost()]
        [Route("oqcimage/addimage")]
        public async Task<RestResult> AddImageAsync(int orderficheref, int? orderlineref, int terminalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                // The raw request body is the image bytes, while the int arguments bind from the
                // URI, which is Web API's default for simple types.
                byte[] buffer = await Request.Content.ReadAsByteArrayAsync();

                // An empty body saves nothing, leaves Data as the constructor set it, and keeps
                // Result true.
                if (buffer != null && buffer.Length > 0)
                {
                    // A line reference of zero, a negative one or none is stored as null: 0
                    // becomes null and 7 stays 7. The timestamp is the server's local time.
                    ORDER_QUALITY_CONTROL_IMAGE data = new ORDER_QUALITY_CONTROL_IMAGE
                    {
                        ORDERFICHEREF = orderficheref,
                        ORDERLINEREF = orderlineref > 0 ? orderlineref : null,
                        IMAGE = buffer,
                        TERMINALREF = terminalref,
                        PROCESSDATE = DateTime.Now
                    };

                    dbcontext.OrderQualityControlImages.Add(data);
                    // Data receives the number of entries SaveChanges wrote.
                    restResult.Data = dbcontext.SaveChanges();
                }
            }
            catch (Exception err)
            {
                restResult.Result = false;
                restResult.Message = err.Message;
            }

            return restResult;
        }

        [HttpPost()]
        [Route("oqcimage/deleteimage")]
        public RestResult DeleteImage(int logicalref)
        {
            RestResult restResult = new RestResult(true);
            try
            {
                ORDER_QUALITY_CONTROL_IMAGE data = dbcontext.OrderQualityControlImages.Where(p => p.LOGICALREF == logicalref).FirstOrDefault();

                // A LOGICALREF with no row is reported as Data 0 with Result still true.
                if (data != null)
                {
                    // Marking the loaded entity Deleted makes the following SaveChanges issue the
                    // delete, and its count becomes Data.
                    dbcontext.Entry(data).State = System.Data.Entity.EntityState.Deleted;
                    restResult.Data = dbcontext.SaveChanges();
                }
                else
                    restResult.Data = 0;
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
