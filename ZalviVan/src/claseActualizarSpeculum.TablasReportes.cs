/*
 * Rebuilds the single report table tablarepventas in one of four layouts by regenerating and
 * running the stored procedure tbrepventas. Every method follows the same order: drop the
 * procedure, compose a procedure body that drops and recreates the table, save that body, then
 * call the procedure. Each step runs only if the previous one returned true, and the first false
 * is what the caller gets back. Because all four methods share the same procedure name and table
 * name, each call replaces whatever layout an earlier call built, so only the layout of the most
 * recent call exists at any time.
 */
using System.Text;
using System.Collections.Generic;
namespace ZalviVan
{
    public partial class claseActualizarSpeculum
    {
        /// <summary>
        /// Layout with one group of five columns per branch id, followed by five total columns with
        /// suffix t. For ids {1, 3} the loop emits rep_um1 through rep_margen1, then rep_um3
        /// through rep_margen3, then rep_umt through rep_margent. An empty list leaves only the
        /// fixed and total columns, and a repeated id emits the same five column names twice.
        /// </summary>
        public bool GuardarTablaRepVentas(List<int> listasucursales)
        {
            // If dropping the old procedure fails, nothing else is attempted and false is
            // returned.
            bool regresa = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS tbrepventas;");

            if (regresa)
            {
                StringBuilder sb = new StringBuilder();

                // The header from InicioSql names tbrepventas, the same name dropped above and
                // called below; the drop, the header and the call must keep using one identical
                // name.
                sb.Append(ClassC.InicioSql("tbrepventas"));
                sb.AppendLine($"DROP TABLE IF EXISTS tablarepventas;");
                sb.AppendLine($"CREATE TABLE tablarepventas");
                sb.AppendLine("(");
                sb.AppendLine($"    rep_id INT NOT NULL IDENTITY PRIMARY KEY,");
                sb.AppendLine($"    rep_idcla1 INT,");
                sb.AppendLine($"    rep_cla1 NVARCHAR(300),");
                sb.AppendLine($"    rep_idcla2 INT,");
                sb.AppendLine($"    rep_cla2 NVARCHAR(300),");
                sb.AppendLine($"    rep_idarticulo INT,");
                sb.AppendLine($"    rep_articulo NVARCHAR(300),");
                sb.AppendLine($"    rep_artum NVARCHAR(30),");
                sb.AppendLine($"    rep_artcosto DECIMAL(16,6),");

                // Every generated line ends in a comma because the total columns always follow;
                // only rep_margent closes the list without one, which keeps the column list valid
                // for any list length.
                foreach (var idsuc in listasucursales)
                {
                    sb.AppendLine($"    rep_um{ idsuc } DECIMAL(13,3),");
                    sb.AppendLine($"    rep_venta{ idsuc } DECIMAL(12,2),");
                    sb.AppendLine($"    rep_costo{ idsuc } DECIMAL(16,6),");
                    sb.AppendLine($"    rep_utilidad{ idsuc } DECIMAL(12,2),");
                    sb.AppendLine($"    rep_margen{ idsuc } DECIMAL(12,2),");
                }
                sb.AppendLine($"    rep_umt DECIMAL(13,3),");
                sb.AppendLine($"    rep_ventat DECIMAL(12,2),");
                sb.AppendLine($"    rep_costot DECIMAL(16,6),");
                sb.AppendLine($"    rep_utilidadt DECIMAL(12,2),");
                sb.AppendLine($"    rep_margent DECIMAL(12,2)");
                sb.AppendLine(");");
                sb.Append(ClassC.FinSql(string.Empty));

                // The call happens only after a successful save, and its result becomes the return
                // value.
                regresa = ClassC.GuardarSpSpeculum(sb.ToString());

                if (regresa)
                {
                    regresa = ClassC.LlamarSpSpeculum("tbrepventas");
                }
            }

            return regresa;
        }

        /// <summary>
        /// Layout for sales next to purchases. listacla2 is walked twice in the same order, so each
        /// id gets a rep_cantidadventa column between rep_fechaventa and rep_totalventa and a
        /// matching rep_cantidadcompra column between rep_fechacompra and rep_totalcompra. For {5,
        /// 7} that yields rep_cantidadventa5 and rep_cantidadventa7, and later rep_cantidadcompra5
        /// and rep_cantidadcompra7.
        /// </summary>
        public bool GuardarTablaRepCompraVenta(List<int> listacla2)
        {
            bool regresa = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS tbrepventas;");

            if (regresa)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("tbrepventas"));
                sb.AppendLine($"DROP TABLE IF EXISTS tablarepventas;");
                sb.AppendLine($"CREATE TABLE tablarepventas");
                sb.AppendLine("(");
                sb.AppendLine($"    rep_id INT NOT NULL IDENTITY PRIMARY KEY,");
                sb.AppendLine($"    rep_fechav NVARCHAR(30),");
                sb.AppendLine($"    rep_fechaventa DATETIME,");

                foreach (int cla2 in listacla2)
                {
                    sb.AppendLine($"    rep_cantidadventa{cla2} DECIMAL(12,2),");
                }

