using UnityEngine;

/// <summary>
/// Holds no behaviour yet.
/// </summary>
public class SoldierAttack : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void Awake(){
	
	}
}
