namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Only 1 and 4 are defined; 2 and 3 are not members.
    /// </summary>
    public enum Iocodes
    {
        /// <summary>
        /// Hareketi Giriş Yönlü
        /// </summary>
        Giris = 1,
        /// <summary>
        /// Hareketi Çıkış Yönlü
        /// </summary>
        Cikis = 4
    }
}
