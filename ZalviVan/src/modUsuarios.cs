namespace ZalviVan
{
    /// <summary>
    /// Representa un usuario con un identificador único y un nombre de usuario.
    /// </summary>
    /// <remarks>Esta clase se utiliza para almacenar y recuperar información relacionada con el usuario, como su identificador único y su nombre de usuario. Es útil para gestionar datos de autenticación y perfil de usuario dentro de una aplicación.</remarks>
    public class modUsuarios 
    {
        /// <summary>
        /// Obtiene o establece el identificador único del usuario.
        /// </summary>
        public int IdUsuario { get; set; }

        /// <summary>
        /// Obtiene o establece el nombre de usuario de la cuenta de usuario.
        /// </summary>
        public string Usuario { get; set; } = string.Empty;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="modUsuarios"/> con los valores especificados.
        /// </summary>
        /// <param name="idusuario">El identificador único del usuario.</param>
        /// <param name="usuario">El nombre de usuario del usuario.</param>
        public modUsuarios(int idusuario, string usuario)
        {
            // Values are stored as given; the constructor does not check for null.
            IdUsuario = idusuario;
            Usuario = usuario;
        }
    }
}
