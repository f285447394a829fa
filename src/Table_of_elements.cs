using UnityEngine;

/// <summary>
/// The periodic table panel (its child Element_table): opens and closes it.
/// </summary>
public class Table_of_elements : MonoBehaviour
{
    public bool Has_Opened;
    public Vector3 Creat_Location;

    public void Creat_periodic_table()
    {
    }
}
