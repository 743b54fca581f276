using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("RestService")]
[assembly: AssemblyCompany("Galdatix")]
[assembly: AssemblyProduct("Deys")]
[assembly: ComVisible(false)]

// Major, minor and build are compared with the VERSION row of the database by info/get; they
// follow the Backoffice's version.
[assembly: AssemblyVersion("7.4.2.0")]
[assembly: AssemblyFileVersion("7.4.2.0")]
