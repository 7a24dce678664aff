using UnityEngine;
using DragonBones;   

public class BalloonAvatar : MonoBehaviour {

    public UnityArmatureComponent unityArmatureComponent;

	// Use this for initialization
	void Start () {
        // Caches the armature on this object at start; null if the object has no
        // UnityArmatureComponent.
        unityArmatureComponent = GetComponent<UnityArmatureComponent>();

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
