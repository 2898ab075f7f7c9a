/*
 * Contract for data objects exposing a settable integer Id, implemented by DataObjectBase.
 */
namespace BravaLin.DataObjects.Interfaces
{
    public interface IDataObjectBase
    {
        int Id { get; set; }
    }
}
