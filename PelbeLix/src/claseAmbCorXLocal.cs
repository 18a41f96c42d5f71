/*
 * Keeps the local table zzambientecortesx through one claseConexion instance. InsertAmbiente
 * writes a single row of 54 values for a branch. DeleteAmbiente clears every row of a branch.
 * LeerUltimaImportacion returns the highest amb_consecutivo as a string. That string has the form
 * claseAmbCorXNube.LeerModoProtegido takes: it parses the value with long.TryParse and asks the
 * cloud table ambientecortesx for rows with a greater consecutivo. Each method builds its own
 * SqlCommand and returns what the connection class gives back, with no state kept between calls.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// The only field, ClassC, is created with the object and carries every command and query this
    /// class issues.
    /// </summary>
    class claseAmbCorXLocal
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassC = new claseConexion();

        //Constructor de clase
        public claseAmbCorXLocal()
        { //Vacio
        }

        //Insertar ambiente
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int idFormaPagoArqueo, int arqueoObligatorio, int cerrarXObligatorio, int sumarFondoAVenta, int imprimircortex, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, int imprimirconteo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores, int imprimirvales, int imprimirfiltrosespeciales, int imprimirexistenciayvendido, int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, int imprimirentradasmenossalidas, int enviarcortex, int enviarhora, int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarconteo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores, int enviarvales, int enviarfiltrosespeciales, int enviarexistenciayvendido, int enviarutilidad, int enviarventasporhora, int mostrarcerradorapido, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, int cerrarventana, int cerrarversatil, int Statuss)
        {
            // There are 54 columns in four groups: consecutivo and branch; four arqueo and close
            // settings; 22 amb_imprimir columns; and 22 amb_enviar columns. Four more follow:
            // mostrarcerradorapido, cerrarventana, cerrarversatil and status. Adding a column
            // means a line here, a placeholder at the same position below, an AddWithValue call
            // and a method parameter.
            string Instruccion = "INSERT zzambientecortesx ";
            Instruccion += "(amb_consecutivo, ";
            Instruccion += "amb_idsucursal, ";
            Instruccion += "amb_idformapagoarqueo, ";
            Instruccion += "amb_arqueoobligatorio, ";
            Instruccion += "amb_cerrarxobligatorio, ";
            Instruccion += "amb_sumarfondoaventa, ";
            Instruccion += "amb_imprimircortex, ";
            Instruccion += "amb_imprimirhora, ";
            Instruccion += "amb_imprimirm1m2separadas, ";
            Instruccion += "amb_imprimirresumentotal, ";
            Instruccion += "amb_imprimirvendidoxarticulo, ";
            Instruccion += "amb_imprimirconteo, ";
            Instruccion += "amb_imprimirretiros, ";
            Instruccion += "amb_imprimirretirosbov, ";
            Instruccion += "amb_imprimirentradasvssalidas, ";
            Instruccion += "amb_imprimirentradasvssalidasdif, ";
            Instruccion += "amb_imprimirimpuestos, ";
            Instruccion += "amb_imprimirvendidoporcla2, ";
            Instruccion += "amb_imprimirpagoproveedores, ";
            Instruccion += "amb_imprimirvales, ";
            Instruccion += "amb_imprimirfiltrosespeciales, ";
            // This column is amb_imprimirinventario, and its value comes from the method parameter
            // imprimirexistenciayvendido. The binding further down links the two.
            Instruccion += "amb_imprimirinventario, ";
            Instruccion += "amb_imprimirutilidad, ";
            Instruccion += "amb_imprimirventasporhora, ";
            Instruccion += "amb_imprimirventasm1, ";
            Instruccion += "amb_imprimirventasm2, ";
            Instruccion += "amb_imprimirimpfacglobal, ";
            Instruccion += "amb_imprimirentradasmenossalidas, ";
            Instruccion += "amb_enviarcortex, ";
            Instruccion += "amb_enviarhora, ";
            Instruccion += "amb_enviarm1m2separadas, ";
            Instruccion += "amb_enviarresumentotal, ";
            Instruccion += "amb_enviarvendidoxarticulo, ";
            Instruccion += "amb_enviarconteo, ";
            Instruccion += "amb_enviarretiros, ";
            Instruccion += "amb_enviarretirosbov, ";
            Instruccion += "amb_enviarentradasvssalidas, ";
            Instruccion += "amb_enviarentradasvssalidasdif, ";
            Instruccion += "amb_enviarimpuestos, ";
            Instruccion += "amb_enviarvendidoporcla2, ";
            Instruccion += "amb_enviarpagoproveedores, ";
            Instruccion += "amb_enviarvales, ";
            Instruccion += "amb_enviarfiltrosespeciales, ";
            // As with the print block, amb_enviarinventario is filled from the parameter
            // enviarexistenciayvendido.
            Instruccion += "amb_enviarinventario, ";
            Instruccion += "amb_enviarutilidad, ";
            Instruccion += "amb_enviarventasporhora, ";
            Instruccion += "amb_enviarventasm1, ";
            Instruccion += "amb_enviarventasm2, ";
            Instruccion += "amb_enviarimpfacglobal, ";
            Instruccion += "amb_enviarentradasmenossalidas, ";
            // In the signature, mostrarcerradorapido comes between enviarventasporhora and
            // enviarventasm1. Here it sits after the whole enviar block. The SQL does not depend
            // on the argument order, because values bind by name.
            Instruccion += "amb_mostrarcerradorapido, ";
            Instruccion += "amb_cerrarventana, ";
            Instruccion += "amb_cerrarversatil, ";
            Instruccion += "amb_status) ";
            Instruccion += "VALUES ";
            // SQL Server pairs each column with the value at the same position. Swapping two
            // placeholders here would store values in the wrong columns, even though every
            // parameter name still matches.
            Instruccion += "(@amb_consecutivo, ";
            Instruccion += "@amb_idsucursal, ";
            Instruccion += "@amb_idformapagoarqueo, ";
            Instruccion += "@amb_arqueoobligatorio, ";
            Instruccion += "@amb_cerrarxobligatorio, ";
            Instruccion += "@amb_sumarfondoaventa, ";
            Instruccion += "@amb_imprimircortex, ";
            Instruccion += "@amb_imprimirhora, ";
            Instruccion += "@amb_imprimirm1m2separadas, ";
            Instruccion += "@amb_imprimirresumentotal, ";
            Instruccion += "@amb_imprimirvendidoxarticulo, ";
            Instruccion += "@amb_imprimirconteo, ";
            Instruccion += "@amb_imprimirretiros, ";
            Instruccion += "@amb_imprimirretirosbov, ";
            Instruccion += "@amb_imprimirentradasvssalidas, ";
            Instruccion += "@amb_imprimirentradasvssalidasdif, ";
            Instruccion += "@amb_imprimirimpuestos, ";
            Instruccion += "@amb_imprimirvendidoporcla2, ";
            Instruccion += "@amb_imprimirpagoproveedores, ";
            Instruccion += "@amb_imprimirvales, ";
            Instruccion += "@amb_imprimirfiltrosespeciales, ";
            Instruccion += "@amb_imprimirinventario, ";
            Instruccion += "@amb_imprimirutilidad, ";
            Instruccion += "@amb_imprimirventasporhora, ";
            Instruccion += "@amb_imprimirventasm1, ";
            Instruccion += "@amb_imprimirventasm2, ";
            Instruccion += "@amb_imprimirimpfacglobal, ";
            Instruccion += "@amb_imprimirentradasmenossalidas, ";
            Instruccion += "@amb_enviarcortex, ";
            Instruccion += "@amb_enviarhora, ";
            Instruccion += "@amb_enviarm1m2separadas, ";
            Instruccion += "@amb_enviarresumentotal, ";
            Instruccion += "@amb_enviarvendidoxarticulo, ";
            Instruccion += "@amb_enviarconteo, ";
            Instruccion += "@amb_enviarretiros, ";
            Instruccion += "@amb_enviarretirosbov, ";
            Instruccion += "@amb_enviarentradasvssalidas, ";
            Instruccion += "@amb_enviarentradasvssalidasdif, ";
            Instruccion += "@amb_enviarimpuestos, ";
            Instruccion += "@amb_enviarvendidoporcla2, ";
            Instruccion += "@amb_enviarpagoproveedores, ";
            Instruccion += "@amb_enviarvales, ";
            Instruccion += "@amb_enviarfiltrosespeciales, ";
            Instruccion += "@amb_enviarinventario, ";
            Instruccion += "@amb_enviarutilidad, ";
            Instruccion += "@amb_enviarventasporhora, ";
            Instruccion += "@amb_enviarventasm1, ";
            Instruccion += "@amb_enviarventasm2, ";
            Instruccion += "@amb_enviarimpfacglobal, ";
            Instruccion += "@amb_enviarentradasmenossalidas, ";
            Instruccion += "@amb_mostrarcerradorapido, ";
            Instruccion += "@amb_cerrarventana, ";
            Instruccion += "@amb_cerrarversatil, ";
            // The last placeholder closes the list. Count check: 54 placeholders, matching the 54
            // columns above.
            Instruccion += "@amb_status)";

            // The command is built without a connection and handed as is to
            // ClassC.EjecutarComandoLocal.
            SqlCommand MyCommand = new SqlCommand(Instruccion);
            // Each name must match a placeholder exactly. Consecutivo is a long, so it goes in as
            // bigint, and every other value here is an int.
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_idformapagoarqueo", idFormaPagoArqueo);
            MyCommand.Parameters.AddWithValue("@amb_arqueoobligatorio", arqueoObligatorio);
            MyCommand.Parameters.AddWithValue("@amb_cerrarxobligatorio", cerrarXObligatorio);
            MyCommand.Parameters.AddWithValue("@amb_sumarfondoaventa", sumarFondoAVenta);
            MyCommand.Parameters.AddWithValue("@amb_imprimircortex", imprimircortex);
            MyCommand.Parameters.AddWithValue("@amb_imprimirhora", imprimirhora);
            MyCommand.Parameters.AddWithValue("@amb_imprimirm1m2separadas", imprimirm1m2separadas);
            MyCommand.Parameters.AddWithValue("@amb_imprimirresumentotal", imprimirresumentotal);
            MyCommand.Parameters.AddWithValue("@amb_imprimirvendidoxarticulo", imprimirvendidoxarticulo);
            MyCommand.Parameters.AddWithValue("@amb_imprimirconteo", imprimirconteo);
            MyCommand.Parameters.AddWithValue("@amb_imprimirretiros", imprimirretiros);
            MyCommand.Parameters.AddWithValue("@amb_imprimirretirosbov", imprimirretirosbov);
            MyCommand.Parameters.AddWithValue("@amb_imprimirentradasvssalidas", imprimirentradasvssalidas);
            MyCommand.Parameters.AddWithValue("@amb_imprimirentradasvssalidasdif", imprimirentradasvssalidasdif);
            MyCommand.Parameters.AddWithValue("@amb_imprimirimpuestos", imprimirimpuestos);
            MyCommand.Parameters.AddWithValue("@amb_imprimirvendidoporcla2", imprimirvendidoporcla2);
            MyCommand.Parameters.AddWithValue("@amb_imprimirpagoproveedores", imprimirpagoproveedores);
            MyCommand.Parameters.AddWithValue("@amb_imprimirvales", imprimirvales);
            MyCommand.Parameters.AddWithValue("@amb_imprimirfiltrosespeciales", imprimirfiltrosespeciales);
            // The placeholder named for inventario receives imprimirexistenciayvendido. A caller
            // looking for the inventario flag must pass it in that argument.
            MyCommand.Parameters.AddWithValue("@amb_imprimirinventario", imprimirexistenciayvendido);
            MyCommand.Parameters.AddWithValue("@amb_imprimirutilidad", imprimirutilidad);
            MyCommand.Parameters.AddWithValue("@amb_imprimirventasporhora", imprimirventasporhora);
            MyCommand.Parameters.AddWithValue("@amb_imprimirventasm1", imprimirventasm1);
            MyCommand.Parameters.AddWithValue("@amb_imprimirventasm2", imprimirventasm2);
            MyCommand.Parameters.AddWithValue("@amb_imprimirimpfacglobal", imprimirimpfacglobal);
            MyCommand.Parameters.AddWithValue("@amb_imprimirentradasmenossalidas", imprimirentradasmenossalidas);
            MyCommand.Parameters.AddWithValue("@amb_enviarcortex", enviarcortex);
            MyCommand.Parameters.AddWithValue("@amb_enviarhora", enviarhora);
            MyCommand.Parameters.AddWithValue("@amb_enviarm1m2separadas", enviarm1m2separadas);
            MyCommand.Parameters.AddWithValue("@amb_enviarresumentotal", enviarresumentotal);
            MyCommand.Parameters.AddWithValue("@amb_enviarvendidoxarticulo", enviarvendidoxarticulo);
            MyCommand.Parameters.AddWithValue("@amb_enviarconteo", enviarconteo);
            MyCommand.Parameters.AddWithValue("@amb_enviarretiros", enviarretiros);
            MyCommand.Parameters.AddWithValue("@amb_enviarretirosbov", enviarretirosbov);
            MyCommand.Parameters.AddWithValue("@amb_enviarentradasvssalidas", enviarentradasvssalidas);
            MyCommand.Parameters.AddWithValue("@amb_enviarentradasvssalidasdif", enviarentradasvssalidasdif);
            MyCommand.Parameters.AddWithValue("@amb_enviarimpuestos", enviarimpuestos);
            MyCommand.Parameters.AddWithValue("@amb_enviarvendidoporcla2", enviarvendidoporcla2);
            MyCommand.Parameters.AddWithValue("@amb_enviarpagoproveedores", enviarpagoproveedores);
            MyCommand.Parameters.AddWithValue("@amb_enviarvales", enviarvales);
            MyCommand.Parameters.AddWithValue("@amb_enviarfiltrosespeciales", enviarfiltrosespeciales);
            // As above, enviarexistenciayvendido feeds @amb_enviarinventario.
            MyCommand.Parameters.AddWithValue("@amb_enviarinventario", enviarexistenciayvendido);
            MyCommand.Parameters.AddWithValue("@amb_enviarutilidad", enviarutilidad);
            MyCommand.Parameters.AddWithValue("@amb_enviarventasporhora", enviarventasporhora);
            MyCommand.Parameters.AddWithValue("@amb_enviarventasm1", enviarventasm1);
            MyCommand.Parameters.AddWithValue("@amb_enviarventasm2", enviarventasm2);
            MyCommand.Parameters.AddWithValue("@amb_enviarimpfacglobal", enviarimpfacglobal);
            MyCommand.Parameters.AddWithValue("@amb_enviarentradasmenossalidas", enviarentradasmenossalidas);
            // This binding follows column order, but callers passing arguments by position must
            // follow the signature, where mostrarcerradorapido is argument 47, right after
            // enviarventasporhora.
            MyCommand.Parameters.AddWithValue("@amb_mostrarcerradorapido", mostrarcerradorapido);
            MyCommand.Parameters.AddWithValue("@amb_cerrarventana", cerrarventana);
            MyCommand.Parameters.AddWithValue("@amb_cerrarversatil", cerrarversatil);
            // Statuss is the last argument and fills amb_status.
            MyCommand.Parameters.AddWithValue("@amb_status", Statuss);

            // The bool comes straight from EjecutarComandoLocal. This method adds no check of its
            // own on the values passed.
            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        //Eliminar ambiente
        public bool DeleteAmbiente(int IdSucursal)
        {
            // The delete filters only by branch. Every row for that branch goes, whatever its
            // consecutivo or status, and other branches are untouched.
            string Instruccion = "DELETE FROM zzambientecortesx ";
            Instruccion += "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand MyCommand = new SqlCommand(Instruccion);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassC.EjecutarComandoLocal(MyCommand);
        }

        //Leer ultimo archivo
        public string LeerUltimaImportacion()
        {
            // With no WHERE, the maximum covers every branch, and an empty table gives NULL. If
            // "15" comes back and is passed to the cloud reader, only rows with amb_consecutivo
            // above 15 are fetched. Text that fails to parse becomes 0 there, so every row above 0
            // is fetched.
            string SqlCommand = "SELECT ";
            SqlCommand += "MAX(amb_consecutivo) AS amb_consecutivo ";
            SqlCommand += "FROM zzambientecortesx";

            return ClassC.LeerStringLocal(SqlCommand, true);
        }
    }
}
