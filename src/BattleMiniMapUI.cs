/*
 * Draws the players on a mini map. Awake builds a fixed pool of MAX_RED_POINT hidden marker Images
 * and reads the mini map size. Update maps each player's local position into mini map coordinates
 * every frame. Each player uid keeps one marker through dicPlayerPoint, the marker sprite comes
 * from GetPathByTeam, and the local player's position also moves the SignMe marker. A marker whose
 * player has left GameManager.inst.players stays as it is until a new player takes its slot.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleMiniMapUI : MonoBehaviour
{
    private static int MAX_RED_POINT = 12;
    private float miniMapWidth;
    private float miniMapHeight;
    private float sceneWidth;
    private float sceneHeight;
    private float scaleX;
    private float scaleY;
    private Transform signMe;
    private List<GameObject> redPoints = new List<GameObject>();
    private Vector3 vec = Vector3.zero;
    /// <summary>
    /// Maps a player uid to its index in redPoints.
    /// </summary>
    private Dictionary<uint, int> dicPlayerPoint = new Dictionary<uint, int>();
    void Awake()
    {
        {
            GameObject point;
            for (int i = 0; i < MAX_RED_POINT; ++i)
            {
                point = new GameObject();

                Image image = point.AddComponent<Image>();
                image.sprite = AssetManager.LoadSprite("pointc", "battle");
                RectTransform r = point.GetComponent<RectTransform>();
                r.SetParent(this.transform);
                point.layer = this.gameObject.layer;
                point.SetActive(false);
                image.SetNativeSize();
                redPoints.Add(point);
                point.transform.localScale = Vector3.one;
            }
        }
        Image background = GetComponent<Image>();
        miniMapWidth = background.rectTransform.sizeDelta.x;
        miniMapHeight = background.rectTransform.sizeDelta.y;
        // The usable height is 40 less than the background's height, and positions are clamped to
        // half of these sizes on either side of the centre.
        miniMapHeight -= 40;
        signMe = transform.Find("SignMe");
    }
    /// <summary>
    /// Picks the marker sprite name: in team mode the best-ranked player of each team gets
    /// "pointa", the local user "pointc", others "pointb"; outside team mode only the local user
    /// versus others matters.
    /// </summary>
    string GetPathByTeam(BattlePlayer bp)
    {
        string pointPath = string.Empty;
        if (bp.userInfo.Team != 0)
        {
            var teamId = GameData.inst.PopTeamId(bp.userInfo.Team);
            // teamRank is checked before the local user, so a local player who leads the team gets
            // the pointa sprite.
            if (bp.teamRank == 1)
            {
                pointPath = "pointa_" + teamId;
            }
            else if (bp.uid == GameData.inst.CtxUser.UserId)
            {
                pointPath = "pointc_" + teamId;
            }
            else
            {
                pointPath = "pointb_" + teamId;
            }
        }
        else
        {
            if (bp.rank == 1)
            {
                if (bp.uid == GameData.inst.CtxUser.UserId)
                {
                    pointPath = "pointc_" + GameDictionary.DEFAULT_MY_TEAM;
                }
                else
                {
                    pointPath = "pointb_" + GameDictionary.DEFAULT_OTHER_TEAM;
                }
            }
            else
            {
                if (bp.uid == GameData.inst.CtxUser.UserId)
                {
                    pointPath = "pointc_" + GameDictionary.DEFAULT_MY_TEAM;
                }
                else
                {
                    pointPath = "pointb_" + GameDictionary.DEFAULT_OTHER_TEAM;
                }
            }
        }
        return pointPath;
    }
    void Update()
    {
        sceneWidth = GameData.inst.sceneSize.x;
        sceneHeight = GameData.inst.sceneSize.y;
        // The scale is recomputed every frame from GameData.inst.sceneSize, so a change to the
        // scene size takes effect at once.
        scaleX = miniMapWidth / sceneWidth;
        scaleY = miniMapHeight / sceneHeight;
        foreach (BattlePlayer bp in GameManager.inst.players.Values)
        {
            if (bp!=null && bp.GameObject)
            {
                float x = bp.GameObject.transform.localPosition.x;
                // The mini map's vertical axis takes the player's local y, even though the
                // variable is named z.
                float z = bp.GameObject.transform.localPosition.y;
            
                x *= scaleX;
                z *= scaleY;
                x = Mathf.FloorToInt(x);
                z = Mathf.FloorToInt(z);
                // Example: a 200-wide mini map over a 19.2-wide scene gives a scale of about
                // 10.42, so x = 5 maps to 52.08 and floors to 52, while x = 12 maps to 125 and is
                // clamped to 100.
                if (x < -miniMapWidth / 2)
                {
                    x = -miniMapWidth / 2;
                }
                if (x > miniMapWidth / 2)
                {
                    x = miniMapWidth / 2;
                }
                if (z < -miniMapHeight / 2)
                {
                    z = -miniMapHeight / 2;
                }
                if (z > miniMapHeight / 2)
                {
                    z = miniMapHeight / 2;
                }
                int index = -1;
                GameObject redPoint;
                // A new player takes over the marker of a player who has left, else the next free one.
                if (!dicPlayerPoint.TryGetValue(bp.uid, out index))
                {
                    // redPoints holds MAX_RED_POINT markers, so the index taken here must stay
                    // below that count. The break right after Remove ends the foreach before it
                    // can continue over the changed dictionary.
                    index = dicPlayerPoint.Count;
                    foreach (KeyValuePair<uint, int> pair in dicPlayerPoint)
                    {
                        if (!GameManager.inst.players.ContainsKey(pair.Key))
                        {
                            index = pair.Value;
                            dicPlayerPoint.Remove(pair.Key);
                            break;
                        }
                    }
                    dicPlayerPoint.Add(bp.uid, index);
                    redPoint = redPoints[index];
                }
                else
                {
                    redPoint = redPoints[index];
                }
                string pointPath = GetPathByTeam(bp);
                Image pointImage = redPoint.GetComponent<Image>();
                // The sprite is loaded only when the Image's name differs from its path; the rename
                // at the end of this loop makes the two differ on every frame.
                if (pointImage.name != pointPath)
                {
                    pointImage.name = pointPath;
                    pointImage.sprite = AssetManager.LoadSprite(pointPath, "battle");
                }
                pointImage.SetNativeSize();
                this.vec.x = x;
                this.vec.y = z;
                redPoint.transform.localPosition = this.vec;
                // SetActive is called only when the state differs, so a disabled player's marker
                // hides and shows again once the player is enabled.
                if (redPoint.activeInHierarchy != bp.enabled)
                {
                    redPoint.SetActive(bp.enabled);
                }

                // SignMe uses the same mini map coordinates as the local player's marker.
                if (bp.isMe)
                {
                    if (signMe.gameObject.activeInHierarchy != bp.enabled)
                    {
                        signMe.gameObject.SetActive(bp.enabled);
                    }
                    signMe.transform.localPosition = new Vector3(x, z);
                }

                redPoint.name = bp.userInfo.UserName;
        }
            
          
        }


    }
}
