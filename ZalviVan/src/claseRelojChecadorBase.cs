/*
 * Holds shared capture state: up to MaxFingers (10) memory streams, an enrolled-entries bitmask,
 * match and rate fields, and an OnChange event raised by Update.
 */
namespace ZalviVan
{
    using System.IO;
    using System.Windows.Forms;

    public delegate void OnChangeHandler();
    public class claseRelojChecadorBase
    {
        public event OnChangeHandler OnChange;

        public const int MaxFingers = 10;
        public int MaxEnrollFingerCount = 10;
        
        public int EnrolledFingersMask;
        public bool IsFeatureSetMatched;
        public int FalseAcceptRate;
        public bool IsEventHandlerSucceeds = true;
        /// <summary>
        /// Update needs at least one OnChange subscriber.
        /// </summary>
        public void Update() { OnChange(); }

        public MemoryStream[] _MemoryStreams = new MemoryStream[MaxFingers];

        public claseRelojChecadorBase()
        { }
    }
}
