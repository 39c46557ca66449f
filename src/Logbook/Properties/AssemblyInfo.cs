using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Dive Logbook")]
[assembly: AssemblyDescription("Dive logbook: downloads, shows and keeps the dives of the dive computer.")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Dive Logbook")]
[assembly: AssemblyCopyright("Copyright © the Dive Logbook developers")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Logbook.Tests")]
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
