/*
 * Writes floats and bools to PlayerPrefs, a bool as int 1 or 0, as Load reads it.
 */
using UnityEngine;

[System.Serializable]
public class Save : MonoBehaviour
{
	public static void SaveFloat(string klucz, float wartosc)
	{
		PlayerPrefs.SetFloat(klucz, wartosc);
	}

	public static void SaveBool(string klucz, bool wartosc)
	{
		PlayerPrefs.SetInt(klucz, wartosc ? 1 : 0);
	}
}
