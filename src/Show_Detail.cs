using UnityEngine;

/// <summary>
/// The detail panel of a clicked nuclide (landscape or portrait).
/// </summary>
public class Show_Detail : MonoBehaviour
{
    public bool NoDetail = true;
    public int A, Z;
    public GameObject Display_obj;
    public int Screen_W_Old, Screen_H_Old;

    public void Hidden_Display()
    {
    }
}
