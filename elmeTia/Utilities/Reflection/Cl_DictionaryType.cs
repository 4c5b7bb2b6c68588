namespace elmeTia.Utilities.Reflection
{
    /// <summary>One entry of a fixed dictionary declared as static fields of a class: value and its caption.</summary>
    public class Cl_DictionaryType
    {
        public Cl_DictionaryType(int vrpTypeValue, string vrpTypeName)
        {
            TypeValue = vrpTypeValue;
            TypeName = vrpTypeName;
        }

        public int TypeValue { get; }
        public string TypeName { get; }

        public override string ToString() { return TypeName; }
    }
}
