/*
 * Starts the logbook application. It logs a few startup lines, loads the languages from the
 * "language" folder beside the executable and sets metric units. It then configures Windows Forms
 * rendering and makes sure the working directories and the database file exist before it shows the
 * main window. When the store type is SQLite, the Access database is converted to Cobalt.db if
 * that file is absent or empty. The order matters: the directory setup may copy the empty mdb that
 * the conversion then reads.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Logbook.Code.Controller.Enumerations;
using Logbook.Code.View;
using MdbStore;
using Mdb2Sqlite;
using Localization;

namespace Logbook
{
    internal static class Program
    {
        public static Languages Language;
        public static Units GlobalUnit;

        /// <summary>
        /// Main runs the mdb-to-sqlite conversion only when this is SQLITE.
        /// </summary>
        public static StoreType DatabaseType = StoreType.SQLITE;

        /// <summary>
        /// Log4Net log
        /// </summary>
        public static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Hauptmethode zum Starten des Programms
        /// </summary>
        [STAThread]
        private static void Main()
        {
            StartProgramLogfile();

            Language = new Languages(Application.StartupPath + Path.DirectorySeparatorChar + "language" + Path.DirectorySeparatorChar);
            GlobalUnit = Units.Metric;
    
            Application.EnableVisualStyles();
            // This must run before any window is created, so it stays ahead of SetupDirectory,
            // whose failure path can show a MessageBox.
            Application.SetCompatibleTextRenderingDefault(false);
            
            SetupDirectory();
            if (DatabaseType == StoreType.SQLITE) 
                ConvertDatabase();        
            // Blocks until the main window is closed.
            Application.Run(new MainView());
        }

        
        /// <summary>
        /// Calls the converter on Cobalt.mdb in the database path when Cobalt.db is missing or has
        /// zero length; an existing non-empty Cobalt.db is left alone and no conversion runs.
        /// </summary>
        private static void ConvertDatabase()
        {
            string dataBasePath = ResourcesLocation.DataBasePath;
            if (File.Exists(dataBasePath + "Cobalt.db"))
            {
                var f = new FileInfo(dataBasePath + "Cobalt.db");
                if (f.Length <= 0)
                {
                    log.Info("Converting mdb to sqlite since Cobalt.db does not exist or filesize <= 0");
                    Mbd2Sqlite.mdb2sqlite(dataBasePath, "Cobalt.mdb");                    
                }
            }
            else
            {
                log.Info("converting mdb to sqlite since Colbat.db does not exist or filesize <= 0");
                Mbd2Sqlite.mdb2sqlite(dataBasePath, "Cobalt.mdb");
            }
        }
        
        /// <summary>
        /// Prints basic informations to logfile while startup
        /// </summary>
        private static void StartProgramLogfile()
        {
            log.Info("");
            log.Info(string.Format("Starting logbook program "));
            log.Info(string.Format("Path separator {0} ", Path.DirectorySeparatorChar));
        }
        
        
        /// <summary>
        /// Sets up necessary directories
        /// </summary>
        private static bool SetupDirectory()
        {

            // Creating the base directory first keeps the later copy into the database path from
            // failing on a missing folder, assuming that path lies under it.
            if (!Directory.Exists(ResourcesLocation.CobaltBaseDirectory))
            {
                Directory.CreateDirectory(ResourcesLocation.CobaltBaseDirectory);
            }

			if (!Directory.Exists(ResourcesLocation.HexFileDirectory))
            {
				Directory.CreateDirectory(ResourcesLocation.HexFileDirectory);
            }

            // An existing database file is never overwritten; a failed copy is logged, shown to
            // the user and reported by returning false.
            if (!File.Exists(ResourcesLocation.DataBasePath + ResourcesLocation.DataBaseName))
            {
                //copy empty mdb if no file found.
                log.Info(string.Format("copy empty mdb to {0}", ResourcesLocation.DataBasePath + "Cobalt.mdb"));

                try
                {
                    File.Copy(ResourcesLocation.ApplicationStartDirectory + Path.DirectorySeparatorChar + "empty-mdb" + Path.DirectorySeparatorChar +
                              "Cobalt - empty.mdb", ResourcesLocation.DataBasePath + "Cobalt.mdb");
                    
                }
                catch (Exception ex)
                {
                    log.Error("Error: ", ex);
                    MessageBox.Show("Error: " + ex.Message, "Cobalt");
                    return false;
                }
            }
            return true;
        }
    }
}
