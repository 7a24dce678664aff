/*
 * Reads each table from its JSON file under the program's base directory on first request and
 * keeps the parsed list keyed by table name; later calls return that same list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

/// <summary>
/// 配置表：每张表是 Resources/config/&lt;表名&gt;.json 里的一个 JSON 数组，第一次用到时读入并缓存。
/// </summary>
public class ConfigManager
{
    public static readonly ConfigManager Instance = new ConfigManager();

    /// <summary>
    /// IncludeFields is needed because the row classes hold their columns as public fields.
    /// </summary>
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
    readonly Dictionary<string, object> tables = new Dictionary<string, object>();

    public List<T> ListConfigs<T>(string table) where T : ConfigVO
    {
        object rows;
        if (!tables.TryGetValue(table, out rows))
        {
            var path = Path.Combine(AppContext.BaseDirectory, "Resources", "config", table + ".json");
            rows = JsonSerializer.Deserialize<List<T>>(File.ReadAllText(path), options);
            tables[table] = rows;
        }
        return (List<T>)rows;
    }

    /// <summary>主键为 key 的那一行，没有则为 null。</summary>
    public T FetchConfigByPK<T>(string table, int key) where T : ConfigVO
    {
        // Find gives the first row with the key, or null when none matches.
        return ListConfigs<T>(table).Find(x => x.id == key);
    }
}
