namespace VersatilChecadorDp5300.Properties
{
    /// <summary>
    /// Clase de recurso fuertemente tipado para las imágenes del menú (Resources.resx).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VersatilChecadorDp5300.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap guardar32
        {
            get
            {
                object obj = ResourceManager.GetObject("guardar32");
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap salir32
        {
            get
            {
                object obj = ResourceManager.GetObject("salir32");
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
