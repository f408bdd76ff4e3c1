using UnityEngine;

/// <summary>
/// Holds only an empty Main method and does nothing at runtime.
/// </summary>
public class koloreDumyZielonego : MonoBehaviour {
	
	
	void Main () {
	}
}
