/*
 * Builds, once in a static constructor, the folder paths, web addresses and database file location
 * the application uses, and exposes them as public static fields and properties that any code can
 * read or overwrite.
 */
using System.IO;
using System.Windows.Forms;

namespace Logbook
{
	public static class ResourcesLocation
	{
		#region within the class
		
		/// <summary>
		/// Shared common application data folder; the vendor and logbook subfolders below are built
		/// beneath it.
		/// </summary>
		public static string CobaltBaseDirectory;
		public static string BaseElvaDorDirectory;
		public static string HexFileDirectory;
		public static string DefaultInstallDirectory;
		public static string ApplicationStartDirectory;
		public static string LanguagesDirectory;
		public static string EVTETROWEBFORM;
		public static string EVTETROUPDATEBASEURL;
		public static string EVTETROLATESTFILENAME;
		public static string EVTETROLATESTS19FILENAME;

		private static string _dataBasePath;
		private static string _dataBaseName;

		static ResourcesLocation()
		{
#region PATH SECTIONS
			CobaltBaseDirectory = 
				System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

			BaseElvaDorDirectory = 
				CobaltBaseDirectory + Path.DirectorySeparatorChar + 
					"BrilaNo" + Path.DirectorySeparatorChar +
					"Cobalt-Logbook";
			
			// Ends with a separator so file names can be appended directly. BaseElvaDorDirectory
			// does not end with one.
			HexFileDirectory = 
				BaseElvaDorDirectory + Path.DirectorySeparatorChar +
					"hexfiles" + Path.DirectorySeparatorChar;
			
			DefaultInstallDirectory =
				System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
			
			ApplicationStartDirectory =
				Application.StartupPath;
			
			// Built from the executable's folder, so language files are looked up beside the
			// program rather than under application data.
			LanguagesDirectory =
				Application.StartupPath + Path.DirectorySeparatorChar +
					"language" + Path.DirectorySeparatorChar;
#endregion

#region WEB SECTIONS			
			EVTETROWEBFORM =
				"http://www.divevendor.example/cgi-bin/cobalt_users.pl";
			
			// Ends in a slash, so a file name such as EVTETROLATESTFILENAME can be appended to it
			// directly.
			EVTETROUPDATEBASEURL = 
				"http://www.divevendor.example/cobalt/";
			
			EVTETROLATESTFILENAME = 
				"latestHexFile.txt";
			
			EVTETROLATESTS19FILENAME =
				"latestS19File.txt";

			// Same folder as BaseElvaDorDirectory, but with a trailing separator, because
			// DataBaseAbsolutePath appends the file name directly.
			_dataBasePath = 
				System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar +
				"BrilaNo" + Path.DirectorySeparatorChar +
				"Cobalt-Logbook" + Path.DirectorySeparatorChar;

			_dataBaseName = "Cobalt.mdb";
#endregion
		}
		
		/// <summary>
		/// returns the absolute path of the database file
		/// </summary>
		public static string DataBaseAbsolutePath
		{
			// Plain concatenation, so DataBasePath must end with a separator; a path set to
			// C:\data would yield C:\dataCobalt.mdb.
			get { return _dataBasePath + _dataBaseName; }
		}
		
		public static string DataBasePath
		{
			get { return _dataBasePath; }
			// Changing the path or name here affects every later read of DataBaseAbsolutePath,
			// replacing the values set by the static constructor.
			set { _dataBasePath = value; }
		}

		public static string DataBaseName
		{
			get { return _dataBaseName; }
			set { _dataBaseName = value; }
		}
#endregion
		
	}
}
