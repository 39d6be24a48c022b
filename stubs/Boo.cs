// Stand-in for the Boo runtime (Boo.Lang is not served here): only the call that stats.cs makes.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string left, int right)
        {
            return left + right;
        }
    }
}
