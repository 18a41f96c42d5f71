using System;

using System.Collections.Generic;

using System.Data;



using System.Drawing.Drawing2D;




using System.Text;

using System.Threading;


using System.Windows.Forms;





using ZalviVan;

using Timer = System.Windows.Forms.Timer;



namespace Versatil

{
    partial class claseImportar

    {

        /// <summary>
        /// Guards ImportandoAreasDeProduccionBase with the branch's cloud-import flag. It returns
        /// false without importing when LeerSucIniImpoNube reports the flag as already set for
        /// ClassO.IdSucursal, or when setting the flag to 1 fails.
        /// </summary>
        private bool ImportandoAreasDeProduccion()

        {

            bool Todo = false;

            bool Continuar = true;

            // A true read means the flag is already held, so Continuar starts false and neither
            // the import nor the release below runs.
            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            // If the Base method throws, the finally block still clears the flag and the exception
            // propagates, so no value is returned.
            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoAreasDeProduccionBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    // The flag is released even when the import body failed. The value returned
                    // is true only if both the import and the release succeed.
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Copies production areas from the cloud class CN into the local class CO, one row at a
        /// time. It returns true when there are no rows or every row was stored. It returns false
        /// at the first row whose delete or insert fails, and rows before that one stay replaced.
        /// </summary>
        private bool ImportandoAreasDeProduccionBase()

        {

            // Starts true so that an empty result counts as success.
            bool Todo = true;



            ZalviVan.claseAreasProducciona CN = new ZalviVan.claseAreasProducciona();

            DataTable Table;

            bool HayDatos;

            ZalviVan.claseAreasProduccionaLocal CO = new ZalviVan.claseAreasProduccionaLocal();



            // The local store supplies the last-import marker, and only the rows that the cloud
            // query returns for that marker are processed.
            string UltimaSincro = CO.LeerUltimaImportacion();



            Table = CN.LeerModoProtegido(UltimaSincro);



            HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                foreach (DataRow Row in Table.Rows)

                {

                    // Convert.ToInt64 and Convert.ToInt32 throw on a DBNull or non-numeric value,
                    // which ends the loop with an exception rather than with false.
                    long Consecutivo = Convert.ToInt64(Row["are_consecutivo"]);

                    int Id = Convert.ToInt32(Row["are_id"]);

                    string Nombre = Row["are_nombre"].ToString();

                    int Status = Convert.ToInt32(Row["are_status"]);



                    // Each area is replaced by Id: it is deleted first and then inserted, so an
                    // area already present locally is not duplicated. If the delete fails, the
                    // insert is skipped.
                    Todo = CO.DeleteArea(Id);

                    if (Todo)

                    {

                        Todo = CO.InsertArea(Consecutivo, Id,Nombre, Status);

                    }

                    if (!Todo)

                        break;



                }

                

            }

            return Todo;

        }



        /// <summary>
        /// Sends all work-area changes as one script instead of row by row. The statements that
        /// CA.DeleteArea and CA.InsertArea produce for the whole table are joined in a
        /// StringBuilder and passed to ClassC.LlamarSp against the "local" target. The result of
        /// that call is returned, and an empty table returns true without any call.
        /// </summary>
        private bool ImportandoAreasDeTrabajoBase()

        {

            bool Todo = true;

            // ClassO is replaced with a new claseMireDor(1) before IdSucursal and IdTerminal are
            // read. This also affects every later use of ClassO in the class.
            ClassO = new ZalviVan.claseMireDor(1);

            

            ZalviVan.claseAreaTrabajo CA = new ZalviVan.claseAreaTrabajo();

            // Both the marker and the rows come from CA here; no separate local class is used.
            string UltimaSincro = CA.LeerUltimaImportacion();

            DataTable TablaArts = CA.LeerModoProtegido(UltimaSincro);



            bool HayDatos = ClassAb.DatatableWhithRows(TablaArts);



            if (HayDatos)

            {

                StringBuilder sb = new StringBuilder();



                // The delete statements come before the insert statements, so within the script
                // rows are removed before they are added back.
                sb.AppendLine(CA.DeleteArea(TablaArts));

                sb.AppendLine(CA.InsertArea(TablaArts));



                // The process name joins a prefix with the branch and terminal ids. For branch 3
                // and terminal 2 it is "areatris3t2".
                string NProceso = "areatris" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                Todo = ClassC.LlamarSp(NProceso, sb.ToString(), "local");



            }




            return Todo;

        }









