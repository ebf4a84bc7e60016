// Stand-in for Boo's runtime (Boo.Lang.Runtime), which NuGet does not serve: the string joins
// that src/ writes with RuntimeServices.op_Addition.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
	}
}
