/*
 * Reads and writes the user's language choice under the "LANGUAGE" key of ApplicationStorage,
 * falling back to "tr" when nothing usable is stored.
 */
namespace Galdatix.Dralebex.Sys.Managers
{
    using System;
    using System.Globalization;

    public class StorageManager
    {
        public static string LanguageName { get; set; }        

        public static void ReadStorage()
        {
            try
            {
                ApplicationStorage storage = new ApplicationStorage();
                // WriteStorage stores a CultureInfo, whose ToString gives its name, so a saved
                // "en-US" culture reads back as "en-US".
                LanguageName = storage["LANGUAGE"] == null ? "tr" : storage["LANGUAGE"].ToString();
            }
            catch (Exception)
            {
                // Any load or deserialization failure is treated like a missing entry.
                LanguageName = "tr";
            }
        }

        public static void WriteStorage()
        {
            try
            {
                // Loading first keeps other stored keys, since Save rewrites the whole file.
                ApplicationStorage storage = new ApplicationStorage();
                // A null default culture stores null, which ReadStorage later reads as "tr".
                storage["LANGUAGE"] = CultureInfo.DefaultThreadCurrentCulture;
                storage.Save();
            }
            catch (Exception)
            { }
        }       
    }
}
