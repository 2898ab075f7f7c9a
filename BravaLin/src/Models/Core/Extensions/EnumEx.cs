/*
 * Turns an enum value into display text through reflection. It returns the text of the
 * DescriptionAttribute on the matching member, or the member name when that attribute is absent.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace BravaLin.Models.Core.Extensions
{
    public static class EnumEx
    {
        public static string GetDescription<T>(this T enumerationValue)
            where T : struct
        {
            var type = enumerationValue.GetType();
            // The struct constraint still lets non-enum value types such as int through, so they
            // are rejected here at run time.
            if (!type.IsEnum)
            {
                throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
            }

            // Looks the member up by the value's name; a value with no single named member finds
            // nothing and falls back to ToString.
            var memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                var attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }

            return enumerationValue.ToString();
        }
    }
}
