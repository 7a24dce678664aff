using UnityEngine;

/// <summary>Marks a pooled object that carries a DragonBones armature.</summary>
public class DBAnimaOpt : MonoBehaviour
{
}
