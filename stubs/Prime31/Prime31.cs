// Stand-in for the Prime31 namespace (Prime31's mobile plugins): the plugin types the scripts call
// are in the global namespace beside this file; this empty type lets `using Prime31;` compile.
namespace Prime31
{
    internal sealed class Prime31Namespace
    {
    }
}
