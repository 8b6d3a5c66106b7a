// Stand-in for Microsoft WSE 2.0 (Microsoft.Web.Services2) for this project: the X.509 part is
// not used; this type only makes the namespace exist, as the parts name it in using directives.
namespace Microsoft.Web.Services2.Security.X509
{
	/// <summary>Keeps the namespace Microsoft.Web.Services2.Security.X509 in the assembly.</summary>
	internal sealed class X509Namespace
	{
		X509Namespace()
		{
		}
	}
}
