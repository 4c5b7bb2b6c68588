/*
 * Holds one document record tied to RealizacjaID and writes it with the sp_rea_DokumentZapisz
 * stored procedure, both for saving and for deleting. Zapisz and Usun both lead into the private
 * Zapisz(bool). That method opens a connection inside a TransactionScope, sends every property
 * plus the current system user, and reads back the record id. For RW documents that are not being
 * deleted, the id is then copied onto each entry of PositionList, and those positions are saved on
 * the same connection, so the header and the positions commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;
using System.Transactions;
using Produkcja.Dokument;
using Produkcja.Dokument.DocumentPositions.Business;
using Produkcja.Dokument.DocumentPositions.Entity;

namespace Produkcja.Zlecenie.Realizacja
{
public class Cl_Dokument : Cl_Obiekt
{
    public int RealizacjaID { get; set; }
    public int DokumentID { get; set; }
    public int Obid { get; set; }
    public E_ObiektTyp Obtyp { get; set; }
    public E_DokumentTyp DokumentuTyp { get; set; }
    public E_DokumentRodzaj DokumentRodzaj { get; set; }
    public E_DokumentCzynnosc CzynnoscTyp { get; set; }
    public decimal ProduktIlosc { get; set; }
    public decimal DostepnaIlosc { get; set; }
    public int IDObiektuBaza { get { return vrcId; } set { vrcId = value; } }
    /// <summary>
    /// Created empty in the constructor; its entries are written only when an RW document is saved,
    /// not when it is deleted.
    /// </summary>
    public List<ClE_DocumentPosition> PositionList { get; set; }

    public Cl_Dokument()
    {
        this.PositionList = new List<ClE_DocumentPosition>();
    }

    public int Usun()
    {
        return this.Zapisz(true);
    }

    public int Zapisz()
    {
        return this.Zapisz(false);
    }

    private int Zapisz(bool vrpUsun)
    {
        using (SqlConnection lcConn = new SqlConnection(Cl_Connection.Connection.ConnectionString))
        {
            using (TransactionScope scope = new TransactionScope())
            {
                // The connection is opened inside the scope so it joins the ambient transaction;
                // opened before the scope, its work would not roll back with it.
                lcConn.Open();
                using (SqlCommand lcComm = new SqlCommand("sp_rea_DokumentZapisz", lcConn))
                {
                    lcComm.CommandType = CommandType.StoredProcedure;
                    lcComm.Parameters.Add("@rd_id", SqlDbType.Int);
                    lcComm.Parameters.Add("@rd_re_id", SqlDbType.Int);
                    lcComm.Parameters.Add("@rd_do_id", SqlDbType.Int);
                    lcComm.Parameters.Add("@rd_obid", SqlDbType.Int);
                    lcComm.Parameters.Add("@rd_obtyp", SqlDbType.Int);
                    lcComm.Parameters.Add("@rd_typdok", SqlDbType.TinyInt);
                    lcComm.Parameters.Add("@rd_rodzaj", SqlDbType.TinyInt);
                    lcComm.Parameters.Add("@rd_czynnosctyp", SqlDbType.TinyInt);
                    lcComm.Parameters.Add("@rd_produktilos", SqlDbType.Decimal);
                    lcComm.Parameters.Add("@rd_dostepnailosc", SqlDbType.Decimal);
                    lcComm.Parameters.Add("@uz_id", SqlDbType.Int);
                    lcComm.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                    lcComm.Parameters.Add("@edycja", SqlDbType.Bit);
                    lcComm.Parameters.Add("@usun", SqlDbType.Bit);

                    // InputOutput lets the procedure hand back the id of a newly inserted row; it
                    // is read back into vrcId after the call.
                    lcComm.Parameters["@rd_id"].Direction = ParameterDirection.InputOutput;
                    lcComm.Parameters["@rd_id"].Value = vrcId;
                    lcComm.Parameters["@rd_re_id"].Value = RealizacjaID;
                    lcComm.Parameters["@rd_do_id"].Value = DokumentID;
                    lcComm.Parameters["@rd_obid"].Value = Obid;
                    lcComm.Parameters["@rd_obtyp"].Value = (int)Obtyp;
                    lcComm.Parameters["@rd_typdok"].Value = (int)DokumentuTyp;
                    lcComm.Parameters["@rd_rodzaj"].Value = (int)DokumentRodzaj;
                    lcComm.Parameters["@rd_czynnosctyp"].Value = (int)CzynnoscTyp;
                    lcComm.Parameters["@rd_produktilos"].Value = ProduktIlosc;
                    lcComm.Parameters["@rd_dostepnailosc"].Value = DostepnaIlosc;
                    lcComm.Parameters["@uz_id"].Value = Cl_ProgramProperties.SystemUser.Id;
                    lcComm.Parameters["@uznazwa"].Value = Cl_ProgramProperties.SystemUser.Login;
                    // A positive vrcId means the record already has a stored id and is sent as an
                    // edit; 0 or a negative value is sent as a new record.
                    lcComm.Parameters["@edycja"].Value = vrcId > 0 ? true : false;
                    lcComm.Parameters["@usun"].Value = vrpUsun;

                    lcComm.ExecuteNonQuery();

                    // The cast expects the procedure to leave an int here; a null value would
                    // throw, and the scope would then end without Complete.
                    vrcId = (int)lcComm.Parameters["@rd_id"].Value;

                    if (this.DokumentuTyp == E_DokumentTyp.RW && !vrpUsun)
                    {
                        // Every position gets the header id first, so on a first save they point
                        // at the row the procedure has just created.
                        this.PositionList.ForEach(x => x.DocumentId = vrcId);

                        foreach (var position in this.PositionList)
                        {
                            ClM_DocumentPosition.Save(lcConn, position);
                        }
                    }
                }
                // Reached only when nothing above threw; any exception disposes the scope
                // uncompleted and rolls back the procedure call and the position saves.
                scope.Complete();
            }
        }
        return vrcId;
    }
}
}
