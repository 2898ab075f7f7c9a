/*
 * Declares a marker delete contract with no members, which serializes as an empty JSON object.
 */
namespace BravaLin.DataContracts
{
    public class MarkerDeleteDataContract
    {
    }
}
