/*
 * Route strings for Service.request and Service.on: the first group are request routes, the second
 * are names the server pushes without a request.
 */
namespace Pomelo.DotNetClient
{
    /// <summary>
    /// 服务器路由：请求 "模块.handler.方法"，推送只有名字
    /// </summary>
    public class Route
    {
        /// <summary>
        /// The gate's reply to QUERY_ENTRY gives the host and port to reconnect to before LOGIN.
        /// </summary>
        public const string QUERY_ENTRY = "gate.handler.queryEntry";
        public const string LOGIN = "connector.entryHandler.entry";
        public const string MATCH = "game.handler.match";
        public const string CANCEL_MATCH = "game.handler.cancelMatch";
        public const string LEAVE_ROOM = "game.handler.leave";
        public const string RENAME = "game.handler.rename";
        public const string CHANGE_HEAD_ICON = "game.handler.changeHeadIcon";
        public const string RELIVE = "area.handler.relive";
        public const string SELECT_SKILL = "area.handler.selectSkill";
        public const string CONTROL = "area.handler.control";

        /// <summary>
        /// GameManager.Register hooks the pushes it handles by these names.
        /// </summary>
        public const string ON_FRAME = "onFrame";
        public const string ON_START = "onStart";
        public const string QUERY_ALL = "queryAll";
        public const string ON_GAME_OVER = "onGameOver";
        public const string ON_LEAVE = "onLeave";
    }
}
