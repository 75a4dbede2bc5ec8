using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyTitle("WorkShop")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("GALNELIN SA")]
[assembly: AssemblyProduct("WorkShop")]
[assembly: AssemblyCopyright("Copyright © Your Company 2012")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// The assembly version has the format "{Major}.{Minor}.*".
// You can specify all values by your own or you can build default build and revision 
// numbers with the '*' character (the default):

[assembly: AssemblyVersion("1.0.8038.18989")]
