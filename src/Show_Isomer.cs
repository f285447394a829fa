using UnityEngine;

/// <summary>
/// An isomer sub-square of a chart cell (children 0 and 1 of the cell), coloured for its own row
/// by the current display mode; a category that the legend hides, or a cell that is not drawn,
/// leaves it undrawn.
/// </summary>
public class Show_Isomer : MonoBehaviour
{
    public bool ThisIsomer_Exist;
    public int AME_Location;
    public int AME_Location_gs;

    void Update()
    {
        Recolour();
    }

    /// <summary>Also called by the cell when it is recoloured, while the square may be hidden.</summary>
    public void Recolour()
    {
        GameObject user_obj = transform.parent.GetComponent<Show_Name>().User;
        User user = user_obj.GetComponent<User>();
        int category = Show_NuclideColor.Category(user_obj.GetComponent<Creat_Nuclide_Map>(), AME_Location, user.Show_Mode);
        GetComponent<Renderer>().enabled = ThisIsomer_Exist && user.Show_Mode_Child[category]
            && !transform.parent.GetComponent<Show_NuclideColor>().NotShowinThisMode;
        GetComponent<Renderer>().material.color = Show_NuclideColor.Legend_Color(user, category);
    }
}
