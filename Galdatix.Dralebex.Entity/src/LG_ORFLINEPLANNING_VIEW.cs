/*
 * Carries one row of the LG_ORFLINEPLANNING_VIEW view as a plain property bag with no behaviour,
 * interfaces or navigation properties. Each row holds reference numbers such as CLIENTREF,
 * ORDFICHEREF, ITEMREF, VARIANTREF and UOMREF. These sit beside codes and names for the client,
 * item, variant, unit and shipping point, together with amount, weight and volume figures. Nothing
 * in the class computes or checks these values; callers read them as the view returns them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System;
namespace Galdatix.Dralebex.Entity
{
	/// <summary>
	/// Maps to the view by name, in the schema given by the shared constant.
	/// </summary>
	[Table("LG_ORFLINEPLANNING_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
	public class LG_ORFLINEPLANNING_VIEW
	{
    #region GeneratedMembers
		/// <summary>
		/// Nullable, unlike the TEMP_ amounts below, so a row without this value loads as null
		/// instead of needing a number.
		/// </summary>
		public double? ENTERAMOUNT { get; set; }

		public double TEMP_SHIPPABLEAMOUNT { get; set; }

		public double TEMP_STOCKAMOUNT { get; set; }

		public double ENTEREDQUANTITYWEIGHT { get; set; }

		public double ENTEREDQUANTITYVOLUME { get; set; }

		public int CLIENTREF { get; set; }

		public int ORDFICHEREF { get; set; }

		public int ITEMREF { get; set; }

		public int VARIANTREF { get; set; }

		public int SHIPINFOREF { get; set; }

		public int USREF { get; set; }

		public int UOMREF { get; set; }

		public string FICHENO { get; set; }

		public DateTime DATE_ { get; set; }

		public string CLIENTCODE { get; set; }

		public string ITEMCODE { get; set; }

		public string ITEMNAME { get; set; }

		public string VARIANTCODE { get; set; }

		public string VARIANTNAME { get; set; }

		public double AMOUNT { get; set; }

		public string UNITCODE { get; set; }

		public string PAYPLAN { get; set; }

		public string SPECODE { get; set; }

		public string CLIENTDEFINITION { get; set; }

		public double SHIPPEDAMOUNT { get; set; }

		public double RESTAMOUNT { get; set; }

		/// <summary>
		/// STOCKAMOUNT, DUEDATE, ORDEREDAMOUNT, ORFLCOUNT and TOTALORDEREDAMOUNT are the other
		/// nullable members. Every other value-type property must get a value from the view for the
		/// row to load.
		/// </summary>
		public double? STOCKAMOUNT { get; set; }

		public string SPECODE2 { get; set; }

		public string SLSMAN { get; set; }

		public string PROJECT { get; set; }

		public string TRADINGGRP { get; set; }

		public DateTime? DUEDATE { get; set; }

		public short CANCONFIGURE { get; set; }

		public double CONVFACT1 { get; set; }

		public double CONVFACT2 { get; set; }

		public double? ORDEREDAMOUNT { get; set; }

		public double SHIPPABLEAMOUNT { get; set; }

		public short BRANCH { get; set; }

		public short SOURCEINDEX { get; set; }

		/// <summary>
		/// LOGICALREF sits among the other columns rather than first. Declaration order does not
		/// affect the mapping, which matches columns by property name.
		/// </summary>
		public int LOGICALREF { get; set; }

		public string SHIPCODE { get; set; }

		public string SHIPNAME { get; set; }

		public string ITEMNAME3 { get; set; }

		public string ITEMNAME2 { get; set; }

		public int? ORFLCOUNT { get; set; }

		public string SHPAGNCOD { get; set; }

		public double? TOTALORDEREDAMOUNT { get; set; }

		public string ORDERSPECODE { get; set; }

		public string CLIENTSPECODE4 { get; set; }

		public string ITEMSPECODE { get; set; }

		public string SHIPINFOSPECODE { get; set; }

		public string DOCODE { get; set; }

		public double WEIGHT { get; set; }

		/// <summary>
		/// TOTALWEIGHT and TOTALVOLUME arrive from the view as they are; nothing here derives them
		/// from WEIGHT, VOLUME or AMOUNT.
		/// </summary>
		public double TOTALWEIGHT { get; set; }

		public string CYPHCODE { get; set; }

		public double VOLUME { get; set; }

		public double TOTALVOLUME { get; set; }

		public string SHIPCITY { get; set; }

		public string SHIPTOWN { get; set; }

	#endregion
	}
}
