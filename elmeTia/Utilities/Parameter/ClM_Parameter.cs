/*
 * Reads and writes program parameters through two stored procedures, keyed by program id and name.
 * Values travel as text beside a one-letter type code. SaveParameter turns the value into text
 * with ValueToText and the type into a code. Load turns the code back into a type and then types
 * the text with ConvertValue, so a saved value reads back as int, bool or string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace elmeTia.Utilities.Parameter
{
    /// <summary>Program parameters in the database (table elm_Parametr, per program id).</summary>
    public static class ClM_Parameter
    {
        /// <summary>One parameter straight from the database; a parameter not stored has the value null.</summary>
        public static ClE_Parameter LoadParameter(string vrpConnectionString, int vrpProgramId, string vrpName)
        {
            List<ClE_Parameter> vrlList = Load(vrpConnectionString, vrpProgramId, vrpName);
            // A name with no stored row still gives a parameter, typed String with a null value,
            // so callers never get null here.
            return vrlList.Count > 0 ? vrlList[0] : new ClE_Parameter { Name = vrpName, Type = E_ParameterType.String, Value = null };
        }

        /// <summary>All parameters of the program.</summary>
        public static List<ClE_Parameter> LoadParameters(string vrpConnectionString, int vrpProgramId)
        {
            return Load(vrpConnectionString, vrpProgramId, null);
        }

        /// <summary>Writes the parameter's value (adds the parameter when it is not stored yet).</summary>
        public static void SaveParameter(string vrpConnectionString, int vrpProgramId, ClE_Parameter vrpParameter)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("sp_elm_ParametrZapisz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@programId", vrpProgramId);
                vrlCommand.Parameters.AddWithValue("@pa_Nazwa", vrpParameter.Name);
                vrlCommand.Parameters.AddWithValue("@pa_Typ", TypeToCode(vrpParameter.Type));
                // A null value is sent as SQL NULL through DBNull.Value.
                vrlCommand.Parameters.AddWithValue("@pa_Wartosc", (object)ValueToText(vrpParameter.Value) ?? DBNull.Value);
                vrlConnection.Open();
                vrlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>Converts a value to the parameter type (null stays null).</summary>
        public static object ConvertValue(object vrpValue, E_ParameterType vrpType)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return null;
            switch (vrpType)
            {
                case E_ParameterType.Integer:
                    // A blank or all-space string gives null; otherwise int.Parse, which accepts
                    // surrounding spaces, so " 12 " gives 12 and "12a" throws.
                    if (vrpValue is string vrlText) return vrlText.Trim() == "" ? (object)null : int.Parse(vrlText, CultureInfo.InvariantCulture);
                    return Convert.ToInt32(vrpValue, CultureInfo.InvariantCulture);
                case E_ParameterType.Boolean:
                    // "1" gives true without parsing, and "0" is rewritten to "False". Anything
                    // else goes to bool.Parse, which takes "True" or "false" in any case and
                    // throws on text such as "yes".
                    if (vrpValue is string vrlBool) return vrlBool == "1" || bool.Parse(vrlBool == "0" ? "False" : vrlBool);
                    return Convert.ToBoolean(vrpValue, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(vrpValue, CultureInfo.InvariantCulture);
            }
        }

        private static List<ClE_Parameter> Load(string vrpConnectionString, int vrpProgramId, string vrpName)
        {
            List<ClE_Parameter> vrlList = new List<ClE_Parameter>();
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("sp_elm_ParametrPobierz", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                vrlCommand.Parameters.AddWithValue("@programId", vrpProgramId);
                // With no name the procedure receives NULL; LoadParameters uses this to read every
                // row.
                vrlCommand.Parameters.AddWithValue("@pa_Nazwa", (object)vrpName ?? DBNull.Value);
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        // The type is read first because ConvertValue needs it to type the stored
                        // text.
                        E_ParameterType vrlType = CodeToType(Convert.ToString(vrlReader["pa_Typ"]));
                        vrlList.Add(new ClE_Parameter
                        {
                            Name = Convert.ToString(vrlReader["pa_Nazwa"]),
                            Type = vrlType,
                            Value = ConvertValue(vrlReader["pa_Wartosc"], vrlType)
                        });
                    }
                }
            }
            return vrlList;
        }

        private static string ValueToText(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return null;
            // Booleans are written as "True" or "False", which ConvertValue reads back. Other
            // values use the invariant culture, so the stored text does not depend on the user's
            // regional settings.
            if (vrpValue is bool vrlBool) return vrlBool ? "True" : "False";
            return Convert.ToString(vrpValue, CultureInfo.InvariantCulture);
        }

        private static string TypeToCode(E_ParameterType vrpType)
        {
            return vrpType == E_ParameterType.Integer ? "I" : vrpType == E_ParameterType.Boolean ? "B" : "S";
        }

        private static E_ParameterType CodeToType(string vrpCode)
        {
            // Any code other than "I" or "B" reads as String, matching TypeToCode, which writes
            // "S" for it.
            return vrpCode == "I" ? E_ParameterType.Integer : vrpCode == "B" ? E_ParameterType.Boolean : E_ParameterType.String;
        }
    }
}
