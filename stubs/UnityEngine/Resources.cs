// Stand-in for UnityEngine (Resources): Load<GameObject> builds a template from the plain-text view
// AppContext.BaseDirectory/Resources/<path>.txt, one line a node:
//   <path>[ -] [: <Component> [field=value ...] [; <Component> ...]]      (# starts a comment line)
// Values: @Root/Node (node of this view), $path (another resource), "text", bare token, number, bool, enum name,
// (x,y[,z]) / (r,g,b[,a]), [a,b,...]; a button's onClick=@Root/Node:Method sends Method to that node's scripts
// (a persistent listener). Load<Sprite>/<AudioClip> give a placeholder when a file <path>.* exists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The same template or sprite for the same path; null when there is no file.</summary>
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        static Object Load(string path, Type type)
        {
            // Any type other than GameObject, Sprite or AudioClip gives null here even when a
            // matching file exists (a .txt asked for as TextAsset, say), unlike Unity, which loads
            // such assets from a Resources folder; a Sprite or AudioClip with no file is cached as
            // null as well.
            if (typeof(Component).IsAssignableFrom(type)) return Load<GameObject>(path)?.GetComponent(type);
            string key = type.Name + ":" + path, file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (cache.TryGetValue(key, out var o)) return o;
            if (type == typeof(GameObject)) return File.Exists(file + ".txt") ? View(file + ".txt", key) : null;
            return type == typeof(Sprite) || type == typeof(AudioClip) ? cache[key] = Asset(file, type) : null;
        }

        // Art and sound are placeholders: a blank Sprite (sized from a PNG header if any) or a silent AudioClip.
        static Object Asset(string file, Type type)
        {
            string dir = Path.GetDirectoryName(file), name = Path.GetFileName(file);
            if (!Directory.Exists(dir) || Directory.GetFiles(dir, name + ".*").Length == 0) return null;
            if (type == typeof(AudioClip)) return new AudioClip { _name = name };
            var s = new Sprite { _name = name };
            var h = File.Exists(file + ".png") ? File.ReadAllBytes(file + ".png") : new byte[0];
            // Unlike Unity, no image is decoded: a PNG keeps its width and height big-endian in
            // bytes 16-19 and 20-23 of its IHDR chunk, and the sprite takes that pixel size; a
            // file shorter than 24 bytes or one that is not .png leaves the size at zero.
            if (h.Length >= 24) s.size = new Vector2(h[16] << 24 | h[17] << 16 | h[18] << 8 | h[19], h[20] << 24 | h[21] << 16 | h[22] << 8 | h[23]);
            return s;
        }

        static GameObject View(string file, string key)
        {
            var nodes = new Dictionary<string, GameObject>();
            var sets = new List<(Component c, string member, string value)>();
            GameObject root = null;
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                int colon = line.IndexOf(':');
                var head = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                bool off = head.EndsWith(" -");
                if (off) head = head.Substring(0, head.Length - 2).TrimEnd();
                int slash = head.LastIndexOf('/');
                var g = new GameObject(head.Substring(slash + 1), false) { self = !off };
                if (slash < 0) root = g; else g.transform.Attach(nodes[head.Substring(0, slash)].transform);
                nodes[head] = g;
                if (colon < 0) continue;
                foreach (var spec in Split(line.Substring(colon + 1), ';'))
                {
                    var toks = Split(spec, ' ');
                    var t = TypeOf(toks[0]);
                    var c = typeof(Transform).IsAssignableFrom(t) ? g.transform : g.Add(t);
                    foreach (var tok in toks.Skip(1)) { int eq = tok.IndexOf('='); sets.Add((c, tok.Substring(0, eq), tok.Substring(eq + 1))); }
                }
            }
            cache[key] = root;
            foreach (var (c, m, v) in sets)
            {
                FieldInfo f = null;
                for (var t = c.GetType(); f == null && t != null; t = t.BaseType) f = t.GetField(m, All | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(c, Parse(v, f.FieldType, nodes)); continue; }
                var p = c.GetType().GetProperty(m, All) ?? throw new InvalidDataException(file + ": no member " + m + " in " + c.GetType());
                p.SetValue(c, Parse(v, p.PropertyType, nodes));
            }
            return root;
        }

        static object Parse(string v, Type t, Dictionary<string, GameObject> nodes)
        {
            switch (v[0])
            {
                case '@' when t == typeof(Events.UnityEvent):
                    var ev = new Events.UnityEvent();
                    int at = v.IndexOf(':');
                    ev.persistent.Add((nodes[v.Substring(1, at - 1)], v.Substring(at + 1)));
                    return ev;
                case '@':
                    var g = nodes[v.Substring(1)];
                    return t.IsAssignableFrom(typeof(GameObject)) ? g : (object)g.GetComponent(t);
                case '$':
                    return Load(v.Substring(1), t);
                case '"':
                    var b = new StringBuilder();
                    for (int i = 1; i < v.Length - 1; i++) b.Append(v[i] == '\\' ? v[++i] : v[i]);
                    return b.ToString();
                case '[':
                    var e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                    var items = Split(v.Substring(1, v.Length - 2), ',');
                    var a = Array.CreateInstance(e, items.Count);
                    for (int i = 0; i < items.Count; i++) a.SetValue(Parse(items[i], e, nodes), i);
                    return t.IsArray ? a : Activator.CreateInstance(t, a);
                case '(':
                    var n = Split(v.Substring(1, v.Length - 2), ',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                    if (t == typeof(Color)) return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1);
                    if (t == typeof(Vector2)) return new Vector2(n[0], n[1]);
                    return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0);
            }
            if (typeof(Object).IsAssignableFrom(t)) return Load(v, t);   // a bare path works like $path
            return t.IsEnum ? Enum.Parse(t, v) : Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        // Splits at sep (' ' = any blank) outside quotes, (...) and [...]; drops empty parts.
        static List<string> Split(string s, char sep)
        {
            var r = new List<string>();
            var b = new StringBuilder();
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (quoted) { if (ch == '\\') b.Append(s[i++]); else if (ch == '"') quoted = false; }
                else if (ch == '"') quoted = true;
                else if (ch == '(' || ch == '[') depth++;
                else if (ch == ')' || ch == ']') depth--;
                else if (depth == 0 && (sep == ' ' ? char.IsWhiteSpace(ch) : ch == sep)) { Add(r, b); continue; }
                b.Append(s[i]);
            }
            Add(r, b);
            return r;
        }
        static void Add(List<string> r, StringBuilder b) { var s = b.ToString().Trim(); if (s.Length > 0) r.Add(s); b.Clear(); }

        // Full name first, else the simple name: global namespace, then UnityEngine.*, then others.
        static Type TypeOf(string n)
        {
            if (types.TryGetValue(n, out var t)) return t;
            var asms = AppDomain.CurrentDomain.GetAssemblies();
            t = asms.Select(a => a.GetType(n)).FirstOrDefault(x => x != null);
            if (t == null)
            {
                var stubs = typeof(Component).Assembly;
                var all = asms.Where(a => a == stubs || a.GetReferencedAssemblies().Any(r => r.Name == stubs.GetName().Name))
                    .SelectMany(a => a.GetTypes()).Where(x => x.Name == n && typeof(Component).IsAssignableFrom(x)).ToList();
                t = all.Find(x => x.Namespace == null) ?? all.Find(x => (x.Namespace ?? "").StartsWith("UnityEngine")) ?? all.FirstOrDefault()
                    ?? throw new InvalidDataException("view: no component type " + n);
            }
            return types[n] = t;
        }
    }
}
