/*
 * Both requests go through Send with no body; a reply whose errcode is not Success is only logged,
 * with the route and the code's enum name.
 */
using Pomelo.DotNetClient;

/// <summary>
/// 匹配与取消匹配的请求，失败时记下错误码。
/// </summary>
public class BattleProxy
{
    public static readonly BattleProxy inst = new BattleProxy();

    public void Match()
    {
        Send(Route.MATCH);
    }

    public void CancelMatch()
    {
        Send(Route.CANCEL_MATCH);
    }

    void Send(string route)
    {
        Service.inst.request(route, null, m =>
        {
            if (m.errcode != (uint)ERROR_CODE.Success)
                CustomLogger.LogError(route + " 失败: " + (ERROR_CODE)m.errcode);
        });
    }
}
