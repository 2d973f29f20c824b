using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace AlraTro
{
    /// <summary>
    /// Component variant of the editor-only logging helpers; the static methods work without an
    /// instance.
    /// </summary>
    public class RDBaseDll : MonoBehaviour
    {
        public void printe(object o)
        {
            printes(o);
        }

        public void printw(object o)
        {
            printesw(o);
        }

        public void printe_frame(object o)
        {
            // Prefixes the engine frame counter, e.g. frame 120 with "jump" logs "120 -> jump".
            printe(string.Format("{0} -> {1}", Time.frameCount, o));
        }

        /// <summary>
        /// Prints out formatted message
        /// </summary>
        public void printef(string o, params object[] args)
        {
            // Throws FormatException when the format string references more arguments than were
            // passed.
            printe(string.Format(o, args));
        }

        /// <summary>
        /// Prints out warning message in the editor
        /// </summary>
        public static void printesw(object o)
        {
            // Outside the editor nothing is logged, so player builds stay silent.
            if (Application.isEditor)
            {
                Debug.LogWarning(o);
            }
        }

        /// <summary>
        /// Prints out message in the editor
        /// </summary>
        public static void printes(object o)
        {
            if (Application.isEditor)
            {
                Debug.Log(o);
            }
        }

        /// <summary>
        /// Prints out message with the calling method name
        /// </summary>
        public static void printem(object o)
        {
            // GetFrame(1) is the immediate caller of this method; if the call is inlined or
            // wrapped by another helper, the reported name shifts to a different frame.
            MethodBase caller = new StackTrace().GetFrame(1).GetMethod();
            printes(string.Format("{0}.{1}() -> {2}", caller.DeclaringType.Name, caller.Name, o));
        }
    }
}
