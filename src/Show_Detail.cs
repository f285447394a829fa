using UnityEngine;

/// <summary>
/// The detail panel of a clicked nuclide (landscape or portrait).
/// </summary>
public class Show_Detail : MonoBehaviour
{
    public GameObject User;
    public bool NoDetail = true;
    public int A, Z;
    public GameObject Display_obj;
    public int Screen_W_Old, Screen_H_Old;

    /// <summary>
    /// Closes the panel (Esc or its close button) with the more-information panel of the same
    /// orientation, and frees the map's pan and zoom.
    /// </summary>
    public void Hidden_Display()
    {
        User user = User.GetComponent<User>();
        (gameObject == user.ShowDetail ? user.MoreInformarion : user.MoreInformarion_Vertical).GetComponent<MoreInformation>().Close_MoreInformation();
        Display_obj.SetActive(false);
        NoDetail = true;
        user.SecondaryInterface_Has_Open = false;
    }
}
