// Stand-in for DevExpress.Data: the XPO stand-in evaluates criteria against the objects of a session.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.Xpo")]
