/*
 * Unity singleton for game-wide framework settings, here only the switch for the cheat console.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// 游戏框架
    /// </summary>
    public class GameFramework : MonoSingleton<GameFramework>
    {
        /// <summary>
        /// 是否开启cheat console
        /// </summary>
        public bool bSupportCheatConsole = true;
        
        protected override void Init()
        {
            // Only runs the base MonoSingleton setup; extra setup added here should follow this
            // call.
            base.Init();
        }
    }
}
