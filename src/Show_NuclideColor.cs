using UnityEngine;

/// <summary>
/// Colours a chart cell by the current display mode.
/// </summary>
public class Show_NuclideColor : MonoBehaviour
{
    public bool NotShowinThisMode;
}
