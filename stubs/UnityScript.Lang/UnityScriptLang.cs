// Stand-in for the UnityScript.Lang namespace (UnityScript's runtime library): the scripts only
// import it, so it holds one empty type that lets `using UnityScript.Lang;` compile.
namespace UnityScript.Lang
{
    internal sealed class UnityScriptLangNamespace
    {
    }
}
