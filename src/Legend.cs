/*
 * Shows and hides a legend panel that matches the user's current display mode, and runs a stepped
 * zoom-out of the map followed by re-centring the camera. The legend state is held in
 * Show_Mode_old and the two opened flags. Legend_Dispaly and Legend_Dispaly_Vertical each toggle
 * the panel chosen by Show_Mode_old, and Update keeps the open panel in step with the User
 * component's Show_Mode, and on mobile with screen orientation, by closing under the old mode
 * before opening under the new one. macrography_view starts the zoom; Update then calls
 * Scale_to_macrography_view in steps until it clears to_macrography, and calls macrography_view
 * again to place the camera.
 */
using UnityEngine;

public class Legend : MonoBehaviour
{
    public GameObject User_Setting;
    public GameObject Legend_0;
    public GameObject Legend_1;
    public GameObject Legend_2;
    public GameObject Legend_3;
    public GameObject Legend_4;
    public GameObject Legend_5;
    public GameObject Legend_6;
    public GameObject Legend_7;
    public GameObject Legend_8;
    public GameObject Legend_10;
    public GameObject Legend_12;
    public GameObject Legend_14;
    /// <summary>
    /// World-space offset added to a landscape legend when it opens and subtracted when it closes,
    /// so a panel returns to its start position only if it is closed under the same mode it was
    /// opened with.
    /// </summary>
    public Vector3 Creat_Location;
    /// <summary>
    /// True while a landscape legend is toggled on; only Legend_Dispaly sets and clears it.
    /// </summary>
    public bool Legend_Opened;

    // Locate Center
    public GameObject MainCamera;
    public GameObject Nuclide_Map;

    // Landscape and Portrait
    public GameObject Legend_0_Vertical;
    public GameObject Legend_1_Vertical;
    public GameObject Legend_2_Vertical;
    public GameObject Legend_3_Vertical;
    public GameObject Legend_4_Vertical;
    public GameObject Legend_5_Vertical;
    public GameObject Legend_6_Vertical;
    public GameObject Legend_7_Vertical;
    public GameObject Legend_8_Vertical;
    public GameObject Legend_10_Vertical;
    public GameObject Legend_12_Vertical;
    public GameObject Legend_14_Vertical;
    public bool Legend_Opened_Vertical;

    /// <summary>
    /// Screen height as a whole-number percentage of width, e.g. 1920*100/1080 = 177 in portrait
    /// and 1080*100/1920 = 56 in landscape; a change in this value is how Update detects rotation.
    /// </summary>
    private int Screen_HW_Rate;
    /// <summary>
    /// Mode whose legend is shown or would be shown; both toggle methods choose their panel from
    /// this value, not from the live User setting.
    /// </summary>
    private int Show_Mode_old;

    // macrography_view
    private bool to_macrography;
    /// <summary>
    /// Seconds gathered since the last zoom step; it is reset after each step, so steps come at
    /// most once per frame and no more often than every 0.05 s.
    /// </summary>
    public float time_use;
    /// <summary>
    /// Target N and Z values that macrography_view centres the camera on, measured from 20 and 10
    /// respectively.
    /// </summary>
    public int Center_N = 147;
    public int Center_Z = 66;

    void Start()
    {
        // origin state all false
        Legend_0.SetActive(false);
        Legend_1.SetActive(false);
        Legend_2.SetActive(false);
        Legend_3.SetActive(false);
        Legend_4.SetActive(false);
        Legend_5.SetActive(false);
        Legend_6.SetActive(false);
        Legend_7.SetActive(false);
        Legend_8.SetActive(false);
        Legend_10.SetActive(false);
        Legend_12.SetActive(false);
        Legend_14.SetActive(false);
        Legend_Opened = false;
        // Landscape and Portrait
        Legend_0_Vertical.SetActive(false);
        Legend_1_Vertical.SetActive(false);
        Legend_2_Vertical.SetActive(false);
        Legend_3_Vertical.SetActive(false);
        Legend_4_Vertical.SetActive(false);
        Legend_5_Vertical.SetActive(false);
        Legend_6_Vertical.SetActive(false);
        Legend_7_Vertical.SetActive(false);
        Legend_8_Vertical.SetActive(false);
        Legend_10_Vertical.SetActive(false);
        Legend_12_Vertical.SetActive(false);
        Legend_14_Vertical.SetActive(false);
        Legend_Opened_Vertical = false;

        // Captured here so the first Update does not treat the starting screen shape as a
        // rotation.
        Screen_HW_Rate = Screen.height * 100 / Screen.width;
        Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
    }

