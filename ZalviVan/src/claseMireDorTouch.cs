/*
 * Loads and updates one origotouch row, keyed by ot_id. The row holds layout numbers for four
 * groups (Cla1, Cla2, Art and Var), each with a base, a height and a letter size, plus a
 * production-screen flag and an areas text. The int constructor copies the row once, storing each
 * number both as int and as string. Updates come in two independent pairs: one writes the flag and
 * areas, the other the twelve size columns. Each UpdateJalmeniaBase returns the statement text,
 * and its UpdateJalmenia overload runs it at once through EjecutarComandoLocal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;


namespace ZalviVan
{
    public class claseMireDorTouch
    {
        //Properties
        public int IdJalmenia { get; set; }
        /// <summary>
        /// Every layout number has an int and a Str property filled from the same column. The two
        /// agree only as loaded; setting one later does not change the other.
        /// </summary>
        public int Cla1Base { get; set; }
        public string Cla1BaseStr { get; set; } = string.Empty;
        public int Cla1Altura { get; set; }
        public string Cla1AlturaStr { get; set; } = string.Empty;
        public int Cla1LetraTamano { get; set; }
        public string Cla1LetraTamanoStr { get; set; } = string.Empty;

        public int Cla2Base { get; set; }
        public string Cla2BaseStr { get; set; } = string.Empty;
        public int Cla2Altura { get; set; }
        public string Cla2AlturaStr { get; set; } = string.Empty;
        public int Cla2LetraTamano { get; set; }
        public string Cla2LetraTamanoStr { get; set; } = string.Empty;

        public int ArtBase { get; set; }
        public string ArtBaseStr { get; set; } = string.Empty;
        public int ArtAltura { get; set; }
        public string ArtAlturaStr { get; set; } = string.Empty;
        public int ArtLetraTamano { get; set; }
        public string ArtLetraTamanoStr { get; set; } = string.Empty;

        public int VarBase { get; set; }
        public string VarBaseStr { get; set; } = string.Empty;
        public int VarAltura { get; set; }
        public string VarAlturaStr { get; set; } = string.Empty;
        public int VarLetraTamano { get; set; }
        public string VarLetraTamanoStr { get; set; } = string.Empty;

        public bool PantallaProduccion { get; set; }
        public string PantallaAreas { get; set; } = string.Empty;
        //Instancias
        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //Constructores
        public claseMireDorTouch()
        {
        }

        /// <summary>
        /// Unlike claseMireDorFolios, every column here goes through Convert.ToInt32 or
        /// Convert.ToBoolean, so a NULL in any of them throws InvalidCastException. With no row,
        /// ints stay 0, PantallaProduccion stays false and strings stay empty.
        /// </summary>
        public claseMireDorTouch(int idorigo)
        {
            DataTable tabla = LeerJalmenia(idorigo);
            // Rows[0] below would throw on a table with no rows, so the constructor stops here
            // first.
            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }
            IdJalmenia = Convert.ToInt32(tabla.Rows[0]["ot_id"]);
            Cla1Base = Convert.ToInt32(tabla.Rows[0]["ot_cla1base"]);
            // Convert.ToString gives the column's text, so a stored 120 sets Cla1Base to 120 and
            // Cla1BaseStr to "120".
            Cla1BaseStr = Convert.ToString(tabla.Rows[0]["ot_cla1base"]);
            Cla1Altura = Convert.ToInt32(tabla.Rows[0]["ot_cla1altura"]);
            Cla1AlturaStr = Convert.ToString(tabla.Rows[0]["ot_cla1altura"]);
            Cla1LetraTamano = Convert.ToInt32(tabla.Rows[0]["ot_cla1letratamano"]);
            Cla1LetraTamanoStr = Convert.ToString(tabla.Rows[0]["ot_cla1letratamano"]);
            Cla2Base = Convert.ToInt32(tabla.Rows[0]["ot_cla2base"]);
            Cla2BaseStr = Convert.ToString(tabla.Rows[0]["ot_cla2base"]);
            Cla2Altura = Convert.ToInt32(tabla.Rows[0]["ot_cla2altura"]);
            Cla2AlturaStr = Convert.ToString(tabla.Rows[0]["ot_cla2altura"]);
            Cla2LetraTamano = Convert.ToInt32(tabla.Rows[0]["ot_cla2letratamano"]);
            Cla2LetraTamanoStr = Convert.ToString(tabla.Rows[0]["ot_cla2letratamano"]);
            ArtBase = Convert.ToInt32(tabla.Rows[0]["ot_artbase"]);
            ArtBaseStr = Convert.ToString(tabla.Rows[0]["ot_artbase"]);
            ArtAltura = Convert.ToInt32(tabla.Rows[0]["ot_artaltura"]);
            ArtAlturaStr = Convert.ToString(tabla.Rows[0]["ot_artaltura"]);
            ArtLetraTamano = Convert.ToInt32(tabla.Rows[0]["ot_artletratamano"]);
            ArtLetraTamanoStr = Convert.ToString(tabla.Rows[0]["ot_artletratamano"]);
            VarBase = Convert.ToInt32(tabla.Rows[0]["ot_varbase"]);
            VarBaseStr = Convert.ToString(tabla.Rows[0]["ot_varbase"]);
            VarAltura = Convert.ToInt32(tabla.Rows[0]["ot_varaltura"]);
            VarAlturaStr = Convert.ToString(tabla.Rows[0]["ot_varaltura"]);
            VarLetraTamano = Convert.ToInt32(tabla.Rows[0]["ot_varletratamano"]);
            VarLetraTamanoStr = Convert.ToString(tabla.Rows[0]["ot_varletratamano"]);
            // For a numeric or bit column, 0 reads as false and any other value as true.
            PantallaProduccion = Convert.ToBoolean(tabla.Rows[0]["ot_pantallaproduccion"]);
            PantallaAreas = Convert.ToString(tabla.Rows[0]["ot_pantallaareas"]);
        }

        #region Metodos

        //Update por valor
        public bool UpdateJalmenia(int idorigo, int pantallaproduccion, string pantallaareas)
        {
            StringBuilder sb = new StringBuilder();
            // Writes only ot_pantallaproduccion and ot_pantallaareas; the size columns keep their
            // values.
            sb.AppendLine(UpdateJalmeniaBase(idorigo, pantallaproduccion, pantallaareas));
            SqlCommand comando = new SqlCommand(sb.ToString());
            // Returns the bool from EjecutarComandoLocal. The command carries no parameters, since
            // the values are already in its text.
            return ClassC.EjecutarComandoLocal(comando);
        }

        public bool UpdateJalmenia(int idorigo, int cla1base, int cla1altura, int cla1letratamano, 
                                int cla2base, int cla2altura, int cla2letratamano, 
                                int artbase, int artaltura, int artletratamano, 
                                int varbase, int varaltura, int varletratamano)
        {
            StringBuilder sb = new StringBuilder();
            // Writes the twelve size columns in one statement and leaves the flag and areas as
            // stored.
            sb.AppendLine(UpdateJalmeniaBase(idorigo, cla1base, cla1altura, cla1letratamano,
                                            cla2base, cla2altura, cla2letratamano,
                                            artbase, artaltura, artletratamano, 
                                            varbase, varaltura, varletratamano));
            SqlCommand comando = new SqlCommand(sb.ToString());
            return ClassC.EjecutarComandoLocal(comando);
        }

        //Retorna String
        public string UpdateJalmeniaBase(int idorigo, int pantallaproduccion, string pantallaareas)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origotouch SET ");
            // The int is written as given. The constructor reads it back through
            // Convert.ToBoolean, where 0 is false and other values are true.
            sb.AppendFormat("ot_pantallaproduccion = {0}, ", pantallaproduccion).AppendLine();
            // The areas text is the one string value here: null becomes empty, and each single
            // quote is doubled for the SQL literal, so Caja's is written as 'Caja''s'.
            sb.AppendFormat("ot_pantallaareas = '{0}' ", (pantallaareas ?? string.Empty).Replace("'", "''")).AppendLine();
            sb.AppendFormat("WHERE ot_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE retorna String
        public string UpdateJalmeniaBase(int idorigo, int cla1base, int cla1altura, int cla1letratamano,
                                int cla2base, int cla2altura, int cla2letratamano,
                                int artbase, int artaltura, int artletratamano,
                                int varbase, int varaltura, int varletratamano)
        {
            // Each SET item but the last ends with a comma, and ot_varletratamano closes the list
            // before the WHERE. For idorigo 2 and cla1base 80, the text begins UPDATE origotouch
            // SET, then ot_cla1base = 80, and ends WHERE ot_id = 2;.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origotouch SET ");
            sb.AppendFormat("ot_cla1base = {0},", cla1base).AppendLine();
            sb.AppendFormat("ot_cla1altura = {0},", cla1altura).AppendLine();
            sb.AppendFormat("ot_cla1letratamano = {0},", cla1letratamano).AppendLine();
            sb.AppendFormat("ot_cla2base = {0},", cla2base).AppendLine();
            sb.AppendFormat("ot_cla2altura = {0},", cla2altura).AppendLine();
            sb.AppendFormat("ot_cla2letratamano = {0},", cla2letratamano).AppendLine();
            sb.AppendFormat("ot_artbase = {0},", artbase).AppendLine();
            sb.AppendFormat("ot_artaltura = {0},", artaltura).AppendLine();
            sb.AppendFormat("ot_artletratamano = {0}, ", artletratamano).AppendLine();
            sb.AppendFormat("ot_varbase = {0},", varbase).AppendLine();
            sb.AppendFormat("ot_varaltura = {0},", varaltura).AppendLine();
            sb.AppendFormat("ot_varletratamano = {0} ", varletratamano).AppendLine();
            sb.AppendFormat("WHERE ot_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //SELECT jalmenia activo
        public DataTable LeerJalmenia(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM origotouch ");
            // The SELECT * columns are the names the int constructor reads, and the id is an int
            // written straight in.
            sb.AppendFormat("WHERE ot_id = {0};", idorigo);
            return ClassC.LeerTablaLocal(sb.ToString());
        }

        #endregion
    }
}
