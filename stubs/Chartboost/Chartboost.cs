// Stand-in for the Chartboost namespace (Chartboost's Unity plugin): the scripts only import it,
// so it holds one empty type that lets `using Chartboost;` compile.
namespace Chartboost
{
    internal sealed class ChartboostNamespace
    {
    }
}
