/*
 * Routes each operation on fixed price scales, and on their per-branch, per-article price lines,
 * to one of two backend objects. The choice is made on every call by the static flag
 * claseTemporal.NubeAmazon: ClassEscPreMy when it is true, ClassEscPre when it is false. Each
 * wrapper passes its arguments through unchanged and returns the backend's bool, number or
 * DataTable as it is. Only InsertEscala adds a step of its own: it first gets the scale id from
 * SiguienteIdEscala. DeleteEscalasPreArtStr runs nothing and only builds SQL text for a caller to
 * execute.
 */
using System;
using System.Data;
using System.Text.Json.Serialization;

namespace ZalviVan
{
    public class claseEscalasDePrecioFija
    {
        /// <summary>
        /// Both backends are created with every instance and kept for its lifetime. The flag is
        /// read again on each call, so changing it sends later calls to the other backend without
        /// recreating this object.
        /// </summary>
        private claseEscalasDePrecioFijaNube ClassEscPre = new claseEscalasDePrecioFijaNube();
        private claseEscalasDePrecioFijaNubeMy ClassEscPreMy = new claseEscalasDePrecioFijaNubeMy();

        public claseEscalasDePrecioFija() { }

        /// <summary>
        /// The id is fetched before a backend is chosen. SiguienteIdEscala returns 0 whenever the
        /// flag is set, so ClassEscPreMy always receives idescala 0 from here. ClassEscPre receives
        /// whatever number its own SiguienteIdEscala reports.
        /// </summary>
        public bool InsertEscala(long consecutivo, string nombre, int statuss)
        {
            bool ok = false;

            int idescala = SiguienteIdEscala();

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.InsertEscala(idescala, consecutivo, nombre, statuss);
            }
            else
            {
                ok = ClassEscPre.InsertEscala(idescala, consecutivo, nombre, statuss);
            }
            
            return ok;
        }

        /// <summary>
        /// This overload also writes the name. The two-argument overload below passes only the id
        /// and the consecutivo.
        /// </summary>
        public bool UpdateEscala(int idescala, long consecutivo, string nombre)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.UpdateEscala(idescala, consecutivo, nombre);
            }
            else
            {
                ok = ClassEscPre.UpdateEscala(idescala, consecutivo, nombre);
            }
            
            return ok;
        }

        public bool UpdateEscala(int idescala, long consecutivo)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.UpdateEscala(idescala, consecutivo);
            }
            else
            {
                ok = ClassEscPre.UpdateEscala(idescala, consecutivo);
            }
            
            return ok;
        }

        /// <summary>
        /// Returns whatever the chosen backend reports. Nothing here checks beforehand that the
        /// scale exists.
        /// </summary>
        public bool DeleteEscala(int idescala, long consecutivo)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscala(idescala, consecutivo);
            }
            else
            {
                ok = ClassEscPre.DeleteEscala(idescala, consecutivo);
            }
            
            return ok;
        }

        /// <summary>
        /// Only ClassEscPre is asked. With the flag set, no backend is called and the initial 0 is
        /// returned.
        /// </summary>
        public int SiguienteIdEscala()
        {
            int idescala = 0;

            if (!claseTemporal.NubeAmazon)
            {
                idescala = ClassEscPre.SiguienteIdEscala();
            }
            
            return idescala;
        }

        /// <summary>
        /// Unlike SiguienteIdEscala, this asks a backend on both paths, so it gives a backend value
        /// whichever flag is set.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long sigcons = 0;

            if (claseTemporal.NubeAmazon)
            {
                sigcons = ClassEscPreMy.SiguienteConsecutivo();
            }
            else
            {
                sigcons = ClassEscPre.SiguienteConsecutivo();
            }
            
            return sigcons;
        }

        public bool ExisteEscala(string nombreescala)
        {
            bool existe = false;

            if (claseTemporal.NubeAmazon)
            {
                existe = ClassEscPreMy.ExisteEscala(nombreescala);
            }
            else
            {
                existe = ClassEscPre.ExisteEscala(nombreescala);
            }
            
            return existe;
        }

        /// <summary>
        /// The new DataTable is only the initial value. It is replaced by the backend's result on
        /// both paths.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerModoProtegidoEscala(consecutivo);
            }
            else
            {
                sdt = ClassEscPre.LeerModoProtegidoEscala(consecutivo);
            }
            
            return sdt;
        }

        public bool InsertEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.InsertEscalaDetalle(idescala, idsucursal, idarticulo, precio);
            }
            else
            {
                ok = ClassEscPre.InsertEscalaDetalle(idescala, idsucursal, idarticulo, precio);
            }
            
            return ok;
        }

        public bool UpdateEscalaDetalle(int idescala, int idsucursal, int idarticulo, string precio)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.UpdateEscalaDetalle(idescala, idsucursal, idarticulo, precio);
            }
            else
            {
                ok = ClassEscPre.UpdateEscalaDetalle(idescala, idsucursal, idarticulo, precio);
            }
            
            return ok;
        }

        /// <summary>
        /// The two-argument form passes only scale and branch to the backend. The three-argument
        /// overload below also narrows by article.
        /// </summary>
        public bool DeleteEscalaDetalle(int idescala, int idsucursal)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscalaDetalle(idescala, idsucursal);
            }
            else
            {
                ok = ClassEscPre.DeleteEscalaDetalle(idescala, idsucursal);
            }
            
            return ok;
        }

        public bool DeleteEscalaDetalle(int idescala, int idsucursal, int idarticulo)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscalaDetalle(idescala, idsucursal, idarticulo);
            }
            else
            {
                ok = ClassEscPre.DeleteEscalaDetalle(idescala, idsucursal, idarticulo);
            }
            
            return ok;
        }

        public DataTable LeerEscalaDetalle(int idescala)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalaDetalle(idescala);
            }
            else
            {
                sdt = ClassEscPre.LeerEscalaDetalle(idescala);
            }
            
            return sdt;
        }

        public DataTable LeerEscalaDetalle(int idescala, int idsucursal)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalaDetalle(idescala, idsucursal);
            }
            else
            {
                sdt = ClassEscPre.LeerEscalaDetalle(idescala, idsucursal);
            }
            
            return sdt;
        }

        /// <summary>
        /// Returns SQL text instead of running it: one DELETE covering every fixed-scale detail row
        /// of the article, in all scales and branches. The text ends in a semicolon and a line
        /// break, so several such strings can be joined into one batch. idarticulo is an int and is
        /// written as a bare number; for 42 the text reads DELETE FROM
        /// escalasdeprecioarticulosfijadetalle WHERE epafd_idarticulo = 42; followed by a newline.
        /// </summary>
        public string DeleteEscalasPreArtStr(int idarticulo)
        {
            string sSql = string.Format("DELETE FROM escalasdeprecioarticulosfijadetalle " +
                                        "WHERE epafd_idarticulo = {0}; " + Environment.NewLine,
                                        idarticulo);

            return sSql;
        }
    }
}
