/*
 * Base control for object lists. Dodaj, Edytuj, Usun, Powiel and Wybierz each throw until a
 * derived control overrides them. The id and object type that derived code stores in the protected
 * fields are exposed read-only through ID and ObTyp.
 */
using System;
using System.Windows.Forms;

namespace Produkcja
{
    public partial class UC_Lista : DevExpress.XtraEditors.XtraUserControl
    {
        protected int vrcId;
        protected int vrcObTyp;
        protected bool vrcWybor;

        public UC_Lista()
        {
            InitializeComponent();
        }
        public virtual int Dodaj()
        {
            throw new Exception("Należy przeciążyć metodę Dodaj()");
        }
        public virtual int Edytuj()
        {
            throw new Exception("Należy przeciążyć metodę Edytuj()");
        }
        public virtual int Usun()
        {
            throw new Exception("Należy przeciążyć metodę Usun()");
        }
        public virtual int Powiel()
        {
            throw new Exception("Należy przeciążyć metodę Powiel()");
        }
        public virtual int Wybierz()
        {
            throw new Exception("Należy przeciążyć metodę Wybierz()");
        }
        public int ID { get { return vrcId; } }
        public int ObTyp { get { return vrcObTyp; } }
        
    }
}
