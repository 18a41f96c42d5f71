/*
 * Applies a fixed series of schema changes to cloud databases, one change per public method, and
 * each method returns whether its steps succeeded. The GuardarMy methods add text or TINYINT
 * columns to cotizacionesdetalle and sucursales. Each one wraps its statements between
 * ClassC.InicioMy("upmy") and ClassC.FinMy(tag), stores the script with GuardarSpNubeMy, and runs
 * it with LlamarSpNubeMy("upmy") only if storing returned true. The GuardarSql methods first drop
 * procedure upsql through BorrarSpNube, then follow the same steps with InicioSql, FinSql,
 * GuardarSpNube and LlamarSpNube, checking INFORMATION_SCHEMA before each change. The methods
 * share no state, but most GuardarMy column additions name the column added by the previous method
 * in AFTER, so they must run in the order listed.
 */
namespace ZalviVan;
using System;
using System.Data;

public partial class claseActualizarNube
{


    /// <summary>
    /// Adds cotd_descuentoimportem1 as text after cotd_descuentounitariom1 and sets it to '0' in
    /// every row. Returns false if storing the script fails; otherwise it returns what running the
    /// script returns.
    /// </summary>
    public bool GuardarMy6_06062024v34()
    {
        string Sql = "";
        // The name upmy given to InicioMy is also passed to LlamarSpNubeMy below, so the two must
        // stay the same.
        Sql = ClassC.InicioMy("upmy");
        // IF NOT EXISTS makes a rerun skip the addition instead of failing. The AFTER target must
        // already exist in the table, or the ALTER fails.
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimportem1 VARCHAR(14) AFTER cotd_descuentounitariom1; " + Environment.NewLine;
        // The UPDATE has no WHERE clause, so it sets every row, including on a rerun where the
        // column already held values. The number is written as text because the column is
        // VARCHAR(14).
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentoimportem1 = '0'; " + Environment.NewLine;
        // The tag given to FinMy repeats the suffix of the method name, here 6-06062024v34.
        Sql += ClassC.FinMy("6-06062024v34");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        // When storing fails, the false from GuardarSpNubeMy is returned unchanged and
        // LlamarSpNubeMy is never called.
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_descuentoimporteunitariom1 directly after the column created by
    /// GuardarMy6_06062024v34, so this method must run after that one. Existing rows get '0'.
    /// </summary>
    public bool GuardarMy6_06062024v35()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        // The AFTER target is the column added by the previous method. If this method runs first,
        // the ALTER fails and the method returns false.
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimporteunitariom1 VARCHAR(14) AFTER cotd_descuentoimportem1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentoimporteunitariom1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v35");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_ivasm1 after the column from v35 and zeroes it. It uses the same store-then-run
    /// steps and returns false at the first failed step.
    /// </summary>
    public bool GuardarMy6_06062024v36()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_ivasm1 VARCHAR(14) AFTER cotd_descuentoimporteunitariom1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_ivasm1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v36");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_iepsm1 after cotd_ivasm1 and writes '0' as text into every existing row.
    /// </summary>
    public bool GuardarMy6_06062024v37()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_iepsm1 VARCHAR(14) AFTER cotd_ivasm1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_iepsm1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v37");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retisrm1 after cotd_iepsm1, continuing the m1 chain, with '0' in all rows.
    /// </summary>
    public bool GuardarMy6_06062024v38()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retisrm1 VARCHAR(14) AFTER cotd_iepsm1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retisrm1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v38");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retivam1 after cotd_retisrm1 and sets it to '0' in every row.
    /// </summary>
    public bool GuardarMy6_06062024v39()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retivam1 VARCHAR(14) AFTER cotd_retisrm1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retivam1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v39");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retiepm1 after cotd_retivam1 and zeroes it. This is the last m1 column; v41 places
    /// its own column after this one.
    /// </summary>
    public bool GuardarMy6_06062024v40()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retiepm1 VARCHAR(14) AFTER cotd_retivam1; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retiepm1 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v40");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Starts the m2 group of cotizacionesdetalle columns, placed after cotd_retiepm1. The m2
    /// columns from v41 to v47 are filled with '1' rather than '0'.
    /// </summary>
    public bool GuardarMy6_06062024v41()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_precioplanom2 VARCHAR(14) AFTER cotd_retiepm1; " + Environment.NewLine;
        // Every existing detail row reads '1' in this column until something else writes to it.
        Sql += "UPDATE cotizacionesdetalle SET cotd_precioplanom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v41");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_importeplanom2 after cotd_precioplanom2 and fills it with '1', so it must run
    /// after v41.
    /// </summary>
    public bool GuardarMy6_06062024v42()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importeplanom2 VARCHAR(14) AFTER cotd_precioplanom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_importeplanom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v42");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_costom2 after cotd_importeplanom2 and sets every row to '1'.
    /// </summary>
    public bool GuardarMy6_06062024v43()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_costom2 VARCHAR(14) AFTER cotd_importeplanom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_costom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v43");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_preciom2 after cotd_costom2 and sets every row to '1'.
    /// </summary>
    public bool GuardarMy6_06062024v44()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_preciom2 VARCHAR(14) AFTER cotd_costom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_preciom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v44");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_preciounitariom2 after cotd_preciom2 and fills it with '1'.
    /// </summary>
    public bool GuardarMy6_06062024v45()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_preciounitariom2 VARCHAR(14) AFTER cotd_preciom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_preciounitariom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v45");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_importem2 after cotd_preciounitariom2 and sets it to '1' for all rows.
    /// </summary>
    public bool GuardarMy6_06062024v46()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importem2 VARCHAR(14) AFTER cotd_preciounitariom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_importem2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v46");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Adds cotd_importeunitariom2 after cotd_importem2 with the value '1'. This is the last of the
    /// '1'-filled m2 columns.
    /// </summary>
    public bool GuardarMy6_06062024v47()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_importeunitariom2 VARCHAR(14) AFTER cotd_importem2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_importeunitariom2 = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v47");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }

