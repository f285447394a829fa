/*
 * Moves the camera onto a fixed spot of the nuclide map, zooms the map to a preset scale and then
 * hides the element table, with one public method per spot. Each method places the camera at the
 * map's origin plus (x_0 − 20, y_0 − 10) times the map's current Zoom.scale, keeping the camera's
 * z. It then writes scale_aim into Zoom.scale and into the map's uniform localScale, and
 * multiplies the camera's offset from the map by new scale over old so the camera keeps its place
 * relative to the resized map. Last it clears Has_Opened on the table parent's Table_of_elements
 * and InputText_Now on the User component, shifts the table by minus Creat_Location in world space
 * and deactivates it. The 36 methods share this body and differ only in their x_0 and y_0
 * constants; the state they touch lives on the four assigned GameObjects and on the Zoom
 * component, whose scale each call reads before overwriting it.
 */
using UnityEngine;

/// <summary>
/// Keeps no state of its own besides the zoom target. All four GameObject fields must be assigned,
/// since each method dereferences every one of them and fetches Zoom, User and Table_of_elements
/// with GetComponent, which returns null when the component is missing and so leads to a
/// NullReferenceException on the next member access.
/// </summary>
public class Quick_Positioning2 : MonoBehaviour
{
    /// <summary>
    /// 视角变化初始位置
    /// </summary>
    private float scale_aim = 2.6f;
    /// <summary>
    /// Must carry a User component; each method sets its InputText_Now to false.
    /// </summary>
    public GameObject User;
    /// <summary>
    /// Moved twice per call: first by world position, then by localPosition after the map is
    /// rescaled.
    /// </summary>
    public GameObject MainCamera;
    /// <summary>
    /// Must carry a Zoom component; its position is the reference point for the camera, and its
    /// Zoom.scale and localScale are overwritten with scale_aim.
    /// </summary>
    public GameObject Nuclide_Map;
    /// <summary>
    /// Its parent must carry Table_of_elements; each call shifts this object by minus that
    /// component's Creat_Location and deactivates it.
    /// </summary>
    public GameObject Element_table;

