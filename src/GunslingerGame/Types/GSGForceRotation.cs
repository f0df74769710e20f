/*
 * Sets this object's world Euler rotation to the inspector-configured vector once, at Start.
 */
using UnityEngine;

namespace GunslingerGame.Types
{
	public class GSGForceRotation : MonoBehaviour {
	
		[SerializeField]
		public Vector3 rotation = Vector3.zero;
	
		// Use this for initialization
		void Start () {
			transform.eulerAngles = rotation;
		}
	
	
	}
}
