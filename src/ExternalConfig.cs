/*
 * Unity component exposing one inspector-set integer to other code.
 */
using UnityEngine;

public class ExternalConfig : MonoBehaviour
{
    public int MaxInstanceQty;
}
