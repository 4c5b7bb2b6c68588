using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Parameter
{
    /// <summary>
    /// The program's parameters held in memory: Load() reads them all from the database, the indexer changes one,
    /// Save() writes back the changed ones.
    /// </summary>
    public class Cl_Parameters
    {
        private readonly string vrcConnectionString;
        private readonly int vrcProgramId;
        private readonly Dictionary<string, ClE_Parameter> vrcParameters = new Dictionary<string, ClE_Parameter>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> vrcChanged = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Cl_Parameters(string vrpConnectionString, int vrpProgramId)
        {
            vrcConnectionString = vrpConnectionString;
            vrcProgramId = vrpProgramId;
        }

        public int ProgramId => vrcProgramId;

        /// <summary>Names of the loaded parameters.</summary>
        public IEnumerable<string> Names => vrcParameters.Keys;

        /// <summary>Names of the parameters changed since the last Load/Save.</summary>
        public IEnumerable<string> ChangedNames => vrcChanged;

        /// <summary>Reads all parameters of the program from the database; forgets unsaved changes.</summary>
        public void Load()
        {
            vrcParameters.Clear();
            vrcChanged.Clear();
            foreach (ClE_Parameter vrlParameter in ClM_Parameter.LoadParameters(vrcConnectionString, vrcProgramId))
                vrcParameters[vrlParameter.Name] = vrlParameter;
        }

        /// <summary>Writes the changed parameters to the database.</summary>
        public void Save()
        {
            foreach (string vrlName in vrcChanged.ToList())
            {
                ClM_Parameter.SaveParameter(vrcConnectionString, vrcProgramId, vrcParameters[vrlName]);
                vrcChanged.Remove(vrlName);
            }
        }

        /// <summary>The parameter (null when the program has no such parameter).</summary>
        public ClE_Parameter GetParameter(string vrpName)
        {
            ClE_Parameter vrlParameter;
            return vrcParameters.TryGetValue(vrpName, out vrlParameter) ? vrlParameter : null;
        }

        /// <summary>Value of the parameter (null when not set). Setting converts to the parameter's type and marks it changed.</summary>
        public object this[string vrpName]
        {
            get { return GetParameter(vrpName)?.Value; }
            set
            {
                ClE_Parameter vrlParameter = GetParameter(vrpName);
                if (vrlParameter == null)
                {
                    vrlParameter = new ClE_Parameter
                    {
                        Name = vrpName,
                        Type = value is bool ? E_ParameterType.Boolean : value is string || value == null ? E_ParameterType.String : E_ParameterType.Integer
                    };
                    vrcParameters[vrpName] = vrlParameter;
                    vrcChanged.Add(vrpName);
                }
                object vrlValue = ClM_Parameter.ConvertValue(value, vrlParameter.Type);
                if (!object.Equals(vrlValue, vrlParameter.Value)) vrcChanged.Add(vrpName);
                vrlParameter.Value = vrlValue;
            }
        }

        /// <summary>Value as int; 0 when the parameter is missing or empty.</summary>
        public int GetIntegerParameter(string vrpName)
        {
            object vrlValue = this[vrpName];
            return vrlValue == null ? 0 : Convert.ToInt32(vrlValue);
        }

        /// <summary>Value as bool; false when the parameter is missing or empty.</summary>
        public bool GetBooleanParameter(string vrpName)
        {
            object vrlValue = this[vrpName];
            return vrlValue != null && Convert.ToBoolean(vrlValue);
        }
    }
}
