/*
 * Gives five distinct values, 0 to 4, and makes every other member a constant equal to one of
 * them, so any of the many spellings compiles to one of those five values. Casting a member to int
 * therefore always yields 0 to 4, and code that receives one only has five values to tell apart.
 */
namespace ZalviVan
{
    // Kind of message shown by frmMessageBox (Alerta/AlertaTimer in claseAssortedv and the forms).
    // The five kinds come first. Every other spelling the callers use is a member too and names
    // one of these kinds (by its name, or else by what its callers ask).
    public enum TipoAlerta
    {
        /// <summary>
        /// Error is 0, so default(TipoAlerta), an unassigned field of this type and a never-set
        /// array element all read as Error.
        /// </summary>
        Error = 0,
        Advertencia = 1,
        Pregunta = 2,
        Informacion = 3,
        Correcto = 4,

        /// <summary>
        /// Each alias is the same constant as its base member, so Warning == Advertencia is true,
        /// and a switch cannot hold case labels for two aliases of one kind because they are the
        /// same value.
        /// </summary>
        ERROR = Error, error = Error, Incorrecta = Error, Incorrecto = Error, Stop = Error, stop = Error,
        AlertaStop = Error, Critica = Error, Critico = Error, Peligro = Error, Danger = Error,
        vtampispa_error = Error, ErrorEnLaTarea = Error, sucedioerror = Error, Invalido = Error,
        MensajeCancelado = Error,

        advertencia = Advertencia, ADVERTENCIA = Advertencia, Adverdencia = Advertencia,
        Avertencia = Advertencia, Advertence = Advertencia, adv = Advertencia, Warning = Advertencia,
        warning = Advertencia, WARNING = Advertencia, Alert = Advertencia, Alerta = Advertencia,
        Precaucion = Advertencia, Aviso = Advertencia, AVISO = Advertencia, EXclamacion = Advertencia,
        Exclamacion = Advertencia, Exclamation = Advertencia, Exclama = Advertencia, Amarilla = Advertencia,
        Naranja = Advertencia, IMPORTANTE = Advertencia, Atencion = Advertencia, ATENCION = Advertencia,
        atencion = Advertencia, Falta = Advertencia, Falta_de_Informacion = Advertencia,
        CampoVacio = Advertencia, MsgAdvertencia = Advertencia, Validacion = Advertencia, A = Advertencia,
        Aceptar_Cancelar_Editar_Existente = Advertencia,

        pregunta = Pregunta, PREGUNTA = Pregunta, Preguntar = Pregunta, PREGUNTAR = Pregunta,
        Question = Pregunta, question = Pregunta, QUESTION = Pregunta, Questionable = Pregunta,
        IsAlertQuestion = Pregunta, Confirmacion = Pregunta, confirmacion = Pregunta, Confirmar = Pregunta,
        MensajeConfirmacion = Pregunta, MensajeDecision = Pregunta, Interrogacion = Pregunta,
        Cuestion = Pregunta, Dudas = Pregunta, YesNo = Pregunta, SI_NO = Pregunta, PreguntaSiNo = Pregunta,
        preguntaSN = Pregunta, OkCancel = Pregunta, CancelarAceptar = Pregunta, RECONSULTAR = Pregunta,
        BORRAR = Pregunta, Borrar = Pregunta, Alerta_ConSINO_x_30Segundos = Pregunta, Seleccionar = Pregunta,
        Modal = Pregunta, Multiple = Pregunta, Modulo = Pregunta, Nuevo = Pregunta, StartStop = Pregunta,
        S = Pregunta,

        /// <summary>
        /// Enum.ToString and Enum.GetName on a shared value may return any name that carries it,
        /// not necessarily the base member, so compare values rather than names.
        /// </summary>
        informacion = Informacion, Información = Informacion, _Informacion = Informacion,
        Information = Informacion, Info = Informacion, info = Informacion, inf = Informacion,
        Informativo = Informacion, Informativa = Informacion, INFORMAR = Informacion,
        AvisoInformacion = Informacion, Mensaje = Informacion, MsgInformacion = Informacion,
        /// <summary>
        /// ninguno and none are not a sixth kind; they equal Informacion.
        /// </summary>
        ninguno = Informacion, none = Informacion,

        Correcta = Correcto, CORRECTO = Correcto, Exito = Correcto, EXITO = Correcto, Éxito = Correcto,
        Exitoso = Correcto, Success = Correcto, OK = Correcto, Ok = Correcto, ok = Correcto, Listo = Correcto,
        Guardado = Correcto, Done = Correcto, TareaCorrecta = Correcto, MensajeCorrecto = Correcto,
        IsAlertOk = Correcto, BotonOk = Correcto, Felicidades = Correcto, Ejec_Exitosa = Correcto,
        Afirmacion = Correcto, Valido = Correcto, Verde = Correcto, Noerror = Correcto, ACEPTAR = Correcto,
        /// <summary>
        /// Delete and REMOVER equal Correcto, so a caller that uses them gets the same value as OK.
        /// </summary>
        CHECK = Correcto, Delete = Correcto, REMOVER = Correcto, exa = Correcto, Output = Correcto,
        operacion = Correcto, Proceso = Correcto, Alerta_x_10Segundos = Correcto
    }
}
