// Stand-in for EntityBaseData of the maker's Framework.DataServices library, which no registry
// serves: the base type of the model's entries, with no members since no caller uses any.
using System;

namespace Framework.DataServices.Model
{
    [Serializable]
    public class EntityBaseData
    {
    }
}
