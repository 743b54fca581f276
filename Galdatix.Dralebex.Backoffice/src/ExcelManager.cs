/*
 * Reads one worksheet of an Excel file into a DataTable through the ACE OLE DB provider and
 * reports failure as an ExcelResult instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Galdatix.Dralebex.Backoffice {
    public static class ExcelManager {
        public class ExcelResult {
            public DataTable DataTable { get; set; }
            public bool IsError { get; set; }
            public string ErrorMessage { get; set; }
        }


        public static ExcelResult ReadFile(string pExcelFile, string pSheetName) {
            try {
                OleDbConnection conn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0; Data Source={0}; Extended Properties='Excel 12.0 Xml;'", pExcelFile));
                conn.Open();
                // Removing ']' keeps the name from closing the bracketed identifier; a null name
                // becomes empty, and '$' is appended to address the sheet.
                string safeSheetName = (pSheetName ?? string.Empty).Replace("]", string.Empty);
                OleDbDataAdapter adap = new OleDbDataAdapter(string.Format("SELECT * FROM [{0}$] ", safeSheetName), conn);
                conn.Close();
                DataTable sheet = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards.
                adap.Fill(sheet);
                
               
                return new ExcelResult() {
                    DataTable = sheet,
                    IsError = false
                };
            } catch (Exception ex) {
                return new ExcelResult() {
                    DataTable = null,
                    IsError = true,
                    ErrorMessage = ex.Message
                };
            }
        }
    }
}
