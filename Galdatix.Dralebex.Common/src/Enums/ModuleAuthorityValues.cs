/*
 * Maps each module to the set of Authorities it supports, packed as an int bit mask. A private
 * static dictionary holds the masks and is built once, when the class is first used. GetValue is
 * the only way to read it, and nothing in the class adds or removes entries afterwards. Callers
 * receive a mask and test single Authorities bits against it; a module with no entry makes
 * GetValue throw. Entries are grouped into regions for transactions, definitions, operations,
 * labels and reports, and modules within a group mostly share the same mask pattern.
 */
using Galdatix.Dralebex.Common.Enums;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Holds no instance state, so creating an instance gives nothing beyond the static table and
    /// GetValue. Transaction modules mostly include Status and MergeSplit; those without
    /// MergeSplit, such as HizliUretim, come to 1501. Operation and label screens mostly have Show
    /// alone (2). Rapor's 383 differs from Etiket's 381 only by Show.
    /// </summary>
    public class ModuleAuthorityValues
    {
        /// <summary>
        /// Each value is the sum of its flags. Satinalma's
        /// List+New+Modify+Delete+View+Status+RecordLog+MergeSplit+Print is
        /// 1+4+8+16+64+128+256+512+1024 = 2013. HizliSatis adds OrderPlanning and InvoicePlanning
        /// for 26589. Sayim drops MergeSplit and adds CountingResult for 67037. Definition modules
        /// such as Arac have Copy but no Status, giving 1405; Lokasyon adds BlockUnblock and
        /// TransferFromExcel for 7549. KayitKilit is Show|Unlock = 32770, and TerminalAyarlari is
        /// 0, an entry that grants nothing. The initializer calls Add, so a repeated key throws
        /// during type initialization, and every use of the class then fails.
        /// </summary>
        private static Dictionary<Modules, int> list = new Dictionary<Modules, int>()
        {
            #region Hareketler
            { Modules.Satinalma, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.SatinalmaIade, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.Satis, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.SatisIade, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.AmbarTransfer, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.Fire, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.Sarf, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.Sayim, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print | Authorities.CountingResult) },
            { Modules.Uretim, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.HizliUretim, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.EmirParametreleri, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print) },
            { Modules.KayipEtiket, (int)(Authorities.List) },
            { Modules.PlanliUretim, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.HizliSatis, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.MergeSplit | Authorities.Print | Authorities.OrderPlanning | Authorities.InvoicePlanning) },
            { Modules.SatisSiparisiToplama, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.SatisToplama, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.EmanetSevk, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.LokasyonBesleme, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.MalzemeVirman, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.SatinalmaSiparisiToplama, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            { Modules.Talep, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.View | Authorities.Status | Authorities.RecordLog | Authorities.Print) },
            #endregion

            #region Tanımlar                        
            { Modules.Arac, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },

            { Modules.Lokasyon, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print | Authorities.BlockUnblock | Authorities.TransferFromExcel) },            
            { Modules.Terminal, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.Kullanici, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.Donem, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.RolYetki, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.TerminalRolYetki, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },            
            { Modules.AracTipi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.MalzemeFifoGun, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.Cihaz, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.PaketTipi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.SatisPaketTipi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.VarsayilanAktarimBirimi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },            
            { Modules.MalzemeFefoGun, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.Dara, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },            
            { Modules.VarsayılanEtiketYazdırmaBirimi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.KayitKilit, (int)(Authorities.Show | Authorities.Unlock) },
            #endregion

            #region İşlemler
            { Modules.BarkodBilgi, (int)(Authorities.Show) },
            { Modules.BarkodIptal, (int)(Authorities.Show) },
            { Modules.LokasyonDegistir, (int)(Authorities.Show) },
            { Modules.LokasyonBosalt, (int)(Authorities.Show) },
            { Modules.TerminalAyarlari, 0 },
            { Modules.Dashboard, (int)(Authorities.Show) },  
            { Modules.OtoTransferMonitor, (int)(Authorities.Show) }, 
            { Modules.KantarBaglantiBilgileri, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },            
            { Modules.RezervasyonDegistir, (int)(Authorities.Show) },
            { Modules.ElTerminaliBilgiEkrani, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.EmirListeleriRenkAyari, (int)(Authorities.Show) },            
            { Modules.MalzemeBarkodTipi, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.IsIstasyonuTerminalleri, (int)(Authorities.Show) },
            { Modules.BarkodRezervasyonIptal, (int)(Authorities.Show) },
            { Modules.MusteriBarkodSablonlari, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            #endregion

            #region Etiket İşlemleri
            {Modules.Etiket,(int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog) },
            {Modules.YenidenEtiket, (int)(Authorities.Show) },
            {Modules.SatinalmaEtiket, (int)(Authorities.Show) },
            {Modules.SatisEtiket,(int)(Authorities.Show | Authorities.ProdordInsert) },
            {Modules.EtiketParametreleri, (int)(Authorities.Show) },
            {Modules.EtiketIptal, (int)(Authorities.Show) },
            { Modules.EanEtiket, (int)(Authorities.Show | Authorities.ProdordInsert) },
            {Modules.PaketEtiket, (int)(Authorities.Show) },
            {Modules.SatisSonrasiPaketEtiket, (int)(Authorities.Show) },
            { Modules.LokasyonEtiket, (int)(Authorities.Show) },
            { Modules.YenidenPaketEtiket, (int)(Authorities.Show) },
            { Modules.SiraliEtiket, (int)(Authorities.Show) },
            #endregion

            #region Raporlar
            { Modules.Rapor,(int)(Authorities.List | Authorities.Show | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog) },
            { Modules.FormYazdir, (int)(Authorities.Show) },
            { Modules.RaporGonder, (int)(Authorities.List | Authorities.New | Authorities.Modify | Authorities.Delete | Authorities.Copy | Authorities.View | Authorities.RecordLog | Authorities.Print) },
            { Modules.DepoRapor, (int)(Authorities.Show) },
            {Modules.GridRapor, (int)(Authorities.Show) },
            {Modules.PivotGridRapor,(int)(Authorities.Show) },
            #endregion
        };

        /// <summary>
        /// Returns the mask for module: for example 2013 for Satinalma, 1405 for Arac or 0 for
        /// TerminalAyarlari. To test one authority, AND the result with the cast flag. 2013 &amp;
        /// (int)Authorities.Copy is 0 because Copy (32) is absent, while 1405 &amp; 32 is 32.
        /// Because 0 is a listed mask, a zero result means the module is known but allows nothing,
        /// never that it is unknown. An unknown module, including an int cast to Modules that no
        /// entry uses, takes the throwing path instead.
        /// </summary>
        public static int GetValue(Modules module)
        {
            // Checking first lets the thrown message carry the module value. The interpolation
            // uses the enum's ToString, so a defined member shows its name and an undefined number
            // shows as digits. The check and the read are two lookups on a table that nothing
            // changes after initialization.
            if (!list.ContainsKey(module))
            {
                // Every Modules value a caller queries must have an entry in the table above. A
                // member added to Modules without an entry here compiles cleanly and fails only
                // here, at run time.
                throw new KeyNotFoundException($"Anahtar bulunamadı: {module}");
            }
            // The returned int is a copy of the stored mask, so a caller can set or clear bits in
            // it without touching the table. The highest flag used, ProdordInsert at 131072, keeps
            // every mask well inside int range; SatisEtiket's Show|ProdordInsert, for example,
            // returns 131074.
            return list[module];
        }

    }
}
