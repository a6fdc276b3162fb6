using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

#region Assembly Attributes

[assembly: AssemblyVersion("2.0.0.2")]
[assembly: InternalsVisibleTo("Tests")]
#endregion
