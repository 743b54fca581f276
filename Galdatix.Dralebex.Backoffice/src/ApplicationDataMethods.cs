/*
 * Runs SQL against the database named by the entity model container's connection string and
 * returns the rows as a DataSet. Both helpers build a new context and command per call, allow a
 * one-hour timeout and fill a DataSet through SqlDataAdapter. Any exception is caught and shown to
 * the user as a localized error message, and the method then returns null, so callers must check
 * for null before reading tables.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Application uyg. sınıfı
    /// </summary>
    public static class ApplicationDataMethods
    {
        /// <summary>
        /// Çalıştırılan prosedürü veren method.
        /// </summary>
        /// <param name="pProcedureName">prosedür ismi</param>
        /// <param name="pParameters">parametre listesi</param>
        /// <returns>Çalışan prosedür sonucu döndürür</returns>
        public static DataSet ExecuteProcedure(string pProcedureName, IList<SqlParameter> pParameters)
        {
            DataSet ds = new DataSet();

            try
            {
                EntityModelContainer db = new EntityModelContainer();

                SqlConnection c = new SqlConnection(db.Database.Connection.ConnectionString);

                // CommandTimeout is in seconds, so 3600 allows one hour; StoredProcedure makes
                // pProcedureName a procedure name rather than SQL text.
                SqlCommand cmd = new SqlCommand(pProcedureName, c)
                {
                    CommandTimeout = 3600,
                    CommandType = CommandType.StoredProcedure,
                };

                // A null pParameters throws inside the try, so it is reported as a query error and
                // null is returned.
                cmd.Parameters.AddRange(pParameters.ToArray<SqlParameter>());

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                // Fill opens the closed connection itself and adds one table to ds for each result
                // set.
                da.Fill(ds);
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.query_run_error, TitleResources.error);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Çalıştırılan query'i veren method.
        /// </summary>
        /// <param name="pQuery">query</param>
        /// <returns>Çalışan query sonucu döndürür</returns>
        public static DataSet ExecuteQuery(string pQuery)
        {
            DataSet ds = new DataSet();

            try
            {
                EntityModelContainer db = new EntityModelContainer();

                SqlConnection c = new SqlConnection(db.Database.Connection.ConnectionString);
                // The text runs as given, with no parameters attached.
                SqlCommand cmd = new SqlCommand(pQuery, c)
                {
                    CommandTimeout = 3600,
                    CommandType = CommandType.Text,
                };
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.query_run_error, TitleResources.error);
                return null;
            }

            return ds;
        }
    }
}
