using UnityEngine;
using GunslingerGame.Types;

namespace GunslingerGame
{
	public class GSGButtonFunction : MonoBehaviour
	{
		
		public string targetTag = "GameController";  //	Tag of the target game object
		public string functionName = "Shoot";  			    //	Name of the function on target to run.
		internal GameObject targetObject;		//	The target game object.
	
		void Start()
		{
			// A target set by another script before Start is kept; otherwise the first object with
			// targetTag is used.
			if(targetObject == null)
				targetObject = GameObject.FindGameObjectWithTag(targetTag);
		}
	
		public void ExecuteButton()
		{
			// An empty name or a missing or destroyed target makes the press do nothing.
			if(functionName!=string.Empty && targetObject)
			{
				// RequireReceiver logs an error if no component on the target has a method with
				// this name.
				targetObject.SendMessage(functionName, SendMessageOptions.RequireReceiver);
			}
		}
	
	
	}
}
