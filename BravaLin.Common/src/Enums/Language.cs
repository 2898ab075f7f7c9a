/*
 * Languages, each with a display name in its Description attribute. English is an alias of EN.
 */
using System.ComponentModel;

namespace BravaLin.Common.Enums
{
    public enum Language
    {
        [Description("English")]
        EN,
        [Description("French")]
        FR,
        [Description("Arabic")]
        AR,
        [Description("Spanish")]
        ES,
        English = EN,
    }
}
