// Stand-in for Boo.Lang.Hash (the Boo runtime's hash table, used by the scripts for iTween arguments).
using System.Collections;

namespace Boo.Lang
{
    /// <summary>A Hashtable under Boo's name; the scripts fill it and pass it to iTween.</summary>
    public class Hash : Hashtable
    {
    }
}
