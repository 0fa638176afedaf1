/*
 * A class whose static method shows a message box and whose constructor is empty, both marked
 * never to be inlined.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace DllToActivate
{
    
    public class Sample
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void Hello()
        {
            // Blocks the calling thread until the user closes the box.
            MessageBox.Show("Hello", "Sample");
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public Sample()
        {
        }
    }
}
