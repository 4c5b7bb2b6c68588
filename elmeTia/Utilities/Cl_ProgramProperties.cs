namespace elmeTia.Utilities
{
    /// <summary>Which InsERT system the program works with, and who works with it.</summary>
    public static class Cl_ProgramProperties
    {
        public static E_SystemType SystemType { get; set; }
        public static Cl_User SystemUser { get; set; }
        public static Cl_User User => SystemUser;
    }

    public enum E_SystemType
    {
        SubiektGT
    }

    public class Cl_User
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string FullName { get; set; }
    }
}
