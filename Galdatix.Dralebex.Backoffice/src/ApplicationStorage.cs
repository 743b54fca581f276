/*
 * Keeps application settings in a Hashtable and stores them in a per-user, per-assembly isolated
 * storage file with BinaryFormatter. Construction loads any saved entries, Save writes the whole
 * table back, and ReLoad reads the file again. The protected constructor is the one
 * deserialization uses, and it does not call LoadData.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Uygulama depolama sınıfı
    /// </summary>
    [Serializable]
    public class ApplicationStorage : Hashtable
    {
        /// <summary>
        /// For an entry assembly named App the file is App.dat.
        /// </summary>
        private string settingsFileName = Assembly.GetEntryAssembly().GetName().Name + ".dat";

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationStorage() : base()
        {
            LoadData();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ApplicationStorage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Veri yükler
        /// </summary>
        private void LoadData()
        {
            IsolatedStorageFile settingsStore = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);

            // With no saved file the table stays empty, which is the first-run case.
            if (settingsStore.GetFileNames(settingsFileName).Length == 0)
                return;

            Stream settingsStream = new IsolatedStorageFileStream(settingsFileName, FileMode.OpenOrCreate, settingsStore);

            if (settingsStream != null)
            {
                try
                {
                    IFormatter settingsFormatter = new BinaryFormatter();
                    // Save writes an ApplicationStorage, which is a Hashtable, so the cast holds.
                    // Rebuilding that object goes through the protected constructor, so loading
                    // does not recurse.
                    Hashtable savedSettings = (Hashtable)settingsFormatter.Deserialize(settingsStream);

                    IDictionaryEnumerator enumerator = savedSettings.GetEnumerator();

                    while (enumerator.MoveNext())
                    {
                        // Keys read from the file overwrite matching entries, but keys missing
                        // from the file stay in the table, so ReLoad merges rather than replaces.
                        this[enumerator.Key] = enumerator.Value;
                    }
                }
                finally
                {
                    // The stream is closed even when deserializing fails, and that exception still
                    // reaches the caller, including the constructor.
                    settingsStream.Close();
                }
            }
        }

        /// <summary>
        /// tekrar yükler
        /// </summary>
        public void ReLoad()
        {
            LoadData();
        }

        /// <summary>
        /// kaydeder
        /// </summary>
        public void Save()
        {
            IsolatedStorageFile settingsStore = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            // FileMode.Create truncates an existing file, so each save replaces the earlier
            // contents with the current table.
            Stream settingsStream = new IsolatedStorageFileStream(settingsFileName, FileMode.Create, settingsStore);

            if (settingsStream != null)
            {
                try
                {
                    IFormatter settingsFormatter = new BinaryFormatter();
                    settingsFormatter.Serialize(settingsStream, this);
                }
                finally
                {
                    settingsStream.Close();
                }
            }
        }
    }
}
