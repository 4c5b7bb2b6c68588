using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace elmeTia.Utilities.Reflection
{
    public static class Cl_ReflectionManager
    {
        /// <summary>The public static Cl_DictionaryType fields of the class, in the order they are declared.</summary>
        public static List<Cl_DictionaryType> CreateListDictionaryTypeFromClass(Type vrpClass)
        {
            // MetadataToken order gives declaration order, which GetFields does not promise; the
            // exact type test skips fields of types derived from Cl_DictionaryType.
            return vrpClass.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(vrlField => vrlField.FieldType == typeof(Cl_DictionaryType))
                .OrderBy(vrlField => vrlField.MetadataToken)
                .Select(vrlField => (Cl_DictionaryType)vrlField.GetValue(null))
                .ToList();
        }
    }
}
