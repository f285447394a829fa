using UnityEngine;

/// <summary>
/// Switches the display mode of the chart (User.Show_Mode) and opens the mode menu.
/// </summary>
public class DisPlay_Mode : MonoBehaviour
{
    public void Creat_ModeMenu() { }
    public void ModeChangeto_0() { }
    public void ModeChangeto_1() { }
    public void ModeChangeto_2() { }
    public void ModeChangeto_3() { }
    public void ModeChangeto_4() { }
    public void ModeChangeto_5() { }
    public void ModeChangeto_6() { }
}
