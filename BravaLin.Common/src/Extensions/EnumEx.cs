using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace BravaLin.Common.Extensions
{
    public static class EnumEx
    {
        /// <summary>
        /// Returns an enum value's DescriptionAttribute text, or its name. The struct constraint
        /// still admits non-enum structs, hence the runtime check.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
            where T : struct
        {
            var type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                throw new ArgumentException("EnumerationValue must be of Enum type", nameof(enumerationValue));
            }

            // Tries to find a DescriptionAttribute for a potential friendly name
            // for the enum
            var memberInfo = type.GetMember(enumerationValue.ToString());
            // Flag combinations and undefined values have no single member, so they fall through
            // to ToString.
            if (memberInfo?.Length > 0)
            {
                var attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs?.Length > 0)
                {
                    // Pull out the description value
                    return ((DescriptionAttribute)attrs.First()).Description;
                }
            }

            // If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }
    }
}
