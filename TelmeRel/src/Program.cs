using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AbCommons;
using AbBugReporter;

namespace TelmeRel
{
    static class Program
    {
        internal static BugReportManager bugReportManager;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(params string[] args)
        {
#if PROTECTION
            PririDex.dotNetProtector.Runtime.ExeInit(typeof(Program), IntPtr.Zero, 0);
#endif

            RegisterExceptionHandlers();

            Run(args);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RegisterExceptionHandlers()
        {
#if !DEBUG
            // Catch-all: Normally the following two events should handle any unhandled
            //    exception.  There are circumstances where this is not true.  The
            //    following event handler is a "catch all" which guarantees that
            //    no unhandled exception will escape uncaught from our code.
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);
            AppDomain.CurrentDomain.UnhandledException += UnhandledException;
#endif
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Run(string[] args)
        {
            //Use only one CPU if process is running on multiple CPUS:
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();

            if (Environment.ProcessorCount > 1)
                currentProcess.ProcessorAffinity = (IntPtr)1; //use only the first CPU

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                System.Diagnostics.Trace.TraceInformation(System.Diagnostics.TraceLevel.Error.ToString() + " {0}", t.Exception);
            }
            catch (Exception unknown)
            {
                System.Diagnostics.Trace.TraceInformation(" failed  " + unknown);
            }

            if (bugReportManager == null)
            {
                bugReportManager = new BugReportManager("abLiteBugReportForm.html");
            }

			

            if (t.Exception.Message.Contains("STARTEN"))
            {
                // Annahme: GDIPlus ist veraltet, einfach wieder neu starten!!!!

                
				Application.Restart();
                Environment.Exit(0);
                return;

            }


#if !DEBUG
            BugreportManagerCall(t.Exception);
#endif
		
			
		}


        /// <summary>
        /// The UnhandledHandlerException is a catch-all for any really ugly stuff that happens in the managed code that
        ///   may allow the managed app to attempt to continue in an unstable state.  Typically, this results
        ///   in the CLR barfing and this is the last hope we have to detect it before the CLR shuts us down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                System.Diagnostics.Trace.TraceInformation(System.Diagnostics.TraceLevel.Error.ToString() + " {0}", e.ExceptionObject);
            }
            catch (Exception unknown)
            {
                System.Diagnostics.Trace.TraceInformation(" failed  " + unknown);
            }

            if (bugReportManager == null)
            {
                bugReportManager = new BugReportManager("abLiteBugReportForm.html");
            }

		
            BugreportManagerCall(e.ExceptionObject as Exception);	
		}

        /// <summary>
        /// Die vermutlich wichtigste Methode: der Bugreport-Ruf.
        /// Für den Fall, dass eine Exception ausgelöst wird, wird dieses Fenster aufgerufen, der in der Base-Form
        /// und dem BugReportManager implementiert ist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void BugreportManagerCall(Exception ex)
        {
            if (bugReportManager != null)
            {
                if (bugReportManager.ShowDialog(ex))
                {
                    Application.Restart();
                    Environment.Exit(0);
                    return;
                }
            }
        }
  	}
}
