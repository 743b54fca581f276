/*
 * Exposes planned-production-order operations as Web API POST routes, each binding request values
 * to SQL parameters and running one stored procedure or query. The barcode-check and line-edit
 * actions build an EXEC text plus a parameter array and hand both to barcodeCheck. The packet,
 * customer-label, status, resource-usage, wastage, stop and list actions run their SQL themselves
 * through dbcontext, either with EF SqlQuery or by filling a DataSet with a SqlDataAdapter.
 * Optional inputs are handled by writing the literal NULL into the EXEC text in place of a
 * parameter name, so the procedure gets SQL NULL. The self-run actions catch every exception and
 * report it as Result false with the exception message.
 */
using Galdatix.Dralebex.RestService.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Galdatix.Dralebex.RestService.Controllers
{
    /// <summary>
    /// Every action reads dbcontext or calls barcodeCheck, and neither is declared in this class,
    /// so both come from BaseController. Under Web API's default binding, simple parameters such as
    /// int, double? and string come from the query string even on these POST routes. An omitted
    /// optional value therefore arrives as null, while a client that sends the text NULL delivers a
    /// four-letter string, which several actions test for by hand.
    /// </summary>
    public class PlannedProductionOrderController : BaseController
    {
        [System.Web.Http.HttpPost, Route("plannedproductionorder/productionbarcodecheck")]
        public RestResult ProductionBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // Values in the EXEC text are positional and must follow the procedure's parameter
            // order, and the {n} slots take the format arguments in order, so a new optional input
            // needs a slot and an argument at the same position. The parameter list always carries
            // all twelve names, and a fill value such as 0 is sent but never read when its slot
            // says NULL. packetBarcode counts as absent when it is empty or is the word NULL in
            // any case. A present packetBarcode goes through a VarChar parameter of size 15, which
            // cuts longer values to 15 characters.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_PLANNEDPRODUCTION @LGSETREF,@PPRODORDFICHEREF,@BARCODE,{0},{1},{2},{3},@TERMINALREF,{4},{5},{6},{7}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT" )
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , (string.IsNullOrEmpty(eanSpecode) ? "NULL" : "@EANSPECODE")
                , (!(string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? "@PACKETBARCODE" : "NULL")
                , (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF" )
                , (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")
                ),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                        new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){Value=partialAmount ?? 0},
                        new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){Value=partialUomref ?? 0},
                        new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){Value=partialConvfact1 ?? 0},
                        new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){Value=partialConvfact2 ?? 0},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref},
                        new SqlParameter("@EANSPECODE",SqlDbType.VarChar){Value=(string.IsNullOrEmpty(eanSpecode) ? "" : eanSpecode )},
                        new SqlParameter("@PACKETBARCODE",SqlDbType.VarChar,15){Value=((string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL") ? string.Empty : packetBarcode )},
                        new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){Value=(selectedItemref ?? 0)},
                        new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){Value= (selectedVariantref ?? 0)}
                    }.ToArray()
                );
        }

        /// <summary>
        /// Follows the production check's pattern for MOB_BARCODE_CHECK_PLANNEDCONSUME and adds
        /// three always-present bits: isPartial, packetunlink and isLocation. The list order
        /// differs from the text order, which does no harm because SQL parameters are matched by
        /// name; only the text must follow the procedure's order. locationcode counts as absent
        /// when it is empty or is the word NULL in any case, so an omitted value and "null" both
        /// reach the procedure as SQL NULL. eanSpecode has no such word test, so the text NULL is
        /// passed through as a string.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/consumebarcodecheck")]
        public RestResult ConsumeBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
           
            // @LOCATIONCODE has a size of 20, so longer codes are cut to 20 characters. A null
            // value is sent as DBNull; in that case the text says NULL and the parameter is never
            // read.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_PLANNEDCONSUME @LGSETREF,@PPRODORDFICHEREF,@BARCODE, @ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@ISLOCATION,{5},{6},{7}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT")
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , (string.IsNullOrEmpty(eanSpecode) ? "NULL" : "@EANSPECODE")
                , (string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")
                , (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")
                , (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")
                ),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                        new SqlParameter("@ISPARTIAL",SqlDbType.Bit){Value=isPartial},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref},
                        new SqlParameter("@EANSPECODE",SqlDbType.VarChar){Value=(string.IsNullOrEmpty(eanSpecode) ? "" : eanSpecode )},
                        new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){Value=partialAmount ?? 0},
                        new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){Value=partialUomref ?? 0},
                        new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){Value=partialConvfact1 ?? 0},
                        new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){Value=partialConvfact2 ?? 0},
                        new SqlParameter("@PACKETUNLINK",SqlDbType.Bit){Value=packetunlink },
                        new SqlParameter("@ISLOCATION",SqlDbType.Bit){Value=isLocation },
                        new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar,20){Value= (object)locationcode ?? DBNull.Value },
                        new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){Value=(selectedItemref ?? 0)},
                        new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){Value= (selectedVariantref ?? 0)},
                    }.ToArray()
                );
        }

        /// <summary>
        /// Has the same shape as ConsumeBarcodeCheck but runs MOB_BARCODE_CHECK_PLANNEDWASTAGE,
        /// with the same fifteen inputs, the same NULL-or-name choices and the same fill values of
        /// 0 and empty string. These methods share no code, so a change to the text layout of one
        /// does not reach the others.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/wastagebarcodecheck")]
        public RestResult WastageBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // Example: isLocation = true, locationcode = "A-01" and both selected references null
            // give ...,@PACKETUNLINK,@ISLOCATION,@LOCATIONCODE,NULL,NULL. With locationcode =
            // "Null" the location slot reads NULL instead, and @ISLOCATION is still sent as true.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_PLANNEDWASTAGE @LGSETREF,@PPRODORDFICHEREF,@BARCODE, @ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@ISLOCATION,{5},{6},{7}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT")
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , (string.IsNullOrEmpty(eanSpecode) ? "NULL" : "@EANSPECODE")
                  , (string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")
                  , (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")
                , (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")
                ),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                        new SqlParameter("@ISPARTIAL",SqlDbType.Bit){Value=isPartial},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref},
                        new SqlParameter("@EANSPECODE",SqlDbType.VarChar){Value=(string.IsNullOrEmpty(eanSpecode) ? "" : eanSpecode )},
                        new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){Value=partialAmount ?? 0},
                        new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){Value=partialUomref ?? 0},
                        new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){Value=partialConvfact1 ?? 0},
                        new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){Value=partialConvfact2 ?? 0},
                        new SqlParameter("@PACKETUNLINK",SqlDbType.Bit){Value=packetunlink },
                        new SqlParameter("@ISLOCATION",SqlDbType.Bit){Value=isLocation },
                        new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar,20){Value= (object)locationcode ?? DBNull.Value },
                         new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){Value=(selectedItemref ?? 0)},
                        new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){Value= (selectedVariantref ?? 0)},
                    }.ToArray()
                );
        }

        /// <summary>
        /// A fourth copy of the partial-barcode check that runs
        /// MOB_BARCODE_CHECK_PLANNEDWHOUSETRANSFER. The inputs, slot rules and fill values are the
        /// same as in the consume and wastage checks.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/depottransferbarcodecheck")]
        public RestResult DepotTransferBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, bool isPartial, double? partialAmount, int? partialUomref, double? partialConvfact1, double? partialConvfact2, int terminalref, string eanSpecode, bool packetunlink, bool isLocation, string locationcode, int? selectedItemref, int? selectedVariantref)
        {
            // A partial quantity is described by four values: an amount, a unit reference and two
            // conversion factors. Each of them gets its own slot, so a client can send
            // partialAmount = 3 with nothing else and the procedure receives 3, NULL, NULL, NULL.
            // Which mixes are accepted is decided by the procedure, not here.
            return barcodeCheck(
                string.Format("EXEC MOB_BARCODE_CHECK_PLANNEDWHOUSETRANSFER @LGSETREF,@PPRODORDFICHEREF,@BARCODE, @ISPARTIAL,{0},{1},{2},{3},@TERMINALREF,{4},@PACKETUNLINK,@ISLOCATION,{5},{6},{7}"
                , (partialAmount == null ? "NULL" : "@PARTIALAMOUNT")
                , (partialUomref == null ? "NULL" : "@PARTIALUOMREF")
                , (partialConvfact1 == null ? "NULL" : "@PARTIALCONVFACT1")
                , (partialConvfact2 == null ? "NULL" : "@PARTIALCONVFACT2")
                , (string.IsNullOrEmpty(eanSpecode) ? "NULL" : "@EANSPECODE")
                  , (string.IsNullOrEmpty(locationcode) || locationcode.ToUpper() == "NULL" ? "NULL" : "@LOCATIONCODE")
                  , (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")
                 , (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")
                ),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                        new SqlParameter("@ISPARTIAL",SqlDbType.Bit){Value=isPartial},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref},
                        new SqlParameter("@EANSPECODE",SqlDbType.VarChar){Value=(string.IsNullOrEmpty(eanSpecode) ? "" : eanSpecode )},
                        new SqlParameter("@PARTIALAMOUNT",SqlDbType.Float){Value=partialAmount ?? 0},
                        new SqlParameter("@PARTIALUOMREF",SqlDbType.Int){Value=partialUomref ?? 0},
                        new SqlParameter("@PARTIALCONVFACT1",SqlDbType.Float){Value=partialConvfact1 ?? 0},
                        new SqlParameter("@PARTIALCONVFACT2",SqlDbType.Float){Value=partialConvfact2 ?? 0},
                        new SqlParameter("@PACKETUNLINK",SqlDbType.Bit){Value=packetunlink },
                        new SqlParameter("@ISLOCATION",SqlDbType.Bit){Value=isLocation },
                        new SqlParameter("@LOCATIONCODE",SqlDbType.VarChar,20){Value= (object)locationcode ?? DBNull.Value },
                         new SqlParameter("@SELECTEDITEMREF",SqlDbType.Int){Value=(selectedItemref ?? 0)},
                        new SqlParameter("@SELECTEDVARIANTREF",SqlDbType.Int){Value= (selectedVariantref ?? 0)},
                    }.ToArray()
                );
        }


        /// <summary>
        /// Checks a customer label barcode against a planned production line by running
        /// MOB_CUSTOMERBARCODE_CHECK_PLANNEDPRODUCTION itself and shaping its result tables into a
        /// positional list. Element 0 of Data is the RESULT code from the first table, and the
        /// elements after it depend on that code and on the second table's BARCODEKIND. An absent
        /// expiration date, specode or packetBarcode is left out of the parameter list and also
        /// written as NULL in the text, so the two stay in step.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/productioncustomerbarcodecheck")]
        public RestResult ProductionCustomerBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, int pprodlineref, double? labelAmount, int terminalref, string expirationDate, string specode, string packetBarcode, int? selectedItemref, int? selectedVariantref)
        {
            // Starts as a success; only the two catch blocks below set Result to false.
            var returnValue = new RestResult(true);
            // This outer try covers failures before the query runs, such as an invalid connection
            // string or a parameter that cannot be built. The inner try further down handles
            // opening, filling and parsing.
            try
            {
                // MinValue means no expiration date. TryParse also writes MinValue when parsing
                // fails, so an unreadable value such as "abc" is treated like an omitted one and
                // reaches the procedure as NULL, not as an error.
                DateTime expDate = DateTime.MinValue;

                if (!string.IsNullOrEmpty(expirationDate) && expirationDate.ToUpper() != "NULL")
                {
                    // The single-argument TryParse uses the thread's current culture, so the
                    // accepted day and month order depends on the server's settings.
                    DateTime.TryParse(expirationDate, out expDate);
                }

                // Items of different types (an int, a list of ints, info objects, lists of units
                // or locations) are appended in a fixed order, and clients read each one by its
                // index.
                List<object> resultData = new List<dynamic>();

                // Fill adds one DataTable per result set in return order. Tables[0] holds RESULT,
                // Tables[1] holds the details, and Tables[2] and Tables[3] are read only in the
                // BARCODEKIND 3 branch.
                DataSet resultDataset = new DataSet();

                // A separate SqlConnection is built from the EF context's connection string, and
                // the using block disposes it even when Fill throws.
                using (SqlConnection dbConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // There are six optional slots: labelAmount, expiration date, specode,
                    // packetBarcode and the two selected references. Example: labelAmount = 12, no
                    // date, specode "S1", packetBarcode "NULL" and no selected references give
                    // ...@PPRODLINEREF,@LABELAMOUNT,@TERMINALREF,NULL,@SPECODE,NULL,NULL,NULL.
                    using (SqlDataAdapter adapter = new SqlDataAdapter(string.Format("EXEC MOB_CUSTOMERBARCODE_CHECK_PLANNEDPRODUCTION @LGSETREF,@PPRODORDFICHEREF,@BARCODE,@PPRODLINEREF,{0},@TERMINALREF,{1},{2},{3},{4},{5}"
                              , (labelAmount == null ? "NULL" : "@LABELAMOUNT")
                              , (expDate == DateTime.MinValue ? "NULL" : "@EXPIRATIONDATE")
                              , (string.IsNullOrEmpty(specode) || specode.ToUpper() == "NULL" ? "NULL" : "@SPECODE")
                              , (string.IsNullOrEmpty(packetBarcode) || packetBarcode.ToUpper() == "NULL" ? "NULL" : "@PACKETBARCODE")
                              , (selectedItemref == null ? "NULL" : "@SELECTEDITEMREF")
                             , (selectedVariantref == null ? "NULL" : "@SELECTEDVARIANTREF")
                             ), dbConnection))
                    {
                        // Sets 600 seconds, that is ten minutes, for this command instead of the
                        // ADO.NET default of 30 seconds.
                        adapter.SelectCommand.CommandTimeout = 600;
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref });
                        // The barcode is URL-decoded before binding, which no other action here
                        // does. %2F becomes / and a plus sign becomes a space, so a barcode that
                        // holds a literal + must arrive as %2B. NVarChar with no size takes its
                        // size from the value.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@BARCODE", SqlDbType.NVarChar) { Value = HttpUtility.UrlDecode(barcode) });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@PPRODLINEREF", SqlDbType.Int) { Value = pprodlineref });
                        // Always added. When labelAmount is null, the 0 is sent but the slot names
                        // NULL, so the 0 is never read.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@LABELAMOUNT", SqlDbType.Float) { Value = labelAmount ?? 0 });
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref });
                      
                        // Added only when a date was parsed, which matches the NULL written in
                        // slot {1}. Both places must use the same MinValue test, or the text would
                        // name a parameter that was never added and the command would fail.
                        if (expDate != DateTime.MinValue)
                        {
                            adapter.SelectCommand.Parameters.Add(new SqlParameter("@EXPIRATIONDATE", SqlDbType.DateTime) { Value = expDate, IsNullable = true });
                        }


                        // Uses the same word-NULL rule as the specode slot. A present specode is
                        // bound as NVarChar(50), so longer values are cut to 50 characters.
                        if (!string.IsNullOrEmpty(specode) && specode.ToUpper() != "NULL")
                            adapter.SelectCommand.Parameters.Add(new SqlParameter("@SPECODE", SqlDbType.NVarChar, 50) { Value = specode });

                        // Bound with size 15, so longer values are cut. Here the packet barcode is
                        // NVarChar, while the production check sends the same value as VarChar.
                        if (!string.IsNullOrEmpty(packetBarcode) && packetBarcode.ToUpper() != "NULL")
                            adapter.SelectCommand.Parameters.Add(new SqlParameter("@PACKETBARCODE", SqlDbType.NVarChar,15) { Value = packetBarcode });
                                               
                        // Both selected references are sent as 0 when absent, but their slots name
                        // NULL in that case, so the 0 is never read.
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDITEMREF", SqlDbType.Int) { Value = (selectedItemref ?? 0)});
                        adapter.SelectCommand.Parameters.Add(new SqlParameter("@SELECTEDVARIANTREF", SqlDbType.Int) { Value = (selectedVariantref ?? 0)});
                       
                        // Failures from here on are caught below and returned with their message.
                        // The items already added to resultData are still returned, because Data
                        // is assigned after this block either way.
                        try
                        {
                            // Because the connection is opened by hand, Fill leaves it open and
                            // the Close below ends it. If Fill throws, Close is skipped and
                            // disposal at the end of the using block closes the connection.
                            dbConnection.Open();
                            adapter.Fill(resultDataset);
                            dbConnection.Close();

                            // Stays 0 when the procedure returns no result sets. In that case both
                            // checks below fail and Data is an empty list.
                            int resultKind = 0;

                            if (resultDataset.Tables.Count > 0)
                            {
                                // Only the first row's RESULT is read. An empty first table makes
                                // Rows[0] throw, and the catch below turns that into Result false.
                                resultKind = int.Parse(resultDataset.Tables[0].Rows[0]["RESULT"].ToString());
                                // The code becomes element 0 whatever follows, so every non-empty
                                // Data starts with it.
                                resultData.Add(resultKind);
                            }


                            // Details are read only when a second table exists and has at least
                            // one row. A RESULT followed by an empty details table yields a
                            // one-element Data list.
                            if (resultDataset.Tables.Count > 1 && resultDataset.Tables[1].Rows.Count > 0)
                            {
                                // For RESULT 0, every row's STLINEREF is collected into one
                                // List<int>, which becomes element 1.
                                if (resultKind == 0)
                                {
                                    if (resultDataset.Tables[1].Rows.Count > 0)
                                    {
                                        List<int> linerefList = new List<int>();
                                        for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                        {
                                            // int.Parse works on the text form of the value. A DB
                                            // NULL gives an empty string and throws, so STLINEREF
                                            // must be non-null in every row.
                                            linerefList.Add(int.Parse(resultDataset.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                        }

                                        resultData.Add(linerefList);
                                    }
                                }
                              
                                else if (resultKind == 92 || resultKind == 120)
                                {
                                    // Codes 92 and 120 both produce a SERILOTITEM_INFO built from
                                    // ITEMREF and VARIANTREF of the first detail row only; any
                                    // further rows are not read.
                                    var serialLotInfo = new SERILOTITEM_INFO()
                                    {
                                        ITEMREF= int.Parse(resultDataset.Tables[1].Rows[0]["ITEMREF"].ToString()),
                                        VARIANTREF= int.Parse(resultDataset.Tables[1].Rows[0]["VARIANTREF"].ToString()),
                                    };

                                    resultData.Add(serialLotInfo);
                                }
                                else
                                {
                                    // Any other RESULT is split by the first detail row's
                                    // BARCODEKIND, parsed as short. Kind 3 builds a
                                    // PARTIALBARCODE_INFO followed by optional unit and location
                                    // lists; every other kind builds a CUSTOMERLBARCODE_INFO.
                                    var barcodekind = short.Parse(resultDataset.Tables[1].Rows[0]["BARCODEKIND"].ToString());

                                    if (barcodekind == 3)
                                    {
                                        // AMOUNTISONE is required here. bool.Parse accepts the
                                        // True or False text of a bit value but throws on the
                                        // empty text of a DB NULL. ORDERUOMREF may be NULL: the
                                        // DataRow indexer returns DBNull, not null, and its
                                        // ToString is empty, so the IsNullOrEmpty test is what
                                        // produces null.
                                        var info = new PARTIALBARCODE_INFO
                                        {
                                            BARCODEKIND = barcodekind,
                                            AMOUNTISONE = bool.Parse(resultDataset.Tables[1].Rows[0]["AMOUNTISONE"].ToString()),
                                            ORDERUOMREF =
                                             resultDataset.Tables[1].Rows[0]["ORDERUOMREF"] == null ||
                                             string.IsNullOrEmpty(resultDataset.Tables[1].Rows[0]["ORDERUOMREF"].ToString()) ?
                                             (int?)null : int.Parse(resultDataset.Tables[1].Rows[0]["ORDERUOMREF"].ToString())
                                        };

                                        // The optional columns below are set only when the second
                                        // table has them; otherwise they keep their defaults. When
                                        // LSTAMOUNT or CHECKTYPE is present, it must hold a
                                        // parseable, non-null value.
                                        if (resultDataset.Tables[1].Columns.Contains("LSTAMOUNT"))
                                            info.LSTAMOUNT = double.Parse(resultDataset.Tables[1].Rows[0]["LSTAMOUNT"].ToString());

                                        if (resultDataset.Tables[1].Columns.Contains("CHECKTYPE"))
                                            info.CHECKTYPE = short.Parse(resultDataset.Tables[1].Rows[0]["CHECKTYPE"].ToString());

                                        // The && stops before reading the row when LOCATIONOUT is
                                        // missing, so a missing column gives false. A present
                                        // column must hold True or False.
                                        info.LOCATIONOUT = resultDataset.Tables[1].Columns.Contains("LOCATIONOUT") && bool.Parse(resultDataset.Tables[1].Rows[0]["LOCATIONOUT"].ToString());

                                        // BARCODE, ITEMCODE and ITEMNAME are copied as text, so a
                                        // DB NULL becomes an empty string rather than null.
                                        if (resultDataset.Tables[1].Columns.Contains("BARCODE"))
                                            info.BARCODE = resultDataset.Tables[1].Rows[0]["BARCODE"].ToString();

                                        if (resultDataset.Tables[1].Columns.Contains("ITEMCODE"))
                                            info.ITEMCODE = resultDataset.Tables[1].Rows[0]["ITEMCODE"].ToString();

                                        if (resultDataset.Tables[1].Columns.Contains("ITEMNAME"))
                                            info.ITEMNAME = resultDataset.Tables[1].Rows[0]["ITEMNAME"].ToString();


                                        // The info object is element 1 and comes before any unit
                                        // or location list.
                                        resultData.Add(info);

                                        // When Tables[2] is returned it becomes element 2, a list
                                        // with one PARTIALUNITCODE_INFO per row. The list is empty
                                        // if that table has no rows.
                                        if (resultDataset.Tables.Count > 2)
                                        {
                                            var uoms = new List<PARTIALUNITCODE_INFO>();

                                            for (int i = 0; i < resultDataset.Tables[2].Rows.Count; i++)
                                            {
                                                // OAMOUNT is the only nullable unit field: a missing
                                                // column, a DB NULL or an empty value each give
                                                // null. The other seven fields are parsed directly
                                                // and throw on NULL.
                                                uoms.Add(new PARTIALUNITCODE_INFO()
                                                {
                                                    LOGICALREF = int.Parse(resultDataset.Tables[2].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = resultDataset.Tables[2].Rows[i]["CODE"].ToString(),
                                                    MAINUNIT = short.Parse(resultDataset.Tables[2].Rows[i]["MAINUNIT"].ToString()),
                                                    CONVFACT1 = double.Parse(resultDataset.Tables[2].Rows[i]["CONVFACT1"].ToString()),
                                                    CONVFACT2 = double.Parse(resultDataset.Tables[2].Rows[i]["CONVFACT2"].ToString()),
                                                    ORDERUNIT = int.Parse(resultDataset.Tables[2].Rows[i]["ORDERUNIT"].ToString()),
                                                    DEFAULTUNIT = int.Parse(resultDataset.Tables[2].Rows[i]["DEFAULTUNIT"].ToString()),

                                                    OAMOUNT = !resultDataset.Tables[2].Columns.Contains("OAMOUNT") ||
                                                      resultDataset.Tables[2].Rows[i]["OAMOUNT"] == null ||
                                                      string.IsNullOrEmpty(resultDataset.Tables[2].Rows[i]["OAMOUNT"].ToString()) ?
                                                      (double?)null : double.Parse(resultDataset.Tables[2].Rows[i]["OAMOUNT"].ToString()
                                                       )

                                                });


                                            }

                                            resultData.Add(uoms);
                                        }


                                        // Tables[3] becomes the next element, a list of LOCATION
                                        // rows. Since a count above 3 implies Tables[2] was read
                                        // too, four tables give Data as [RESULT, info, units,
                                        // locations].
                                        if (resultDataset.Tables.Count > 3)
                                        {
                                            List<LOCATION> locations = new List<LOCATION>();

                                            for (int i = 0; i < resultDataset.Tables[3].Rows.Count; i++)
                                            {
                                                // LOGICALREF and AMOUNT must be parseable for every
                                                // row. CODE and BARCODE become empty strings when
                                                // NULL.
                                                locations.Add(new LOCATION()
                                                {
                                                    LOGICALREF = int.Parse(resultDataset.Tables[3].Rows[i]["LOGICALREF"].ToString()),
                                                    CODE = resultDataset.Tables[3].Rows[i]["CODE"].ToString(),
                                                    BARCODE = resultDataset.Tables[3].Rows[i]["BARCODE"].ToString(),
                                                    AMOUNT = double.Parse(resultDataset.Tables[3].Rows[i]["AMOUNT"].ToString()),
                                                });
                                            }


                                            resultData.Add(locations);
                                        }

                                    }
                                    else
                                    {
                                        // For every kind except 3, BARCODEKIND is re-read from the
                                        // same row. BARCODETYPE becomes null on a DB NULL through
                                        // the same empty-text test used for ORDERUOMREF.
                                        var info = new CUSTOMERLBARCODE_INFO()
                                        {
                                            BARCODEKIND = short.Parse(resultDataset.Tables[1].Rows[0]["BARCODEKIND"].ToString()),
                                            BARCODETYPE =
                                             resultDataset.Tables[1].Rows[0]["BARCODETYPE"] == null ||
                                             string.IsNullOrEmpty(resultDataset.Tables[1].Rows[0]["BARCODETYPE"].ToString()) ?
                                             (short?)null : short.Parse(resultDataset.Tables[1].Rows[0]["BARCODETYPE"].ToString())
                                        };

                                        // ORLAMOUNT, STLAMOUNT and AMOUNTISONE are each optional
                                        // twice over: the column may be missing, which leaves the
                                        // property at its default, or the value may be NULL, which
                                        // sets it to null.
                                        if (resultDataset.Tables[1].Columns.Contains("ORLAMOUNT"))
                                            info.ORLAMOUNT =

                                             resultDataset.Tables[1].Rows[0]["ORLAMOUNT"] == null ||
                                             string.IsNullOrEmpty(resultDataset.Tables[1].Rows[0]["ORLAMOUNT"].ToString()) ?
                                             (double?)null : double.Parse(resultDataset.Tables[1].Rows[0]["ORLAMOUNT"].ToString());

                                        if (resultDataset.Tables[1].Columns.Contains("STLAMOUNT"))
                                            info.STLAMOUNT =

                                              resultDataset.Tables[1].Rows[0]["STLAMOUNT"] == null ||
                                             string.IsNullOrEmpty(resultDataset.Tables[1].Rows[0]["STLAMOUNT"].ToString()) ?
                                             (double?)null : double.Parse(resultDataset.Tables[1].Rows[0]["STLAMOUNT"].ToString());

                                        if (resultDataset.Tables[1].Columns.Contains("AMOUNTISONE"))
                                            info.AMOUNTISONE =

                                             resultDataset.Tables[1].Rows[0]["AMOUNTISONE"] == null ||
                                             string.IsNullOrEmpty(resultDataset.Tables[1].Rows[0]["AMOUNTISONE"].ToString()) ?
                                             (bool?)null : bool.Parse(resultDataset.Tables[1].Rows[0]["AMOUNTISONE"].ToString());

                                        // ITEMCODE, ITEMNAME and UNITCODE are copied as text when
                                        // their columns exist, so a DB NULL becomes an empty
                                        // string.
                                        if (resultDataset.Tables[1].Columns.Contains("ITEMCODE"))
                                            info.ITEMCODE = resultDataset.Tables[1].Rows[0]["ITEMCODE"].ToString();

                                        if (resultDataset.Tables[1].Columns.Contains("ITEMNAME"))
                                            info.ITEMNAME = resultDataset.Tables[1].Rows[0]["ITEMNAME"].ToString();

                                        if (resultDataset.Tables[1].Columns.Contains("UNITCODE"))
                                            info.UNITCODE = resultDataset.Tables[1].Rows[0]["UNITCODE"].ToString();

                                        // The info object is element 1 for this kind, and no
                                        // further elements follow it.
                                        resultData.Add(info);
                                    }
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // The exception message goes to the client unchanged. Because Data is
                            // still assigned below, a failure while parsing the details returns,
                            // for example, Data as [RESULT] together with Result false.
                            returnValue.Result = false;
                            returnValue.Message = ex.Message;
                        }
                    }

                }

                // Runs after the inner catch as well, so Data is set even when Result is false.
                returnValue.Data = resultData;

            }
            catch (Exception ex)
            {
                // Only failures before the inner try reach this catch, and then the Data
                // assignment above is skipped.
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
			return returnValue;
        }

        /// <summary>
        /// Checks a packet barcode through MOB_BARCODE_CHECK_PACKETPLANNEDPRODUCTION and returns
        /// Data as [RESULT] followed by at most one list. The same body is repeated below for
        /// consume, wastage and warehouse transfer, with only the procedure name changed. There is
        /// no inner try, so any failure skips the Data assignment and returns Result false with the
        /// message.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/productionpacketbarcodecheck")]
        public RestResult ProductionPacketBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, int terminalref)
        {
            var returnValue = new RestResult(true);
            try
            {
                List<object> resultData = new List<dynamic>();

                DataSet resultDataset = new DataSet();

                using (SqlConnection dbConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    // Takes four fixed parameters with no optional slots, so the text never
                    // changes between calls.
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETPLANNEDPRODUCTION @LGSETREF,@PPRODORDFICHEREF,@BARCODE,@TERMINALREF", dbConnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        // @BARCODE is VarChar with no size, so its size follows the value and
                        // nothing is cut, unlike the size-15 packet parameter of the production
                        // check.
                        adapter.SelectCommand.Parameters.AddRange(
                               new List<SqlParameter>
                               {
                                    new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                                    new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                                    new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                                    new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                               }.ToArray());
                        // Uses the same open, fill and close order as the customer check; if Fill
                        // throws, the using blocks dispose the connection.
                        dbConnection.Open();
                        adapter.Fill(resultDataset);
                        dbConnection.Close();

                        int resultKind = 0;

                        if (resultDataset.Tables.Count > 0)
                        {
                            // An empty first table throws here, and the outer catch reports it.
                            resultKind = int.Parse(resultDataset.Tables[0].Rows[0]["RESULT"].ToString());
                            resultData.Add(resultKind);
                        }


                        // Unlike the customer check, this test lets a second table with no rows
                        // through; the inner row checks then add nothing.
                        if (resultDataset.Tables.Count > 1)
                        {
                            if (resultKind == 0)
                            {
                                // For RESULT 0, STLINEREF values are appended only when that
                                // column exists. A details table without it leaves Data as [0].
                                if (resultDataset.Tables[1].Rows.Count > 0 && resultDataset.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> linerefList = new List<int>();
                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        linerefList.Add(int.Parse(resultDataset.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    resultData.Add(linerefList);
                                }
                            }
                            else
                            {
                                // Any non-zero RESULT is read as a list of per-row outcomes, each
                                // pairing BARCODE with its own CURRESULT. Example: RESULT 5 with
                                // rows (A, 0) and (B, 5) gives Data [5, [{A,0},{B,5}]].
                                if (resultDataset.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> listBarcodeResult = new List<BARCODE_RESULT>();

                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        listBarcodeResult.Add(new BARCODE_RESULT {
                                            BARCODE = resultDataset.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(resultDataset.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    resultData.Add(listBarcodeResult);
                                }
                            }
                        }
                    }
                }

                // Assigned only on the success path, so after a failure Data is not set here.
                returnValue.Data = resultData;

            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Same body as ProductionPacketBarcodeCheck, run against
        /// MOB_BARCODE_CHECK_PACKETPLANNEDCONSUME. Data is [RESULT] followed by either the
        /// STLINEREF list for RESULT 0 or the BARCODE_RESULT list for any other code.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/consumepacketbarcodecheck")]
        public RestResult ConsumePacketBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, int terminalref)
        {
           var returnValue = new RestResult(true);
           
            try
            {
                List<object> resultData = new List<dynamic>();
                
                DataSet resultDataset = new DataSet();
                

                using (SqlConnection dbConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETPLANNEDCONSUME @LGSETREF,@PPRODORDFICHEREF,@BARCODE,@TERMINALREF", dbConnection))
                    {
                        // Uses the same ten-minute limit as the other hand-run checks.
                        adapter.SelectCommand.CommandTimeout = 600;


                        adapter.SelectCommand.Parameters.AddRange(
                               new List<SqlParameter>
                               {
                                    new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                                    new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                                    new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                                    new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                               }.ToArray());


                        dbConnection.Open();
                        adapter.Fill(resultDataset);
                        dbConnection.Close();

                        int resultKind = 0;

                        if (resultDataset.Tables.Count > 0)
                        {
                            // Only row 0 of the first table is read, and an empty table throws
                            // into the catch below.
                            resultKind = int.Parse(resultDataset.Tables[0].Rows[0]["RESULT"].ToString());
                            resultData.Add(resultKind);
                        }


                        if (resultDataset.Tables.Count > 1)
                        {
                            if (resultKind == 0)
                            {
                                if (resultDataset.Tables[1].Rows.Count > 0 && resultDataset.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> linerefList = new List<int>();
                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        linerefList.Add(int.Parse(resultDataset.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    resultData.Add(linerefList);
                                }
                            }
                            else
                            {
                                // Rows here need BARCODE and a parseable, non-null CURRESULT; a
                                // NULL CURRESULT throws and the whole call reports Result false.
                                if (resultDataset.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> listBarcodeResult = new List<BARCODE_RESULT>();

                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        listBarcodeResult.Add(new BARCODE_RESULT
                                        {
                                            BARCODE = resultDataset.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(resultDataset.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    resultData.Add(listBarcodeResult);
                                }
                            }
                        }
                    }
                }

                returnValue.Data = resultData;

            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Same body again, run against MOB_BARCODE_CHECK_PACKETPLANNEDWASTAGE, with the same Data
        /// layout and failure handling as the production packet check.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/wastagepacketbarcodecheck")]
        public RestResult WastagePacketBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, int terminalref)
        {
            var returnValue = new RestResult(true);
            try
            {
                List<object> resultData = new List<dynamic>();

                DataSet resultDataset = new DataSet();

                using (SqlConnection dbConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETPLANNEDWASTAGE @LGSETREF,@PPRODORDFICHEREF,@BARCODE,@TERMINALREF", dbConnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        adapter.SelectCommand.Parameters.AddRange(
                               new List<SqlParameter>
                               {
                                    new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                                    new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                                    new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                                    new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                               }.ToArray());
                        dbConnection.Open();
                        adapter.Fill(resultDataset);
                        dbConnection.Close();

                        int resultKind = 0;

                        if (resultDataset.Tables.Count > 0)
                        {
                            resultKind = int.Parse(resultDataset.Tables[0].Rows[0]["RESULT"].ToString());
                            resultData.Add(resultKind);
                        }


                        // With RESULT 0 and no STLINEREF column, or with any result and an empty
                        // second table, Data stays [RESULT].
                        if (resultDataset.Tables.Count > 1)
                        {
                            if (resultKind == 0)
                            {
                                if (resultDataset.Tables[1].Rows.Count > 0 && resultDataset.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> linerefList = new List<int>();
                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        linerefList.Add(int.Parse(resultDataset.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    resultData.Add(linerefList);
                                }
                            }
                            else
                            {
                                if (resultDataset.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> listBarcodeResult = new List<BARCODE_RESULT>();

                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        listBarcodeResult.Add(new BARCODE_RESULT
                                        {
                                            BARCODE = resultDataset.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(resultDataset.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    resultData.Add(listBarcodeResult);
                                }
                            }
                        }
                    }
                }

                returnValue.Data = resultData;

            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Same body again, run against MOB_BARCODE_CHECK_PACKETPLANNEDWHOUSETRANSFER.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/depottransferpacketbarcodecheck")]
        public RestResult DepotTransferPacketBarcodeCheck(int lgsetref, int pprodordficheref, string barcode, int terminalref)
        {
            var returnValue = new RestResult(true);
            try
            {
                List<object> resultData = new List<dynamic>();

                DataSet resultDataset = new DataSet();

                using (SqlConnection dbConnection = new SqlConnection(dbcontext.Database.Connection.ConnectionString))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter("EXEC MOB_BARCODE_CHECK_PACKETPLANNEDWHOUSETRANSFER @LGSETREF,@PPRODORDFICHEREF,@BARCODE,@TERMINALREF", dbConnection))
                    {
                        adapter.SelectCommand.CommandTimeout = 600;
                        adapter.SelectCommand.Parameters.AddRange(
                               new List<SqlParameter>
                               {
                                    new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                                    new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                                    new SqlParameter("@BARCODE",SqlDbType.VarChar){Value=barcode},
                                    new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                               }.ToArray());
                        dbConnection.Open();
                        adapter.Fill(resultDataset);
                        dbConnection.Close();

                        int resultKind = 0;

                        if (resultDataset.Tables.Count > 0)
                        {
                            resultKind = int.Parse(resultDataset.Tables[0].Rows[0]["RESULT"].ToString());
                            resultData.Add(resultKind);
                        }


                        if (resultDataset.Tables.Count > 1)
                        {
                            if (resultKind == 0)
                            {
                                // Rows are read only when STLINEREF exists; every row then needs a
                                // parseable value in it.
                                if (resultDataset.Tables[1].Rows.Count > 0 && resultDataset.Tables[1].Columns.Contains("STLINEREF"))
                                {
                                    List<int> linerefList = new List<int>();
                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        linerefList.Add(int.Parse(resultDataset.Tables[1].Rows[i]["STLINEREF"].ToString()));
                                    }

                                    resultData.Add(linerefList);
                                }
                            }
                            else
                            {
                                if (resultDataset.Tables[1].Rows.Count > 0)
                                {
                                    List<BARCODE_RESULT> listBarcodeResult = new List<BARCODE_RESULT>();

                                    for (int i = 0; i < resultDataset.Tables[1].Rows.Count; i++)
                                    {
                                        listBarcodeResult.Add(new BARCODE_RESULT
                                        {
                                            BARCODE = resultDataset.Tables[1].Rows[i]["BARCODE"].ToString(),
                                            RESULT = int.Parse(resultDataset.Tables[1].Rows[i]["CURRESULT"].ToString())
                                        });
                                    }

                                    resultData.Add(listBarcodeResult);
                                }
                            }
                        }
                    }
                }

                returnValue.Data = resultData;

            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets the status of a fiche through MOB_PPRODORDSTATUS_UPDATE and returns the procedure's
        /// first int as Data. status is bound as SmallInt, so it must lie between -32768 and 32767.
        /// FirstOrDefault gives 0 when no row comes back, and a client cannot tell that apart from
        /// a procedure that returned 0.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/statusupdate")]
        public RestResult statusupdate(int lgsetref, int pprodordficheref, int status, int complateparameterref, int terminalref)
        {
            var returnValue = new RestResult(true);
            int result = 0;

            try
            {

                // EF SqlQuery<int> maps the first column of each row to an int, and FirstOrDefault
                // reads only the first row.
                result = dbcontext.Database.SqlQuery<int>(
                     "EXEC MOB_PPRODORDSTATUS_UPDATE @LGSETREF,@PPRODORDFICHEREF,@STATUS,@COMPLATEPARAMETERREF,@TERMINALREF",
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref },
                     new SqlParameter("@STATUS", SqlDbType.SmallInt) { Value = status },
                     new SqlParameter("@COMPLATEPARAMETERREF", SqlDbType.Int) { Value = complateparameterref },
                     new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                     ).FirstOrDefault();

                returnValue.Data = result;
            }

            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Fetches occupation info for the fiche through MOB_PPOCCUPATION_INFO and maps the first
        /// row onto PPOCCUPATION_INFO by column name. When there is no row, Data is null while
        /// Result stays true, so clients must check both.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/resourceusageinfo")]
        public RestResult ResourceUsageInfo(int lgsetref, int pprodordficheref)
        {
            var returnValue = new RestResult(true);
            PPOCCUPATION_INFO result = null;


            try
            {

                result = dbcontext.Database.SqlQuery<PPOCCUPATION_INFO>(
                     "EXEC MOB_PPOCCUPATION_INFO @LGSETREF,@PPRODORDFICHEREF",
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref }
                     ).FirstOrDefault();
                returnValue.Data = result;
            }

            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        [System.Web.Http.HttpPost, Route("plannedproductionorder/resourceusagecommit")]
        public RestResult ResourceUsageCommit(int lgsetref, int pprodordficheref, int ppoccupationref, double amount, string begDate, string endDate)
        {
            var returnValue = new RestResult(true);
            int result = 0;

            try
            {
                DateTime begdatetemp = DateTime.MinValue;
                DateTime enddatetemp = DateTime.MinValue;


                // TryParse writes MinValue on failure, so the MinValue tests below also cover text
                // that is not a date.
                if (!string.IsNullOrEmpty(begDate) && begDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(begDate, out begdatetemp);
                }

                if (!string.IsNullOrEmpty(endDate) && endDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(endDate, out enddatetemp);
                }

                // The text must use the exact name @PPOCCUPATINREF, because it is tied to the
                // parameter by name; the method argument ppoccupationref is what gets bound to it.
                result = dbcontext.Database.SqlQuery<int>(
                     string.Format("EXEC MOB_PPOCCUPATION_COMMIT @LGSETREF,@PPRODORDFICHEREF,@PPOCCUPATINREF,@AMOUNT,{0},{1}"
                       , (begdatetemp == DateTime.MinValue ? "NULL" : "@BEGDATE")
                       , (enddatetemp == DateTime.MinValue ? "NULL" : "@ENDDATE")
                       ),
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref },
                     new SqlParameter("@PPOCCUPATINREF", SqlDbType.Int) { Value = ppoccupationref },
                     new SqlParameter("@AMOUNT", SqlDbType.Float) { Value = amount },
                     new SqlParameter("@BEGDATE", SqlDbType.DateTime) { Value = begdatetemp == DateTime.MinValue ? (object)DBNull.Value : begdatetemp },
                     new SqlParameter("@ENDDATE", SqlDbType.DateTime) { Value = enddatetemp == DateTime.MinValue ? (object)DBNull.Value : enddatetemp }
                     ).FirstOrDefault();
                returnValue.Data = result;
            }

            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Creates wastage for a fiche through MOB_PLANNEDWASTAGE_CREATE and returns the first
        /// PPRODORDFICHE_RESULT row, or null. branch and sourceindex arrive as short and are
        /// widened into Int parameters, so every value a caller can send fits. Unlike the other
        /// actions, this one sends no lgsetref or terminalref.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/wastagecreate")]
        public RestResult WastageCreate(int pprodordficheref, short branch, short sourceindex)
        {
            var returnValue = new RestResult(true);

            PPRODORDFICHE_RESULT result = null;
         

            try
            {
                result = dbcontext.Database.SqlQuery<PPRODORDFICHE_RESULT>(
                     "EXEC MOB_PLANNEDWASTAGE_CREATE @PPRODORDFICHEREF,@BRANCH,@SOURCEINDEX",
                     new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref },
                     new SqlParameter("@BRANCH", SqlDbType.Int) { Value = branch },
                     new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = sourceindex }
                     ).FirstOrDefault();

                returnValue.Data = result;
            }

            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Lists the stop causes for one setting reference through MOB_LG_STOPCAUSE_VIEW. ToList
        /// reads every row, so Data is an empty list rather than null when there are none.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/stopcausefill")]
        public RestResult StopCauseFill(int lgsetref)
        {
            var returnValue = new RestResult(true);
            
            try
            {

                var result = dbcontext.Database.SqlQuery<STOPCAUSE>(
                     "EXEC MOB_LG_STOPCAUSE_VIEW @LGSETREF",
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref }
                     ).ToList();

                returnValue.Data = result;
            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        [System.Web.Http.HttpPost, Route("plannedproductionorder/stoptransinsert")]
        public RestResult StopTransInsert(int lgsetref, int pprodordficheref, int causeref, string stopDate, string explanation, int terminalref)
        {
            var returnValue = new RestResult(true);
            int result = 0;

            try
            {
                DateTime stopdatetemp = DateTime.MinValue;
              

                if (!string.IsNullOrEmpty(stopDate) && stopDate.ToUpper() != "NULL")
                {
                    DateTime.TryParse(stopDate, out stopdatetemp);
                }
             

                // @STOPDATE is always added and carries DBNull when the slot says NULL, so the
                // parameter list stays the same for every call.
                result = dbcontext.Database.SqlQuery<int>(
                     string.Format("EXEC MOB_PPSTOPTRANS_INSERT @LGSETREF,@PPRODORDFICHEREF,@CAUSEREF,{0},@EXPLANATION,@TERMINALREF"
                       , (stopdatetemp == DateTime.MinValue ? "NULL" : "@STOPDATE")
                       ),
                     new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = lgsetref },
                     new SqlParameter("@PPRODORDFICHEREF", SqlDbType.Int) { Value = pprodordficheref },
                     new SqlParameter("@CAUSEREF", SqlDbType.Int) { Value = causeref },
                     new SqlParameter("@STOPDATE", SqlDbType.DateTime) { Value = stopdatetemp == DateTime.MinValue ? (object)DBNull.Value : stopdatetemp },
                     new SqlParameter("@EXPLANATION", SqlDbType.VarChar) { Value = string.IsNullOrEmpty(explanation) ? (object)DBNull.Value : explanation },
                     new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = terminalref }
                     ).FirstOrDefault();

                returnValue.Data = result;
            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Checks an amount against one planned production line through MOB_PLANNED_ITEM_CHECK and
        /// returns barcodeCheck's result. canExceedAmountParam is passed as an int, exactly as
        /// received.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/itemcheck")]
        public RestResult ItemCheck(int lgsetref ,int pprodordficheref,int pprodlineref,double amount,int canExceedAmountParam,int terminalref)
        {
            // string.Format with no arguments returns the text unchanged, but a brace in that text
            // would make it throw FormatException, so the text must contain no braces.
            return barcodeCheck(
                string.Format("EXEC MOB_PLANNED_ITEM_CHECK @LGSETREF,@PPRODORDFICHEREF,@PPRODLINEREF,@AMOUNT,@CANEXCEEDAMOUNTPARAM,@TERMINALREF"),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@PPRODLINEREF",SqlDbType.Int){Value=pprodlineref},
                        new SqlParameter("@AMOUNT",SqlDbType.Float){Value=amount},
                        new SqlParameter("@CANEXCEEDAMOUNTPARAM",SqlDbType.Int){Value=canExceedAmountParam},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                    }.ToArray()
                );
        }


        /// <summary>
        /// Cancels an item check for one production line through MOB_PLANNED_ITEM_CHECK_CANCEL,
        /// using the same call shape as ItemCheck.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/itemcheckcancel")]
        public RestResult ItemCheckCancel(int lgsetref, int pprodordficheref, int pprodlineref, int terminalref)
        {
            return barcodeCheck(
                string.Format("EXEC MOB_PLANNED_ITEM_CHECK_CANCEL @LGSETREF,@PPRODORDFICHEREF,@PPRODLINEREF,@TERMINALREF"),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@PPRODLINEREF",SqlDbType.Int){Value=pprodlineref},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                    }.ToArray()
                );
        }

        /// <summary>
        /// Adds a line to the fiche through MOB_PLANNED_PRODLINE_INSERT. All ten inputs are
        /// required, and the amount and both conversion factors travel as Float.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/addpprodline")]
        public RestResult AddPprodline(int lgsetref, int pprodordficheref, int itemref, int variantref, int usref, int uomref, double amount,double convfact1,double convfact2,int terminalref)
        {
            return barcodeCheck(
                string.Format("EXEC MOB_PLANNED_PRODLINE_INSERT @LGSETREF,@PPRODORDFICHEREF,@ITEMREF,@VARIANTREF,@USREF,@UOMREF,@AMOUNT,@CONVFACT1,@CONVFACT2,@TERMINALREF"),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@ITEMREF",SqlDbType.Int){Value=itemref},
                        new SqlParameter("@VARIANTREF",SqlDbType.Int){Value=variantref},
                        new SqlParameter("@USREF",SqlDbType.Int){Value=usref},
                        new SqlParameter("@UOMREF",SqlDbType.Int){Value=uomref},
                        new SqlParameter("@AMOUNT",SqlDbType.Float){Value=amount},
                        new SqlParameter("@CONVFACT1",SqlDbType.Float){Value=convfact1},
                        new SqlParameter("@CONVFACT2",SqlDbType.Float){Value=convfact2},
                         new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                    }.ToArray()
                );
        }


        /// <summary>
        /// Deletes one production line through MOB_PLANNED_PRODLINE_DELETE; turning the result into
        /// Data is left to barcodeCheck, as in the checks.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/deletepprodline")]
        public RestResult DeletePprodline(int lgsetref, int pprodordficheref, int pprodlineref, int terminalref)
        {
            return barcodeCheck(
                string.Format("EXEC MOB_PLANNED_PRODLINE_DELETE @LGSETREF,@PPRODORDFICHEREF,@PPRODLINEREF,@TERMINALREF"),
                    new List<SqlParameter>
                    {
                        new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                        new SqlParameter("@PPRODORDFICHEREF",SqlDbType.Int){Value=pprodordficheref},
                        new SqlParameter("@PPRODLINEREF",SqlDbType.Int){Value=pprodlineref},
                        new SqlParameter("@TERMINALREF",SqlDbType.Int){Value=terminalref}
                    }.ToArray()
                );
        }

        /// <summary>
        /// Creates a planned production order in two steps. It first reads the LG_SETTING row for
        /// lgsetref to get its database, company and period. It then passes those values with
        /// pprodordref and logoUserref to LLOAD_PLANNED_PRODUCTION_ORDER_CREATE and returns the
        /// first ORDERRESULT row.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/pprodinsert")]
        public RestResult PprodInsert(int lgsetref,int pprodordref, int logoUserref)
        {
            var returnValue = new RestResult(true);

            try
            {

                // lgsetref is written into the SELECT text rather than bound as a parameter. EF
                // maps the five selected columns onto LGSETTING by name, and FirstOrDefault gives
                // null when no row has that LOGICALREF.
                var lgset = dbcontext.Database.SqlQuery<LGSETTING>(
                    string.Format("SELECT LOGICALREF,NAME,DATABASE_,COMPANY,PERIOD FROM LG_SETTING WHERE LOGICALREF = {0}",lgsetref)
                    ).FirstOrDefault();

                // A missing setting ends the call here with Result false and a fixed message,
                // before the creating procedure runs.
                if (lgset == null)
                {
                    returnValue.Result = false;
                    returnValue.Message = "Dönem bilgisi bulunamadı";
                    return returnValue;
                }

                // All three setting values are sent as VarChar. The third parameter is named
                // @PERIOAD, and the EXEC text below must use that same spelling.
                var dbParams = new List<SqlParameter>
                {
                    new SqlParameter("@DATABASE",SqlDbType.VarChar){Value=lgset.DATABASE_},
                    new SqlParameter("@COMPANY",SqlDbType.VarChar){Value=lgset.COMPANY},
                    new SqlParameter("@PERIOAD",SqlDbType.VarChar){Value=lgset.PERIOD},
                    new SqlParameter("@PPRODORDREF",SqlDbType.Int){Value=pprodordref},
                    new SqlParameter("@LOGOUSERREF",SqlDbType.Int){Value=logoUserref},
                };

                // Data is the first ORDERRESULT row or null; as in ResourceUsageInfo, a null Data
                // can come with Result true.
                returnValue.Data = dbcontext.Database.SqlQuery<ORDERRESULT>(
                    string.Format("EXEC LLOAD_PLANNED_PRODUCTION_ORDER_CREATE @DATABASE,@COMPANY,@PERIOAD,@PPRODORDREF,@LOGOUSERREF")
                    , dbParams.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }

            return returnValue;

        }

        /// <summary>
        /// Lists the fiches of a planned production order through API_PPRODORDFICHE_VIEW, one
        /// PPRODORDFICHELIST per row. Data is an empty list when there are none and is not set if
        /// the query throws.
        /// </summary>
        [System.Web.Http.HttpPost, Route("plannedproductionorder/pprodfichelist")]
        public RestResult pprodficheList(int lgsetref, int pprodordref)
        {
            var returnValue = new RestResult(true);

            try
            {
                var dbParams = new List<SqlParameter>
                {
                    new SqlParameter("@LGSETREF",SqlDbType.Int){Value=lgsetref},
                    new SqlParameter("@PPRODORDREF",SqlDbType.Int){Value=pprodordref},
                };

                returnValue.Data = dbcontext.Database.SqlQuery<PPRODORDFICHELIST>(
                    string.Format("EXEC API_PPRODORDFICHE_VIEW @LGSETREF,@PPRODORDREF")
                    , dbParams.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                returnValue.Result = false;
                returnValue.Message = ex.Message;
            }

            return returnValue;

        }
    }
}
