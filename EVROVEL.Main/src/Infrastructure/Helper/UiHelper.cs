/*
 * Forces a full garbage collection, then waits for pending finalizers to finish.
 */
using System;

namespace EVROVEL.Infrastructure.Helper
{
    public static class UiHelper
    {
        /// <summary>Frees unused memory.</summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
