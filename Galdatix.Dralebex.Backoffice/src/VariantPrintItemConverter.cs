/*
 * Turns a sequence of label print records into a DataSet named "Label" holding one table named
 * "Item", with one row per record. The method makes two passes over the input. The first pass adds
 * the fixed columns, plus two extra text columns for every distinct property name it finds on any
 * record. The second pass fills one row per record and writes each property's code and name into
 * its matching pair of columns. Every column therefore exists before any row is filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public static class VariantPrintItemConverter
    {

        /// <summary>
        /// The input is enumerated twice, so it must yield the same items both times. An empty
        /// sequence gives a table with only the fixed columns and no rows.
        /// </summary>
        public static DataSet ToDataSet(IEnumerable<PRINT_LABEL_INFO> pPrintItemViewList)
        {
            DataSet resultDataSet = new DataSet("Label");
            DataTable tempDataTable = new DataTable("Item");

            // Columns added without a type hold strings. The columns given an explicit type reject
            // values that cannot be converted to that type.
            tempDataTable.Columns.Add("BARCODE");
            tempDataTable.Columns.Add("NAME");
            tempDataTable.Columns.Add("ITEMCODE");
            tempDataTable.Columns.Add("ITEMNAME");
            tempDataTable.Columns.Add("VARIANTCODE");
            tempDataTable.Columns.Add("VARIANTNAME");
            tempDataTable.Columns.Add("UNITCODE");
            tempDataTable.Columns.Add("AMOUNT",typeof(double));
            tempDataTable.Columns.Add("CONVFACT1", typeof(double));
            tempDataTable.Columns.Add("CONVFACT2", typeof(double));
            tempDataTable.Columns.Add("WIDTH", typeof(double));
            tempDataTable.Columns.Add("LENGTH", typeof(double));
            tempDataTable.Columns.Add("HEIGHT", typeof(double));
            tempDataTable.Columns.Add("AREA", typeof(double));
            tempDataTable.Columns.Add("VOLUME", typeof(double));
            tempDataTable.Columns.Add("WEIGHT", typeof(double));
            // The two nullable date columns and the two reference columns are only written when
            // their value is present. When a value is missing, the cell keeps its default DBNull.
            tempDataTable.Columns.Add("PROCESSDATE", typeof(DateTime));
            tempDataTable.Columns.Add("PRODUCTIONDATE", typeof(DateTime));
            tempDataTable.Columns.Add("EXPIRATIONDATE", typeof(DateTime));
            tempDataTable.Columns.Add("IMAGE1", typeof(byte[]));
            tempDataTable.Columns.Add("IMAGE2", typeof(byte[]));
            tempDataTable.Columns.Add("SPECODE");
            tempDataTable.Columns.Add("SPECODE2");
            tempDataTable.Columns.Add("SPECODE3");
            tempDataTable.Columns.Add("SPECODE4");
            tempDataTable.Columns.Add("SPECODE5");
            tempDataTable.Columns.Add("CLIENTLOTNO");
            tempDataTable.Columns.Add("BARCODESPECODE");
            tempDataTable.Columns.Add("ORFLINEREF",typeof(int));
            tempDataTable.Columns.Add("ORDFICHEREF", typeof(int));
            tempDataTable.Columns.Add("PRODORDFICHENO");


            // Builds the union of property names across all records. A record whose list is null
            // or empty adds no columns.
            foreach (var item in pPrintItemViewList)
            {

                             if (item.PROPERTYLIST != null && item.PROPERTYLIST.Any())
                {
                    foreach (var itemProperty in item.PROPERTYLIST)
                    {

                        // The Contains check keeps a property name that appears on several records
                        // from being added twice, which would make Columns.Add throw. For example,
                        // a property named "Color" yields the columns "Color.CODE" and
                        // "Color.NAME" once.
                        if (!tempDataTable.Columns.Contains(string.Format("{0}.CODE", itemProperty.NAME)))
                        {
                            tempDataTable.Columns.Add(new DataColumn(string.Format("{0}.CODE", itemProperty.NAME)));

                        }
                        if (!tempDataTable.Columns.Contains(string.Format("{0}.NAME", itemProperty.NAME)))
                        {
                            tempDataTable.Columns.Add(new DataColumn(string.Format("{0}.NAME", itemProperty.NAME)));

                        }



                    }
                }
               


            }






            // Each pass keeps input order, so the rows appear in the same order as the records.
            foreach (var item in pPrintItemViewList)
            {
                DataRow tempRow = tempDataTable.NewRow();
                tempRow["BARCODE"] = item.BARCODE;
                tempRow["NAME"] = item.NAME;
                tempRow["ITEMCODE"] = item.ITEMCODE;
                tempRow["ITEMNAME"] = item.ITEMNAME;
                tempRow["VARIANTCODE"] = item.VARIANTCODE;
                tempRow["VARIANTNAME"] = item.VARIANTNAME;
                tempRow["UNITCODE"] = item.UNITCODE;
                tempRow["AMOUNT"] = item.AMOUNT;
                tempRow["CONVFACT1"] = item.CONVFACT1;
                tempRow["CONVFACT2"] = item.CONVFACT2;
                tempRow["WIDTH"] = item.WIDTH;
                tempRow["LENGTH"] = item.LENGTH;
                tempRow["HEIGHT"] = item.HEIGHT;
                tempRow["AREA"] = item.AREA;
                tempRow["VOLUME"] = item.VOLUME;
                tempRow["WEIGHT"] = item.WEIGHT;
                tempRow["PROCESSDATE"] = item.PROCESSDATE;

                if(item.PRODUCTIONDATE.HasValue)
                tempRow["PRODUCTIONDATE"] = item.PRODUCTIONDATE;
                if (item.EXPIRATIONDATE.HasValue)
                   tempRow["EXPIRATIONDATE"] = item.EXPIRATIONDATE;

                tempRow["IMAGE1"] = item.IMAGE1;
                tempRow["IMAGE2"] = item.IMAGE2;
                tempRow["SPECODE"] = item.SPECODE;
                tempRow["SPECODE2"] = item.SPECODE2;
                tempRow["SPECODE3"] = item.SPECODE3;
                tempRow["SPECODE4"] = item.SPECODE4;
                tempRow["SPECODE5"] = item.SPECODE5;
                tempRow["CLIENTLOTNO"] = item.CLIENTLOTNO;
                tempRow["BARCODESPECODE"] = item.BARCODESPECODE;

                if(item.ORFLINEREF.HasValue)
                tempRow["ORFLINEREF"] = item.ORFLINEREF;
                if (item.ORDFICHEREF.HasValue)
                    tempRow["ORDFICHEREF"] = item.ORDFICHEREF;

                tempRow["PRODORDFICHENO"] = item.PRODORDFICHENO;
                // The row is attached before its property cells are written. Cells can still be
                // set afterwards, because every property column was created in the first pass.
                tempDataTable.Rows.Add(tempRow);

                // A record lacking a property that other records have leaves that pair of cells as
                // DBNull.
                if (item.PROPERTYLIST != null)
                {

                    foreach (var itemProperty in item.PROPERTYLIST)
                    {

                        // If one record lists the same property name twice, the later entry
                        // overwrites the earlier values in the same cells.
                        tempRow[string.Format("{0}.CODE", itemProperty.NAME)] = itemProperty.VALUECODE;
                        tempRow[string.Format("{0}.NAME", itemProperty.NAME)] = itemProperty.VALUENAME;


                    }
                }



            }

            


            // The dataset contains only this single table.
            resultDataSet.Tables.Add(tempDataTable);
            return resultDataSet;
          
        }


    }
}
