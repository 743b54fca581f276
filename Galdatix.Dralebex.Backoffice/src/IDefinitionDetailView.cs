namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Tanımlama detay ekranları için base interface.
    /// </summary>
    public interface IDefinitionDetailView<TEntity> : IBaseDetailView<TEntity>
        where TEntity : class
    {
    }
}