    void Update()
    {
        // macrography_view
        if (to_macrography == true){
            time_use += Time.deltaTime;
            if (time_use > 0.05) { Scale_to_macrography_view(); time_use = 0; }
            // Scale_to_macrography_view clears the flag on the step that reaches the floor, and in
            // that same frame macrography_view re-centres the camera.
            if (to_macrography == false) { macrography_view(); }
        }
        // Legend
        if (User_Setting.GetComponent<User>().Mobile_Version == false && Show_Mode_old != User_Setting.GetComponent<User>().Show_Mode){
            if (Legend_Opened){
                Legend_Dispaly();
                Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
                Legend_Dispaly();
            }
            Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
        }
        // Landscape and Portrait
        if (User_Setting.GetComponent<User>().Mobile_Version){
            // Same screen shape but a new mode: the panel is swapped in whichever orientation's
            // legend is open. On a square screen neither branch runs, and if no legend is open
            // Show_Mode_old is left unchanged here.
            if (Screen_HW_Rate == Screen.height*100/Screen.width && Show_Mode_old != User_Setting.GetComponent<User>().Show_Mode){
                bool state = false;
                if (Legend_Opened && state == false && Screen.height < Screen.width){
                    Legend_Dispaly();
                    Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
                    Legend_Dispaly();
                    state = true;
                }
                if (Legend_Opened_Vertical && state == false && Screen.height > Screen.width){
                    Legend_Dispaly_Vertical();
                    Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
                    Legend_Dispaly_Vertical();
                    state = true;
                }
            }
            // The screen shape changed: an open landscape legend on a now-taller screen is closed
            // and the portrait one opened with the current mode, and the reverse for an open
            // portrait legend on a now-wider screen. The new ratio is then stored, so this runs
            // once per change.
            if (Screen_HW_Rate != Screen.height*100/Screen.width){
                bool state = false;
                if (Legend_Opened && state == false && Screen.height > Screen.width){
                    Legend_Dispaly();
                    Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
                    Legend_Dispaly_Vertical();
                    state = true;
                }
                if (Legend_Opened_Vertical && state == false && Screen.height < Screen.width){
                    Legend_Dispaly_Vertical();
                    Show_Mode_old = User_Setting.GetComponent<User>().Show_Mode;
                    Legend_Dispaly();
                    state = true;
                }
                Screen_HW_Rate = Screen.height*100/Screen.width;
            }
        }
    }

