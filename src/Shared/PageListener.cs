/*
 * Holds two IntPtr values with four ints and a uint. The IntPtr fields take the pointer size of
 * the running process and default to IntPtr.Zero.
 */
using System;

namespace mentor.Shared
{
    struct PageListener
    {
        internal IntPtr _CallbackListener;
        internal IntPtr helperListener;
        internal int configurationListener;
        internal int registryListener;
        internal int _BroadcasterListener;
        internal int m_WorkerListener;
        internal uint proxyListener;
    }
}
