using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace DllToActivate
{
    
    public class Sample
    {
        /// <summary>
        /// NoInlining keeps callers invoking this body rather than an inlined copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void Hello()
        {
            throw new ApplicationException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public Sample()
        {
            // Always throws, so no instance can be constructed as shown.
            throw new ApplicationException();
        }
    }
}