    /// <summary>
    /// Targets x_0 = 20, y_0 = 19. Before the zoom the camera goes to the map origin plus (0, 9)
    /// times the old scale; after it, when the camera's and map's local offsets equal their world
    /// offsets, it sits at (0, 23.4) from the map, since 9 × 2.6 = 23.4, whatever the old scale
    /// was.
    /// </summary>
    public void Positioning_element_K()
    {
        // x_change and y_change are what gets subtracted from the camera's world x and y; z takes
        // no part in this first move.
        float x_change;
        float y_change;
        // x_0 and y_0 are the only values that differ between the positioning methods; 20 and 10
        // are subtracted from them below, so a pair of (20, 10) would put the camera right on the
        // map's origin.
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 20;
        y_0 = 19;
        // scale holds scale_aim (2.6) for the rest of the body.
        scale = scale_aim;

        // Current world offset of the camera from the map; subtracting just this would move the
        // camera onto the map origin.
        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Adds (20 − x_0) units at the old Zoom.scale, so subtracting x_change leaves camera.x =
        // map.x + (x_0 − 20) × scale; with x_0 = 20 the term is 0 and the camera lines up with
        // map.x.
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        // With y_0 = 19 this adds −9 × s. Example: s = 1, map at y = 0 and camera at y = 5 give
        // y_change = 5 − 9 = −4, so the new camera y is 5 − (−4) = 9.
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        // Must run before Zoom.scale is overwritten below, because the two offset lines above read
        // the old scale; had they read 2.6, the final x and y offsets would come out as (x_0 − 20)
        // × 2.6 × 2.6 / old scale instead of (x_0 − 20) × 2.6.
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        // scale_0 is the divisor of the rescale below, so it has to be read before the next line
        // replaces it; a Zoom.scale of 0 here makes those divisions yield infinities or NaN.
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        // After this, the next call of any of these methods reads 2.6 as its old scale.
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        // scale is a float compared with a double literal; with 2.6 the test passes, so NoText is
        // set to false on every call.
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        // Zoom.scale and the transform's scale agree after this line only because both are given
        // the same value here.
        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        // Camera-to-map local offset stretched by new over old scale. Example: old scale 1 and the
        // camera 9 above the map give 9 × 2.6 = 23.4. On a second call the ratio is 2.6 / 2.6 = 1
        // and the first move already yields the same x and y, so the camera does not move.
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // z is stretched too, unlike in the first move: a z offset of −10 at old scale 1 becomes
        // −26, and the camera's distance along z from the map changes by the same factor as the
        // map.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        // The map's localPosition is untouched by the rescale, so adding the stretched offset back
        // keeps the camera at the same point relative to the map's own scaled axes.
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        // localPosition is relative to the camera's parent while the first move used world
        // position; the two steps agree only as far as the camera's and map's local offsets equal
        // their world offsets.
        MainCamera.transform.localPosition = position_new;

        // Element_table must have a parent here, or transform.parent is null and this line throws.
        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        // Cleared on the User component of the User object.
        User.GetComponent<User>().InputText_Now = false;
        // Moves the table by minus Creat_Location along world axes, whatever its rotation; the
        // shift is applied on every call, so two calls in a row move it twice as far.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        // The field still refers to the deactivated object, and transform access works on inactive
        // objects, so a later call reaches its parent and moves it again.
        Element_table.SetActive(false);

    }
    /// <summary>
    /// Same steps as Positioning_element_K with x_0 = 20, y_0 = 20: first move to (0, 10) × old
    /// scale from the map, final offset (0, 26), since 10 × 2.6 = 26.
    /// </summary>
    public void Positioning_element_Ca()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 20;
        y_0 = 20;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // With old scale 0.5 the first move puts the camera at (0, 5) from the map; the rescale
        // ratio is 2.6 / 0.5 = 5.2 and 5 × 5.2 = 26.
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // With a z offset of −10 and old scale 0.5 the camera's z offset becomes −10 × 5.2 = −52.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 24, y_0 = 21: the first move targets (4, 11) × old scale from the map, and the camera
    /// ends at (10.4, 28.6) after the zoom.
    /// </summary>
    public void Positioning_element_Sc()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 24;
        y_0 = 21;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (4 × 2, 11 × 2) = (8, 22) after the first move; the ratio 2.6 / 2 =
        // 1.3 then gives (10.4, 28.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        // Same world-axis shift by minus Creat_Location as in every positioning method, applied
        // once per call.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 26, y_0 = 22: the first move targets (6, 12) × old scale from the map, and the final
    /// offset is (15.6, 31.2).
    /// </summary>
    public void Positioning_element_Ti()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 26;
        y_0 = 22;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1: the camera lands at (6, 12) from the map, and the ratio 2.6 / 1 stretches
        // that to (15.6, 31.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);




        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // A z offset of −8 at old scale 1 becomes −20.8.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 28, y_0 = 23: the first move targets (8, 13) × old scale from the map, and the final
    /// offset is (20.8, 33.8).
    /// </summary>
    public void Positioning_element_V()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 28;
        y_0 = 23;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // If Zoom.scale is already 2.6 the first move gives (20.8, 33.8) directly and the ratio of
        // 1 leaves it there.
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        // When the previous call already set 2.6, scale_0 is 2.6 and the stretch below changes
        // nothing, z included.
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 28, y_0 = 24: same x as Positioning_element_V, one step further in y; the first move
    /// targets (8, 14) × old scale and the final offset is (20.8, 36.4).
    /// </summary>
    public void Positioning_element_Cr()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 28;
        y_0 = 24;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (4, 7) after the first move; the ratio 5.2 turns it into (20.8,
        // 36.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        // Reset on each call, even when the table was never opened.
        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 30, y_0 = 25: the first move targets (10, 15) × old scale from the map, and the final
    /// offset is (26, 39).
    /// </summary>
    public void Positioning_element_Mn()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 30;
        y_0 = 25;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (20, 30); the ratio 1.3 gives (26, 39).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // With old scale 2, a z offset of −10 becomes −13.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 30, y_0 = 26: same x as Positioning_element_Mn, one step further in y; the first move
    /// targets (10, 16) × old scale and the final offset is (26, 41.6).
    /// </summary>
    public void Positioning_element_Fe()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 30;
        y_0 = 26;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (10, 16), stretched by 2.6 to (26, 41.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        // Hidden only after the camera and map have been updated, so the table's state changes
        // last.
        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 32, y_0 = 27: the first move targets (12, 17) × old scale from the map, and the final
    /// offset is (31.2, 44.2).
    /// </summary>
    public void Positioning_element_Co()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 32;
        y_0 = 27;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 4 gives (48, 68); the ratio 2.6 / 4 = 0.65 shrinks it to (31.2, 44.2), so the
        // camera moves toward the map when zooming out.
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 4 the z offset shrinks too: −10 becomes −6.5.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 31, y_0 = 28: x_0 is one below Positioning_element_Co's, so the first move targets
    /// (11, 18) × old scale and the final offset is (28.6, 46.8).
    /// </summary>
    public void Positioning_element_Ni()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 31;
        y_0 = 28;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (5.5, 9); the ratio 5.2 gives (28.6, 46.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        // Read before the next line overwrites it; here it is 0.5 in the example above.
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 34, y_0 = 29: the first move targets (14, 19) × old scale from the map, and the final
    /// offset is (36.4, 49.4).
    /// </summary>
    public void Positioning_element_Cu()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 34;
        y_0 = 29;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (28, 38); the ratio 1.3 gives (36.4, 49.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        // Uses Creat_Location as it is at the moment of the call; a changed value is not
        // compensated for earlier shifts.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 36, y_0 = 30: the first move targets (16, 20) × old scale from the map, and the final
    /// offset is (41.6, 52).
    /// </summary>
    public void Positioning_element_Zn()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 36;
        y_0 = 30;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (16, 20), stretched by 2.6 to (41.6, 52).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        // All three axes get 2.6, matching the value just stored in Zoom.scale.
        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 38, y_0 = 31: the first move targets (18, 21) × old scale from the map, and the final
    /// offset is (46.8, 54.6).
    /// </summary>
    public void Positioning_element_Ga()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 38;
        y_0 = 31;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (9, 10.5); the ratio 5.2 gives (46.8, 54.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 0.5 a z offset of −4 becomes −20.8.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 40, y_0 = 32: the first move targets (20, 22) × old scale from the map, and the final
    /// offset is (52, 57.2).
    /// </summary>
    public void Positioning_element_Ge()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 40;
        y_0 = 32;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (40, 44); the ratio 1.3 gives (52, 57.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        // Set on each call regardless of its earlier value.
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }

    /// <summary>
    /// x_0 = 42, y_0 = 33: the first move targets (22, 23) × old scale from the map, and the final
    /// offset is (57.2, 59.8).
    /// </summary>
    public void Positioning_element_As()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 42;
        y_0 = 33;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (22, 23), stretched by 2.6 to (57.2, 59.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        // Written as localPosition, so the result is in the camera parent's space.
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 45, y_0 = 34: the first move targets (25, 24) × old scale from the map, so x now
    /// exceeds y, and the final offset is (65, 62.4).
    /// </summary>
    public void Positioning_element_Se()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 45;
        y_0 = 34;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (50, 48); the ratio 1.3 gives (65, 62.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 2 a z offset of −20 becomes −26.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 45, y_0 = 35: same x as Positioning_element_Se, one step further in y; the first move
    /// targets (25, 25) × old scale and the final offset is (65, 65).
    /// </summary>
    public void Positioning_element_Br()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 45;
        y_0 = 35;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (25, 25), stretched by 2.6 to (65, 65).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        // Deactivated after the shift; calling this again while it is inactive shifts it once
        // more.
        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 48, y_0 = 36: the first move targets (28, 26) × old scale from the map, and the final
    /// offset is (72.8, 67.6).
    /// </summary>
    public void Positioning_element_Kr()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 48;
        y_0 = 36;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (14, 13); the ratio 5.2 gives (72.8, 67.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        // With scale_aim at 2.6 this test is true, so NoText is written false here as well.
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 49, y_0 = 37: the first move targets (29, 27) × old scale from the map, and the final
    /// offset is (75.4, 70.2).
    /// </summary>
    public void Positioning_element_Rb()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 49;
        y_0 = 37;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (58, 54); the ratio 1.3 gives (75.4, 70.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 2 a z offset of −10 becomes −13.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 50, y_0 = 38: the first move targets (30, 28) × old scale from the map, and the final
    /// offset is (78, 72.8).
    /// </summary>
    public void Positioning_element_Sr()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 50;
        y_0 = 38;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (30, 28), stretched by 2.6 to (78, 72.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        // Cleared whatever the User component's earlier state.
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 51, y_0 = 39: the first move targets (31, 29) × old scale from the map, and the final
    /// offset is (80.6, 75.4).
    /// </summary>
    public void Positioning_element_Y()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 51;
        y_0 = 39;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (62, 58); the ratio 1.3 gives (80.6, 75.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 2 a z offset of −30 becomes −39.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 51, y_0 = 40: same x as Positioning_element_Y, one step further in y; the first move
    /// targets (31, 30) × old scale and the final offset is (80.6, 78).
    /// </summary>
    public void Positioning_element_Zr()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 51;
        y_0 = 40;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (15.5, 15); the ratio 5.2 gives (80.6, 78).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        // A Zoom.scale of 0 here would make the three divisions below yield infinities or NaN.
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 52, y_0 = 41: the first move targets (32, 31) × old scale from the map, and the final
    /// offset is (83.2, 80.6).
    /// </summary>
    public void Positioning_element_Nb()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 52;
        y_0 = 41;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (32, 31), stretched by 2.6 to (83.2, 80.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        // Shift along world axes, so the table's rotation does not affect the direction.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 54, y_0 = 42: the first move targets (34, 32) × old scale from the map, and the final
    /// offset is (88.4, 83.2).
    /// </summary>
    public void Positioning_element_Mo()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 54;
        y_0 = 42;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (68, 64); the ratio 1.3 gives (88.4, 83.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 2 a z offset of −5 becomes −6.5.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 55, y_0 = 43: the first move targets (35, 33) × old scale from the map, and the final
    /// offset is (91, 85.8).
    /// </summary>
    public void Positioning_element_Tc()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 55;
        y_0 = 43;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (35, 33), stretched by 2.6 to (91, 85.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        // The map's localPosition was not changed by the rescale, so it stays the anchor here.
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 57, y_0 = 44: the first move targets (37, 34) × old scale from the map, and the final
    /// offset is (96.2, 88.4).
    /// </summary>
    public void Positioning_element_Ru()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 57;
        y_0 = 44;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (18.5, 17); the ratio 5.2 gives (96.2, 88.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 0.5 a z offset of −10 becomes −52.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 58, y_0 = 45: the first move targets (38, 35) × old scale from the map, and the final
    /// offset is (98.8, 91).
    /// </summary>
    public void Positioning_element_Rh()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 58;
        y_0 = 45;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (76, 70); the ratio 1.3 gives (98.8, 91).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        // Requires the table to have a parent carrying Table_of_elements.
        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 60, y_0 = 46: the first move targets (40, 36) × old scale from the map, and the final
    /// offset is (104, 93.6).
    /// </summary>
    public void Positioning_element_Pd()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 60;
        y_0 = 46;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (40, 36), stretched by 2.6 to (104, 93.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        // Uniform 2.6 on all axes, the same value just stored in Zoom.scale.
        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);


        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 61, y_0 = 47: the first move targets (41, 37) × old scale from the map, and the final
    /// offset is (106.6, 96.2).
    /// </summary>
    public void Positioning_element_Ag()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 61;
        y_0 = 47;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (82, 74); the ratio 1.3 gives (106.6, 96.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 2 a z offset of −40 becomes −52.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 64, y_0 = 48: the first move targets (44, 38) × old scale from the map, and the final
    /// offset is (114.4, 98.8).
    /// </summary>
    public void Positioning_element_Cd()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 64;
        y_0 = 48;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (22, 19); the ratio 5.2 gives (114.4, 98.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        // Hidden last, after its parent's Has_Opened is cleared and it has been shifted.
        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 66, y_0 = 49: the first move targets (46, 39) × old scale from the map, and the final
    /// offset is (119.6, 101.4).
    /// </summary>
    public void Positioning_element_In()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 66;
        y_0 = 49;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (46, 39), stretched by 2.6 to (119.6, 101.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 1 a z offset of −10 becomes −26.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 69, y_0 = 50: the first move targets (49, 40) × old scale from the map, and the final
    /// offset is (127.4, 104).
    /// </summary>
    public void Positioning_element_Sn()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 69;
        y_0 = 50;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (98, 80); the ratio 1.3 gives (127.4, 104).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        // Keeps the camera's z; only x and y are set by this move.
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 71, y_0 = 51: the first move targets (51, 41) × old scale from the map, and the final
    /// offset is (132.6, 106.6).
    /// </summary>
    public void Positioning_element_Sb()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 71;
        y_0 = 51;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (51, 41), stretched by 2.6 to (132.6, 106.6).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        // Each call adds another shift by minus Creat_Location.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 72, y_0 = 52: the first move targets (52, 42) × old scale from the map, and the final
    /// offset is (135.2, 109.2).
    /// </summary>
    public void Positioning_element_Te()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 72;
        y_0 = 52;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 0.5 gives (26, 21); the ratio 5.2 gives (135.2, 109.2).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 0.5 a z offset of −2 becomes −10.4.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 74, y_0 = 53: the first move targets (54, 43) × old scale from the map, and the final
    /// offset is (140.4, 111.8).
    /// </summary>
    public void Positioning_element_I()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 74;
        y_0 = 53;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 2 gives (108, 86); the ratio 1.3 gives (140.4, 111.8).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        // Old scale kept for the division below before Zoom.scale becomes 2.6.
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        Element_table.SetActive(false);

    }
    /// <summary>
    /// x_0 = 76, y_0 = 54: the largest constants in this class; the first move targets (56, 44) ×
    /// old scale from the map, and the final offset is (145.6, 114.4).
    /// </summary>
    public void Positioning_element_Xe()
    {
        float x_change;
        float y_change;
        float x_0;
        float y_0;
        float scale;
        //赋值
        x_0 = 76;
        y_0 = 54;
        scale = scale_aim;

        x_change = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        y_change = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Old scale 1 gives (56, 44), stretched by 2.6 to (145.6, 114.4).
        x_change += (20 - x_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        y_change += (10 - y_0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;

        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - x_change, MainCamera.transform.position.y - y_change, MainCamera.transform.position.z);


        float scale_0;
        scale_0 = Nuclide_Map.GetComponent<Zoom>().scale;
        Nuclide_Map.GetComponent<Zoom>().scale = scale;
        if (scale > 0.95)
        {
            //这里代表关闭了text
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }

        Nuclide_Map.transform.localScale = new Vector3(scale, scale, scale);



        float x;
        float y;
        float z;
        x = ((MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale) / scale_0;
        y = ((MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale) / scale_0;
        // At old scale 1 a z offset of −10 becomes −26; at 2.6 it would stay −10.
        z = ((MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale) / scale_0;

        Vector3 position_new;
        position_new = new Vector3(Nuclide_Map.transform.localPosition.x + x, Nuclide_Map.transform.localPosition.y + y, Nuclide_Map.transform.localPosition.z + z);
        MainCamera.transform.localPosition = position_new;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;//表情代表更改了
        User.GetComponent<User>().InputText_Now = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);

        // As in every positioning method, the table ends inactive after being shifted by minus
        // Creat_Location.
        Element_table.SetActive(false);

    }
}
