using UnityEngine;

namespace cyrator
{
    /// <summary>
    /// The map's physics settings, shared with the server; the view gives them as the protobuf JSON
    /// of Unity.Settings.
    /// </summary>
    public class GameSettings : MonoBehaviour
    {
        public string json;
        public Unity.Settings settings;

        void Awake()
        {
            settings = Unity.Settings.Parser.ParseJson(json);
        }
    }
}
