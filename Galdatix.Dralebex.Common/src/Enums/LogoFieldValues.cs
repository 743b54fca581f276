namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// GROUP of a material slip sent to the ERP (the material slip builders write 3).
    /// </summary>
    public enum Stflgroups
    {
        SFLT_STOCKMOVE = 3
    }

    /// <summary>
    /// Last argument of the ERP's production order status change (the other calls pass 2).
    /// </summary>
    public static class ItemStatus
    {
        public const short ORDER_ACK = 2;
    }

    /// <summary>
    /// Line TYPE of an ERP slip or order line: 0 a material line (written as 0 by the other
    /// builders), 8 a fixed asset line (its FA_INFO follows), with the ERP's numbers for expense (3)
    /// and service (4) lines.
    /// </summary>
    public enum LineTypesSales
    {
        MALZEME = 0,
        MASRAF = 3,
        HIZMET = 4,
        BOOLKET_TOPLU_NOTU = 8
    }

    /// <summary>
    /// The buying names of the same line types.
    /// </summary>
    public enum LineTypesBuying
    {
        HIZMET = LineTypesSales.HIZMET,
        YURTDISI_TAMAMLANMIS_HIZMET = LineTypesSales.HIZMET,
        BOOLKET_TOPLU_NOTU = LineTypesSales.BOOLKET_TOPLU_NOTU
    }

    /// <summary>
    /// Line TYPE of an ERP order slip: a goods line, or a promotion line (1).
    /// </summary>
    public enum OrderTransactionTypes
    {
        Mal_Hizmet = LineTypesSales.MALZEME,
        Promosyon = 1
    }

    /// <summary>
    /// Card type of a line's item: 1 goods and 4 a fixed asset (the number the transfer code
    /// writes); the code fixes no number for the other kinds, which follow them here.
    /// </summary>
    public enum CardType
    {
        MalHizmet = 1,
        ServiceCard = 5,
        Expense = 6,
        SERVICEENDFIRM = 7,
        Promosyon = 8
    }

    /// <summary>
    /// OCCUPATION_TYPE of a work order's resource usage line (the only kind the transfer sends).
    /// </summary>
    public enum OccupationType
    {
        PlannedResourceUsageHour = 1
    }
}
