/*
 * Holds one shared debug_output instance, reachable anywhere as DebugContainer.debug.
 */
namespace CydaTo
{
    class DebugContainer
    {
        public static debug_output debug = new debug_output();
    }
}
