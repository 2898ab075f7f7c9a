/*
 * Popup input kinds. Default, Normal, Alpha and MultilineNoSpecial all equal Text, and Decimal
 * equals Double.
 */
using System;

namespace BravaLin.Common.Enums
{
    public enum PopupBoxInputType
    {
        Text,
        Password,
        Integer,
        Double,
        Default = Text,
        Normal = Text,
        Alpha = Text,
        MultilineNoSpecial = Text,
        Decimal = Double
    }
}
