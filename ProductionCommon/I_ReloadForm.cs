namespace ProductionCommon
{
    /// <summary>A panel that reloads itself when the settings it depends on have changed.</summary>
    public interface I_ReloadForm
    {
        bool ParameterChanged();
        void ReloadPanel();
    }
}
