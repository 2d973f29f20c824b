using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace AlraTro
{
    /// <summary>
    /// Plain-class copy of the component helpers, for types that are not attached to game objects.
    /// </summary>
    public class RDClassDll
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
            // Adds the frame counter, so frame 7 with "hit" logs "7 -> hit".
            printe(string.Format("{0} -> {1}", Time.frameCount, o));
        }

        /// <summary>
        /// Prints out formatted message
        /// </summary>
        public void printef(string o, params object[] args)
        {
            // Mismatched placeholders and argument count raise FormatException.
            printe(string.Format(o, args));
        }

        /// <summary>
        /// Prints out warning message in the editor
        /// </summary>
        public static void printesw(object o)
        {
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
            // Logs only inside the editor; builds print nothing.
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
            // Frame 1 is the direct caller; inlining or an extra wrapper changes which method name
            // appears.
            MethodBase caller = new StackTrace().GetFrame(1).GetMethod();
            printes(string.Format("{0}.{1}() -> {2}", caller.DeclaringType.Name, caller.Name, o));
        }
    }
}