        /// <summary>
        /// Same flag protocol as ImportandoAreasDeProduccion, around ImportandoRecursosBase: skip
        /// when the flag is already set, set it, run the import, and clear it in finally only if
        /// this call set it.
        /// </summary>
        private bool ImportandoRecursos()

        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoRecursosBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    // The && evaluates the release call first, so the flag is cleared even when
                    // Continuar is already false.
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Copies resources from claseRecursos to claseRecursosLocal row by row and replaces each
        /// one by Id. It stops at the first failed delete or insert and returns false; an empty
        /// result returns true.
        /// </summary>
        private bool ImportandoRecursosBase()

        {

            bool Todo = true;

            ZalviVan.claseRecursos CA = new ZalviVan.claseRecursos();

            ZalviVan.claseRecursosLocal CO = new ZalviVan.claseRecursosLocal();



            string UltimaSincro = CO.LeerUltimaImportacion();



            DataTable Table = CA.LeerModoProtegido(UltimaSincro);



            bool HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                foreach (DataRow Row in Table.Rows)

                {

                    long Consecutivo = Convert.ToInt64(Row["rec_consecutivo"]);

                    int Id = Convert.ToInt32(Row["rec_id"]);

                    string Nombre = Row["rec_nombre"].ToString();

                    // The type id is stored as given; nothing here checks it against the resource
                    // types that ImportandoRecursosTiposBase imports.
                    int Tipo = Convert.ToInt32(Row["rec_idtiporecurso"]);

                    int Status = Convert.ToInt32(Row["rec_status"]);



                    // A failure of either call ends the loop. Rows processed before it stay
                    // replaced, and later rows are untouched until the next run.
                    Todo = CO.DeleteRecurso(Id);

                    if (Todo)

                    {

                        Todo = CO.InsertRecurso(Consecutivo,Id, Nombre, Tipo, Status);

                    }

                    if (!Todo)

                        break;

                }



            }

            return Todo;

        }






        //TIPOS DE RECURSOS



        


        private bool ImportandoRecursosTipos()

        {

            bool Todo = false;

            bool Continuar = true;

            // Same flag as the other imports, so while the flag is set this returns false without
            // touching resource types.
            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoRecursosTiposBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Replaces resource types by rect_id with one delete and one insert per row. Like the
        /// other row-by-row imports, it stops at the first failure.
        /// </summary>
        private bool ImportandoRecursosTiposBase()

        {

            bool Todo = true;

            ZalviVan.claseRecursosTipos CA = new ZalviVan.claseRecursosTipos();

            ZalviVan.claseRecursosTiposLocal CO = new ZalviVan.claseRecursosTiposLocal();



            string UltimaSincro = CO.LeerUltimaImportacion();



            DataTable Table = CA.LeerModoProtegido(UltimaSincro);



            bool HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                foreach (DataRow Row in Table.Rows)

                {

                    long Consecutivo = Convert.ToInt64(Row["rect_consecutivo"]);

                    int Id = Convert.ToInt32(Row["rect_id"]);

                    string Nombre = Row["rect_nombre"].ToString();

                    int Status = Convert.ToInt32(Row["rect_status"]);



                    Todo = CO.DeleteRecursoTipo(Id);

                    if (Todo)

                    {

                        Todo = CO.InsertRecursoTipo(Consecutivo, Id, Nombre, Status);

                    }

                    if (!Todo)

                        break;

                }



            }

            return Todo;

        }



        /// <summary>
        /// Runs ImportandoFormatoRecibosBase under the branch's cloud-import flag. It returns false
        /// if the flag is taken, if it cannot be set, if the import fails or if clearing the flag
        /// fails.
        /// </summary>
        private bool ImportandoFormatoRecibos()
        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoFormatoRecibosBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Replaces receipt formats branch by branch rather than row by row. It gathers the
        /// distinct for_idsucursal values of the returned rows, deletes every stored receipt format
        /// of those branches, and then inserts all the returned rows. It returns true when no rows
        /// come back.
        /// </summary>
        private bool ImportandoFormatoRecibosBase()

        {

            bool Todo = true;



            ZalviVan.claseTicketsa CN = new ZalviVan.claseTicketsa();

            DataTable Table;

            bool HayDatos;

            ZalviVan.claseTicketsaLocal CO = new ZalviVan.claseTicketsaLocal();



            // The receipt, pre-account, command and invoice imports each read their own marker
            // from claseTicketsaLocal, so their progress is tracked separately.
            string UltimaSincro = CO.LeerUltimaImportacionFormatoTickets();



            Table = CN.LeerModoProtegidoRecibo(UltimaSincro);



            HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                // List.Contains keeps the branch ids unique. Rows for branches 4, 4 and 7 give the
                // list [4, 7], so each branch is cleared once.
                List<int> SucursalesImportar = new List<int>();



                foreach (DataRow Row in Table.Rows)

                {

                    int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);



                    if (!SucursalesImportar.Contains(IdSucursal))

                    {

                        SucursalesImportar.Add(IdSucursal);

                    }



                }

