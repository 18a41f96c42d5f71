/*
 * Holds one pedimento record as properties and forwards each insert, update, soft delete, read and
 * existence check to one of two data classes. Every call reads claseTemporal.NubeAmazon at that
 * moment. When it is true the call goes to clasePedimentosaNubeMy, which works with MySqlCommand;
 * when false it goes to clasePedimentosaNube, which works with SqlCommand. Arguments and results
 * pass through unchanged. The id constructor reads through the same routing, so the flag at
 * construction time decides which database fills the properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePedimentosa
    {
        public int IdPedimento { get; set; }
        public string NumeroPedimento { get; set; }   = string.Empty;
        public string AnioValidacion { get; set; }    = string.Empty;
        public string Aduana { get; set; }    = string.Empty;
        public string Patente { get; set; }    = string.Empty;
        public string AnioEnCurso { get; set; }    = string.Empty;
        public string Consecutivo { get; set; }    = string.Empty;
        /// <summary>
        /// Defaults to a fixed early date rather than DateTime.MinValue, and is overwritten only
        /// when the id constructor finds a row.
        /// </summary>
        public DateTime Fecha { get; set; }    = new DateTime(1900, 01, 01);
        public string CatDocumentoAduanero { get; set; }    = string.Empty;
        public string FolioDocumentoAduanero { get; set; }    = string.Empty;
        public string RfcImportador { get; set; }    = string.Empty;

        /// <summary>
        /// Both helpers are built with every instance, whichever one is used, because the flag is
        /// checked on each call rather than once here.
        /// </summary>
        clasePedimentosaNube ClassPedim = new clasePedimentosaNube();
        clasePedimentosaNubeMy ClassPedimMy = new clasePedimentosaNubeMy();

        public clasePedimentosa() { }

        /// <summary>
        /// Fills the properties from LeerPedimentos(int), which selects by ped_id with no
        /// ped_status filter, so a soft-deleted row still loads. With no matching row the loop
        /// never runs and every property keeps its default; with several rows each overwrites the
        /// last.
        /// </summary>
        public clasePedimentosa(int idpedimento)
        {
            DataTable TablaPedimentos = LeerPedimentos(idpedimento);
            if (TablaPedimentos != null)
            {
                foreach (DataRow fila in TablaPedimentos.Rows)
                {
                    // Convert.ToInt32 and Convert.ToDateTime throw on a DBNull value, while
                    // ToString on DBNull gives an empty string, so only ped_id and ped_fecha must
                    // be non-null for loading to succeed.
                    this.IdPedimento = Convert.ToInt32(fila["ped_id"]);
                    this.Fecha = Convert.ToDateTime(fila["ped_fecha"]);
                    this.NumeroPedimento = fila["ped_pedimento"].ToString();
                    this.AnioValidacion = fila["ped_aniovalidacion"].ToString();
                    this.Aduana = fila["ped_aduana"].ToString();
                    this.Patente = fila["ped_patente"].ToString();
                    this.AnioEnCurso = fila["ped_anioencurso"].ToString();
                    this.Consecutivo = fila["ped_consecutivo"].ToString();
                    this.CatDocumentoAduanero = fila["ped_documentoaduanero"].ToString();
                    this.FolioDocumentoAduanero = fila["ped_foliodocumentoaduanero"].ToString();
                    this.RfcImportador = fila["ped_rfcimportador"].ToString();
                }
            }
        }

        /// <summary>
        /// statuss becomes ped_status, and every read except the id lookup lists only rows with
        /// status 1. A row inserted with any other value is therefore hidden from searches and from
        /// ExistePedimento.
        /// </summary>
        public bool InsertPedimento(DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador, int statuss)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.InsertPedimento(Fecha, Pedimento, AnioValidacion, Aduana, Patente, AnioEnCurso, Consecutivo, documentoaduanero, foliodocumentoaduanero, rfcimportador, statuss);
            }
            else
            {
                correcto = ClassPedim.InsertPedimento(Fecha, Pedimento, AnioValidacion, Aduana, Patente, AnioEnCurso, Consecutivo, documentoaduanero, foliodocumentoaduanero, rfcimportador, statuss);
            }
            return correcto;
        }

        /// <summary>
        /// ped_status is not among the updated columns, so editing a row never reactivates one
        /// marked 0.
        /// </summary>
        public bool UpdatePedimento(int IdPedimento, DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.UpdatePedimento(IdPedimento, Fecha, Pedimento, AnioValidacion, Aduana, Patente, AnioEnCurso, Consecutivo, documentoaduanero, foliodocumentoaduanero, rfcimportador);
            }
            else
            {
                correcto = ClassPedim.UpdatePedimento(IdPedimento, Fecha, Pedimento, AnioValidacion, Aduana, Patente, AnioEnCurso, Consecutivo, documentoaduanero, foliodocumentoaduanero, rfcimportador);
            }
            return correcto;
        }

        /// <summary>
        /// Marks the row inactive by setting ped_status to 0 instead of removing it;
        /// LeerPedimentos(int) can still load it afterwards.
        /// </summary>
        public bool DeletePedimento(int IdPedimento)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.DeletePedimento(IdPedimento);
            }
            else
            {
                correcto = ClassPedim.DeletePedimento(IdPedimento);
            }
            return correcto;
        }

        public DataTable LeerPedimentos(int IdPedimento)
        {
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassPedimMy.LeerPedimentos(IdPedimento);
            }
            else
            {
                tabla = ClassPedim.LeerPedimentos(IdPedimento);
            }
            return tabla;
        }

        /// <summary>
        /// Letra is matched anywhere in ped_pedimento. When limite is true, inicio is a zero-based
        /// row offset and tamanio a row count: inicio 20 with tamanio 10 returns the 21st to 30th
        /// rows, newest first.
        /// </summary>
        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassPedimMy.LeerPedimentos(Letra, limite, inicio, tamanio);
            }
            else
            {
                tabla = ClassPedim.LeerPedimentos(Letra, limite, inicio, tamanio);
            }
            return tabla;
        }


        public DataTable LeerPedimentos(int anio, int mes)
        {
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassPedimMy.LeerPedimentos(anio, mes);
            }
            else
            {
                tabla = ClassPedim.LeerPedimentos(anio, mes);
            }
            return tabla;
        }

        /// <summary>
        /// Both bounds cover whole days, so rows anywhere on fechafin are included and any time
        /// part of either argument is ignored.
        /// </summary>
        public DataTable LeerPedimentos(DateTime fechainicio, DateTime fechafin)
        {
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassPedimMy.LeerPedimentos(fechainicio, fechafin);
            }
            else
            {
                tabla = ClassPedim.LeerPedimentos(fechainicio, fechafin);
            }
            return tabla;
        }

        /// <summary>
        /// True when at least one active row has exactly this number, so a number whose rows were
        /// all soft-deleted reports false.
        /// </summary>
        public bool ExistePedimento(string Pedimento)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.ExistePedimento(Pedimento);
            }
            else
            {
                correcto = ClassPedim.ExistePedimento(Pedimento);
            }
            return correcto;
        }

        /// <summary>
        /// Copies a changed number and date onto linked articulospedimentos rows only; pedimentos
        /// itself needs a separate UpdatePedimento call.
        /// </summary>
        public bool UpdateArticuloPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.UpdateArticuloPedimento(IdPedimento, Pedimento, FechaPedimento);
            }
            else
            {
                correcto = ClassPedim.UpdateArticuloPedimento(IdPedimento, Pedimento, FechaPedimento);
            }
            return correcto;
        }

        /// <summary>
        /// The same copy for pedimentoscapturas, matched on that table's ped_id column.
        /// </summary>
        public bool UpdateCapturaPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            bool correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                correcto = ClassPedimMy.UpdateCapturaPedimento(IdPedimento, Pedimento, FechaPedimento);
            }
            else
            {
                correcto = ClassPedim.UpdateCapturaPedimento(IdPedimento, Pedimento, FechaPedimento);
            }
            return correcto;
        }
    }
}