    // Legend Open or Close
    public void Legend_Dispaly(){
        // Records that the open branch handled the call; without it the close branch below would
        // see Legend_Opened just set true and hide the panel again in the same call.
        bool state = false;
        // Show Legend
        if (Legend_Opened == false && state == false){
            // For a mode with no panel (9, 11, 13, negative or above 19), nothing is shown and
            // state stays false. The close branch then resets the flag to false, so the call has
            // no net effect.
            Legend_Opened = true;
            if (Show_Mode_old == 0) {Legend_0.SetActive(true); Legend_0.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 1) {Legend_1.SetActive(true); Legend_1.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 2) {Legend_2.SetActive(true); Legend_2.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 3) {Legend_3.SetActive(true); Legend_3.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 4) {Legend_4.SetActive(true); Legend_4.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 5) {Legend_5.SetActive(true); Legend_5.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 6) {Legend_6.SetActive(true); Legend_6.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 7) {Legend_7.SetActive(true); Legend_7.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 8) {Legend_8.SetActive(true); Legend_8.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 10) {Legend_10.SetActive(true); Legend_10.transform.Translate(Creat_Location, Space.World); state = true; }
            if (Show_Mode_old == 12) {Legend_12.SetActive(true); Legend_12.transform.Translate(Creat_Location, Space.World); state = true; }
            // Modes 14 through 19 all share the Legend_14 panel.
            if (Show_Mode_old == 14 || Show_Mode_old == 15 || Show_Mode_old == 16 || Show_Mode_old == 17 || Show_Mode_old == 18 || Show_Mode_old == 19) {Legend_14.SetActive(true); Legend_14.transform.Translate(Creat_Location, Space.World); state = true; }
        }
        // Close Legend
        if (Legend_Opened == true && state == false){
            Legend_Opened = false;
            // The panel is translated back before it is hidden, mirroring the open order, so its
            // position is restored for the next opening.
            if (Show_Mode_old == 0) {Legend_0.transform.Translate(-Creat_Location, Space.World); Legend_0.SetActive(false); state = true; }
            if (Show_Mode_old == 1) {Legend_1.transform.Translate(-Creat_Location, Space.World); Legend_1.SetActive(false); state = true; }
            if (Show_Mode_old == 2) {Legend_2.transform.Translate(-Creat_Location, Space.World); Legend_2.SetActive(false); state = true; }
            if (Show_Mode_old == 3) {Legend_3.transform.Translate(-Creat_Location, Space.World); Legend_3.SetActive(false); state = true; }
            if (Show_Mode_old == 4) {Legend_4.transform.Translate(-Creat_Location, Space.World); Legend_4.SetActive(false); state = true; }
            if (Show_Mode_old == 5) {Legend_5.transform.Translate(-Creat_Location, Space.World); Legend_5.SetActive(false); state = true; }
            if (Show_Mode_old == 6) {Legend_6.transform.Translate(-Creat_Location, Space.World); Legend_6.SetActive(false); state = true; }
            if (Show_Mode_old == 7) {Legend_7.transform.Translate(-Creat_Location, Space.World); Legend_7.SetActive(false); state = true; }
            if (Show_Mode_old == 8) {Legend_8.transform.Translate(-Creat_Location, Space.World); Legend_8.SetActive(false); state = true; }
            if (Show_Mode_old == 10) {Legend_10.transform.Translate(-Creat_Location, Space.World); Legend_10.SetActive(false); state = true; }
            if (Show_Mode_old == 12) {Legend_12.transform.Translate(-Creat_Location, Space.World); Legend_12.SetActive(false); state = true; }
            if (Show_Mode_old == 14 || Show_Mode_old == 15 || Show_Mode_old == 16 || Show_Mode_old == 17 || Show_Mode_old == 18 || Show_Mode_old == 19) {Legend_14.transform.Translate(-Creat_Location, Space.World); Legend_14.SetActive(false); state = true; }
        }
    }

    // Legend Open or Close
    public void Legend_Dispaly_Vertical(){
        // Same toggle as Legend_Dispaly, including the state guard and the net no-op for modes
        // with no panel, but portrait panels are only activated and deactivated, never moved.
        bool state = false;
        // Show Legend
        if (Legend_Opened_Vertical == false && state == false){
            Legend_Opened_Vertical = true;
            if (Show_Mode_old == 0) {Legend_0_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 1) {Legend_1_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 2) {Legend_2_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 3) {Legend_3_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 4) {Legend_4_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 5) {Legend_5_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 6) {Legend_6_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 7) {Legend_7_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 8) {Legend_8_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 10) {Legend_10_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 12) {Legend_12_Vertical.SetActive(true); state = true; }
            if (Show_Mode_old == 14 || Show_Mode_old == 15 || Show_Mode_old == 16 || Show_Mode_old == 17 || Show_Mode_old == 18 || Show_Mode_old == 19) {Legend_14_Vertical.SetActive(true); state = true; }
        }
        // Close Legend
        if (Legend_Opened_Vertical == true && state == false){
            Legend_Opened_Vertical = false;
            if (Show_Mode_old == 0) {Legend_0_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 1) {Legend_1_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 2) {Legend_2_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 3) {Legend_3_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 4) {Legend_4_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 5) {Legend_5_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 6) {Legend_6_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 7) {Legend_7_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 8) {Legend_8_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 10) {Legend_10_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 12) {Legend_12_Vertical.SetActive(false); state = true; }
            if (Show_Mode_old == 14 || Show_Mode_old == 15 || Show_Mode_old == 16 || Show_Mode_old == 17 || Show_Mode_old == 18 || Show_Mode_old == 19) {Legend_14_Vertical.SetActive(false); state = true; }
        }
    }

