using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Proporciona métodos para gestionar monedas, incluida la actualización, consulta y protección de registros tanto en entornos locales como en la nube.
    /// </summary>
    /// <remarks>La clase <see cref="claseMonedas"/> ofrece un único punto de acceso para realizar operaciones relacionadas con monedas, seleccionando automáticamente la fuente de datos adecuada según la configuración actual. Esta abstracción simplifica la aplicación y permite cambiar la fuente de datos de la nube sin necesidad de cambios en la lógica del código consumidor.</remarks>
    public class claseMonedas 
    {
        /// <summary>
        /// SQL Server backend for currencies, used when claseTemporal.NubeAmazon is false.
        /// </summary>
        private claseMonedasNube ClassMon = new claseMonedasNube();
        /// <summary>
        /// MySQL backend for currencies, used when claseTemporal.NubeAmazon is true; both are
        /// created eagerly even though only one is used per call.
        /// </summary>
        private claseMonedasNubeMy ClassMonMy = new claseMonedasNubeMy();

        public claseMonedas()
        {

        }

        /// <summary>
        /// Actualiza la información de una moneda específica con los valores proporcionados.
        /// </summary>
        /// <param name="consecutivo">El número correlativo único de la actualización de la moneda. Debe ser un consecutivo válido no enviado previamente.</param>
        /// <param name="IdMoneda">El identificador único de la moneda que se va a actualizar.</param>
        /// <param name="Simbolo">El símbolo de la moneda. No debe ser nulo ni estar vacío; normalmente se usa el ISO 4217. <example>Por ejemplo, para el peso mexicano, el símbolo puede ser "MXN".</example></param>
        /// <param name="ClaveSat">La clave de catalogo: SAT correspondiente a la moneda.</param>
        /// <param name="Decimales">La cantidad de digitos decimales. Debe ser un número entero cuando menos 2 máximo 8.<example>Por ejemplo, el Peso mexicano tiene 2 decimales, mientras que el bitcóin tiene 8</example></param>
        /// <param name="Operacion">El tipo de operación que se realiza con la moneda. Debe ser un parámetro válido en el sistema.</param>
        /// <returns>Es true si la moneda se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMoneda(long consecutivo, int IdMoneda, string Simbolo, string ClaveSat, int Decimales, string Operacion)
        {
            // Routes by claseTemporal.NubeAmazon on each call and returns the backend result
            // unchanged.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // This overload changes symbol, SAT key, decimals and operation, stamped with the
                // given consecutivo so incremental readers pick it up.
                Ok = ClassMonMy.UpdateMoneda(consecutivo, IdMoneda, Simbolo, ClaveSat, Decimales, Operacion);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateMoneda(consecutivo, IdMoneda, Simbolo, ClaveSat, Decimales, Operacion);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza un registro de moneda con el tipo de cambio especificado y su correspondiente número consecutivo.
        /// </summary>
        /// <param name="consecutivo">El número correlativo único de la actualización del tipo de cambio de la moneda. Debe ser un consecutivo válido no enviado previamente.</param>
        /// <param name="IdMoneda">El identificador único de la moneda a actualizar.</param>
        /// <param name="TipoCambio">El nuevo tipo de cambio de la moneda, especificado como cadena.</param>
        /// <returns>Es true si el registro de moneda se actualiza correctamente; de lo contrario, false .</returns>
        public bool UpdateMoneda(long consecutivo, int IdMoneda, string TipoCambio)
        {
            // The exchange-rate overload passes the rate as a string; parsing and format are left
            // to the backend.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of the exchange-rate update.
                Ok = ClassMonMy.UpdateMoneda(consecutivo, IdMoneda, TipoCambio);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateMoneda(consecutivo, IdMoneda, TipoCambio);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza el campo de consecutivo asociado a una moneda específica en el almacén de datos configurado.
        /// </summary>
        /// <param name="consecutivo">El número correlativo único de la actualización de la moneda que se actualizará. Debe ser un consecutivo válido no enviado previamente.</param>
        /// <param name="IdMoneda">El identificador único de la moneda que se va a actualizar.</param>
        /// <returns>Es true si la actualización se realiza correctamente; de lo contrario, false.</returns>
        public bool ProtegerMoneda(long consecutivo, int IdMoneda)
        {
            // Only stamps a new consecutivo on the currency so the next incremental read includes
            // it again.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of ProtegerMoneda.
                Ok = ClassMonMy.ProtegerMoneda(consecutivo, IdMoneda);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.ProtegerMoneda(consecutivo, IdMoneda);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Elimina la designación de moneda "uno" de la moneda especificada.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda de la que se eliminará la designación de "uno".</param>
        /// <returns>Es true si la designación de "uno" se elimina correctamente; de lo contrario, false.</returns>
        public bool QuitarUno(int IdMoneda)
        {
            // QuitarUno and UpdateUno are separate calls; whatever keeps a single primary currency
            // is not enforced here, so callers must clear the old one and set the new one.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of QuitarUno.
                Ok = ClassMonMy.QuitarUno(IdMoneda);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.QuitarUno(IdMoneda);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza la moneda seleccionada en la fuente de datos configurada utilizando el identificador único de la moneda especificado.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda a actualizar. Debe ser un identificador de moneda válido existente en la fuente de datos.</param>
        /// <returns>Es true si la actualización se realiza correctamente; de lo contrario, false.</returns>
        public bool UpdateUno(int IdMoneda)
        {
            // Marks the given currency as "uno"; it does not clear any other currency's flag on
            // its own.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of UpdateUno.
                Ok = ClassMonMy.UpdateUno(IdMoneda);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateUno(IdMoneda);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Elimina la asociación entre una moneda específica y su designación de moneda secundaria.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda cuya asociación como moneda secundaria se eliminará.</param>
        /// <returns>Es true si la asociación se elimina correctamente; de lo contrario, false.</returns>
        public bool QuitarDos(int IdMoneda)
        {
            // Counterpart of QuitarUno for the "dos" flag; the same pairing rule applies with
            // UpdateDos.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of QuitarDos.
                Ok = ClassMonMy.QuitarDos(IdMoneda);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.QuitarDos(IdMoneda);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza la información de una moneda específica en la base de datos utilizando su identificador único.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda a actualizar.</param>
        /// <returns>Es true si la actualización se realiza correctamente; de lo contrario, false.</returns>
        public bool UpdateDos(int IdMoneda)
        {
            // Sets the "dos" flag only on this id.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of UpdateDos.
                Ok = ClassMonMy.UpdateDos(IdMoneda);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateDos(IdMoneda);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza el estado de activación CFDI de una moneda específica.
        /// </summary>
        /// <param name="IdMoneda">El identificador único de la moneda que se actualizará. Debe ser un valor válido existente en la base de datos configurada.</param>
        /// <param name="Activo">El nuevo estado de activación CFDI de la moneda: 0 para inactivo, 1 para activo.</param>
        /// <returns>true si la actualización se realiza correctamente; de lo contrario, false.</returns>
        public bool UpdateActivoCfdi(int IdMoneda, int Activo)
        {
            // Activo is passed unchecked; the local reads treat only 1 as enabled.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of UpdateActivoCfdi.
                Ok = ClassMonMy.UpdateActivoCfdi(IdMoneda, Activo);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateActivoCfdi(IdMoneda, Activo);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Actualiza el icono asociado a una moneda específica con número consecutivo en la base de datos.
        /// </summary>
        /// <param name="consecutivo">El número correlativo único de la actualización de la moneda. Debe ser un consecutivo válido no enviado previamente.</param>
        /// <param name="IdMoneda">El identificador único de la moneda a actualizar.</param>
        /// <param name="Icono">Los datos de imagen que se almacenarán como icono de la moneda. Debe ser una matriz de bytes no nula que contenga la imagen codificada.</param>
        /// <returns>Es true si el icono de la moneda se actualiza correctamente; de lo contrario, false.</returns>
        public bool UpdateMonedaIcono (long consecutivo, int IdMoneda, byte[] Icono)
        {
            // Icono is passed through unchanged; a null array reaches the backend as is.
            bool Ok = false;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of the icon update, stamped with the consecutivo like the other
                // updates.
                Ok = ClassMonMy.UpdateMonedaIcono(consecutivo, IdMoneda, Icono);
            }
            else
            {
                // --
                // SQL Server
                Ok = ClassMon.UpdateMonedaIcono(consecutivo, IdMoneda, Icono);
            }
            // --
            return Ok;
        }

        /// <summary>
        /// Obtiene el siguiente número de consecutivo disponible para las operaciones de moneda, utilizando el proveedor de datos configurado.
        /// </summary>
        /// <returns>El próximo número consecutivo disponible para las monedas.</returns>
        public long SiguienteConsecutivo()
        {
            // Remains 0 only if neither branch assigns it; the backends return their maximum plus
            // one.
            long Consecutivo = 0;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of SiguienteConsecutivo.
                Consecutivo = ClassMonMy.SiguienteConsecutivo();
            }
            else
            {
                // --
                // SQL Server
                Consecutivo = ClassMon.SiguienteConsecutivo();
            }
            // --
            return Consecutivo;
        }

        /// <summary>
        /// Obtiene el tipo de cambio actual para el identificador de moneda especificado.
        /// </summary>
        /// <remarks>El proveedor de datos utilizado se determina en función de la configuración actual.</remarks>
        /// <param name="idmoneda">El identificador único de la moneda para la que se recupera el tipo de cambio. Debe ser un entero positivo válido.</param>
        /// <returns>Una cadena que representa el tipo de cambio actual de la moneda especificada.</returns>
        public string LeerTipoCambio (int idmoneda)
        {
            // Starts empty so a failed or skipped read returns an empty string, not null.
            string TipoCambio = string.Empty;
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of LeerTipoCambio.
                TipoCambio = ClassMonMy.LeerTipoCambio(idmoneda);
            }
            else
            {
                // --
                // SQL Server
                TipoCambio = ClassMon.LeerTipoCambio(idmoneda);
            }
            // --
            return TipoCambio;
        }

        /// <summary>
        /// Obtiene una tabla de datos que contiene la lista de monedas disponibles desde la fuente de datos configurada.
        /// </summary>
        /// <returns>Un <see cref="System.Data.DataTable"/> que contiene los datos de la moneda.</returns>
        public System.Data.DataTable LeerMonedas ()
        {
            // Replaced by the backend result; it may be null if the backend returns null.
            System.Data.DataTable DT = new System.Data.DataTable();
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of LeerMonedas.
                DT = ClassMonMy.LeerMonedas();
            }
            else
            {
                // --
                // SQL Server
                DT = ClassMon.LeerMonedas();
            }
            // --
            return DT;
        }

        /// <summary>
        /// Obtiene una tabla de datos con las monedas cuyo consecutivo es mayor al valor especificado.
        /// </summary>
        /// <remarks>El proveedor de datos subyacente se selecciona en función de la configuración de la aplicación.</remarks>
        /// <param name="Consecutivo">El valor del consecutivo a partir del cual se recuperarán las monedas protegidas. No debe ser una cadena nula ni vacía.</param>
        /// <returns>Un objeto <see cref="System.Data.DataTable"/> que contiene las monedas cuyo consecutivo es superior al valor proporcionado.</returns>
        public System.Data.DataTable LeerModoProtegido(string Consecutivo)
        {
            // Same incremental-read rule as the brands: rows whose consecutivo is greater than the
            // given value.
            System.Data.DataTable DT = new System.Data.DataTable();
            // --
            // Esta es mi condicion
            if (claseTemporal.NubeAmazon)
            {
                // MySQL branch of LeerModoProtegido for currencies.
                DT = ClassMonMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                // --
                // SQL Server
                DT = ClassMon.LeerModoProtegido(Consecutivo);
            }
            // --
            return DT;
        }
    }
}
