// Facebook.Unity stand-in: src/ imports this namespace and uses nothing from it. A namespace
// reaches another assembly only through a type, so it holds one empty internal class.
namespace Facebook.Unity
{
    internal static class Empty
    {
    }
}
