using System;
using UnityEngine;

/// <summary>
/// Empty component; Start and Update do nothing.
/// </summary>
[System.Serializable]
	public class tapJoyBtnCS : MonoBehaviour
	{
		/// <summary>
		/// Start this instance.
		/// </summary>
		public virtual void Start ()
		{
		}
		/// <summary>
		/// Update this instance.
		/// </summary>
		public virtual void Update ()
		{
		}
}
