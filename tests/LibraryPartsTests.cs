/*
 * Exercises small library pieces, one per test: a greeting shown in a window, a native module
 * entry point, resource loading for a form with culture fallback, and a constructor refused by a
 * licence check. The greeting test relies on a UI timer to close whatever window opens, because
 * Hello does not return while that window is open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The small library parts: DllToActivate, PririDex.dotNetProtector (005, 010), AbCoreOutput.
    /// </summary>
    public class LibraryPartsTests
    {
        [Fact]
        public void SampleGreetsThroughAMessageBox()
        {
            new DllToActivate.Sample();
            string shown = null;
            // The 300 ms timer ticks while Hello waits. Each tick records the title of every open
            // form and closes it, which is what lets Hello return.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // OpenForms is copied first because closing a form removes it from that collection
                // during the loop.
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    shown = form.Text;
                    form.Close();
                }
            };
            timer.Start();
            DllToActivate.Sample.Hello();
            timer.Stop();
            // shown keeps the title of the last form closed, and stays null if no window ever
            // opened.
            Assert.Equal("Sample", shown);
        }

        [Fact]
        public void ModuleInitReachesTheNativeProtectorModule()
        {
            // Without the native module this throws DllNotFoundException.
            PririDex.dotNetProtector.Runtime.ModuleInit(typeof(LibraryPartsTests), unchecked((int)0x80000000));
        }

        [Fact]
        public void ResourcesAreAppliedFromTheFormsResx()
        {
            var form = new Examples.ResourcesForm();
            Assert.Equal("Resources applied", form.Text);
            Assert.Equal("This text comes from ResourcesForm.resx.", form.label1.Text);
        }

        [Fact]
        public void AResourceOfACultureWithoutItsOwnFallsBackToTheNeutralOne()
        {
            var resources = new PririDex.dotNetProtector.ComponentResourceManager(typeof(Examples.ResourcesForm));
            // de-DE has no resources of its own here, so the lookup falls back to the neutral set
            // and yields the title the form shows.
            Assert.Equal("Resources applied", resources.GetString("$this.Text", new CultureInfo("de-DE")));
            // A key absent from every resource set yields null rather than throwing.
            Assert.Null(resources.GetObject("label1.Missing", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void OutputIsRefusedByTheLicenceCheck()
        {
            Assert.Throws<ApplicationException>(() => new AbCoreOutput.Output());
        }
    }
}
