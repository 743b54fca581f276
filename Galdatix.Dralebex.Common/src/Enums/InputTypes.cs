/*
 * Input control kinds numbered 1 to 3; no member is zero.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum InputTypes
    {
        MetinKutusu = 1,
        SecilebilirListe = 2,
        AcilirListe = 3
    }
}
