using UnityEngine;

/// <summary>
/// An isomer sub-square of a chart cell (children 0 and 1 of the cell), coloured for its own row.
/// </summary>
public class Show_Isomer : MonoBehaviour
{
    public bool ThisIsomer_Exist;
    public int AME_Location;
    public int AME_Location_gs;
}
