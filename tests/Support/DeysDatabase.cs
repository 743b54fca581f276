using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Tests.Support
{
    /// <summary>
    /// The stand-in with the Logo host's tables (database LOGO) and the DEYS database (PRODEYS,
    /// 009's sql/deys.sql). Use() points DbConnection, and so every EntityModelContainer, at it, as
    /// DbConnection.ReadConnectionString does from a program's config.
    /// </summary>
    public class DeysDatabase : SqlServerFixture
    {
        public DeysDatabase() : base(RepoFile("stubs/SqlServer/logo-tables.sql"), RepoFile("Galdatix.Dralebex.Entity/sql/deys.sql")) { }

        public void Use()
        {
            DbConnection.Erp = Erps.Logo;
            DbConnection.ErpDatabaseName = "LOGO";
            DbConnection.SetConnectionString(DataSource, "PRODEYS", "sa", "sa");
        }
    }
}
