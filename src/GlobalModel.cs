using UnityEngine;
/// <summary>
/// Prefab paths are built from PREFAB_ROOT_PATH. Layer names are what windows assign to parentPath,
/// for example WINDOW_LAYER.
/// </summary>
public class GlobalModel
{
    /// <summary>
    /// Changing this moves every prefab path below, and also the paths that windows build from it
    /// directly.
    /// </summary>
    public static readonly string PREFAB_ROOT_PATH = "UIPrefab";
    /// <summary>
    /// 一级界面预制路径
    /// </summary>
    public static readonly string MAINUI_PREFAB_PATH = PREFAB_ROOT_PATH + "/MainUIPrefab";
    /// <summary>
    /// 窗口预制件
    /// </summary>
    public static readonly string WINDOW_PREFAB_PATH = PREFAB_ROOT_PATH + "/WindowNormalPrefab";
    /// <summary>
    /// 提示窗口
    /// </summary>
    public static readonly string ALERT_PREFAB_PATH = PREFAB_ROOT_PATH + "/WindowAlertPrefab";
    /// <summary>
    /// 提示信息窗口
    /// </summary>
    public static readonly string PROMPT_PREFAB_PATH = PREFAB_ROOT_PATH + "/WindowPromptPrefab";
    /// <summary>
    /// 全屏界面预制 路径
    /// </summary>
    public static readonly string FULLVIEW_PREFAB_PATH = PREFAB_ROOT_PATH + "/FullViewPrefab";

    /// <summary>
    /// 主界面根节点
    /// </summary>
    public static readonly string MAINUI_BASE_PATH = "MainUI";
    /// <summary>
    /// ui 应用容器
    /// </summary>
    public static readonly string BASE_LAYER = "BaseLayer";
    /// <summary>
    /// 窗体
    /// </summary>
    public static readonly string WINDOW_LAYER = "WindowLayer";
    /// <summary>
    /// 警告提醒层级
    /// </summary>
    public static readonly string ALERT_LAYER = "AlertLayer";
    /// <summary>
    /// 提示层级
    /// </summary>
    public static readonly string PROMPT_LAYER = "PromptLayer";
    /// <summary>
    /// 缓冲层
    /// </summary>
    public static readonly string LOADING_LAYER = "LoadingLayer";

}