    /// <summary>
    /// Returns to '0' as the fill value. cotd_descuentom2 follows cotd_importeunitariom2 and opens
    /// the m2 discount columns.
    /// </summary>
    public bool GuardarMy6_06062024v48()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentom2 VARCHAR(14) AFTER cotd_importeunitariom2; " + Environment.NewLine;
        // Uses '0' here, unlike the '1' used by the six m2 columns just before it.
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentom2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v48");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_descuentounitariom2 after cotd_descuentom2 and sets it to '0'.
    /// </summary>
    public bool GuardarMy6_06062024v49()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentounitariom2 VARCHAR(14) AFTER cotd_descuentom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentounitariom2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v49");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_descuentoimportem2 after cotd_descuentounitariom2, zeroed in every row. This
    /// mirrors v34 for the m2 group.
    /// </summary>
    public bool GuardarMy6_06062024v50()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimportem2 VARCHAR(14) AFTER cotd_descuentounitariom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentoimportem2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v50");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_descuentoimporteunitariom2 after cotd_descuentoimportem2 with the value '0'. This
    /// mirrors v35.
    /// </summary>
    public bool GuardarMy6_06062024v51()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_descuentoimporteunitariom2 VARCHAR(14) AFTER cotd_descuentoimportem2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_descuentoimporteunitariom2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v51");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_ivasm2 after cotd_descuentoimporteunitariom2 and sets it to '0'. This mirrors v36.
    /// </summary>
    public bool GuardarMy6_06062024v52()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_ivasm2 VARCHAR(14) AFTER cotd_descuentoimporteunitariom2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_ivasm2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v52");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_iepsm2 after cotd_ivasm2 and sets it to '0'. This mirrors v37.
    /// </summary>
    public bool GuardarMy6_06062024v53()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_iepsm2 VARCHAR(14) AFTER cotd_ivasm2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_iepsm2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v53");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retisrm2 after cotd_iepsm2 and zeroes it. This mirrors v38.
    /// </summary>
    public bool GuardarMy6_06062024v54()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retisrm2 VARCHAR(14) AFTER cotd_iepsm2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retisrm2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v54");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retivam2 after cotd_retisrm2 and sets it to '0'. This mirrors v39.
    /// </summary>
    public bool GuardarMy6_06062024v55()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retivam2 VARCHAR(14) AFTER cotd_retisrm2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retivam2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v55");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds cotd_retiepm2 after cotd_retivam2 and zeroes it. This is the last column of the
    /// cotizacionesdetalle chain.
    /// </summary>
    public bool GuardarMy6_06062024v56()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE cotizacionesdetalle ADD COLUMN IF NOT EXISTS cotd_retiepm2 VARCHAR(14) AFTER cotd_retivam2; " + Environment.NewLine;
        Sql += "UPDATE cotizacionesdetalle SET cotd_retiepm2 = '0'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v56");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }



    /// <summary>
    /// Moves to sucursales. Adds suc_cfdi_servidorcor as VARCHAR(200) after suc_autenticacioncor,
    /// which must already exist in sucursales or the ALTER fails.
    /// </summary>
    public bool GuardarMy6_06062024v57()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_servidorcor VARCHAR(200) AFTER suc_autenticacioncor; " + Environment.NewLine;
        // Every branch row gets an empty string in place of the NULL the new column would
        // otherwise hold.
        Sql += "UPDATE sucursales SET suc_cfdi_servidorcor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v57");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cfdi_puertocor as VARCHAR(100) after suc_cfdi_servidorcor. The value '1' is stored
    /// as text, not as a number.
    /// </summary>
    public bool GuardarMy6_06062024v58()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_puertocor VARCHAR(100) AFTER suc_cfdi_servidorcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cfdi_puertocor = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v58");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cfdi_cuentacor as VARCHAR(500) after suc_cfdi_puertocor and sets it to an empty
    /// string in every row.
    /// </summary>
    public bool GuardarMy6_06062024v59()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_cuentacor VARCHAR(500) AFTER suc_cfdi_puertocor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cfdi_cuentacor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v59");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cfdi_passcor as VARCHAR(500) after suc_cfdi_cuentacor and empties it in every row.
    /// </summary>
    public bool GuardarMy6_06062024v60()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_passcor VARCHAR(500) AFTER suc_cfdi_cuentacor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cfdi_passcor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v60");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cfdi_sslcor as TINYINT after suc_cfdi_passcor. The 0 in the UPDATE is unquoted
    /// because the column is numeric.
    /// </summary>
    public bool GuardarMy6_06062024v61()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_sslcor TINYINT AFTER suc_cfdi_passcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cfdi_sslcor = 0; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v61");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cfdi_autenticacioncor as TINYINT after suc_cfdi_sslcor and sets it to 0. This ends
    /// the suc_cfdi_ group.
    /// </summary>
    public bool GuardarMy6_06062024v62()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cfdi_autenticacioncor TINYINT AFTER suc_cfdi_sslcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cfdi_autenticacioncor = 0; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v62");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Starts the suc_cot_ group, which repeats the suc_cfdi_ columns with the same types and fill
    /// values. Its first column goes after suc_cfdi_autenticacioncor.
    /// </summary>
    public bool GuardarMy6_06062024v63()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_servidorcor VARCHAR(200) AFTER suc_cfdi_autenticacioncor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_servidorcor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v63");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cot_puertocor as VARCHAR(100) after suc_cot_servidorcor and fills it with the text
    /// '1', matching v58.
    /// </summary>
    public bool GuardarMy6_06062024v64()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_puertocor VARCHAR(100) AFTER suc_cot_servidorcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_puertocor = '1'; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v64");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cot_cuentacor as VARCHAR(500) after suc_cot_puertocor and sets it to an empty
    /// string, matching v59.
    /// </summary>
    public bool GuardarMy6_06062024v65()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_cuentacor VARCHAR(500) AFTER suc_cot_puertocor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_cuentacor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v65");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cot_passcor as VARCHAR(500) after suc_cot_cuentacor and empties it, matching v60.
    /// </summary>
    public bool GuardarMy6_06062024v66()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_passcor VARCHAR(500) AFTER suc_cot_cuentacor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_passcor = ''; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v66");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cot_sslcor as TINYINT after suc_cot_passcor and sets it to 0, matching v61.
    /// </summary>
    public bool GuardarMy6_06062024v67()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_sslcor TINYINT AFTER suc_cot_passcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_sslcor = 0; " + Environment.NewLine;
        Sql += ClassC.FinMy("6-06062024v67");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }


    /// <summary>
    /// Adds suc_cot_autenticacioncor as TINYINT after suc_cot_sslcor, which v67 creates, so this
    /// must run after v67. It is the last GuardarMy method.
    /// </summary>
    public bool GuardarMy6_09062024()
    {
        string Sql = "";
        Sql = ClassC.InicioMy("upmy");
        Sql += "ALTER TABLE sucursales ADD COLUMN IF NOT EXISTS suc_cot_autenticacioncor TINYINT AFTER suc_cot_sslcor; " + Environment.NewLine;
        Sql += "UPDATE sucursales SET suc_cot_autenticacioncor = 0; " + Environment.NewLine;
        // This tag has no v suffix, matching the method name.
        Sql += ClassC.FinMy("6-09062024");
        bool exito = ClassC.GuardarSpNubeMy(Sql);
        if (exito)
        {
            exito = ClassC.LlamarSpNubeMy("upmy");
        }
        return exito;
    }
    /// <summary>
    /// Rebuilds the ambienteespecial table on the SQL Server side and adds one row per branch read
    /// from the local zzsucursales table. Returns false at the first failing step.
    /// </summary>
    public bool GuardarSql6_09062024v1()
    {
        string Sql = "";
        // If the drop of upsql reports failure, nothing else is built and that false is returned.
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            // Every fragment ends with a space so that tokens stay apart after concatenation. The
            // check matches on TABLE_NAME only, regardless of schema.
            Sql += "IF EXISTS ";
            Sql += "( ";
            Sql += "    SELECT TOP 1 1 ";
            Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
            Sql += "    WHERE[TABLE_NAME] = 'ambienteespecial' ";
            Sql += ") ";
            Sql += "BEGIN ";
            // Dropping before creating discards any rows the table already held, so each run
            // leaves only the rows inserted below.
            Sql += "DROP TABLE ambienteespecial; ";
            Sql += "END ";
            Sql += "CREATE TABLE ambienteespecial ";
            Sql += "( ";
            Sql += "    amb_consecutivo BIGINT, ";
            Sql += "    amb_idsucursal INT, ";
            // DECIMAL(7, 2) holds values up to 99999.99 with two decimal places.
            Sql += "    amb_numerobolasharina DECIMAL(7, 2), ";
            Sql += "    amb_numerosacosharina DECIMAL(7, 2), ";
            Sql += "    amb_numeropaquetesharina DECIMAL(7,2) ";
            Sql += "); ";
            // Neither index is unique, and no primary key is declared, so duplicate suc_id rows
            // from the query would all be inserted.
            Sql += "CREATE NONCLUSTERED INDEX amb_consecutivo ON ambienteespecial(amb_consecutivo); ";
            Sql += "CREATE NONCLUSTERED INDEX amb_idsucursal ON ambienteespecial(amb_idsucursal); ";
            // Branch ids come from the local database through LeerTablaLocal, not from the cloud,
            // and ORDER BY makes the INSERTs follow ascending suc_id.
            string Consulta = "SELECT suc_id FROM zzsucursales ORDER BY suc_id ASC;";
            DataTable dt = ClassC.LeerTablaLocal(Consulta);
            // A null or empty result skips the loop, leaving ambienteespecial created but with no
            // rows.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull suc_id, so the method ends with an
                    // exception instead of returning false.
                    int Sucursal = Convert.ToInt32(dr["suc_id"]);
                    // For suc_id values 1 and 3, this appends VALUES (0,1,1.00,1.00,1.00) and
                    // VALUES (0,3,1.00,1.00,1.00). Because the id is an int, only digits and
                    // possibly a minus sign enter the SQL text.
                    Sql += "INSERT INTO ambienteespecial(amb_consecutivo,amb_idsucursal,amb_numerobolasharina,amb_numerosacosharina,amb_numeropaquetesharina) VALUES (0," + Sucursal.ToString() + ",1.00,1.00,1.00); ";
                }
            }
            // The seed INSERTs sit inside the upsql script, so they run only when LlamarSpNube
            // runs the procedure.
            Sql += ClassC.FinSql("6-09062024v1");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                // Runs upsql only after GuardarSpNube reports that it stored the script.
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }


    /// <summary>
    /// Adds corz_totalrecibosc to cortesz only when INFORMATION_SCHEMA.COLUMNS shows it is missing,
    /// so a rerun changes nothing.
    /// </summary>
    public bool GuardarSql6_09062024v2()
    {
        string Sql = "";
        // Each GuardarSql method drops and rebuilds the same upsql procedure, so only the script
        // from the last method called remains stored.
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibosc' ";
            Sql += ") ";
            Sql += "BEGIN ";
            // WITH VALUES writes the default 0 into existing rows even though the column allows
            // NULL. Without it, those rows would hold NULL.
            Sql += "    ALTER TABLE cortesz ADD corz_totalrecibosc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v2");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

    /// <summary>
    /// Adds corz_totalrecibosr to cortesz with the same existence check, type and default as v2.
    /// </summary>
    public bool GuardarSql6_09062024v3()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibosr' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesz ADD corz_totalrecibosr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v3");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

    /// <summary>
    /// Adds corz_totalartc to cortesz as DECIMAL(12,2), defaulting to 0 in existing rows, only if
    /// the column is absent.
    /// </summary>
    public bool GuardarSql6_09062024v4()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalartc' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesz ADD corz_totalartc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v4");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

    /// <summary>
    /// Adds corz_totalartr to cortesz under the same guard. This completes the four cortesz columns
    /// from v2 to v5.
    /// </summary>
    public bool GuardarSql6_09062024v5()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalartr' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesz ADD corz_totalartr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v5");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }


    /// <summary>
    /// Applies the guarded addition of v2 to cortesx, using the corx_ prefix for
    /// corx_totalrecibosc.
    /// </summary>
    public bool GuardarSql6_09062024v6()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            // The check names cortesx and corx_ together, so copying a cortesz block without
            // changing both names would test one column and add another.
            Sql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibosc' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesx ADD corx_totalrecibosc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v6");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

    /// <summary>
    /// Adds corx_totalrecibosr to cortesx when missing, filling existing rows with 0. This mirrors
    /// v3.
    /// </summary>
    public bool GuardarSql6_09062024v7()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibosr' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesx ADD corx_totalrecibosr DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v7");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

    /// <summary>
    /// Adds corx_totalartc to cortesx under the same guard and default. This mirrors v4.
    /// </summary>
    public bool GuardarSql6_09062024v8()
    {
        string Sql = "";
        bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
        if (exito)
        {
            Sql = ClassC.InicioSql("upsql");
            Sql += "IF NOT EXISTS ";
            Sql += "( ";
            Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            Sql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalartc' ";
            Sql += ") ";
            Sql += "BEGIN ";
            Sql += "    ALTER TABLE cortesx ADD corx_totalartc DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
            Sql += "END " + Environment.NewLine;
            Sql += ClassC.FinSql("6-09062024v8");
            exito = ClassC.GuardarSpNube(Sql);
            if (exito)
            {
                exito = ClassC.LlamarSpNube("upsql");
            }
        }
        return exito;
    }

}
