/*
 * Runs the player's rename panel: it shows the current name, user id and head icon, and sends a
 * rename request to the server. OnEnable caches the stored head id, sets the character limit and
 * hooks OnValueInput onto the input field; OnDisable unhooks it. Input is measured in width units:
 * CJK ideographs count 2, ASCII letters and digits count 1, and OnValueInput rejects any other
 * character or any character that would push the total past the limit. SureRename sends the typed
 * name, and RenameSuccess writes it into GameData and hides the panel. The head button hides this
 * panel and opens MyHeadWindow.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Pomelo.DotNetClient;
using Client.Game.Handler;
using UnityEngine.Events;

public class GameRenameWindow : MonoBehaviour
{
    public MyHeadWindow myHead;
    public TeamHead teamhead;
    private Button teamHeadBtn;
    public InputField input;
    string userName;
    /// <summary>
    /// The limit is in width units, not characters: 7 ideographs or 14 letters and digits fill it.
    /// </summary>
    private int CHARACTER_LIMIT = 14;
    private int num = 0;
    public MainManager main;
    uint headid;
    public Text playerId;
    bool isChangeName;
    bool isChangeIcon;

    // Use this for initialization
    void Start()
    {
        UpdateInfo();
    }


    void OnEnable()
    {
        input.characterLimit = CHARACTER_LIMIT;
        input.onValidateInput += OnValueInput;
        // Re-read on every enable, so a head id set earlier through ChangeHeadIcon is replaced by
        // the stored value.
        headid = GameData.inst.CtxUser.HeadId;
        UpdateInfo();
    }

    void OnDisable()
    {
        input.characterLimit = CHARACTER_LIMIT;
        // Removing the handler here balances the += in OnEnable, so repeated enable/disable cycles
        // don't attach it twice.
        input.onValidateInput -= OnValueInput;
    }
    public void ClickTeamHeadBtnHandler()
    {
        Hide();
        myHead.Show();
    }
    public void UpdateInfo()
    {
        if (teamhead)
        {
            teamhead.UpdateName(GameData.inst.CtxUser.UserName);
        }
        UpdateHeadIcon(headid);
        if (playerId)
            playerId.text =  GameData.inst.CtxUser.UserId.ToString();
    }

    private void OnValueChanged(string arg0)
    {

        // First caps the text at CHARACTER_LIMIT + 1 characters (15), e.g. 20 characters become
        // 15, before the width-based trim.
        string tempstr = input.text.Substring(0, input.text.Length < CHARACTER_LIMIT + 1 ? input.text.Length : CHARACTER_LIMIT + 1);
        input.text = SplitNameByASCII(tempstr);
    }

    private int GetNumByString(string t)
    {
        char[] strs = t.ToCharArray();
        int _count = 0;
        for (int i = 0; i < strs.Length; i++)
        {
            _count += GetNumByChar(strs[i]);
        }
        return _count;
    }

    int GetNumByChar(char ch)
    {
        int _count = 0;
        // Any character outside these ranges counts 0. Example: "ab1中" scores 1+1+1+2 = 5.
        if (ch >= 0x4e00 && ch <= 0x9fa5)
        {
            _count = 2;
        }
        if ((ch >= 65) && (ch <= 90))
        {
            _count = 1;
        }
        if ((ch >= 97) && (ch <= 0x7a))
        {
            _count = 1;
        }
        if ((ch >= 0x30) && (ch <= 0x39))
        {
            _count = 1;
        }
        return _count;
    }

    public void ChangeHeadIcon(uint id)
    {
        headid = id;
    }

    void UpdateHeadIcon(uint id)
    {
        if (teamhead)
        {
            teamhead.UpdateHeadIcon(id);
        }
    }

    char OnValueInput(string text, int pos, char ch)
    {

        // Worked example: existing width 12 plus an ideograph (2) gives 14 <= 14, so it is
        // accepted; a further letter fails because 14 is not < 14.
        num = GetNumByString(text);
        if (num < input.characterLimit)
        {
            int count = GetNumByChar(ch);
            if (num + count <= input.characterLimit)
            {
                if (ch >= 0x4e00 && ch <= 0x9fa5)
                {
                    return ch;
                }
                if ((ch >= 65) && (ch <= 90))
                {
                    return ch;
                }
                if ((ch >= 97) && (ch <= 0x7a))
                {
                    return ch;
                }
                if ((ch >= 0x30) && (ch <= 0x39))
                {
                    return ch;
                }
            }
        }
        // Unity's InputField discards a character when the validator returns '\0'.
        return '\0';
    }

    private string SplitNameByASCII(string temp)
    {
        // ASCII encoding turns each non-ASCII character into a single '?' byte, so byte indices
        // line up with character indices in temp.
        byte[] asciiBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(temp);
        string s = string.Empty;
        int nCount = 0;
        for (int i = 0; i < temp.Length; i++)
        {
            if (asciiBytes[i] == 63)   //等于“？”说明是中文。
            {
                nCount += 2;
            }
            else
            {
                nCount += 1;
            }
            // Example with limit 14 and eight ideographs: the seventh brings nCount to 14 and is
            // kept, the eighth makes 16 and the loop breaks, leaving seven.
            if (nCount <= CHARACTER_LIMIT)
            {
                s += temp.Substring(i, 1);
            }
            else if (nCount > CHARACTER_LIMIT)
            {
                break;
            }
        }
        // When the whole string fits, the original string is returned as is.
        if (nCount <= CHARACTER_LIMIT)
        {
            s = temp;
        }
        return s;
    }

    public void SureRename()
    {
        userName = input.text;
        // An empty name shows a warning only if the head id is also unchanged.
        if (userName == string.Empty)
        {
            if (headid == GameData.inst.CtxUser.HeadId)
            {
                FloatTips.inst.ShowMessage("名字不能为空！", false);
            }
        }
        else if (!ForbiddenKeyWords.Contains(userName))
        {
            // userName stays in the field so that RenameSuccess can store it once the server
            // accepts it.
            rename param = new rename();
            param.Name = userName;
            Service.inst.request(Route.RENAME, param, RenameSuccess);
        }
        else
            FloatTips.inst.ShowMessage("名字中含有非法字符！", false);

    }

    void ChangeHeadIconBack(Message obj)
    {
        if (obj.errcode == (uint)ERROR_CODE.Success)
        {
            // GameData's head id is updated only when a MainManager is assigned, but the success
            // tip shows either way.
            if (main)
            {
                GameData.inst.CtxUser.HeadId = headid;
                main.UpdateHeadIcon();
            }
            FloatTips.inst.ShowMessage("修改成功", true);
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    void RenameSuccess(Message obj)
    {
        // On a non-success code nothing happens and the panel stays open.
        if (obj.errcode == (uint)ERROR_CODE.Success)
        {
            Hide();
            FloatTips.inst.ShowMessage("改名成功！", true);
            GameData.inst.CtxUser.UserName = userName;
            if (main)
            {
                main.UpdateUserName();
            }
        }
    }
}
