/*
 * Scrolls this background against the player's local position, scaled so the background's width
 * and height map onto the scene size. It can also clone its "bg" child and keep the copy one
 * background width to the side the player is on. OnEnable sets things up and registers the static
 * instance, and Update repositions everything each frame.
 */
using UnityEngine;

public class BgControl : MonoBehaviour {

	public float width ;
	public float height ;
	public Rect screen ;
	public bool copyOther = true ;
	public static BgControl inst = null ;
	private float ratioX ;
	private float ratioY ;

	private Transform bg1 ;
	private Transform bg2 ;

	// Use this for initialization
	public void OnEnable () {
		if (Camera.main) {
			screen = new Rect (Camera.main.transform.position.x, Camera.main.transform.position.y, 19.2f, 10.8f);
			// For example, with width 38.4 and sceneSize.x 76.8, ratioX is 0.5, so a player at x =
			// 10 moves the background to x = -5.
			ratioX = width/GameData.inst.sceneSize.x ;
			ratioY = height/GameData.inst.sceneSize.y ;

			if( copyOther ){
				bg1 = transform.FindChild("bg");

				// The bg2 null check stops a second OnEnable from cloning the background again.
				if( bg1 != null && bg2 == null ){
					bg2 = Object.Instantiate( bg1 ) ;
					bg2.SetParent( transform ) ;
					bg2.transform.localPosition = new Vector3( bg1.transform.localPosition.x + width, bg1.transform.localPosition.y ) ;
				}
			}
			// inst is set only when a main camera exists.
			inst = this ;
		}
	}
	
	// Update is called once per frame
	void Update () {
		UpdateBg();
	}

	public void UpdateBg(){
		BattlePlayer playerModel = GameData.inst.me ;
		if(playerModel != null && playerModel.enabled && playerModel.GameObject != null ){
			Vector3 playerPos = GameData.inst.me.GameObject.transform.localPosition ;

			// Clamping to ±7 stops vertical scrolling past that range.
			if( playerPos.y >= 7.0f ){
				playerPos.y = 7.0f ;
			}else if( playerPos.y <= -7.0f ){
				playerPos.y = -7.0f ;
			}
			Vector3 bgPos = new Vector3(-playerPos.x * ratioX, -playerPos.y * ratioY, transform.localPosition.z);
			transform.localPosition = bgPos ;

			if( copyOther && bg2 ){
				// The copy sits right of bg1 when the player is at positive x and left otherwise.
				if( playerPos.x > 0 ){
					bg2.transform.localPosition = new Vector3( bg1.transform.localPosition.x + width, bg1.transform.localPosition.y ) ;
				}else{
					bg2.transform.localPosition = new Vector3( bg1.transform.localPosition.x - width, bg1.transform.localPosition.y ) ;
				}
			}
		}
	}
}
