/*
 * Reads the Display attribute on an enum member by reflection and returns its Name or ShortName.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace EwidencjeNET.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// name of given enum
        /// </summary>
        public static string GetName(this Enum enumValue)
        {
            try
            {
                // The call chain throws if the value matches no named member (for example 99 cast
                // to the enum, where First finds nothing) or if the member has no Display
                // attribute. The catch turns every such failure into an empty string. If an
                // attribute exists but sets no Name, GetName returns null.
                return enumValue.GetType().GetMember(enumValue.ToString()).First().GetCustomAttribute<DisplayAttribute>().GetName();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// short name of given enum
        /// </summary>
        public static string GetShortName(this Enum enumValue)
        {
            try
            {
                return enumValue.GetType().GetMember(enumValue.ToString()).First().GetCustomAttribute<DisplayAttribute>().GetShortName();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
