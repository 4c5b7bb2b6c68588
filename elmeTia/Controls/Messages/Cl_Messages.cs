/*
 * Wraps MessageBox.Show so every box carries the caption given to the constructor, with one method
 * for each kind of box. Overloads that take E_WhitespaceCharacterType pass the text through Format
 * first, and for questions that type also picks the icon.
 */
using System.Windows.Forms;
using elmeTia.Utilities;

namespace elmeTia.Controls.Messages
{
    /// <summary>The program's message boxes: error, information, warning and Yes/No question.</summary>
    public class Cl_Messages
    {
        private readonly string vrcCaption;

        public Cl_Messages(string vrpCaption) { vrcCaption = vrpCaption; }

        public void Error(string vrpText) { Show(vrpText, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        public void Error(string vrpText, E_WhitespaceCharacterType vrpType)
        {
            Show(Format(vrpText, vrpType), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Message(string vrpText) { Show(vrpText, MessageBoxButtons.OK, MessageBoxIcon.Information); }

        public void Message(string vrpText, E_WhitespaceCharacterType vrpType)
        {
            Show(Format(vrpText, vrpType), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Warning(string vrpText) { Show(vrpText, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        /// <summary>Yes/No; true on Yes.</summary>
        public bool Question(string vrpText) { return Question(vrpText, MessageBoxIcon.Question); }

        public bool Question(string vrpText, E_WhitespaceCharacterType vrpType)
        {
            // Error_Sign switches the icon to Warning. Format has no case for it, so the text
            // itself is shown unchanged.
            return Question(Format(vrpText, vrpType), vrpType == E_WhitespaceCharacterType.Error_Sign ? MessageBoxIcon.Warning : MessageBoxIcon.Question);
        }

        public bool Question(string vrpText, MessageBoxIcon vrpIcon)
        {
            return Show(vrpText, MessageBoxButtons.YesNo, vrpIcon) == DialogResult.Yes;
        }

        /// <summary>The text as the box shows it.</summary>
        public static string Format(string vrpText, E_WhitespaceCharacterType vrpType)
        {
            // A null text gives an empty string, so the trims and Replace below never run on null.
            if (vrpText == null) return "";
            switch (vrpType)
            {
                case E_WhitespaceCharacterType.Delete: return vrpText.Trim();
                case E_WhitespaceCharacterType.BEFORE: return vrpText.TrimStart();
                case E_WhitespaceCharacterType.AFTER: return vrpText.TrimEnd();
                case E_WhitespaceCharacterType.NowaLinia:
                // Replaces each literal backslash followed by n with a newline character, so text
                // stored as A\nB shows on two lines. Both enum values do the same.
                case E_WhitespaceCharacterType.New_Line_Sign: return vrpText.Replace("\\n", "\n");
                default: return vrpText;
            }
        }

        /// <summary>
        /// This is the only place where a box is shown. It returns the pressed button, which only
        /// Question reads.
        /// </summary>
        private DialogResult Show(string vrpText, MessageBoxButtons vrpButtons, MessageBoxIcon vrpIcon)
        {
            return MessageBox.Show(vrpText, vrcCaption, vrpButtons, vrpIcon);
        }
    }
}
