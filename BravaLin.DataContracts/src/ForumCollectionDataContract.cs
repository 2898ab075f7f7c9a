/*
 * Deriving from List lets a JSON array of forum objects deserialize directly into this type.
 */
using System.Collections.Generic;

namespace BravaLin.DataContracts
{
    public class ForumCollectionDataContract : List<ForumDataContract>
    {

    }
}
