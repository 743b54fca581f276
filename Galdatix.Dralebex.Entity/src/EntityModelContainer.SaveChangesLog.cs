/*
 * Adds change logging to SaveChanges of EntityModelContainer. Entities that implement
 * ILoggableEntity get one RECORD_LOG row per change, queued through newLog. Log rows for modified
 * and deleted entities are queued before the real save and are written with it. Log rows for added
 * entities are queued only after that save, once keys exist, and need a second save. UndoDeletes
 * and SetModified adjust tracked states by hand.
 */
using Galdatix.Dralebex.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Galdatix.Dralebex.Entity
{
    public partial class EntityModelContainer : DbContext
    {
        public override int SaveChanges()
        {
            // States are brought up to date first, because the state manager query below reads
            // them as they stand and would miss edits not yet detected.
            ChangeTracker.DetectChanges();
            var objectStateEntry = ((IObjectContextAdapter)this).ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted);
            List<ObjectStateEntry> forResonAdded;
            int result;
            try
            {
                objectStateEntry.Where(p => p.State == EntityState.Modified && p.Entity is ILoggableEntity).ToList().ForEach(writeModifiedLog);
                objectStateEntry.Where(p => p.State == EntityState.Deleted && p.Entity is ILoggableEntity).ToList().ForEach(writeDeletedLog);
                // Added entries are only collected here, because before the save their keys are
                // temporary and have no key values for writeAddedLog to read.
                forResonAdded = objectStateEntry.Where(p => p.State == EntityState.Added && p.Entity is ILoggableEntity).ToList();
                result = base.SaveChanges();
            }
            catch
            {
                // The log rows written for a save that fails go with it, so a later save of this
                // context does not send them for changes that never reached the database.
                foreach (var log in ChangeTracker.Entries<RECORD_LOG>().Where(p => p.State == EntityState.Added).ToList())
                    log.State = EntityState.Detached;
                throw;
            }
            // By now the save has given the added entities their keys. The second base.SaveChanges
            // writes only the new log rows, and its count is not added to result. A failure there
            // is not caught above, and the main changes are already saved by then.
            forResonAdded.ForEach(writeAddedLog);
            if (forResonAdded.Any())
            {
                base.SaveChanges();
            }
            return result;
        }
        private void writeAddedLog(ObjectStateEntry entry)
        {
            ILoggableEntity loggableEntity = entry.Entity as ILoggableEntity;
            loggableEntity.Context = this;
            // The type codes 4, 8 and 16 used by these three methods equal the EntityState values
            // Added, Deleted and Modified. Only the first key value is logged, and it must be an
            // int.
            newLog(loggableEntity.ModuleId, (int)entry.EntityKey.EntityKeyValues[0].Value, loggableEntity.IdentityInfo, 4, null);
        }
        private void writeDeletedLog(ObjectStateEntry entry)
        {
            ILoggableEntity loggableEntity = entry.Entity as ILoggableEntity;
            loggableEntity.Context = this;
            newLog(loggableEntity.ModuleId, (int)entry.EntityKey.EntityKeyValues[0].Value, loggableEntity.IdentityInfo, 8, null);
        }
        private void writeModifiedLog(ObjectStateEntry entry)
        {
            ILoggableEntity loggableEntity = entry.Entity as ILoggableEntity;
            string text = string.Empty;
            loggableEntity.Context = this;
            // Joins the descriptions of the changed listed properties, each followed by a space.
            // With descriptions "Name" and "Price" both changed, text is "Name Price ". A log row
            // is still written when nothing listed changed, and its description is then null.
            if (loggableEntity.LoggableProperties != null && loggableEntity.LoggableProperties.Any())
            {
                foreach (PropertyLog loggableProperty in loggableEntity.LoggableProperties)
                {
                    if (entry.IsPropertyChanged(loggableProperty.Name))
                    {
                        text = text + loggableProperty.Description + " ";
                    }
                }
            }
            newLog(loggableEntity.ModuleId, (int)entry.EntityKey.EntityKeyValues[0].Value, loggableEntity.IdentityInfo, 16, string.IsNullOrEmpty(text) ? null : text);
        }
        private void newLog(int moduleref, int recordId, string identityInfo, short recordLogType, string description)
        {
            // This only queues the row, stamped with the current user and local time; the next
            // base.SaveChanges writes it.
            RECORD_LOG.Add(new RECORD_LOG
            {
                MODULEREF = moduleref,
                RECORDID = recordId,
                IDENTITYINFO = identityInfo,
                USERREF = GlobalVariables.Userref,
                PROCESSDATE = DateTime.Now,
                TYPE = recordLogType,
                DESCRIPTION = description
            });
        }
        /// <summary>
        /// Puts every entry still marked deleted back to unchanged, after a delete whose save failed,
        /// so the next save of this context does not try the deletion again.
        /// </summary>
        public void UndoDeletes()
        {
            foreach (var entry in ChangeTracker.Entries().Where(p => p.State == EntityState.Deleted).ToList())
                entry.State = EntityState.Unchanged;
        }
        public void SetModified(object entity)
        {
            // Only Unchanged entities are switched, so an Added entity stays an insert and a
            // detached one is left as it is.
            if (Entry(entity).State == EntityState.Unchanged)
            {
                Entry(entity).State = EntityState.Modified;
            }
        }
        /// <summary>
        /// Packs two ints into one key, the first in the low 32 bits and the second in the high
        /// 32 bits, so DoUnique(3, 5) and DoUnique(5, 3) differ.
        /// </summary>
        public static ulong DoUnique(int pNumber1, int pNumber2)
        {
            // Each int is cast to uint first so it does not sign-extend: DoUnique(-1, 0) is
            // 4294967295, and the high half stays zero.
            return (uint)pNumber1 | ((ulong)(uint)pNumber2 << 32);
        }
    }
}
