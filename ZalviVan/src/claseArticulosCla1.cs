/*
 * Maintains records of the articulosclasificacion1 table in two styles. The bool- and
 * value-returning methods forward their arguments to ClassArtCla1My when claseTemporal.NubeAmazon
 * is true, otherwise to ClassArtCla1, and return that helper's result unchanged. The Str-style
 * methods build SQL text locally and leave running it to the caller. Each of those writes
 * fil_consecutivo alongside its change, and DeleteCla1 marks a row with fil_status 0 instead of
 * removing it.
 */
using System;
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public class claseArticulosCla1
    {
        /// <summary>
        /// Handles every forwarded call while claseTemporal.NubeAmazon is false.
        /// </summary>
        claseArticulosCla1Nube ClassArtCla1 = new claseArticulosCla1Nube();
        /// <summary>
        /// Handles every forwarded call while claseTemporal.NubeAmazon is true.
        /// </summary>
        claseArticulosCla1NubeMy ClassArtCla1My = new claseArticulosCla1NubeMy();
        /// <summary>
        /// Used only to turn the image bytes into text for InsertFiltro1Str.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Procedimientos
        #region Filtros 1

        /// <summary>
        /// All twenty arguments pass straight through. The initial false is always overwritten by
        /// the helper's result.
        /// </summary>
        public bool InsertFiltro1(long Consecutivo, string Nombre, string ComisionVenta, int ComisionTipo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] imagen, int ImgStretch, int Posicion, int ActivoEnVenta, int gruporestaurant, int desistema, int desistematipo, int Statuss)
        {
            bool regresar = false;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.InsertFiltro1(Consecutivo, Nombre, ComisionVenta, ComisionTipo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, imagen, ImgStretch, Posicion, ActivoEnVenta, gruporestaurant, desistema, desistematipo, Statuss);
            }
            else
            {
                regresar = ClassArtCla1.InsertFiltro1(Consecutivo, Nombre, ComisionVenta, ComisionTipo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, imagen, ImgStretch, Posicion, ActivoEnVenta, gruporestaurant, desistema, desistematipo, Statuss);
            }
            return regresar;
        }

        /// <summary>
        /// Placeholders {0} to {19} match the twenty listed columns one to one. Only {1}, {2} and
        /// {4} are quoted and have single quotes doubled, with null becoming ''. consecutivo,
        /// Posicion and the image text go in unquoted, so they must already be valid SQL values.
        /// Example: Nombre "Pan's" is written as 'Pan''s'.
        /// </summary>
        public string InsertFiltro1Str(string consecutivo, string Nombre, string ComisionVenta, int ComisionTipo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, byte[] imagen, int ImgStretch, string Posicion, int ActivoEnVenta, int gruporestaurant, int desistema, int desistematipo, int Statuss)
        {
            string COMANDO = "INSERT articulosclasificacion1 " +
                                 "(fil_consecutivo, " +
                                 "fil_nombre, " +
                                 "fil_comisionventa, " +
                                 "fil_comisiontipo, " +
                                 "fil_nombrecorto, " +
                                 "fil_a, " +
                                 "fil_r, " +
                                 "fil_g, " +
                                 "fil_b, " +
                                 "fil_bold, " +
                                 "fil_white, " +
                                 "fil_vernombre, " +
                                 "fil_imagen, " +
                                 "fil_imagenstretch, " +
                                 "fil_posicion, " +
                                 "fil_activoenventa, " +
                                 "fil_gruporestaurant, " +
                                 "fil_desistema, " +
                                 "fil_desistematipo, " +
                                 "fil_status) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}, " +
                                 "'{1}', " +
                                 "'{2}', " +
                                 "{3}, " +
                                 "'{4}', " +
                                 "{5}, " +
                                 "{6}, " +
                                 "{7}, " +
                                 "{8}, " +
                                 "{9}, " +
                                 "{10}, " +
                                 "{11}, " +
                                 "{12}, " +
                                 "{13}, " +
                                 "{14}, " +
                                 "{15}, " +
                                 "{16}, " +
                                 "{17}, " +
                                 "{18}, " +
                                 "{19} " +
                                 ");" + Environment.NewLine;

            // The converted text fills {12}, fil_imagen, without added quotes, so whatever
            // ByteArrayToStringImage returns becomes the column value exactly as given.
            string ImageStr = ClassAb.ByteArrayToStringImage(imagen);

            // Arguments are listed in column order. ComisionVenta is a string and stays quoted
            // even though ComisionTipo beside it is numeric.
            return string.Format(COMANDO, consecutivo, (Nombre ?? string.Empty).Replace("'", "''"), (ComisionVenta ?? string.Empty).Replace("'", "''"), ComisionTipo, (NombreCorto ?? string.Empty).Replace("'", "''"), ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImageStr, ImgStretch, Posicion, ActivoEnVenta, gruporestaurant, desistema, desistematipo, Statuss);
        }

        /// <summary>
        /// Takes no image, position, active-in-sale or status argument. Those columns are changed
        /// through UpdateFiltro1ImagenTouch, UpdateFiltro1Posicion, UpdateCla1Activar and
        /// DeleteCla1.
        /// </summary>
        public bool UpdateFiltro1(long Consecutivo, int IdCla1, string Nombre, string ComisionVenta, int ComisionTipo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch, int gruporestaurant, int desistema, int desistematipo)
        {
            bool regresar = false;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.UpdateFiltro1(Consecutivo, IdCla1, Nombre, ComisionVenta, ComisionTipo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, gruporestaurant, desistema, desistematipo);
            }
            else
            {
                regresar = ClassArtCla1.UpdateFiltro1(Consecutivo, IdCla1, Nombre, ComisionVenta, ComisionTipo, NombreCorto, ColorA, ColorR, ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, gruporestaurant, desistema, desistematipo);
            }
            return regresar;
        }

        /// <summary>
        /// Forwards only the consecutivo, the record id and the image bytes, and returns the
        /// helper's result.
        /// </summary>
        public bool UpdateFiltro1ImagenTouch(long Consecutivo, int IdCla1, byte[] ImagenTouch)
        {
            bool regresar = false;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.UpdateFiltro1ImagenTouch(Consecutivo, IdCla1, ImagenTouch);
            }
            else
            {
                regresar = ClassArtCla1.UpdateFiltro1ImagenTouch(Consecutivo, IdCla1, ImagenTouch);
            }
            return regresar;
        }

        /// <summary>
        /// Forwards the new position for record IdCla1 and returns the helper's result.
        /// </summary>
        public bool UpdateFiltro1Posicion(long Consecutivo, int IdCla1, int Posicion)
        {
            bool regresar = false;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.UpdateFiltro1Posicion(Consecutivo, IdCla1, Posicion);
            }
            else
            {
                regresar = ClassArtCla1.UpdateFiltro1Posicion(Consecutivo, IdCla1, Posicion);
            }
            return regresar;
        }

        /// <summary>
        /// Example: ("57", 4, 0) gives UPDATE articulosclasificacion1 SET fil_consecutivo = 57,
        /// fil_activoenventa = 0 WHERE fil_id = 4; consecutivo is inserted unquoted, so it must be
        /// numeric text.
        /// </summary>
        public string UpdateCla1Activar(string consecutivo, int idcla1, int activo)
        {
            return string.Format("UPDATE articulosclasificacion1 SET " +
                                 "fil_consecutivo = {0}, " +
                                 "fil_activoenventa = {1} " +
                                 "WHERE fil_id = {2};" + Environment.NewLine,
                                 consecutivo, activo, idcla1);
        }

        /// <summary>
        /// Produces an UPDATE, not a DELETE. The row stays in the table with fil_status set to 0
        /// and its consecutivo refreshed. Example: ("58", 4) gives ... SET fil_consecutivo = 58,
        /// fil_status = 0 WHERE fil_id = 4;
        /// </summary>
        public string DeleteCla1(string consecutivo, int idcla1)
        {
            return string.Format("UPDATE articulosclasificacion1 SET " +
                                 "fil_consecutivo = {0}, " +
                                 "fil_status = 0 " +
                                 "WHERE fil_id = {1};" + Environment.NewLine,
                                 consecutivo, idcla1);
        } 
        #endregion
        #endregion

        #region Funciones

        /// <summary>
        /// The initial 0 is replaced by the helper's answer for Descripcion.
        /// </summary>
        public int LeerIdFiltro(string Descripcion)
        {
            int regresar = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.LeerIdFiltro(Descripcion);
            }
            else
            {
                regresar = ClassArtCla1.LeerIdFiltro(Descripcion);
            }
            return regresar;
        }

        #region Filtros 1

        /// <summary>
        /// Returns the helper's value as is. Its result is a long, matching the long Consecutivo
        /// taken by InsertFiltro1 and the update methods.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long regresar = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.SiguienteConsecutivo();
            }
            else
            {
                regresar = ClassArtCla1.SiguienteConsecutivo();
            }
            return regresar;
        }

        /// <summary>
        /// Returns the helper's next position.
        /// </summary>
        public int SiguientePosicion()
        {
            int regresar = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.SiguientePosicion();
            }
            else
            {
                regresar = ClassArtCla1.SiguientePosicion();
            }
            return regresar;
        }

        /// <summary>
        /// Returns the helper's last entered filter id.
        /// </summary>
        public int UltimoFiltroIngresado()
        {
            int regresar = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.UltimoFiltroIngresado();
            }
            else
            {
                regresar = ClassArtCla1.UltimoFiltroIngresado();
            }
            return regresar;
        }

        /// <summary>
        /// varstr is passed through untouched. The returned string comes entirely from the selected
        /// helper.
        /// </summary>
        public string SiguienteConsecutivoStr(string varstr)
        {
            string regresar = string.Empty;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.SiguienteConsecutivoStr(varstr);
            }
            else
            {
                regresar = ClassArtCla1.SiguienteConsecutivoStr(varstr);
            }
            return regresar;
        }

        /// <summary>
        /// Like SiguienteConsecutivoStr, this forwards varstr and returns the helper's string.
        /// </summary>
        public string SiguientePosicionStr(string varstr)
        {
            string regresar = string.Empty;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.SiguientePosicionStr(varstr);
            }
            else
            {
                regresar = ClassArtCla1.SiguientePosicionStr(varstr);
            }
            return regresar;
        }

        /// <summary>
        /// Forwards varstr and returns the helper's string unchanged.
        /// </summary>
        public string UltimoFiltroIngresadoStr(string varstr)
        {
            string regresar = string.Empty;
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.UltimoFiltroIngresadoStr(varstr);
            }
            else
            {
                regresar = ClassArtCla1.UltimoFiltroIngresadoStr(varstr);
            }
            return regresar;
        } 
        #endregion
        /// <summary>
        /// The empty table created here is replaced by whichever helper answers for Consecutivo.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable regresar = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                regresar = ClassArtCla1My.LeerModoProtegido(Consecutivo);
            }
            else
            {
                regresar = ClassArtCla1.LeerModoProtegido(Consecutivo);
            }
            return regresar;
        } 
        #endregion
    }
}