                //SE ELIMINA LA LISTA DE SUCURSALES YA QUE SE TRAERAN NUEVOS DATOS



                foreach (int Suc in SucursalesImportar)

                {

                    Todo = CO.DeleteFormatoTicket(Suc);

                }



                if (Todo)

                {

                    // Whole branches were cleared, so after this loop a format of those branches
                    // that is not among the returned rows no longer exists locally.
                    foreach (DataRow Row in Table.Rows)

                    {

                        long Consecutivo = Convert.ToInt64(Row["for_consecutivo"]);

                        int Id = Convert.ToInt32(Row["for_id"]);

                        int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);

                        string texto = Row["for_texto"].ToString();

                        string letra = Row["for_letra"].ToString();

                        string tamaño = Row["for_tamanio"].ToString();

                        string estilo = Row["for_estilo"].ToString();

                        string unidades = Row["for_unidades"].ToString();

                        string margen = Row["for_margenizq"].ToString();

                        string columnas = Row["for_columnas"].ToString();

                        string lugar = Row["for_lugar"].ToString();



                        // All eleven values are passed as read. The layout columns stay text and
                        // are not parsed here.
                        Todo = CO.InsertFormatoTicket(Consecutivo, Id, IdSucursal, texto, letra, tamaño, estilo,

                        unidades, margen, columnas, lugar);



                        // A failed insert stops the loop after the branch deletes have already
                        // run, so a branch can be left with only part of its formats.
                        if (!Todo)

                            break;

                    }

                }

            }

            return Todo;

        }



        /// <summary>
        /// Flag-guarded wrapper for the pre-account format import; it uses the same protocol as the
        /// receipt wrapper.
        /// </summary>
        private bool ImportandoFormatoPrecuenta()
        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoFormatoPrecuentaBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Pre-account formats follow the receipt procedure. The distinct branches in the returned
        /// rows are cleared with DeleteFormatoPrecuenta, then every row is inserted, and the loop
        /// stops at the first failed insert.
        /// </summary>
        private bool ImportandoFormatoPrecuentaBase()

        {

            bool Todo = true;



            ZalviVan.claseTicketsa CN = new ZalviVan.claseTicketsa();

            DataTable Table;

            bool HayDatos;

            ZalviVan.claseTicketsaLocal CO = new ZalviVan.claseTicketsaLocal();



            // The marker and the query are specific to pre-accounts, so a receipt import does not
            // advance this import.
            string UltimaSincro = CO.LeerUltimaImportacionFormatoPrecuenta();



            Table = CN.LeerModoProtegidoPrecuenta(UltimaSincro);



            HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                List<int> SucursalesImportar = new List<int>();



                foreach (DataRow Row in Table.Rows)

                {

                    int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);



                    if (!SucursalesImportar.Contains(IdSucursal))

                    {

                        SucursalesImportar.Add(IdSucursal);

                    }



                }

                //SE ELIMINA LA LISTA DE SUCURSALES YA QUE SE TRAERAN NUEVOS DATOS



                foreach (int Suc in SucursalesImportar)

                {

                    Todo = CO.DeleteFormatoPrecuenta(Suc);

                }



                if (Todo)

                {

                    foreach (DataRow Row in Table.Rows)

                    {

                        long Consecutivo = Convert.ToInt64(Row["for_consecutivo"]);

                        int Id = Convert.ToInt32(Row["for_id"]);

                        int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);

                        string texto = Row["for_texto"].ToString();

                        string letra = Row["for_letra"].ToString();

                        string tamaño = Row["for_tamanio"].ToString();

                        string estilo = Row["for_estilo"].ToString();

                        string unidades = Row["for_unidades"].ToString();

                        string margen = Row["for_margenizq"].ToString();

                        string columnas = Row["for_columnas"].ToString();

                        string lugar = Row["for_lugar"].ToString();

                       
                        Todo = CO.InsertFormatoPrecuenta(Consecutivo, Id, IdSucursal, texto, letra, tamaño, estilo,

                        unidades, margen, columnas, lugar);



                        if (!Todo)

                            break;

                    }

                }

            }

            return Todo;

        }



        /// <summary>
        /// Flag-guarded wrapper for the command format import; it returns false whenever the flag
        /// is taken or any step fails.
        /// </summary>
        private bool ImportandoFormatoComanda()
        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoFormatoComandaBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Command formats use the same clear-by-branch-then-insert procedure, with one extra
        /// column, for_salto, which is passed to InsertFormatoComanda as an integer.
        /// </summary>
        private bool ImportandoFormatoComandaBase()

        {

            bool Todo = true;



            ZalviVan.claseTicketsa CN = new ZalviVan.claseTicketsa();

            DataTable Table;

            bool HayDatos;

            ZalviVan.claseTicketsaLocal CO = new ZalviVan.claseTicketsaLocal();



            string UltimaSincro = CO.LeerUltimaImportacionFormatoComanda();



            Table = CN.LeerModoProtegidoComanda(UltimaSincro);



            HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                List<int> SucursalesImportar = new List<int>();



                foreach (DataRow Row in Table.Rows)

                {

                    int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);



                    if (!SucursalesImportar.Contains(IdSucursal))

                    {

                        SucursalesImportar.Add(IdSucursal);

                    }



                }

                //SE ELIMINA LA LISTA DE SUCURSALES YA QUE SE TRAERAN NUEVOS DATOS



                foreach (int Suc in SucursalesImportar)

                {

                    Todo = CO.DeleteFormatoComanda(Suc);

                }



                if (Todo)

                {

                    foreach (DataRow Row in Table.Rows)

                    {

                        long Consecutivo = Convert.ToInt64(Row["for_consecutivo"]);

                        int Id = Convert.ToInt32(Row["for_id"]);

                        int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);

                        string texto = Row["for_texto"].ToString();

                        string letra = Row["for_letra"].ToString();

                        string tamaño = Row["for_tamanio"].ToString();

                        string estilo = Row["for_estilo"].ToString();

                        string unidades = Row["for_unidades"].ToString();

                        string margen = Row["for_margenizq"].ToString();

                        string columnas = Row["for_columnas"].ToString();

                        // for_salto goes through ToString before Convert.ToInt32(string). A DBNull
                        // becomes an empty string, which throws FormatException, and text such as
                        // "3" becomes 3.
                        int salto = Convert.ToInt32(Row["for_salto"].ToString());

                        string lugar = Row["for_lugar"].ToString();



                        Todo = CO.InsertFormatoComanda(Consecutivo, Id, IdSucursal, texto, letra, tamaño, estilo,

                        unidades, margen, columnas, salto,lugar);



                        if (!Todo)

                            break;

                    }

                }

            }

            return Todo;

        }



        /// <summary>
        /// Flag-guarded wrapper for the invoice format import, with the same release-in-finally
        /// handling as the other wrappers.
        /// </summary>
        private bool ImportandoFormatoFacturacion()
        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoFormatoFacturacionBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Invoice formats are replaced the same way: the branches in the returned rows are cleared
        /// with DeleteFormatoFacturacion and every returned row is inserted. There is no for_salto
        /// column.
        /// </summary>
        private bool ImportandoFormatoFacturacionBase()

        {

            bool Todo = true;



            ZalviVan.claseTicketsa CN = new ZalviVan.claseTicketsa();

            DataTable Table;

            bool HayDatos;

            ZalviVan.claseTicketsaLocal CO = new ZalviVan.claseTicketsaLocal();



            // Uses the invoice marker and LeerModoProtegidoFacturacion, independent of the other
            // three format imports.
            string UltimaSincro = CO.LeerUltimaImportacionFacturacion();



            Table = CN.LeerModoProtegidoFacturacion(UltimaSincro);



            HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                List<int> SucursalesImportar = new List<int>();



                foreach (DataRow Row in Table.Rows)

                {

                    int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);



                    if (!SucursalesImportar.Contains(IdSucursal))

                    {

                        SucursalesImportar.Add(IdSucursal);

                    }



                }

                //SE ELIMINA LA LISTA DE SUCURSALES YA QUE SE TRAERAN NUEVOS DATOS



                foreach (int Suc in SucursalesImportar)

                {

                    Todo = CO.DeleteFormatoFacturacion(Suc);

                }



                if (Todo)

                {

                    foreach (DataRow Row in Table.Rows)

                    {

                        long Consecutivo = Convert.ToInt64(Row["for_consecutivo"]);

                        int Id = Convert.ToInt32(Row["for_id"]);

                        int IdSucursal = Convert.ToInt32(Row["for_idsucursal"]);

                        string texto = Row["for_texto"].ToString();

                        string letra = Row["for_letra"].ToString();

                        string tamaño = Row["for_tamanio"].ToString();

                        string estilo = Row["for_estilo"].ToString();

                        string unidades = Row["for_unidades"].ToString();

                        string margen = Row["for_margenizq"].ToString();

                        string columnas = Row["for_columnas"].ToString();

                        string lugar = Row["for_lugar"].ToString();



                        Todo = CO.InsertFormatoFacturacion(Consecutivo, Id, IdSucursal, texto, letra, tamaño, estilo,

                        unidades, margen, columnas,lugar);



                        if (!Todo)

                            break;

                    }

                }

            }

            return Todo;

        }



        /// <summary>
        /// Flag-guarded wrapper for promotions; a set flag makes it return false before any cloud
        /// read.
        /// </summary>
        private bool ImportandoPromociones()

        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoPromocionesBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Builds one script that rewrites each returned promotion together with its detail and
        /// schedule rows, then runs the script in a single ClassC.LlamarSp call against "local". It
        /// returns true when no promotions come back and otherwise returns what LlamarSp returns.
        /// The statement text comes from the cloud class CA; CO only supplies the marker.
        /// </summary>
        private bool ImportandoPromocionesBase()

        {

            bool Todo = true;

            ZalviVan.claseArticulosa CA = new ZalviVan.claseArticulosa();

            

            ZalviVan.claseArticulosaLocal CO = new ZalviVan.claseArticulosaLocal();



            string UltimaSincro = CO.LeerUltimaImpoPromocion();
            DataTable Dt = CA.LeerModoProtegidoPromocion(UltimaSincro);

            

            bool HayDatos = ClassAb.DatatableWhithRows(Dt);





            if (HayDatos)
            {

                // Loc gathers the statements for all promotions. Nothing runs until the loop has
                // finished, so an exception while reading any row means no statement is sent.
                string Loc = string.Empty;

                foreach (DataRow Row in Dt.Rows)
                {
                    int Id = Convert.ToInt32(Row["artp_id"]);
                    
                    // Detail and schedule rows are read once per promotion, so n promotions cost
                    // 2n extra cloud reads. These reads take only the id, not the marker.
                    DataTable DtDetalle = CA.LeerPromocionDetalle(Id);
                    DataTable DthHorarios = CA.LeerPromocionHorarioTodas(Id);

                    string Consecutivo = Row["artp_consecutivo"].ToString();
                    // The id is read twice: as an int for the cloud reads and as text for the
                    // statements.
                    string IdPromocion = Row["artp_id"].ToString();
                    string Nombre = Row["artp_nombre"].ToString();
                    string TipoPromocion = Row["artp_tipopromocion"].ToString();
                    int Activo = Convert.ToInt32(Row["artp_activo"]);
                    int Status = Convert.ToInt32(Row["artp_status"]);


                    // The promotion, its details and its schedules are all deleted before the
                    // promotion is inserted again, so detail or schedule rows no longer returned
                    // by the cloud do not remain locally.
                    Loc += CA.DeletePromocion(IdPromocion);
                    Loc += CA.DeletePromocionDetalle(IdPromocion);
                    Loc += CA.DeletePromocionHorario(IdPromocion);
                    Loc += CA.InsertPromocion(IdPromocion, Consecutivo, Nombre, TipoPromocion, Activo, Status);

                    // HayDatos is reused here; its value from the outer check is no longer needed
                    // inside the loop.
                    HayDatos = ClassAb.DatatableWhithRows(DtDetalle);
                    if (HayDatos)
                    {
                        foreach (DataRow RowD in DtDetalle.Rows)
                        {
                            string IdPromoD = RowD["artpd_idpromocion"].ToString();
                            int IdSucursalD = Convert.ToInt32(RowD["artpd_idsucursal"]);
                            int IdArticuloD = Convert.ToInt32(RowD["artpd_idarticulo"]);
                            decimal PorcientoD = Convert.ToDecimal(RowD["artpd_porciento"]);

                            // Detail rows carry their own artpd_idpromocion, and that value is
                            // used as read rather than IdPromocion.
                            Loc += CA.InsertPromocionDetalle(IdPromoD, IdSucursalD,  IdArticuloD,PorcientoD);
                        }
                    }

                    HayDatos = ClassAb.DatatableWhithRows(DthHorarios);
                    if (HayDatos)
                    {
                        foreach (DataRow RowH in DthHorarios.Rows)
                        {
                            string IdPromoH = RowH["artph_idpromocion"].ToString();
                            int IdSucursalH = Convert.ToInt32(RowH["artph_idsucursal"]);
                            // Convert.ToDateTime and Convert.ToDecimal throw on a DBNull, which
                            // stops the import before any statement is sent.
                            DateTime InicioH = Convert.ToDateTime(RowH["artph_inicio"]);
                            DateTime FinH = Convert.ToDateTime(RowH["artph_fin"]);
                            int DomH = Convert.ToInt32(RowH["artph_domingo"]);
                            int LunH = Convert.ToInt32(RowH["artph_lunes"]);
                            int MarH = Convert.ToInt32(RowH["artph_martes"]);
                            int MieH = Convert.ToInt32(RowH["artph_miercoles"]);
                            int JueH = Convert.ToInt32(RowH["artph_jueves"]);
                            int VieH = Convert.ToInt32(RowH["artph_viernes"]);
                            int SabH = Convert.ToInt32(RowH["artph_sabado"]);
                            decimal CantH = Convert.ToDecimal(RowH["artph_cantidada"]);
                            decimal CantBH = Convert.ToDecimal(RowH["artph_cantidadb"]);
                            int ActH = Convert.ToInt32(RowH["artph_activo"]);
                            int StatusH = Convert.ToInt32(RowH["artph_status"]);

                            Loc += CA.InsertPromocionHorario(IdPromoH, IdSucursalH, InicioH, FinH, DomH, LunH,
                                MarH, MieH, JueH, VieH, SabH, CantH, CantBH, ActH, StatusH);
                        }
                    }
                }

                // For branch 3 and terminal 2 the process name is "impoproms3t2".
                string NProceso = "impoproms" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                // There is no row-by-row stop here. The method either sends the whole script or,
                // on an exception, nothing, and the success of the script is known only through
                // the value LlamarSp returns.
                Todo = ClassC.LlamarSp(NProceso, Loc, "local");
            }
            return Todo;
        }





        //RUTAS DE ENTREGA



        private bool ImportandoRutasDeEntrega()

        {

            bool Todo = false;

            bool Continuar = true;

            // This is the same flag that the other cloud imports set, so delivery routes are
            // skipped while it is held.
            Continuar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);



            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            try
            {
                if (Continuar)
                {
                    Continuar = ImportandoRutasDeEntregaBase();
                }
            }
            finally
            {
                if (Todo)
                {
                    Continuar = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && Continuar;
                }
            }



            return Continuar;

        }



        /// <summary>
        /// Replaces delivery routes by rut_id one row at a time and stops at the first failed
        /// delete or insert. An empty result returns true.
        /// </summary>
        private bool ImportandoRutasDeEntregaBase()

        {

            bool Todo = true;

            ZalviVan.claseRutasDeEntrega CA = new ZalviVan.claseRutasDeEntrega();

            ZalviVan.claseRutasDeEntregaLocal CO = new ZalviVan.claseRutasDeEntregaLocal();



            string UltimaSincro = CO.LeerUltimaImportacion();



            DataTable Table = CA.LeerModoProtegido(UltimaSincro);



            bool HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)

            {

                foreach (DataRow Row in Table.Rows)

                {

                    int Id = Convert.ToInt32(Row["rut_id"]);

                    long Consecutivo = Convert.ToInt64(Row["rut_consecutivo"]);

                    string Nombre = Row["rut_nombre"].ToString();

                    string Observa = Row["rut_observaciones"].ToString();

                    int A = Convert.ToInt32(Row["rut_a"]);

                    int R = Convert.ToInt32(Row["rut_r"]);

                    int G = Convert.ToInt32(Row["rut_g"]);

                    int B = Convert.ToInt32(Row["rut_b"]);

                    int Status = Convert.ToInt32(Row["rut_status"]);



                    Todo = CO.DeleteRuta(Id);

                    if (Todo)

                    {

                        // InsertRuta takes Id before Consecutivo, the reverse of the order used by
                        // InsertArea and InsertRecurso.
                        Todo = CO.InsertRuta(Id,Consecutivo, Nombre,Observa,A,R,G,B, Status);

                    }

                    if (!Todo)

                        break;



                }



            }

            return Todo;

        }



        /// <summary>
        /// Writes phrases of the day using SQL text built here instead of by a data class. Each row
        /// yields a DELETE and an INSERT keyed by fra_id, and all of them are sent in one
        /// ClassC.LlamarSp call against "local". An empty result returns true without any call.
        /// </summary>
        private bool ImportandoFrasesDelDiaBase()

        {

            bool Todo = true;           
            ZalviVan.claseFraseDelDia CA = new ZalviVan.claseFraseDelDia();            
            // The marker is read from the same class that runs the cloud query.
            string UltimaSincro = CA.LeerUltimaImportacion();
            DataTable Table = CA.LeerModoProtegido(UltimaSincro);
            bool HayDatos = ClassAb.DatatableWhithRows(Table);



            if (HayDatos)
            {

                string Loc = string.Empty;
                foreach (DataRow Row in Table.Rows)
                {
                    int Id = Convert.ToInt32(Row["fra_id"]);
                    // Single quotes are doubled so the phrase stays inside its SQL string literal:
                    // it's becomes it''s. The id needs no escaping because it is an int.
                    string Frase = Row["fra_frase"].ToString().Replace("'", "''");

                    Loc += "DELETE FROM frasedeldia WHERE fra_id = " + Id + ";" + Environment.NewLine;
                    Loc += "INSERT frasedeldia (fra_id,fra_frase) VALUES (" + Id + ",'" + Frase + "');" + Environment.NewLine;
                }

                // For branch 3 and terminal 2 the process name is "frasediasps3t2"; the result of
                // LlamarSp is returned as is.
                string NProceso = "frasediasps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                Todo = ClassC.LlamarSp(NProceso, Loc, "local");
            }

            return Todo;
        }

        /// <summary>
        /// Imports companies and branches into the "localorigo" target under the branch's jalmenia
        /// flag. It returns nothing: a taken flag or a failed set skips the work silently, and an
        /// exception from the import clears the flag before it is rethrown.
        /// </summary>
        private void ImportandoJalmeniaEmpresas()

        {     

            bool Todo = false;

            bool Continuar = true;

            // This uses the jalmenia flag, which is separate from the cloud import flag. An jalmenia
            // import and a cloud import can therefore run at the same time.
            Continuar = !ClassSucOLoc.LeerSucIniImpoJalmenia(ClassO.IdSucursal);





            if (Continuar)

            {

                Continuar = ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 1);

                Todo = Continuar;

            }

            if (Continuar)

            {

                try
                {
                    ImportandoJalmenia();
                }
                catch
                {
                    ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 0);
                    throw;
                }

            }

            // Reached only when the import did not throw; on the throwing path, the catch above
            // has already cleared the flag.
            if (Todo)

            {

               

                 // The result of clearing the flag is ignored.
                 ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 0);

            }

        }

        /// <summary>
        /// Same flag handling as ImportandoJalmeniaEmpresas, but after the company and branch
        /// import it also calls CrearSucursalesEnLaNube and then ImportarSucursales. An exception
        /// from any of the three skips the rest, clears the flag and is rethrown.
        /// </summary>
        private void ImportandoJalmeniaAll()

        {

            bool Todo = false;

            bool Continuar = true;

            Continuar = !ClassSucOLoc.LeerSucIniImpoJalmenia(ClassO.IdSucursal);


           

            if (Continuar)
            {
                Continuar = ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 1);

                Todo = Continuar;
            }
            if (Continuar)
            {

                try
                {
                    ImportandoJalmenia();
                    CrearSucursalesEnLaNube();
                    ImportarSucursales();
                }
                catch
                {
                    ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 0);
                    throw;
                }

            }
            if (Todo)
            {
                ClassSucOLoc.UpdateSucIniImpoJalmenia(ClassO.IdSucursal, 0);
            }

        }

        /// <summary>
        /// Joins the company script and the branch script, companies first, and runs them in one
        /// ClassC.LlamarSp call on "localorigo". The result of the call is discarded, and the call
        /// is made even when both parts are empty strings.
        /// </summary>
        private void ImportandoJalmenia()
        {
           

            string Loc = string.Empty;            
            // The name is built before ImportandoOriSucursales runs. That method can replace
            // ClassSucOLoc but not ClassO, so the ids used here do not change.
            string NProceso = "oriimpors" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();


            Loc += ImportandoOriEmpresas();
            Loc += ImportandoOriSucursales();            

            ClassC.LlamarSp(NProceso, Loc, "localorigo");

        }

        /// <summary>
        /// Returns the delete and insert statements for the companies that the cloud query yields
        /// for the local marker, or an empty string when it yields no rows.
        /// </summary>
        private string ImportandoOriEmpresas()
        {
            string Loc = string.Empty;
            ZalviVan.claseEmpresas CN = new ZalviVan.claseEmpresas();
            ZalviVan.claseEmpresasLocal CO = new ZalviVan.claseEmpresasLocal();



            string UltimaSincro = CO.LeerUltimaImportacion();



            DataTable Table = CN.LeerModoProtegido(UltimaSincro);



            bool HayDatos = ClassAb.DatatableWhithRows(Table);



            if (!HayDatos)
            {
                return string.Empty;
            }



            foreach (DataRow Row in Table.Rows)
            {

                long Consecutivo = Convert.ToInt64(Row["emp_consecutivo"]);

                int Id = Convert.ToInt32(Row["emp_id"]);
                string Nombre = Row["emp_nombre"].ToString();
                int Status = Convert.ToInt32(Row["emp_status"]);

                // The delete and insert text for each company is appended to the script and not
                // run here. ImportandoJalmenia runs it together with the branch statements.
                Loc += CO.DeleteEmpresaStr(Id);
                // Each company adds one delete text and one insert text, so k companies produce 2k
                // pieces in row order.
                Loc += CO.InsertEmpresaZZStr(Consecutivo, Id, Nombre, Status);                   
            }
            return Loc;

        }

        /// <summary>
        /// Returns branch statements for the "localorigo" script: an insert for a branch not found
        /// locally and an update for one already stored. The marker comes from the shared
        /// ClassSucOLoc field, not from a new local object.
        /// </summary>
        private string ImportandoOriSucursales()
        {
                ZalviVan.claseSucursalesJalmenia CN = new ZalviVan.claseSucursalesJalmenia();
                string UltimaSincro = ClassSucOLoc.LeerUltimaImportacion();



                DataTable Table = CN.LeerModoProtegido(UltimaSincro);



                bool HayDatos = ClassAb.DatatableWhithRows(Table);


                if (!HayDatos)
                {
                    return string.Empty;
                }
                StringBuilder Loc = new StringBuilder();


                foreach (DataRow Row in Table.Rows)
                {

                    long Consecutivo = Convert.ToInt64(Row["suc_consecutivo"]);

                    int Id = Convert.ToInt32(Row["suc_id"]);
                    string Nombre = Row["suc_nombre"].ToString();
                    int IdEmpresa = Convert.ToInt32(Row["suc_idempresa"]);
                    int IdSucHereda = Convert.ToInt32(Row["suc_idsuchereda"]);
                    int Status = Convert.ToInt32(Row["suc_status"]);

                    // LeerSucursal is called on whatever object ClassSucOLoc currently holds; an
                    // empty table means the branch is treated as new.
                    DataTable DT = ClassSucOLoc.LeerSucursal(Id);
                    bool Op = DT.Rows.Count == 0;


                    if (Op)
                    {
                        // The shared field is replaced with an object built for IdSucHereda, and
                        // that object's connection properties are copied into the new branch's
                        // insert. Later iterations and later uses of ClassSucOLoc in the class,
                        // including the flag release in the calling methods, go to this replaced
                        // object.
                        ClassSucOLoc = new claseSucursalesJalmeniaLocal(IdSucHereda);

                         Loc.AppendLine(ClassSucOLoc.InsertSucursalStr(Consecutivo, Id, Nombre, IdEmpresa, IdSucHereda, ClassSucOLoc.NubeDb, ClassSucOLoc.NubeServer, ClassSucOLoc.NubePort, ClassSucOLoc.NubeUser, ClassSucOLoc.NubePass, ClassSucOLoc.NubeMotor, ClassSucOLoc.NubeCfdiDb, ClassSucOLoc.NubeCfdiServer, ClassSucOLoc.NubeCfdiPort, ClassSucOLoc.NubeCfdiUser, ClassSucOLoc.NubeCfdiPass, ClassSucOLoc.NubeCfdiMotor, ClassSucOLoc.ServidorDb, ClassSucOLoc.ServidorServer, ClassSucOLoc.ServidorPort, ClassSucOLoc.ServidorUser, ClassSucOLoc.ServidorPass, ClassSucOLoc.ServidorMotor, ClassSucOLoc.LocalDb, ClassSucOLoc.LocalServer, ClassSucOLoc.LocalPort, ClassSucOLoc.LocalUser, ClassSucOLoc.LocalPass, ClassSucOLoc.LocalMotor, ClassSucOLoc.LocalCfdiDb, ClassSucOLoc.LocalCfdiServer, ClassSucOLoc.LocalCfdiPort, ClassSucOLoc.LocalCfdiUser, ClassSucOLoc.LocalCfdiPass, ClassSucOLoc.LocalCfdiMotor, ClassSucOLoc.SpeculumDb, ClassSucOLoc.SpeculumServer, ClassSucOLoc.SpeculumPort, ClassSucOLoc.SpeculumUser, ClassSucOLoc.SpeculumPass, ClassSucOLoc.SpeculumMotor, ClassSucOLoc.FGActivarint, ClassSucOLoc.FGNubeint, ClassSucOLoc.FGNubeAmazonint, ClassSucOLoc.FGNubeAmazonLocalint, ClassSucOLoc.FGDb, ClassSucOLoc.FGServer, ClassSucOLoc.FGPort, ClassSucOLoc.FGUser, ClassSucOLoc.FGPass, ClassSucOLoc.FGMotor, Status));
                    }
                    else
                    {
                        // An existing branch gets only its consecutive, name, company, parent id
                        // and status updated; its connection properties are not part of the update
                        // text.
                        Loc.AppendLine(ClassSucOLoc.UpdateSucursalStr(Consecutivo, Id,Nombre,IdEmpresa,IdSucHereda,  Status));
                    }
                }
                // AppendLine ends each statement with a newline, so three branches yield three
                // lines of script.
                return Loc.ToString();

        }

    }



}
