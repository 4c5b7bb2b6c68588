namespace elmeTia.Utilities
{
    /// <summary>
    /// How a message treats white space in its text: leave it (DoNotChange, DontDelete, Brak), trim it on both ends
    /// (Delete), before (BEFORE) or after (AFTER) the text, turn written "\n" into line breaks (NowaLinia,
    /// New_Line_Sign), or show the text with the warning sign (Error_Sign).
    /// </summary>
    public enum E_WhitespaceCharacterType
    {
        DoNotChange,
        DontDelete,
        Brak,
        Delete,
        BEFORE,
        AFTER,
        NowaLinia,
        New_Line_Sign,
        Error_Sign
    }
}
