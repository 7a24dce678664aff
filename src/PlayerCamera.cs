/*
 * In LateUpdate, after Update-phase movement, sets this rig's local position to the negation of
 * its parent's local position. It then moves the "Child Camera" a full scene width to the side
 * opposite that offset.
 */
using UnityEngine;

public class PlayerCamera : MonoBehaviour {

	public Transform child ;
	public Transform main ;

	public static PlayerCamera inst = null ;

	private Vector3 transformPos = new Vector3();
	/// <summary>
	/// z stays at -100; only x is rewritten.
	/// </summary>
	private Vector3 childLocalPos = new Vector3( 0, 0, -100 ) ;
	// Use this for initialization
	void Start () {
		child = transform.FindChild ("Child Camera");
		main = transform.FindChild ("Main Camera");

		inst = this ;
	}

    void LateUpdate()
    {
        UpdateCamera();
    }

    public void UpdateCamera()
    {
		if( transform.parent != null ){
            transformPos.x = -transform.parent.localPosition.x;
            transformPos.y = -transform.parent.localPosition.y;
            transformPos.z = -transform.parent.localPosition.z;

            transform.localPosition = transformPos;

            // For example, a parent at x = -3 gives transformPos.x = 3, so the child goes to
            // -sceneSize.x.
            if (transformPos.x > 0)
            {
                childLocalPos.x = -GameData.inst.sceneSize.x ;
            }
            else
            {
                childLocalPos.x = GameData.inst.sceneSize.x;
            }

            child.localPosition = childLocalPos;
		}
    }
}
