/*
 * Holds one static, writable version string; the empty constructor does nothing.
 */
namespace PelbeLix
{
    class claseTemporaln
    {
        #region Methods
        public claseTemporaln() {
            
        }
        #endregion
        /// <summary>
        /// Any assignment replaces the initial value for all code in the process.
        /// </summary>
        public static string VersionVersatil
        {
            get;
            set;
        } = "8-02092026";
    }
}
