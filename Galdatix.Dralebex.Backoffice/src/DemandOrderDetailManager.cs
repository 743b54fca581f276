/*
 * Specializes the generic demand fiche detail manager for DemandOrderDetailForm and supplies only
 * a fixed module identifier.
 */
namespace Galdatix.Dralebex.Backoffice
    {
        public class DemandOrderDetailManager : DemandficheDetailManager<DemandOrderDetailForm>
        {
            public DemandOrderDetailManager()
            {
            }

            protected override int ModuleId
            {
                // Constant, so every instance of this manager reports the same module number.
                get { return 126; }
            }
        }
    }
