/*
 * Loads the zh_CN JSON table once, when inst is first built, and trans looks each key up there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

/// <summary>多语言文本：Resources/lang/zh_CN.json 是 key → 文本 的 JSON 对象。</summary>
public class Lang
{
    public static readonly Lang inst = new Lang();

    readonly Dictionary<string, string> texts = JsonSerializer.Deserialize<Dictionary<string, string>>(
        File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "lang", "zh_CN.json")));

    /// <summary>key 的文本；没有配置的 key 原样返回。</summary>
    public string trans(string key)
    {
        string text;
        // A null key skips the lookup and comes back as null.
        return key != null && texts.TryGetValue(key, out text) ? text : key;
    }
}
