using Galdatix.Dralebex.Entity;
using System.Globalization;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RecordInfoManager
    {
        /// <summary>
        /// Fills the form with the record's history (RECORD_LOG of this module and record id),
        /// newest first: the program that wrote it (Backoffice or terminal), the user or terminal
        /// name, the date, the log type's definition in the current language with the changed
        /// fields, and the record's identity.
        /// </summary>
        private void getData()
        {
            string language = CultureInfo.DefaultThreadCurrentCulture.Name;
            var logs = dbcontext.RECORD_LOG.AsNoTracking().Where(p => p.MODULEREF == moduleref && p.RECORDID == recordId).OrderByDescending(p => p.PROCESSDATE).ToList();
            var userRefs = logs.Where(p => p.USERREF.HasValue).Select(p => p.USERREF.Value).Distinct().ToList();
            var terminalRefs = logs.Where(p => p.TERMINALREF.HasValue).Select(p => p.TERMINALREF.Value).Distinct().ToList();
            var users = dbcontext.USER.AsNoTracking().Where(p => userRefs.Contains(p.LOGICALREF)).ToDictionary(p => p.LOGICALREF, p => p.USERNAME);
            var terminals = dbcontext.TERMINAL.AsNoTracking().Where(p => terminalRefs.Contains(p.LOGICALREF)).ToDictionary(p => p.LOGICALREF, p => p.NAME);
            var types = dbcontext.RECORD_LOG_TYPE_DEFINITION.AsNoTracking().Where(p => p.LANGUAGE == language).ToList();

            recordInfoForm.DataSource = logs.Select(p => (object)new
            {
                FROM = p.TERMINALREF.HasValue ? Properties.FormResources.terminal : System.Windows.Forms.Application.ProductName,
                USERNAME = p.TERMINALREF.HasValue
                    ? (terminals.TryGetValue(p.TERMINALREF.Value, out var terminal) ? terminal : null)
                    : (p.USERREF.HasValue && users.TryGetValue(p.USERREF.Value, out var user) ? user : null),
                DATE = p.PROCESSDATE,
                DESCRIPTION = string.Join(" ", new[] { types.FirstOrDefault(t => t.RECORDLOGTYPE == p.TYPE)?.DEFINITION, p.DESCRIPTION }.Where(t => !string.IsNullOrEmpty(t))),
                IDENTITYINFO = p.IDENTITYINFO
            }).ToList();
        }
    }
}
