/*
 * Keeps a per-user key/value table in isolated storage, scoped to user and assembly, in a binary
 * file named after the entry assembly. Constructing an instance loads any saved entries into the
 * table. Save writes the whole table back and replaces the file. Values must be serializable by
 * BinaryFormatter for Save to succeed.
 */
namespace Galdatix.Dralebex.Sys.Managers
{
    using System;
    using System.Collections;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    [Serializable]
    public class ApplicationStorage : Hashtable
    {
        private string settingsFileName = Assembly.GetEntryAssembly().GetName().Name + ".dat";

        public ApplicationStorage()
        {
            LoadData();
        }

        /// <summary>
        /// Used when the binary formatter deserializes the table; the Hashtable base restores the
        /// entries.
        /// </summary>
        protected ApplicationStorage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        private void LoadData()
        {
            IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            // With no saved file, the table stays empty and no stream is opened.
            if (isoFile.GetFileNames(settingsFileName).Length == 0)
            {
                return;
            }

            Stream settingsStream = new IsolatedStorageFileStream(settingsFileName, FileMode.OpenOrCreate, isoFile);

            if (settingsStream != null)
            {
                try
                {
                    IFormatter f = new BinaryFormatter();
                    // Entries from the file are copied onto this instance key by key and overwrite
                    // keys already present; keys absent from the file are kept.
                    Hashtable copyOfMe = (Hashtable)f.Deserialize(settingsStream);
                    IDictionaryEnumerator enumerator = copyOfMe.GetEnumerator();
                    while (enumerator.MoveNext())
                        this[enumerator.Key] = enumerator.Value;
                }
                finally
                {
                    settingsStream.Close();
                }
            }
        }

        /// <summary>
        /// Because loading only merges, ReLoad does not drop entries added in memory since the last
        /// load.
        /// </summary>
        public void ReLoad()
        {
            LoadData();
        }

        public void Save()
        {
            IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            // FileMode.Create truncates any existing file, so the stored table matches this
            // instance's current contents exactly.
            Stream settingsStream = new IsolatedStorageFileStream(settingsFileName, FileMode.Create, isoFile);

            if (settingsStream != null)
            {
                try
                {
                    IFormatter write = new BinaryFormatter();
                    write.Serialize(settingsStream, this);
                }
                finally
                {
                    settingsStream.Close();
                }
            }
        }
    }
}
