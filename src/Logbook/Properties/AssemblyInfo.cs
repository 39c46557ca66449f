using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Cobalt-Logbook")]
[assembly: AssemblyDescription("Dive logbook: downloads, shows and keeps the dives of the Cobalt dive computer.")]
[assembly: AssemblyCompany("BrilaNo")]
[assembly: AssemblyProduct("Cobalt-Logbook")]
[assembly: AssemblyCopyright("Copyright © BrilaNo")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Logbook.Tests")]
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
