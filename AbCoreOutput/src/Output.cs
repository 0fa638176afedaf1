/*
 * Constructing an Output runs a check that throws ApplicationException unless the code it reads
 * back equals 34.
 */
using System;

namespace AbCoreOutput
{
    public class Output
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Output()
        {
	// Engage PririDex.dotNetProtector
	var e=new PririDex.dotNetProtector.Exception(829716090, 4020031, false);
            // Any other code aborts construction, so the caller never receives an Output instance.
            if (e.Code != 34)
	        throw new ApplicationException();
        }
    }
}
