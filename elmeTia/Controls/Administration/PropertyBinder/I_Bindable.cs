namespace elmeTia.Controls.Administration.PropertyBinder
{
    /// <summary>Pairs of a control of type T and a program parameter, copied both ways.</summary>
    public interface I_Bindable<T>
    {
        /// <summary>Binds the control to the parameter; returns itself for the next pair.</summary>
        I_Bindable<T> Bind(T vrpControl, string vrpParameterName);

        /// <summary>Parameters → controls.</summary>
        void BindToControls();

        /// <summary>Controls → parameters.</summary>
        void BindToParameters();

        /// <summary>Writes the parameters to the database.</summary>
        void Save();
    }
}
