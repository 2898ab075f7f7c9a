namespace BravaLin.Entities
{
    /// <summary>
    /// Marks the entities a manager may return as a result's data.
    /// </summary>
    public interface IEntity
    {
    }
}
