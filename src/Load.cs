/*
 * Reads saved floats and bools from PlayerPrefs; a bool is true only when stored as 1.
 */
using UnityEngine;

[System.Serializable]
public class Load : MonoBehaviour
{
	public static float LoadFloat(string klucz)
	{
		return PlayerPrefs.GetFloat(klucz);
	}

	public static bool LoadBool(string klucz)
	{
		return PlayerPrefs.GetInt(klucz) == 1;
	}
}
