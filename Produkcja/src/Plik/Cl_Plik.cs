/*
 * Keeps an in-memory table of file attachments for one object, identified by an id and an
 * E_ObiektTyp, and saves their pending changes to the database. The three-argument constructor
 * fills the table through the table adapter, and the other constructors start with an empty table.
 * Add, edit and delete only change rows in memory and mark each row's pl_status. Zapisz later
 * sends every marked row through two stored procedures on a connection the caller supplies.
 * Attachment bytes can also be written to the user's Templates folder and started as a process, or
 * saved wherever the user chooses in a dialog.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using elmeTia.Utilities;
using ProductionCommon;
using System.Data.SqlClient;
using Produkcja.Plik.DS_PlikTableAdapters;

namespace Produkcja.Plik
{
    public class Cl_Plik
    {
        private int vrcPlId;               // pl_id

        /// <summary>
        /// Zapisz copies this into every saved row's pop_obid, so it must hold the target object's
        /// id, either from the constructor or from ObId, before Zapisz runs.
        /// </summary>
        private int vrcObId;               // ID obiektu pod który podpina się załącznik
        /// <summary>
        /// Cast to int both for the adapter's Fill and for each row's pop_obtyp in Zapisz.
        /// </summary>
        private E_ObiektTyp vrcObiektTyp;  // TYPOBIEKTU

        /// <summary>
        /// The working list of attachments; each row's pl_status is 0 when saved, 1 when new, 2
        /// when edited and 3 when marked for delete, and Zapisz and Zmieniony read it.
        /// </summary>
        private DS_Plik.sp_plk_PlikListaDataTable vrcPlikDT;

        /// <summary>
        /// Path of the file most recently written by Otworz; the Exited handler deletes whatever
        /// path this holds when it runs.
        /// </summary>
        private string vrcSciezka;
        /// <summary>
        /// Read only by Pokaz, which locks the form when this is false.
        /// </summary>
        private bool vrcEdytowalny;
        /// <summary>
        /// Obsługa załączników
        /// </summary>
        /// <param name="vrpPlId">int. ID załącznika</param>
        public Cl_Plik(int vrpPlId)
        {
            // This constructor starts with an empty table and loads no rows.
            vrcPlId = vrpPlId;
            vrcEdytowalny = true;
            Inicjuj();
        }

        /// <summary>
        /// Konstruktor tworzący nowy załącznik
        /// </summary>
        /// <param name="vrpObTyp">TypObiektu</param>
        public Cl_Plik(E_ObiektTyp vrpObTyp)
        {
            // vrcObId stays 0 here, so ObId must be set before Zapisz if the rows are to be linked
            // to a real object.
            vrcObiektTyp = vrpObTyp;
            vrcEdytowalny = true;
            Inicjuj();
        }

        /// <summary>
        /// Konstruktor z załadowaniem danych
        /// </summary>
        /// <param name="vrpObId"></param>
        /// <param name="vrpObTyp"></param>
        public Cl_Plik(int vrpObId, E_ObiektTyp vrpObTyp)
        {
            vrcObId = vrpObId;
            vrcObiektTyp = vrpObTyp;
            vrcEdytowalny = true;
            // Fills the table right away with the attachments already stored for this object and
            // type.
            Zaladuj();
        }

        /// <summary>
        /// Załadowanie danych do DataSeta
        /// </summary>
        private void Zaladuj()
        {
            sp_plk_PlikListaTableAdapter vrlAdapter = new sp_plk_PlikListaTableAdapter();
            // The adapter's own connection string is replaced with the shared one before Fill, so
            // the query runs against the program's current database.
            vrlAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            // A fresh table is made on each load, so any unsaved rows in the previous table are
            // dropped.
            vrcPlikDT = new DS_Plik.sp_plk_PlikListaDataTable();
            
            // The program id goes through Convert.ToInt16, which throws OverflowException for
            // values outside -32768..32767.
            vrlAdapter.Fill(vrcPlikDT, vrcObId, (int) vrcObiektTyp, Convert.ToInt16(Cl_Common.Common.CurrentLicense.ProgramId));
            
            vrlAdapter.Dispose();
        }

        /// <summary>
        /// Inicjacja DataSeta
        /// </summary>
        private void Inicjuj()
        {
            vrcPlikDT = new DS_Plik.sp_plk_PlikListaDataTable();
        }

        /// <summary>
        /// Procedura otwierająca plik 
        /// </summary>
        public int Otworz(int vrpId)
        {
            // FindByid looks the row up by its primary key in the in-memory table only.
            DS_Plik.sp_plk_PlikListaRow vrlRow = vrcPlikDT.FindByid(vrpId);

            string vrlKatalog = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            // Path.GetFileName keeps only the last path segment of name plus extension, e.g.
            // "..\x" + ".pdf" gives "x.pdf".
            string vrlNazwaPliku = Path.GetFileName(vrlRow.pl_nazwa + vrlRow.pl_rozszerzenie);
            string vrlSciezka = string.Format("{0}\\{1}", vrlKatalog, vrlNazwaPliku);
            // Refuses an empty name or a path whose full directory is not exactly the Templates
            // folder, compared case-insensitively with any trailing separator trimmed.
            if (string.IsNullOrEmpty(vrlNazwaPliku)
                || !string.Equals(Path.GetDirectoryName(Path.GetFullPath(vrlSciezka)),
                                  Path.GetFullPath(vrlKatalog).TrimEnd(Path.DirectorySeparatorChar),
                                  StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Nieprawidłowa nazwa pliku załącznika.");
            }
            using (MemoryStream vrlStrumien = new MemoryStream(vrlRow.pl_plik))
            {
                // FileMode.Create overwrites a file of the same name left over from an earlier
                // open.
                using (FileStream vrlPlik = new FileStream(vrlSciezka, FileMode.Create, FileAccess.Write))
                {
                    vrlPlik.Write(vrlRow.pl_plik, 0, vrlRow.pl_plik.Length);
                }
                using (Process vrlProces = new Process())
                {
                    // The path is stored before the process starts so the Exited handler can find
                    // the file to delete.
                    vrcSciezka = vrlSciezka;
                    vrlProces.StartInfo.FileName = vrlSciezka;
                    vrlProces.Start();
                    vrlProces.Exited += new EventHandler(vrlProces_Exited);                    
                }
            }

            // Returns 0 on every path that does not throw.
            return 0;
        }

        private void vrlProces_Exited(object sender, EventArgs e)
        {
            // Deletes the path from the latest Otworz call, so with several files opened only the
            // last one's path is used.
            System.IO.File.Delete(vrcSciezka);
        }

        /// <summary>
        /// Returns 1 when the bytes were written to the chosen file, and 0 when the id is not in
        /// the table or the dialog was cancelled.
        /// </summary>
        public int ZapiszPlik(int vrpId)
        {
            // Załadowanie danych

            DS_Plik.sp_plk_PlikListaRow vrlRow = vrcPlikDT.FindByid(vrpId);

            if (vrlRow != null)
            {
                using (SaveFileDialog vrlPlik = new SaveFileDialog())
                {
                    // The extension is both the filter's label and its pattern, e.g. ".pdf" gives
                    // "Plik (.pdf)|.pdf".
                    vrlPlik.Filter = string.Format("Plik ({0})|{0}", vrlRow.pl_rozszerzenie);
                    // The suggested name is pl_nazwa without the extension, which comes from the
                    // filter.
                    vrlPlik.FileName = vrlRow.pl_nazwa;
                    if (vrlPlik.ShowDialog() == DialogResult.OK)
                    {
                        string sciezka = vrlPlik.FileName;
                        using (MemoryStream strumien = new MemoryStream(vrlRow.pl_plik))
                        {
                            using (FileStream plik = new FileStream(sciezka, FileMode.Create, FileAccess.Write))
                            {
                                plik.Write(vrlRow.pl_plik, 0, vrlRow.pl_plik.Length);
                            }
                        }
                        return 1;
                    }
                }

            }
            return 0;
        }

        /// <summary>
        /// Formatka załącznika
        /// </summary>
        public int Dodaj()
        {
            // An id of 0 tells Pokaz to build a new row instead of looking one up.
            return Pokaz(0);
        }

        public int Edytuj(int vrpId)
        {
            return Pokaz(vrpId);
        }

        public int Usun(int vrpId)
        {
            DS_Plik.sp_plk_PlikListaRow vrlRow = vrcPlikDT.FindByid(vrpId);
            // A row with status 1 was only ever added in memory, so it is simply removed; any
            // other row gets status 3 so that Zapisz sends the delete flag. For example, a loaded
            // row goes from 0 to 3.
            if (vrlRow.pl_status == 1) vrcPlikDT.Removesp_plk_PlikListaRow(vrlRow); else vrlRow.pl_status = 3;
            return 0;
        }

        private int Pokaz(int vrpId)
        {
            Frm_Plik vrlFrmPlik = null; 
            DS_Plik.sp_plk_PlikListaRow vrlRow = null;


            // Ids above 0 are looked up in the table; 0 or less produces a new detached row with
            // status 1.
            if(vrpId > 0)
            {
                vrlRow = vrcPlikDT.FindByid(vrpId);
            }
            else
            {
                vrlRow = vrcPlikDT.Newsp_plk_PlikListaRow();
                vrlRow.pl_status = 1; // Insert
            }
            
            
            using (vrlFrmPlik = new Frm_Plik(vrlRow))
            {
                if(!vrcEdytowalny)
                {
                    vrlFrmPlik.ZablokujDoEdycji();
                }

                // Only on OK is a new row added to the table, so a new attachment cancelled in the
                // form never reaches Zapisz.
                if (vrlFrmPlik.ShowDialog() == DialogResult.OK)
                {
                    if(vrpId == 0)
                    {
                        vrcPlikDT.Addsp_plk_PlikListaRow(vrlRow);
                    }
                    else
                    {
                        // A row added in this session keeps status 1 so Zapisz inserts it rather
                        // than updating it; rows with other statuses become 2.
                        if (vrlRow.pl_status != 1) // Dodanie nowego, więc nie zmiana
                        {
                            vrlRow.pl_status = 2; // Update                                
                        }
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// The caller owns the connection and must open it first, because ExecuteNonQuery needs an
        /// open connection.
        /// </summary>
        public void Zapisz(SqlConnection vrpSqlConnection)
        {   
            // A single command is reused for both procedures, so CommandText and Parameters are
            // reset for each call.
            using(SqlCommand vrlSqlCommand = new SqlCommand("sp_plk_PlikZapisz", vrpSqlConnection))
            {                    
                vrlSqlCommand.CommandType = CommandType.StoredProcedure;

                // Select returns an array snapshot, so removing deleted rows inside the loop does
                // not disturb the enumeration.
                foreach (DS_Plik.sp_plk_PlikListaRow vrlRow in vrcPlikDT.Select("pl_status not in (0)"))
                {
                    if (vrlRow.pl_status != 0)  // Net do zapisania
                    {
                        vrlSqlCommand.CommandText = "sp_plk_PlikZapisz";
                        
                        // Every saved row is stamped with this instance's object id and type,
                        // whatever object it was loaded for.
                        vrlRow.pop_obid = vrcObId;
                        vrlRow.pop_obtyp = (int)vrcObiektTyp;
                        vrlSqlCommand.Parameters.Clear();

                        vrlSqlCommand.Parameters.Add("@pl_id", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@pl_plik", System.Data.SqlDbType.Image);                        
                        vrlSqlCommand.Parameters.Add("@pl_nazwa", System.Data.SqlDbType.VarChar, 255);                        
                        vrlSqlCommand.Parameters.Add("@pl_rozszerzenie", System.Data.SqlDbType.VarChar, 20);                        
                        vrlSqlCommand.Parameters.Add("@pl_rozmiar", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@pl_crc", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@pl_datautw", System.Data.SqlDbType.DateTime);                        
                        vrlSqlCommand.Parameters.Add("@pl_uz_iddod", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@pl_datadod", System.Data.SqlDbType.DateTime);                        
                        vrlSqlCommand.Parameters.Add("@pl_opis", System.Data.SqlDbType.VarChar, 255);                        
                        vrlSqlCommand.Parameters.Add("@pl_xt_id", System.Data.SqlDbType.Int);
                        vrlSqlCommand.Parameters.Add("@pl_prid", System.Data.SqlDbType.SmallInt);
                        vrlSqlCommand.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);
                        
                        vrlSqlCommand.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                        vrlSqlCommand.Parameters.Add("@usun", System.Data.SqlDbType.Bit);
                        
                        // InputOutput sends the row's current pl_id and reads back the id the
                        // procedure leaves in it.
                        vrlSqlCommand.Parameters["@pl_id"].Direction = ParameterDirection.InputOutput;
                        vrlSqlCommand.Parameters["@pl_id"].Value = vrlRow.pl_id;                        
                        vrlSqlCommand.Parameters["@pl_plik"].Value = vrlRow.pl_plik;                        
                        vrlSqlCommand.Parameters["@pl_nazwa"].Value = vrlRow.pl_nazwa;                        
                        vrlSqlCommand.Parameters["@pl_rozszerzenie"].Value = vrlRow.pl_rozszerzenie;                        
                        vrlSqlCommand.Parameters["@pl_rozmiar"].Value = vrlRow.pl_rozmiar;                        
                        vrlSqlCommand.Parameters["@pl_crc"].Value = vrlRow.pl_crc;                        
                        vrlSqlCommand.Parameters["@pl_datautw"].Value = vrlRow.pl_datautw;                        
                        vrlSqlCommand.Parameters["@pl_uz_iddod"].Value = vrlRow.pl_uz_iddod;                        
                        vrlSqlCommand.Parameters["@pl_datadod"].Value = vrlRow.pl_datadod;                        
                        vrlSqlCommand.Parameters["@pl_opis"].Value = vrlRow.pl_opis;                        
                        vrlSqlCommand.Parameters["@pl_xt_id"].Value = vrlRow.pl_xt_id;
                        vrlSqlCommand.Parameters["@pl_prid"].Value = Cl_Common.Common.CurrentLicense.ProgramId;
                        vrlSqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;                        
                        vrlSqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;                        
                        
                        // Status 1 sends both flags false, 2 sets @edycja and 3 sets @usun.
                        vrlSqlCommand.Parameters["@edycja"].Value = (vrlRow.pl_status == 2); 
                        vrlSqlCommand.Parameters["@usun"].Value = (vrlRow.pl_status == 3); 
                        vrlSqlCommand.ExecuteNonQuery();

                        // The returned id is written back before the link call, so a newly
                        // inserted file is linked under its new id.
                        vrlRow.pl_id = (int)vrlSqlCommand.Parameters["@pl_id"].Value;

                        // The second procedure saves the link between the file and the object,
                        // using the same flags.
                        vrlSqlCommand.CommandText = "sp_plk_ObiektPlikZapisz";
                        vrlSqlCommand.Parameters.Clear();

                        vrlSqlCommand.Parameters.Add("@pop_id", System.Data.SqlDbType.Int);
                        vrlSqlCommand.Parameters.Add("@pop_pl_id", System.Data.SqlDbType.Int);
                        vrlSqlCommand.Parameters.Add("@pop_obid", System.Data.SqlDbType.Int);
                        vrlSqlCommand.Parameters.Add("@pop_obtyp", System.Data.SqlDbType.Int);
                        vrlSqlCommand.Parameters.Add("@pop_symbol", System.Data.SqlDbType.VarChar, 50);                        
                        vrlSqlCommand.Parameters.Add("@pop_nazwa", System.Data.SqlDbType.VarChar, 100);                        
                        vrlSqlCommand.Parameters.Add("@pop_opis", System.Data.SqlDbType.VarChar, 255);
                        
                        vrlSqlCommand.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);                        
                        vrlSqlCommand.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);
                        
                        vrlSqlCommand.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                        vrlSqlCommand.Parameters.Add("@usun", System.Data.SqlDbType.Bit);
                        
                        // pop_id is read back the same way, so later saves of this row update the
                        // existing link.
                        vrlSqlCommand.Parameters["@pop_id"].Direction = ParameterDirection.InputOutput;
                        vrlSqlCommand.Parameters["@pop_id"].Value = vrlRow.pop_id;
                        vrlSqlCommand.Parameters["@pop_pl_id"].Value = vrlRow.pl_id;
                        vrlSqlCommand.Parameters["@pop_obid"].Value = vrlRow.pop_obid;
                        vrlSqlCommand.Parameters["@pop_obtyp"].Value = vrlRow.pop_obtyp;
                        vrlSqlCommand.Parameters["@pop_symbol"].Value = vrlRow.pop_symbol;
                        vrlSqlCommand.Parameters["@pop_nazwa"].Value = vrlRow.pop_nazwa;
                        vrlSqlCommand.Parameters["@pop_opis"].Value = vrlRow.pop_opis;                        
                        vrlSqlCommand.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;                        
                        vrlSqlCommand.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;                        
                        vrlSqlCommand.Parameters["@edycja"].Value = (vrlRow.pl_status == 2);
                        vrlSqlCommand.Parameters["@usun"].Value = (vrlRow.pl_status == 3);
                        vrlSqlCommand.ExecuteNonQuery();

                        vrlRow.pop_id = (int)vrlSqlCommand.Parameters["@pop_id"].Value;

                        // A row is reset to 0 only after both calls succeed, so if a later row
                        // throws, earlier rows stay saved and the rest keep their statuses.
                        if(vrlRow.pl_status != 3)
                            vrlRow.pl_status = 0;
                        else
                            vrcPlikDT.Removesp_plk_PlikListaRow(vrlRow);
                    }
                }
            }
        }

        public void ZablokujDoEdycji()
        {
            // Affects only forms opened later through Dodaj or Edytuj.
            vrcEdytowalny = false;
        }

        /// <summary>
        /// Write-only; set this before Zapisz for an object created after the attachments were
        /// added.
        /// </summary>
        public int ObId
        {
            set
            { 
                vrcObId = value;
            }
        }

        /// <summary>
        /// Exposes the live table itself, not a copy, so callers see the same rows that Zapisz
        /// processes.
        /// </summary>
        public DS_Plik.sp_plk_PlikListaDataTable PlikDT
        {
            get
            {
                return vrcPlikDT;
            }
        }

        public bool Zmieniony
        {
            get
            {
                // True while any row has a nonzero status, including rows waiting to be deleted.
                return vrcPlikDT.Select("pl_status not in (0)").Length != 0;
            }
        }
        
        
    }
}
