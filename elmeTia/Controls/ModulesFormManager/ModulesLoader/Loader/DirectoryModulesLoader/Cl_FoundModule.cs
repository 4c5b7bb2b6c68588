namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
    /// <summary>A module of type T found in a directory.</summary>
    public class Cl_FoundModule<T>
    {
        public Cl_FoundModule(string vrpDirectory, T vrpModule)
        {
            Directory = vrpDirectory;
            Module = vrpModule;
        }

        public string Directory { get; private set; }

        public T Module { get; private set; }
    }
}
