namespace elmeTia.Utilities.Parameter
{
    /// <summary>A program parameter (row of elm_Parametr): name, type and value typed by it (int, bool or string).</summary>
    public class ClE_Parameter
    {
        public string Name { get; set; }
        public E_ParameterType Type { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Type of a parameter's value, stored as one letter in pa_Typ.</summary>
    public enum E_ParameterType
    {
        Integer,
        Boolean,
        String
    }
}
