namespace Galdatix.Dralebex.Entity
{
    using System.Collections.Generic;
    using System.Linq.Expressions;

    /// <summary>
    /// Tüm kartlar implemente etmesi gereken arayüz.Bu sayede entegrasyon kolaylaşacak.Change Loglar vs. buradan yönetilecek
    /// </summary>
    public interface ILoggableEntity
    {
        /// <summary>
        /// Context is the only settable member. IdentityInfo and ModuleId share IRecordLockInfo's
        /// signatures, so one property serves both.
        /// </summary>
        EntityModelContainer Context { get; set; }
        string IdentityInfo { get; }
        IEnumerable<PropertyLog> LoggableProperties { get; }
        int ModuleId { get; }
    }
}
