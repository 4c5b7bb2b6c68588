using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace Produkcja.Tests
{
    /// <summary>
    /// Answers the modal windows shown while it lives, as the user does. A message box gets its answer (a Yes/No question
    /// Pytanie, an OK/Cancel one OK, or Cancel when Pytanie is No; others OK) and its text is kept in Komunikaty; any other
    /// modal window goes to Odpowiedz (when that gives false it is closed with OK) and its type name is kept in Okna.
    /// Teksty has both, in the order shown: the message texts and the other windows' titles.
    /// </summary>
    public sealed class Cl_Okna : IDisposable
    {
        /// <summary>
        /// Holds each window answered during its current showing. A window leaves the set once
        /// hidden or disposed, so a window shown again is answered again.
        /// </summary>
        private readonly HashSet<Form> vrcObsluzone = new HashSet<Form>();
        private Timer vrcZegar;
        /// <summary>
        /// Set by Dispose. A tick that is already queued then ends without starting another timer.
        /// </summary>
        private bool vrcKoniec;
        public readonly List<string> Teksty = new List<string>();
        public readonly List<string> Komunikaty = new List<string>();
        public readonly List<string> Okna = new List<string>();
        public Func<Form, bool> Odpowiedz;
        /// <summary>
        /// The answer to Yes/No and Yes/No/Cancel questions. No also cancels an OK/Cancel box.
        /// </summary>
        public DialogResult Pytanie = DialogResult.Yes;

        public Cl_Okna(Func<Form, bool> vrpOdpowiedz = null)
        {
            // By default no window is answered by Odpowiedz, so every window that is not a message
            // box is closed with OK.
            Odpowiedz = vrpOdpowiedz ?? (f => false);
            Nastepny();
        }

        /// <summary>Each tick starts a new timer: a window opened inside a tick runs its own loop, where the ticking timer would not tick again.</summary>
        private void Nastepny()
        {
            vrcZegar = new Timer { Interval = 50 };
            vrcZegar.Tick += Tik;
            vrcZegar.Start();
        }

        private void Tik(object vrpZegar, EventArgs e)
        {
            ((Timer)vrpZegar).Stop();
            ((Timer)vrpZegar).Dispose();
            if (vrcKoniec) return;
            // The next timer starts before any answer is given, so a window opened while answering
            // (by Odpowiedz, say) is still answered from inside its own loop.
            Nastepny();
            // a window is answered once each time it shows; only a shown modal one: ShowDialog has started and reset its DialogResult
            vrcObsluzone.RemoveWhere(f => f.IsDisposed || !f.Visible);
            // A snapshot, because answering may open or close windows while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || vrcObsluzone.Contains(f)) continue;
                vrcObsluzone.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box: its buttons carry no DialogResult, the answer is the form's
                    string vrlTekst = (string)Cl_Pomoc.Pole<object>(f, "msgbox_text") ?? f.Text;
                    Komunikaty.Add(vrlTekst);
                    Teksty.Add(vrlTekst);
                    // Pole throws MissingFieldException when the field is absent, so this branch
                    // works only with Mono's message box form.
                    MessageBoxButtons vrlPrzyciski = (MessageBoxButtons)Cl_Pomoc.Pole<object>(f, "msgbox_buttons");
                    if (vrlPrzyciski == MessageBoxButtons.YesNo || vrlPrzyciski == MessageBoxButtons.YesNoCancel)
                        f.DialogResult = Pytanie;
                    else if (vrlPrzyciski == MessageBoxButtons.OKCancel && Pytanie == DialogResult.No)
                        f.DialogResult = DialogResult.Cancel;
                    else
                        f.DialogResult = DialogResult.OK;
                }
                else
                {
                    Okna.Add(f.GetType().Name);
                    Teksty.Add(f.Text);
                    // When Odpowiedz gives true, the window is left to it. The window stays open
                    // until Odpowiedz closes it, and it is not answered again meanwhile.
                    if (!Odpowiedz(f)) f.DialogResult = DialogResult.OK;
                }
            }
        }

        public void Dispose()
        {
            vrcKoniec = true;
            // Only the current timer exists to stop, because each tick disposes its own timer.
            vrcZegar.Stop();
            vrcZegar.Dispose();
        }

        /// <summary>An answer for the windows of type T only (others are closed with OK).</summary>
        public static Func<Form, bool> Na<T>(Action<T> vrpAkcja) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                vrpAkcja((T)f);
                return true;
            };
        }

        /// <summary>All the texts a window shows: its title, then those of its controls.</summary>
        public static string Tresc(Control vrpKontrolka)
        {
            // Depth first, with a trailing separator after each leaf. For example, form "A"
            // holding one button "B" gives "A / B / ".
            return vrpKontrolka.Text + " / " + string.Join(" / ", vrpKontrolka.Controls.Cast<Control>().Select(Tresc));
        }
    }

    /// <summary>The program's private members reached as its own code reaches them, and the database as the tests fill it.</summary>
    public static class Cl_Pomoc
    {
        /// <summary>A field of the object, declared in its class or a base class.</summary>
        public static T Pole<T>(object vrpObiekt, string vrpNazwa)
        {
            // Walks up the base classes because GetField with NonPublic does not return private
            // fields declared in a base class.
            for (Type t = vrpObiekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The most derived class wins on a name clash. The cast throws when the field
                // holds another type.
                if (f != null) return (T)f.GetValue(vrpObiekt);
            }
            throw new MissingFieldException(vrpNazwa);
        }

        /// <summary>A method of the object (by name and number of arguments) called; what it throws comes out as thrown.</summary>
        public static object Wywolaj(object vrpObiekt, string vrpNazwa, params object[] vrpArgumenty)
        {
            for (Type t = vrpObiekt.GetType(); t != null; t = t.BaseType)
            {
                // The first method with that name and arity is taken; the argument types are not
                // checked against it.
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == vrpNazwa && x.GetParameters().Length == vrpArgumenty.Length);
                if (m == null) continue;
                try { return m.Invoke(vrpObiekt, vrpArgumenty); }
                catch (TargetInvocationException vrlBlad) { ExceptionDispatchInfo.Capture(vrlBlad.InnerException).Throw(); throw; }
            }
            throw new MissingMethodException(vrpNazwa);
        }

        /// <summary>A click on the window's button.</summary>
        public static void Klik(object vrpOkno, string vrpPrzycisk)
        {
            // The named field must hold a control with a parameterless PerformClick, such as a
            // Button.
            Wywolaj(Pole<Control>(vrpOkno, vrpPrzycisk), "PerformClick");
        }

        public static object Wartosc(string vrpSql)
        {
            // Uses a connection of its own, so it sees only what the program has committed.
            using (SqlConnection cn = new SqlConnection(Cl_Connection.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(vrpSql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs an INSERT and gives the id it made.</summary>
        public static int Id(string vrpSql)
        {
            // Both statements go in one batch on one connection, so LAST_INSERT_ID sees this
            // INSERT.
            return Convert.ToInt32(Wartosc(vrpSql + "; SELECT CAST(LAST_INSERT_ID() AS INT);"));
        }
    }
}
