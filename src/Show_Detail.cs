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
    /// 关闭核素详情界面(Esc或关闭按钮)
    /// </summary>
    public void Hidden_Display()
    {
        Display_obj.SetActive(false);
        NoDetail = true;
        User.GetComponent<User>().SecondaryInterface_Has_Open = false;
    }
}
