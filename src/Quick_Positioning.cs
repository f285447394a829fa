/*
 * Moves the camera to a fixed cell of the nuclide map, zooms the map to a set scale and then
 * closes the element table, with eighteen parameterless public methods that each hold their own
 * hard-coded neutron and proton numbers. Every method runs the same steps in order: place the
 * camera in world x and y over the cell at the map's current Zoom.scale, set that scale to 2.6 and
 * stretch the camera's local offset from the map by the new-to-old ratio, then clear
 * Table_of_elements.Has_Opened and User.InputText_Now and deactivate the table. The camera step
 * has to come first, because it and Ini_Scale both read the old Zoom.scale that the zoom step
 * overwrites. The seven methods from Mg to Ar also move the table by minus
 * Table_of_elements.Creat_Location in world space just before hiding it. The shared state they
 * touch is the map's Zoom (scale and NoText), the table parent's Table_of_elements and the user's
 * User component.
 */
using UnityEngine;

/// <summary>
/// Has no Start or Update, so nothing happens until one of the methods is called, and each call
/// moves the camera and rescales the map at once by direct assignment, with no animation over
/// frames.
/// </summary>
public class Quick_Positioning : MonoBehaviour
{
    /// <summary>
    /// Must carry a User component; only its InputText_Now flag is written, and every method sets
    /// it to false.
    /// </summary>
    public GameObject user;
    /// <summary>
    /// Moved twice per call: first by world position in x and y only, then by local position in all
    /// three axes, so its z changes only in the second move.
    /// </summary>
    public GameObject MainCamera;
    /// <summary>
    /// Nuclide_Map must carry a Zoom component, whose scale every method reads and then sets to 2.6
    /// along with the map's localScale; Element_table must have a parent holding a
    /// Table_of_elements component, or the closing steps fail with an exception.
    /// </summary>
    public GameObject Nuclide_Map, Element_table;
    /// <summary>
    /// Target cell for H is neutron 3, proton 1. Being public, parameterless and void, this and the
    /// other methods can be chosen as the target of a UnityEvent such as a Button's On Click in the
    /// Inspector.
    /// </summary>
    public void Positioning_element_H()
    {
        // The neutron number sets the column: the camera's x ends at map.x + (neutron_number - 20)
        // * scale, so 20 lands on the map's own x and each step away is one scale unit.
        int neutron_number = 3;
        // The proton number sets the row the same way around 10: a value of 1 puts the camera 9
        // scale units below the map's y.
        int proton_number = 1;
        // The camera's current offset from the map is added here and subtracted again from the
        // camera's x below, so it cancels: the result depends only on the map's position and
        // scale, and a second call leaves the camera where the first put it.
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // The scale read here is the value from before this call's zoom, the same one Ini_Scale
        // stores below, so this placement is measured in units of the old scale.
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        // Result: camera.x = map.x + (neutron_number - 20) * scale and camera.y = map.y +
        // (proton_number - 10) * scale, with z kept. Example with the map at the origin, scale 1,
        // the camera at (5, 3, -10) and H's 3 and 1: the x offset 5 + 17 = 22 gives x = -17, and
        // the y offset 3 + 9 = 12 gives y = -9, so the camera sits at (-17, -9, -10).
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
        MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        // Must be read before the next line overwrites Zoom.scale. If it is 0, the float divisions
        // below yield Infinity or NaN rather than throwing an exception.
        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        // Stored in Zoom so later reads, including the next positioning call's Ini_Scale, see 2.6;
        // a second call in a row therefore has a ratio of 1 and leaves the local offset as it is.
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        // With End_Scale fixed at 2.6 this test always passes, so NoText is cleared on every call;
        // a value of 0.95 or less would leave NoText as it was.
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        // Scales all three axes equally, matching the value just stored in Zoom.scale, and
        // rescales the map about its own pivot without moving its position.
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        // Multiplying the offset from the map by End_Scale / Ini_Scale keeps offset divided by
        // scale unchanged, so the camera stays over the same map-local point. Starting from scale
        // 1 with both objects at the scene root, H's x offset of -17 becomes -17 * 2.6 = -44.2 and
        // its y offset of -9 becomes -23.4.
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        // The z offset is stretched by the same ratio: going from scale 1 to 2.6, a camera z
        // offset of -10 from the map becomes -26, so the camera also moves further from the map
        // along z.
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        // Adds the scaled offsets back onto the map's local position; these are local coordinates,
        // each relative to its own parent, unlike the world positions used in the first step.
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        // Reaches Table_of_elements through the table's parent transform rather than the table
        // itself, so Element_table needs a parent that holds that component.
        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        // Cleared alongside Has_Opened, so both flags are left false together once the table
        // closes.
        user.GetComponent<User>().InputText_Now = false;
        // Deactivated last; SetActive(false) also makes the table's children inactive in the
        // hierarchy and stops Update calls on its components.
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Same steps as the H method with neutron 4 and proton 2. From scale 1 with both objects at
    /// the root, the first step gives an offset of (-16, -8) from the map, and the zoom to 2.6
    /// turns it into (-41.6, -20.8).
    /// </summary>
    public void Positioning_element_He()
    {
        int neutron_number = 4;
        int proton_number = 2;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
        MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        // Reads the same scale the offset steps above used, since nothing changes Zoom.scale in
        // between.
        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 4 like He but proton 3, so the camera lands one scale unit above He's spot in y:
    /// offset (-16, -7) at scale 1, then (-41.6, -18.2) at 2.6.
    /// </summary>
    public void Positioning_element_Li()
    {
        int neutron_number = 4;
        int proton_number = 3;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        // If Zoom.scale was already 2.6, for example after an earlier positioning call, the ratio
        // below is 1 and the camera's local offsets stay as they are.
        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 5, proton 4: offset (-15, -6) at scale 1, then (-39, -15.6) after the zoom.
    /// </summary>
    public void Positioning_element_Be()
    {
        int neutron_number = 5;
        int proton_number = 4;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        // Only the camera's local position is written here; the map's local position is read but
        // never set, so the map stays where it is.
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 6, proton 5: offset (-14, -5) at scale 1, then (-36.4, -13) after the zoom.
    /// </summary>
    public void Positioning_element_B()
    {
        int neutron_number = 6;
        int proton_number = 5;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // Adds (20 - 6) * scale; at a scale of 1.5 that is 21, placing the camera 21 units left of
        // the map's x.
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 7, proton 6: offset (-13, -4) at scale 1, then (-33.8, -10.4) after the zoom.
    /// </summary>
    public void Positioning_element_C()
    {
        int neutron_number = 7;
        int proton_number = 6;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        // With the map at local z 0, the camera at local z -5 and an old scale of 0.5, the ratio
        // is 2.6 / 0.5 = 5.2 and the z offset becomes -5 * 5.2 = -26.
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 10, proton 7: offset (-10, -3) at scale 1, then (-26, -7.8) after the zoom. N, O and
    /// F share neutron 10, so they differ only in y.
    /// </summary>
    public void Positioning_element_N()
    {
        int neutron_number = 10;
        int proton_number = 7;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        // End_Scale is 2.6 in all eighteen methods, so every call ends at the same zoom level
        // whatever the starting one.
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 10, proton 8: offset (-10, -2) at scale 1, then (-26, -5.2) after the zoom.
    /// </summary>
    public void Positioning_element_O()
    {
        int neutron_number = 10;
        int proton_number = 8;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 10, proton 9: offset (-10, -1) at scale 1, then (-26, -2.6) after the zoom.
    /// </summary>
    public void Positioning_element_F()
    {
        int neutron_number = 10;
        int proton_number = 9;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        // The offset steps below read only local positions, not the scale, so writing localScale
        // before or after them does not change where the camera ends.
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 12, proton 10: the proton term (10 - 10) is 0, so the camera's y lands exactly on
    /// the map's y; offset (-8, 0), then (-20.8, 0) after the zoom.
    /// </summary>
    public void Positioning_element_Ne()
    {
        int neutron_number = 12;
        int proton_number = 10;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 12, proton 11: the first method whose proton number is past 10, so the y offset
    /// turns positive: (-8, 1) at scale 1, then (-20.8, 2.6).
    /// </summary>
    public void Positioning_element_Na()
    {
        int neutron_number = 12;
        int proton_number = 11;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;
        // Unlike the methods from Mg to Ar, this one hides the table without first moving it by
        // minus Creat_Location.
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 14, proton 12: offset (-6, 2) at scale 1, then (-15.6, 5.2) after the zoom. This is
    /// the first of the seven methods that also move the table before hiding it.
    /// </summary>
    public void Positioning_element_Mg()
    {
        int neutron_number = 14;
        int proton_number = 12;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        // Moves the table by minus Creat_Location along world axes, ignoring the table's rotation,
        // so a table earlier translated by that same vector returns to where it was; it runs after
        // both flags are cleared and before SetActive(false).
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 14, proton 13: offset (-6, 3) at scale 1, then (-15.6, 7.8) after the zoom.
    /// </summary>
    public void Positioning_element_Al()
    {
        int neutron_number = 14;
        int proton_number = 13;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        // Creat_Location is read at the time of this call, so the shift cancels an earlier move
        // only if that vector has not changed since.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 16, proton 14: equal-sized offsets of -4 and 4 at scale 1, then (-10.4, 10.4) after
    /// the zoom.
    /// </summary>
    public void Positioning_element_Si()
    {
        int neutron_number = 16;
        int proton_number = 14;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        // Each call applies the shift again, so two calls in a row move the table by twice minus
        // Creat_Location.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 16, proton 15: offset (-4, 5) at scale 1, then (-10.4, 13) after the zoom.
    /// </summary>
    public void Positioning_element_P()
    {
        int neutron_number = 16;
        int proton_number = 15;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 18, proton 16: offset (-2, 6) at scale 1, then (-5.2, 15.6) after the zoom.
    /// </summary>
    public void Positioning_element_S()
    {
        int neutron_number = 18;
        int proton_number = 16;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 20, proton 17: the neutron term (20 - 20) is 0, so the camera's x lands on the map's
    /// x; offset (0, 7), then (0, 18.2) after the zoom.
    /// </summary>
    public void Positioning_element_Cl()
    {
        int neutron_number = 20;
        int proton_number = 17;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        // (10 - 17) is -7, so the camera ends 7 scale units above the map's y.
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Neutron 22, proton 18: the only method whose neutron number is past 20, so its x offset is
    /// positive: (2, 8) at scale 1, then (5.2, 20.8) after the zoom.
    /// </summary>
    public void Positioning_element_Ar()
    {
        int neutron_number = 22;
        int proton_number = 18;
        float relative_location_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float relative_location_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // (20 - 22) is -2, so this subtracts twice the scale and the camera ends to the right of
        // the map's x.
        relative_location_x += (20 - neutron_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        relative_location_y += (10 - proton_number) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - relative_location_x,
 MainCamera.transform.position.y - relative_location_y, MainCamera.transform.position.z);

        float Ini_Scale = Nuclide_Map.GetComponent<Zoom>().scale;
        float End_Scale = 2.6f;
        Nuclide_Map.GetComponent<Zoom>().scale = End_Scale;
        if (End_Scale > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(End_Scale, End_Scale, End_Scale);
        float camera_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * End_Scale / Ini_Scale;
        float camera_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * End_Scale / Ini_Scale;
        float camera_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * End_Scale / Ini_Scale;
        Vector3 camera_locationvector = new Vector3(Nuclide_Map.transform.localPosition.x + camera_x, Nuclide_Map.transform.localPosition.y + camera_y, Nuclide_Map.transform.localPosition.z + camera_z);
        MainCamera.transform.localPosition = camera_locationvector;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        user.GetComponent<User>().InputText_Now = false;

        // The transform keeps this shifted position while the object is inactive, so it still
        // holds the next time the table is activated.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
}