                sb.AppendLine($"    rep_totalventa DECIMAL(12,2),");
                sb.AppendLine($"    rep_espacio NVARCHAR(30),");
                sb.AppendLine($"    rep_fechac NVARCHAR(30),");
                sb.AppendLine($"    rep_fechacompra DATETIME,");

                foreach (int cla2 in listacla2)
                {
                    sb.AppendLine($"    rep_cantidadcompra{cla2} DECIMAL(12,2),");
                }

                // rep_totalcompra is the last column and the only one without a trailing comma.
                sb.AppendLine($"    rep_totalcompra DECIMAL(12,2)");
                sb.AppendLine(");");
                sb.Append(ClassC.FinSql(string.Empty));

                regresa = ClassC.GuardarSpSpeculum(sb.ToString());

                if (regresa)
                {
                    regresa = ClassC.LlamarSpSpeculum("tbrepventas");
                }
            }

            return regresa;
        }

        /// <summary>
        /// Fixed layout keyed by branch and article, with three sets of seven weekday quantity
        /// columns: unsuffixed, suffixed cha and suffixed sac, all DECIMAL(13,3). It takes no
        /// input, so the column set never varies.
        /// </summary>
        public bool GuardarTablaRepEspTCDS()
        {
            bool regresa = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS tbrepventas;");

            if (regresa)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("tbrepventas"));
                sb.AppendLine($"DROP TABLE IF EXISTS tablarepventas;");
                sb.AppendLine($"CREATE TABLE tablarepventas");
                sb.AppendLine("(");
                sb.AppendLine($"    rep_id INT NOT NULL IDENTITY PRIMARY KEY,");
                sb.AppendLine($"    rep_idsucursal INT,");
                sb.AppendLine($"    rep_sucursal NVARCHAR(300),");
                sb.AppendLine($"    rep_idarticulo INT,");
                sb.AppendLine($"    rep_articulo NVARCHAR(300),");
                sb.AppendLine($"    rep_sunday DECIMAL(13,3),");
                sb.AppendLine($"    rep_monday DECIMAL(13,3),");
                sb.AppendLine($"    rep_tuesday DECIMAL(13,3),");
                sb.AppendLine($"    rep_wednesday DECIMAL(13,3),");
                sb.AppendLine($"    rep_thursday DECIMAL(13,3),");
                sb.AppendLine($"    rep_friday DECIMAL(13,3),");
                sb.AppendLine($"    rep_saturday DECIMAL(13,3),");
                sb.AppendLine($"    rep_sundaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_mondaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_tuesdaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_wednesdaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_thursdaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_fridaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_saturdaycha DECIMAL(13,3),");
                sb.AppendLine($"    rep_sundaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_mondaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_tuesdaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_wednesdaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_thursdaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_fridaysac DECIMAL(13,3),");
                sb.AppendLine($"    rep_saturdaysac DECIMAL(13,3)");
                sb.AppendLine(");");
                sb.Append(ClassC.FinSql(string.Empty));

                regresa = ClassC.GuardarSpSpeculum(sb.ToString());

                if (regresa)
                {
                    regresa = ClassC.LlamarSpSpeculum("tbrepventas");
                }
            }

            return regresa;
        }

        /// <summary>
        /// Fixed layout keyed by client and article. It holds two unit-of-measure text columns,
        /// seven weekday quantities and the rep_total, rep_totalfinal and rep_ordenar values, with
        /// rep_ordenar closing the column list.
        /// </summary>
        public bool GuardarTablaRepEspTCDSctepromo()
        {
            bool regresa = ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS tbrepventas;");

            if (regresa)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("tbrepventas"));
                sb.AppendLine($"DROP TABLE IF EXISTS tablarepventas;");
                sb.AppendLine($"CREATE TABLE tablarepventas");
                sb.AppendLine("(");
                sb.AppendLine($"    rep_id INT NOT NULL IDENTITY PRIMARY KEY,");
                sb.AppendLine($"    rep_idcliente INT,");
                sb.AppendLine($"    rep_cliente NVARCHAR(300),");
                sb.AppendLine($"    rep_idarticulo INT,");
                sb.AppendLine($"    rep_articulo NVARCHAR(300),");
                sb.AppendLine($"    rep_um NVARCHAR(30),");
                sb.AppendLine($"    rep_um2 NVARCHAR(30),");
                sb.AppendLine($"    rep_sunday DECIMAL(13,3),");
                sb.AppendLine($"    rep_monday DECIMAL(13,3),");
                sb.AppendLine($"    rep_tuesday DECIMAL(13,3),");
                sb.AppendLine($"    rep_wednesday DECIMAL(13,3),");
                sb.AppendLine($"    rep_thursday DECIMAL(13,3),");
                sb.AppendLine($"    rep_friday DECIMAL(13,3),");
                sb.AppendLine($"    rep_saturday DECIMAL(13,3),");
                sb.AppendLine($"    rep_total DECIMAL(13,3),");
                sb.AppendLine($"    rep_totalfinal DECIMAL(13,3),");
                sb.AppendLine($"    rep_ordenar DECIMAL(13,3)");
                sb.AppendLine(");");
                sb.Append(ClassC.FinSql(string.Empty));

                regresa = ClassC.GuardarSpSpeculum(sb.ToString());

                if (regresa)
                {
                    regresa = ClassC.LlamarSpSpeculum("tbrepventas");
                }
            }

            return regresa;
        }

    }
}
