using System;
using TaskScheduler;

namespace JetDrive.Helper {
    public class AutoStart {
        /// <summary>
        /// AutoStart with TaskPlanner or with Registry
        /// </summary>
        public bool EnabledThroughTaskPlanner {
            // Task planner mode is recorded only by whether a scheduler object is held.
            get {
                return st != null;
            }
            set {
                // Setting false when no task exists does nothing; setting true again creates a new
                // task each time.
                if (value == false) {
                    // delete taskplanner method
                    if (st != null) {
                        st.DeleteTask(t.Name);
                        t.Close();
                        st.Dispose();
                        st = null;
                        t = null;           // should be enough, to call the garbage collector
                    }
                } else {
                    // create the taskplanner entry
                    st = new ScheduledTasks();
                    System.Guid g;
                    // The task is created under the bare name given to the constructor, not the
                    // combined path.
                    t = st.CreateTask(name, out g);
                    // It starts the application whenever a user logs on.
                    t.ApplicationName = applicationName;
                    t.Triggers.Add(new OnLogonTrigger());
                    t.Save();
                }
            }
        }
        TaskScheduler.ScheduledTasks st;
        TaskScheduler.Task t;
        string applicationName;
        string name;

        /// <summary>
        /// With this propierty you can set a start parameter
        /// </summary>
        public string CommandlineParameters {
            get {
                // Always returns the same fixed executable name, and assignments are ignored.
                return "jetdrive.exe"; 
            }
            set {
            
            }
        }

        /// <summary>
        /// Uses the application name and the path of the running application to create the entries
        /// </summary>
        /// <param name="name">Name of the application</param>
        public AutoStart(string name) {
            this.name = name;
            applicationName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        /// <summary>
        /// Uses the application name and the path to create the entries
        /// </summary>
        /// <param name="name">Name of the application</param>
        /// <param name="path">Path to the application</param>
        public AutoStart(string name, string path) {
            this.name = name;
            // With a path given, applicationName holds the full combined path, while name stays
            // the bare name.
            this.applicationName = System.IO.Path.Combine(path, name);
        }
    }
}
