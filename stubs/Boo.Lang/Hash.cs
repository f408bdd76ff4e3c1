// Stand-in for Boo.Lang.Hash (the Boo runtime's hash table, used by UnityScript-compiled scripts).
using System.Collections;

namespace Boo.Lang
{
    /// <summary>A Hashtable under Boo's name; the scripts fill it and pass it to iTween.</summary>
    public class Hash : Hashtable
    {
    }
}
