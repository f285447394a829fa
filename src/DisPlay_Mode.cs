/*
 * Update polls the User component every frame but acts only once per change of User.Show_Mode, and
 * only after Creat_Nuclide_Map has set Create_Over, so the drip-line children already exist. The
 * mode buttons call the ModeChangeto_ handlers, which go through ModeChange to restore what the
 * old legend hid before setting the new mode. Update then shows only the drip lines whose names
 * end with the chosen model in parentheses.
 */
using UnityEngine;

/// <summary>
/// Switches the display mode of the chart (User.Show_Mode), opens and closes the mode menu, and
/// shows the drip lines of the model whose mode is on.
/// </summary>
public class DisPlay_Mode : MonoBehaviour
{
    public GameObject User_Setting;
    public GameObject Mode_Menu;
    /// <summary>
    /// Starts at -1 so that the first Update after the map is built applies the current mode.
    /// </summary>
    private int Show_Mode_old = -1;

    void Update()
    {
        User user = User_Setting.GetComponent<User>();
        if (Show_Mode_old == user.Show_Mode || !User_Setting.GetComponent<Creat_Nuclide_Map>().Create_Over)
        {
            return;
        }
        Show_Mode_old = user.Show_Mode;
        // Indexed by Show_Mode - 10. The non-empty entries match the five Dripline_ methods that
        // Start calls; for example, mode 17 gives the suffix "(RMF)".
        string[] models = { "FRDM12", "", "HFB27", "", "KTUY05", "", "", "RMF", "", "FRDM95" };
        // Outside 10 to 19 the suffix is "none", which hides every drip line whose name does not
        // end with it.
        string model = user.Show_Mode >= 10 && user.Show_Mode <= 19 ? "(" + models[user.Show_Mode - 10] + ")" : "none";
        Transform map = user.MapFather.transform;
        for (int i = 0; i < map.childCount; i++)
        {
            if (map.GetChild(i).name.Contains("Dripline("))
            {
                map.GetChild(i).gameObject.SetActive(map.GetChild(i).name.EndsWith(model));
            }
        }
    }

    public void Creat_ModeMenu()
    {
        Mode_Menu.SetActive(!Mode_Menu.activeSelf);
    }

    /// <summary>What the old mode's legend hid is shown again before the mode changes.</summary>
    private void ModeChange(int mode)
    {
        User user = User_Setting.GetComponent<User>();
        user.Show_or_Hide(Show_NuclideColor.Legend_Number(user.Show_Mode));
        // Nothing else is needed here: this Update and each cell's Show_NuclideColor notice the
        // new value on the next frame.
        user.Show_Mode = mode;
    }

    public void ModeChangeto_0() { ModeChange(0); }
    public void ModeChangeto_1() { ModeChange(1); }
    public void ModeChangeto_2() { ModeChange(2); }
    public void ModeChangeto_3() { ModeChange(3); }
    public void ModeChangeto_4() { ModeChange(4); }
    public void ModeChangeto_5() { ModeChange(5); }
    public void ModeChangeto_6() { ModeChange(6); }
    public void ModeChangeto_7() { ModeChange(7); }
    public void ModeChangeto_8() { ModeChange(8); }
    /// <summary>
    /// No handler sets mode 9, 11 or 13, and Category gives legend entry 7 for those modes.
    /// </summary>
    public void ModeChangeto_10() { ModeChange(10); }
    public void ModeChangeto_12() { ModeChange(12); }
    public void ModeChangeto_14() { ModeChange(14); }
    public void ModeChangeto_15() { ModeChange(15); }
    public void ModeChangeto_16() { ModeChange(16); }
    public void ModeChangeto_17() { ModeChange(17); }
    public void ModeChangeto_18() { ModeChange(18); }
    public void ModeChangeto_19() { ModeChange(19); }
}