    public void macrography_view(){
        // When the map is above its minimum, this starts the zoom-out for Update to drive. The
        // blocks below centre the camera only at the floor, so a first call usually just starts
        // the zoom, and the call Update makes after the last step does the centring.
        if (Nuclide_Map.GetComponent<Zoom>().scale > Nuclide_Map.GetComponent<Zoom>().MinScale){
            to_macrography = true;
        }

        // Landscape view
        if (Screen.width >= Screen.height && Nuclide_Map.GetComponent<Zoom>().scale <= 0.12f){
            to_macrography = false;
            // Locate Center
            int N = Center_N, Z = Center_Z;
            float offset_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
            float offset_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
            // Subtracting the offset leaves the camera at the map position plus (N-20, Z-10) times
            // scale; with the defaults 147 and 66 at scale 0.12, that is 15.24 right and 6.72 up
            // from the map, whatever the camera's prior position.
            offset_x += (20-N)*Nuclide_Map.transform.GetComponent<Zoom>().scale;
            offset_y += (10-Z)*Nuclide_Map.transform.GetComponent<Zoom>().scale;
            MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - offset_x, MainCamera.transform.position.y - offset_y, MainCamera.transform.position.z);
        }

        // Portrait view
        if (Nuclide_Map.GetComponent<Zoom>().scale == Nuclide_Map.GetComponent<Zoom>().MinScale){
            // Locate Center
            int N = Center_N, Z = Center_Z;
            // Reached at MinScale in either orientation; if the landscape block also ran, this
            // gives the same position, because the result does not depend on where the camera was.
            float offset_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
            float offset_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
            offset_x += (20-N)*Nuclide_Map.transform.GetComponent<Zoom>().scale;
            offset_y += (10-Z)*Nuclide_Map.transform.GetComponent<Zoom>().scale;
            MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - offset_x, MainCamera.transform.position.y - offset_y, MainCamera.transform.position.z);
        }

    }

    // Zoom Smoothing
    private void Scale_to_macrography_view(){
        // One zoom-out step is 0.15 while above the floor (MinScale in portrait, 0.12 in
        // landscape), plus 0.25, 0.3 and 0.4 more once the scale exceeds 3, 4 and 5. For example,
        // 5.5 drops by 1.1 to 4.4, and 3.5 drops by 0.4 to 3.1.
        float scale_raw = Nuclide_Map.gameObject.GetComponent<Zoom>().scale;
        float scale = scale_raw;
        // Portrait
        if (Screen.width < Screen.height && scale_raw > Nuclide_Map.GetComponent<Zoom>().MinScale){
            scale -= 0.15f;
        }
        // Landscape
        if (Screen.width >= Screen.height && scale_raw > 0.12f){
            scale -= 0.15f;
        }
        // quickly scale
        if (scale_raw > 3){
            scale -= 0.25f;
        }
        if (scale_raw > 4){
            scale -= 0.3f;
        }
        if (scale_raw > 5){
            scale -= 0.4f;
        }
        // limit scale
        // Portrait
        if (Screen.width < Screen.height){
            // Clamping stops the last step from overshooting the floor, e.g. a landscape scale of
            // 0.2 - 0.15 = 0.05 becomes 0.12.
            scale = Mathf.Clamp(scale, Nuclide_Map.GetComponent<Zoom>().MinScale, Nuclide_Map.GetComponent<Zoom>().MaxScale);
        }
        // Landscape
        if (Screen.width >= Screen.height){
            scale = Mathf.Clamp(scale, 0.12f, Nuclide_Map.GetComponent<Zoom>().MaxScale);
        }

        Nuclide_Map.GetComponent<Zoom>().scale = scale;

        // NoText is only set true here once the scale falls below 0.95; this method never sets it
        // back.
        if (scale < 0.95){
            Nuclide_Map.GetComponent<Zoom>().NoText = true;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);
        // Locate Center
        float offset_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x)*scale/scale_raw;
        float offset_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y)*scale/scale_raw;
        float offset_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z)*scale/scale_raw;
        Vector3 locate = new Vector3(Nuclide_Map.transform.localPosition.x + offset_x, Nuclide_Map.transform.localPosition.y + offset_y, Nuclide_Map.transform.localPosition.z + offset_z);
        MainCamera.transform.localPosition = locate;

        // stop
        if (Nuclide_Map.GetComponent<Zoom>().scale == Nuclide_Map.GetComponent<Zoom>().MinScale){
            to_macrography = false;
        }
        // In landscape the zoom stops at the 0.12 floor, even when MinScale is lower.
        if (Screen.width >= Screen.height && Nuclide_Map.GetComponent<Zoom>().scale <= 0.12f){
            to_macrography = false;
        }
    }

}
