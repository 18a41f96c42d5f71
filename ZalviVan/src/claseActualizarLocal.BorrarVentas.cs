/*
 * Empties the local database's sales, invoice and customer-number data by generating a stored
 * procedure for each job and running it. Each public method follows the same three-step order
 * through ClassC. It drops any procedure of a fixed name, saves a new one built from a start
 * fragment, a body of SQL from a private builder and an end fragment, then calls it by that name.
 * A step runs only if the one before it returned true, so a failed drop or save yields false;
 * otherwise the method returns what the call reports. No statement has a WHERE clause, so each
 * affects every row of its table.
 */
namespace ZalviVan
{
    using System.Text;
    using System.Windows.Forms;

    public partial class claseActualizarLocal
    {
        #region Métodos Públicos
        /// <summary>
        /// Clears tickets, returns, cash cuts, held tickets and related tables in one procedure
        /// named delvenloc. The name appears in the drop, the start fragment and the call, so all
        /// three must be changed together.
        /// </summary>
        public bool BorrarVentasLocal()
        {
            bool result = false;

            // Dropping first lets the procedure be recreated on every run. If the drop reports
            // failure, nothing is saved or called and the method returns false.
            if (this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS delvenloc; "))
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("delvenloc"));
                sql.AppendLine(this.BorrarVentaBase());
                // Whatever UpdateJalmeniaBase returns goes after the deletes in the same procedure
                // body, so it runs after them within the one call.
                sql.AppendLine(this.ClassOf.UpdateJalmeniaBase());
                sql.Append(this.ClassC.FinSql(string.Empty));

                // The call happens only when saving succeeds, and its success flag becomes the
                // method's result.
                if (this.ClassC.GuardarSpLocal(sql.ToString()))
                {
                    result = this.ClassC.LlamarSpLocal("delvenloc");
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one statement per line, each ending in a semicolon, as the body of delvenloc.
        /// The comment-marked groups add returns, cash cuts and held tickets to the ticket tables.
        /// </summary>
        private string BorrarVentaBase()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("DELETE FROM articuloscardex;");
            query.AppendLine("DELETE FROM articulosinventariopendiente;");
            query.AppendLine("DELETE FROM tickets;");
            query.AppendLine("DELETE FROM ticketsdetalle;");
            query.AppendLine("DELETE FROM ticketsdetivasimpuestos;");
            query.AppendLine("DELETE FROM ticketsivasimpuestos;");
            query.AppendLine("DELETE FROM ticketsretenciones;");
            query.AppendLine("DELETE FROM ticketsformasdepago;");
            query.AppendLine("DELETE FROM ticketsformasdepagocambio;");
            query.AppendLine("DELETE FROM ticketsformasdepagorecibida;");
            query.AppendLine("DELETE FROM ticketspedimentos;");
            // This counter table is reset instead of emptied. Every row keeps existing but gets
            // tcc_folio 0 and an empty tcc_cuenta.
            query.AppendLine("UPDATE ticketscuentaconsecutivos SET tcc_folio = 0, tcc_cuenta = '';");
            query.AppendLine("DELETE FROM ticketscancelados;");
            query.AppendLine("DELETE FROM ticketscanceladosdetalle;");
            query.AppendLine("DELETE FROM ticketscanceladosdetivasimpuestos;");
            query.AppendLine("DELETE FROM ticketscanceladosivasimpuestos;");
            query.AppendLine("DELETE FROM ticketscanceladosretenciones;");
            query.AppendLine("DELETE FROM ticketscanceladosformasdepago;");
            // Incluye devoluciones
            query.AppendLine("DELETE FROM tickets3dev;");
            query.AppendLine("DELETE FROM tickets3devdetalle;");
            query.AppendLine("DELETE FROM tickets3devdetivasimpuestos;");
            query.AppendLine("DELETE FROM tickets3devivasimpuestos;");
            query.AppendLine("DELETE FROM tickets3devretenciones;");
            query.AppendLine("DELETE FROM tickets3devformasdepago;");
            query.AppendLine("DELETE FROM tickets3devpedimentos;");
            // Incluye corte de caja
            query.AppendLine("DELETE FROM cortes;");
            query.AppendLine("DELETE FROM cortescomisiones;");
            query.AppendLine("DELETE FROM cortesformapago;");
            query.AppendLine("DELETE FROM cortesivasimpuestos;");
            query.AppendLine("DELETE FROM cortesretenciones;");
            query.AppendLine("DELETE FROM cortesservicios;");
            query.AppendLine("DELETE FROM cortes1;");
            query.AppendLine("DELETE FROM cortes1comisiones;");
            query.AppendLine("DELETE FROM cortes1formapago;");
            query.AppendLine("DELETE FROM cortes1ivasimpuestos;");
            query.AppendLine("DELETE FROM cortes1retenciones;");
            query.AppendLine("DELETE FROM cortes1servicios;");
            query.AppendLine("DELETE FROM cortes2;");
            query.AppendLine("DELETE FROM cortes2comisiones;");
            query.AppendLine("DELETE FROM cortes2formapago;");
            query.AppendLine("DELETE FROM cortes2ivasimpuestos;");
            query.AppendLine("DELETE FROM cortes2retenciones;");
            query.AppendLine("DELETE FROM cortes2servicios;");
            query.AppendLine("DELETE FROM cortesz;");
            query.AppendLine("DELETE FROM cortesx;");
            query.AppendLine("DELETE FROM cortesxaperturadecaja;");
            query.AppendLine("DELETE FROM cortesxenvasesdetalle;");
            query.AppendLine("DELETE FROM cortesxservicioslibres;");
            query.AppendLine("DELETE FROM cortesxentradasdedinero;");
            query.AppendLine("DELETE FROM cortesxretirosdedinero;");
            query.AppendLine("DELETE FROM cortesxretirosdedineroboveda;");
            query.AppendLine("DELETE FROM cortesxpagosaproveedores;");
            query.AppendLine("DELETE FROM cortesxvalesaempleados;");
            query.AppendLine("DELETE FROM cortesxenvases;");
            query.AppendLine("DELETE FROM cortesxenvasesdetalle;");
            query.AppendLine("DELETE FROM cortesxabonosacredito;");
            query.AppendLine("DELETE FROM cortesxabonosapartado;");
            query.AppendLine("DELETE FROM cortesxabonosdomicilio;");
            query.AppendLine("DELETE FROM cortesxabonosfacturas;");
            // Tickets en espera
            query.AppendLine("DELETE FROM ticketspendientes;");
            query.AppendLine("DELETE FROM ticketspendientesdetalle;");
            query.AppendLine("DELETE FROM ticketspendientesdetivasimp;");
            query.AppendLine("DELETE FROM distribucionmonetariax;");
            query.AppendLine("DELETE FROM distribucionmonetariaotrosx;");

            return query.ToString();
        }

        /// <summary>
        /// Same drop, save and call sequence as BorrarVentasLocal, for the invoice-related tables,
        /// using the procedure name delfacloc.
        /// </summary>
        public bool BorrarFacturasLocal()
        {
            bool result = false;

            if (this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS delfacloc; "))
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("delfacloc"));
                // The body is added with Append rather than AppendLine. Its text already ends with
                // a line break from the builder's last AppendLine, so the end fragment still
                // begins on a new line.
                sql.Append(this.BorrarFacturasBase());
                sql.Append(this.ClassC.FinSql(string.Empty));

                if (this.ClassC.GuardarSpLocal(sql.ToString()))
                {
                    result = this.ClassC.LlamarSpLocal("delfacloc");
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the delfacloc body from deletes on the invoice, global, credit note, payment and
        /// transfer tables, in that order.
        /// </summary>
        private string BorrarFacturasBase()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("DELETE FROM cfdisfacturas;");
            query.AppendLine("DELETE FROM cfdisfacturasdetalle;");
            query.AppendLine("DELETE FROM cfdisfacturasivasimpuestos;");
            query.AppendLine("DELETE FROM cfdisfacturastraslados;");
            query.AppendLine("DELETE FROM cfdisfacturasretenciones;");
            query.AppendLine("DELETE FROM cfdisfacturaspedimentos;");
            query.AppendLine("DELETE FROM cfdisglobal;");
            query.AppendLine("DELETE FROM cfdisglobaldetalle;");
            query.AppendLine("DELETE FROM cfdisnotasdecredito;");
            query.AppendLine("DELETE FROM cfdisnotasdecreditodetalle;");
            query.AppendLine("DELETE FROM cfdisnotasdecreditodetalleglobal;");
            query.AppendLine("DELETE FROM cfdisnotasdecreditoivasimpuestos;");
            query.AppendLine("DELETE FROM cfdisnotasdecreditopedimentos;");
            query.AppendLine("DELETE FROM cfdispagos;");
            query.AppendLine("DELETE FROM cfdispagosdetalle;");
            query.AppendLine("DELETE FROM cfdispagostraslados;");
            query.AppendLine("DELETE FROM cfdispagosretenciones;");
            query.AppendLine("DELETE FROM cfdistraslados;");
            query.AppendLine("DELETE FROM cfdistrasladosdetalle;");

            return query.ToString();
        }

        /// <summary>
        /// Uses the same sequence with procedure delnumcteloc. It touches only zzclientes and
        /// removes no rows.
        /// </summary>
        public bool BorrarNumeroClienteLocal()
        {
            bool result = false;

            if (this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS delnumcteloc; "))
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("delnumcteloc"));
                sql.Append(this.BorrarNumeroClienteBase());
                sql.Append(this.ClassC.FinSql(string.Empty));

                if (this.ClassC.GuardarSpLocal(sql.ToString()))
                {
                    result = this.ClassC.LlamarSpLocal("delnumcteloc");
                }
            }

            return result;
        }

        private string BorrarNumeroClienteBase()
        {
            StringBuilder query = new StringBuilder();

            // With no WHERE clause, every customer row keeps its other data but has cli_numero set
            // to an empty string.
            query.AppendLine("UPDATE zzclientes SET cli_numero = '';");

            return query.ToString();
        }
        #endregion
    }
}
