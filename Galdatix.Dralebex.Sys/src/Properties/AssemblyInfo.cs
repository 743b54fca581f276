using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Sys")]
[assembly: AssemblyCompany("Galdatix")]
[assembly: AssemblyProduct("Deys")]
[assembly: ComVisible(false)]

// Major, minor and build go into the VERSION row of a new database (SystemManager.getExeVersion);
// they follow the Backoffice's version.
[assembly: AssemblyVersion("7.4.2.0")]
[assembly: AssemblyFileVersion("7.4.2.0")]
