/*
 * Jumps the view of MainCamera to a fixed cell of Nuclide_Map, zooms the map to scale_aim and then
 * puts away Element_table. Every public method runs the same three steps with its own pair of
 * integers Num and Layer. First it centres the camera's x and y on the map origin plus (Num - 20,
 * Layer - 10) cells at the map's current Zoom.scale. Next it rescales the map to scale_aim and
 * stretches the camera's offset from the map by the ratio of new to old scale, so the same cell
 * stays under the camera. Last it clears Has_Opened on the table's parent, shifts the table back
 * by that parent's Creat_Location and deactivates it. The Zoom component on Nuclide_Map is shared
 * state that each call reads before it writes, so centring must use the old scale and scale_ini
 * must be captured before Zoom.scale is overwritten.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
public class Quick_Positioning3 : MonoBehaviour
{
    /// <summary>
    /// Only this object's Transform is used: position in the centring step and localPosition in the
    /// rescale step. No Camera component is read, so any GameObject assigned here is moved the same
    /// way.
    /// </summary>
    public GameObject MainCamera;
    /// <summary>
    /// Must carry a Zoom component, which is looked up by GetComponent on each use; without one the
    /// first access to .scale throws. Its world position is the origin for cell offsets, and its
    /// localScale is overwritten uniformly with scale_aim.
    /// </summary>
    public GameObject Nuclide_Map;
    /// <summary>
    /// Must have a parent carrying Table_of_elements, because every method reads Has_Opened and
    /// Creat_Location through transform.parent. A table with no parent makes those lines throw
    /// after the camera and map have already been changed.
    /// </summary>
    public GameObject Element_table;
    /// <summary>
    /// Takes the camera to cell (78, 55) at scale_aim and closes the table. Trace with Zoom.scale 1
    /// and the map at world (0, 0): the camera is first set to (58, 45, z). With the default
    /// scale_aim of 2.6 and camera and map in the same parent space, its offset is then stretched
    /// to about (150.8, 117). Every other Positioning_element_ method repeats these steps with only
    /// Num and Layer changed.
    /// </summary>
    public void Positioning_element_Cs()
    {
        // Num and Layer are integer cell counts measured from column 20 and row 10, so only Num -
        // 20 and Layer - 10 reach the transform, here 58 and 45.
        int Num = 78;
        int Layer = 55;
        // The camera's current world offset from the map is captured so the assignment below can
        // subtract it back out. That leaves the camera on the map's origin before the cell offset
        // is applied, whatever position it had.
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        // (20 - Num) is computed in int and then widened, so the count is exact. The current
        // Zoom.scale is used rather than scale_aim because the map has not been rescaled yet. Num
        // is above 20, so the term is negative and the camera lands on the positive x side of the
        // map.
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        // Subtracting the deltas gives camera x = map.x + (Num - 20) * scale and y = map.y +
        // (Layer - 10) * scale, added along world axes rather than the map's own axes. Z is copied
        // unchanged. Example with scale 0.5: x = map.x + 29, y = map.y + 22.5.
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        // Must be read before Zoom.scale is overwritten two lines down. It is also the divisor of
        // the stretch ratio, so a Zoom.scale of zero makes that ratio infinite or NaN in float
        // arithmetic.
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        // The target is always the field scale_aim. When Zoom.scale already equals it the ratio is
        // 1, so only the centring step moves the camera.
        float scale_new = scale_aim;
        // Zoom.scale is written before localScale so that the component's recorded scale and the
        // transform agree when the call ends. The next call reads this value as its scale_ini.
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        // NoText is only cleared here, never set. With scale_aim at 2.6 the test passes; a
        // scale_aim of 0.95 or lower leaves NoText at whatever Zoom already held. The literal is a
        // double, so the float is widened for the comparison.
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        // The map is scaled uniformly on all three axes, replacing any earlier localScale,
        // including one that differs from what Zoom.scale recorded.
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        // The camera's local offset from the map is multiplied by scale_new / scale_ini, so the
        // map point under the camera before scaling is still under it afterwards. Example: 58 at
        // scale 1 becomes 58 * 2.6 = 150.8. Both values are localPosition, so this is a
        // map-relative offset only when the two objects share a parent space.
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        // Unlike the centring step, z is stretched here as well: a depth offset of -10 at scale 1
        // becomes -26 at 2.6.
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        // The map's own position is not changed, so only the camera moves. Its new place is the
        // map's local position plus the stretched offset.
        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        
        // Clears Has_Opened on the parent's Table_of_elements. Nothing in this method reads the
        // flag.
        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        // Translate in world space by the negative of Creat_Location reverses a shift of exactly
        // that vector. Has_Opened is not checked first, so every call moves the table by the
        // vector again, even if it was already moved back.
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        // Deactivation comes after the flag and the move, so the table is hidden at its
        // shifted-back position. SetActive(false) on an already inactive object changes nothing.
        Element_table.SetActive(false);
    }

    /// <summary>
    /// Cell (82, 56), offsets 62 and 46. With Zoom.scale 0.5, centring puts the camera at map +
    /// (31, 23). After zooming to 2.6 the shared-parent offset becomes about (161.2, 119.6), the
    /// same result it would reach from any starting scale.
    /// </summary>
    public void Positioning_element_Ba()
    {
        int Num = 82;
        int Layer = 56;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (103, 72), offsets 83 and 62. Centring multiplies by the old scale and the rescale
    /// divides it back out. In a shared parent space the final offset is therefore (Num - 20, Layer
    /// - 10) times scale_new, here about (215.8, 161.2) at 2.6.
    /// </summary>
    public void Positioning_element_Hf()
    {
        int Num = 103;
        int Layer = 72;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
      
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (108, 73), offsets 88 and 63. With scale 2 before the call, the camera first sits at
    /// map + (176, 126). The ratio 2.6 / 2 = 1.3 then stretches that to about (228.8, 163.8).
    /// </summary>
    public void Positioning_element_Ta()
    {
        int Num = 108;
        int Layer = 73;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (110, 74), offsets 90 and 64. If Zoom.scale is already 2.6, scale_ini equals scale_new
    /// and the ratio is 1, so the rescale leaves the camera at map + (234, 166.4), as set by the
    /// centring. The table is still moved and hidden.
    /// </summary>
    public void Positioning_element_W()
    {
        int Num = 110;
        int Layer = 74;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (112, 75), offsets 92 and 65, ending about (239.2, 169) from the map at 2.6. Each
    /// GetComponent&lt;Zoom&gt;() looks the component up again, so a scale written by an earlier
    /// call to any of these methods is what the centring lines here multiply by.
    /// </summary>
    public void Positioning_element_Re()
    {
        int Num = 112;
        int Layer = 75;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);

        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (114, 76), offsets 94 and 66. Trace with the map at world (10, -5), scale 1 and an
    /// identity parent: the camera goes to (104, 61). After zooming to 2.6 it sits about 244.4 and
    /// 171.6 from the map, at (254.4, 166.6).
    /// </summary>
    public void Positioning_element_Os()
    {
        int Num = 114;
        int Layer = 76;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (116, 77), offsets 96 and 67, ending about (249.6, 174.2) from the map at 2.6. The
    /// camera's z only changes in the rescale: a depth offset of -20 at scale 1 becomes -52.
    /// </summary>
    public void Positioning_element_Ir()
    {
        int Num = 116;
        int Layer = 77;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (117, 78), one column and one row beyond the Ir method. At scale 1 the centring places
    /// the camera at (97, 68); at 2.6 it ends about (252.2, 176.8), so the two targets sit 2.6
    /// apart on each axis.
    /// </summary>
    public void Positioning_element_Pt()
    {
        int Num = 117;
        int Layer = 78;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (118, 79), offsets 98 and 69, about (254.8, 179.4) at 2.6. If scale_aim is set to 0.9
    /// in the Inspector, the 0.95 test fails and NoText keeps its earlier value, while the map and
    /// camera still move.
    /// </summary>
    public void Positioning_element_Au()
    {
        int Num = 118;
        int Layer = 79;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (121, 80), offsets 101 and 70. Zooming out works the same way: from Zoom.scale 5.2 the
    /// centring offset (525.2, 364) is multiplied by 2.6 / 5.2 = 0.5, giving about (262.6, 182).
    /// </summary>
    public void Positioning_element_Hg()
    {
        int Num = 121;
        int Layer = 80;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
      
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (123, 81), offsets 103 and 71, about (267.8, 184.6) at 2.6. The table step does not
    /// depend on the cell: if Creat_Location is (0, 300, 0), the table moves 300 world units down
    /// on y before it is hidden.
    /// </summary>
    public void Positioning_element_Tl()
    {
        int Num = 123;
        int Layer = 81;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (125, 82), offsets 105 and 72, about (273, 187.2) at 2.6. The Po and At methods use the
    /// same Num 125, so all three leave the camera at the same x and differ only in y.
    /// </summary>
    public void Positioning_element_Pb()
    {
        int Num = 125;
        int Layer = 82;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (126, 83), offsets 106 and 73, about (275.6, 189.8) at 2.6. The camera and map have
    /// already been changed before Element_table's parent is reached, so a failure in the table
    /// lines leaves the view moved but the table open.
    /// </summary>
    public void Positioning_element_Bi()
    {
        int Num = 126;
        int Layer = 83;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 125 matches the Pb method, so x ends at the same place, about 273 at 2.6. Layer 84 gives
    /// an offset of 74, about 192.4, which is two rows above Pb's 72.
    /// </summary>
    public void Positioning_element_Po()
    {
        int Num = 125;
        int Layer = 84;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Also Num 125, so x matches the Pb and Po methods. Layer 85 gives an offset of 75, about 195
    /// at 2.6, one row above the Po method.
    /// </summary>
    public void Positioning_element_At()
    {
        int Num = 125;
        int Layer = 85;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (136, 86), offsets 116 and 76, about (301.6, 197.6) at 2.6. A second call in a row
    /// finds scale_ini already 2.6 and recentres the camera on the same spot, but it moves the
    /// table by -Creat_Location once more.
    /// </summary>
    public void Positioning_element_Rn()
    {
        int Num = 136;
        int Layer = 86;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 136, as in the Rn method, so x is again about 301.6 at 2.6. Layer 87 gives an offset of
    /// 77, about 200.2, one row higher.
    /// </summary>
    public void Positioning_element_Fr()
    {
        int Num = 136;
        int Layer = 87;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (138, 88), offsets 118 and 78, about (306.8, 202.8) at 2.6. Has_Opened is set false
    /// whether or not the table was open, so after this call the flag reads false regardless of its
    /// previous value.
    /// </summary>
    public void Positioning_element_Ra()
    {
        int Num = 138;
        int Layer = 88;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (157, 104), offsets 137 and 94, about (356.2, 244.4) at 2.6. This method and the five
    /// after it share Num 157 and step Layer from 104 to 109, so they stack vertically one row
    /// apart.
    /// </summary>
    public void Positioning_element_Rf()
    {
        int Num = 157;
        int Layer = 104;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 157 again. Layer 105 gives an offset of 95, about (356.2, 247) at 2.6, one row above the
    /// Rf method.
    /// </summary>
    public void Positioning_element_Db()
    {
        int Num = 157;
        int Layer = 105;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 157, Layer 106, offset 96. At scale 1 the centring puts the camera at map + (137, 96);
    /// at 2.6 it ends about (356.2, 249.6).
    /// </summary>
    public void Positioning_element_Sg()
    {
        int Num = 157;
        int Layer = 106;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 157, Layer 107, offset 97, about (356.2, 252.2) at 2.6. A negative scale_aim would
    /// mirror the map through localScale and flip the sign of the stretched offset, so the camera
    /// would follow the mirrored cell.
    /// </summary>
    public void Positioning_element_Bh()
    {
        int Num = 157;
        int Layer = 107;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 157, Layer 108, offset 98, about (356.2, 254.8) at 2.6. The centring works in world
    /// position and the rescale in localPosition, so a parent with its own scale changes the
    /// intermediate position but not the final cell under a shared parent.
    /// </summary>
    public void Positioning_element_Hs()
    {
        int Num = 157;
        int Layer = 108;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 157, Layer 109, offset 99, about (356.2, 257.4) at 2.6. This is the last of the methods
    /// that share column 157.
    /// </summary>
    public void Positioning_element_Mt()
    {
        int Num = 157;
        int Layer = 109;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
        
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (159, 110), offsets 139 and 100, about (361.4, 260) at 2.6. With scale 0.25 before the
    /// call, the centring gives (34.75, 25), and the ratio 10.4 stretches that to the same final
    /// values.
    /// </summary>
    public void Positioning_element_Ds()
    {
        int Num = 159;
        int Layer = 110;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (161, 111), offsets 141 and 101, about (366.6, 262.6) at 2.6. A scale_aim of 0 would
    /// collapse the map to a point here and leave Zoom.scale at 0 as the divisor for the next call.
    /// </summary>
    public void Positioning_element_Rg()
    {
        int Num = 161;
        int Layer = 111;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
      
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (165, 112), offsets 145 and 102, about (377, 265.2) at 2.6. The results are float
    /// products with 2.6f, so they are close to but not exactly these decimals.
    /// </summary>
    public void Positioning_element_Cn()
    {
        int Num = 165;
        int Layer = 112;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (173, 113), offsets 153 and 103, about (397.8, 267.8) at 2.6. The eight columns between
    /// this and the Cn method put the two camera targets about 20.8 apart in x.
    /// </summary>
    public void Positioning_element_Nh()
    {
        int Num = 173;
        int Layer = 113;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        
        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);

        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (175, 114), offsets 155 and 104, about (403, 270.4) at 2.6. This method and the next
    /// two share Num 175 and differ by one row each.
    /// </summary>
    public void Positioning_element_Fl()
    {
        int Num = 175;
        int Layer = 114;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
      
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
      
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 175, Layer 115, offset 105, about (403, 273) at 2.6, one row above the Fl method.
    /// </summary>
    public void Positioning_element_Mc()
    {
        int Num = 175;
        int Layer = 115;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
       

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 175, Layer 116, offset 106, about (403, 275.6) at 2.6. The z of the camera is left alone
    /// by the centring and scaled only by the ratio, as in every other method.
    /// </summary>
    public void Positioning_element_Lv()
    {
        int Num = 175;
        int Layer = 116;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Cell (177, 117), offsets 157 and 107, about (408.2, 278.2) at 2.6. Shares Num 177 with the
    /// Og method that follows.
    /// </summary>
    public void Positioning_element_Ts()
    {
        int Num = 177;
        int Layer = 117;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;
       
        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
       
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// Num 177, Layer 118, offset 108, about (408.2, 280.8) at 2.6. This is the largest row among
    /// these methods, so it is the highest camera target above the map origin.
    /// </summary>
    public void Positioning_element_Og()
    {
        int Num = 177;
        int Layer = 118;
        float delta_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;
        float delta_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;
        delta_x += (20 - Num) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        delta_y += (10 - Layer) * Nuclide_Map.transform.GetComponent<Zoom>().scale;
        MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - delta_x, MainCamera.transform.position.y - delta_y, MainCamera.transform.position.z);
        

        float scale_ini = Nuclide_Map.GetComponent<Zoom>().scale;
        float scale_new = scale_aim;
        Nuclide_Map.GetComponent<Zoom>().scale = scale_new;

        if (scale_new > 0.95)
        {
            Nuclide_Map.GetComponent<Zoom>().NoText = false;
        }
        Nuclide_Map.transform.localScale = new Vector3(scale_new, scale_new, scale_new);
        
        float x1 = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale_new / scale_ini;
        float y1 = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale_new / (scale_ini);
        float z1 = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale_new / (scale_ini);

        Vector3 po = new Vector3(Nuclide_Map.transform.localPosition.x + x1, Nuclide_Map.transform.localPosition.y + y1, Nuclide_Map.transform.localPosition.z + z1);

        MainCamera.transform.localPosition = po;

        Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
        Element_table.transform.Translate(-Element_table.transform.parent.GetComponent<Table_of_elements>().Creat_Location, Space.World);
        Element_table.SetActive(false);
    }
    /// <summary>
    /// The zoom every method applies. Because the field is public, a value set in the Inspector
    /// replaces the 2.6f initializer. It must stay non-zero, since the next call divides by it as
    /// scale_ini, and it must be above 0.95 for NoText to be cleared. From scale 1, the default
    /// multiplies the camera's map offset by 2.6.
    /// </summary>
    public float scale_aim = 2.6f;
}
