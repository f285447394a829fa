/*
 * Builds the periodic table under the Canvas. Its three Quick_Positioning components, the table
 * script and both Quickly_Position objects all get the same camera, map and table object. The
 * input box's InputField and Text are shared by the table and both Quickly_Position objects, and
 * the error mark starts fully transparent. The table starts inactive and shifted away, and buttons
 * under PeriodicTable and PeriodicTable_Vertical call Creat_periodic_table.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
    /// <summary>
    /// The periodic table Element_table under the Canvas: one button per element method of the
    /// three Quick_Positioning classes, the input box with its locate button and error mark, and
    /// the buttons that open the table. It waits hidden, moved back by Creat_Location.
    /// </summary>
    static partial void BuildTable()
    {
        Table_of_elements table = Canvas.GetComponent<Table_of_elements>();
        GameObject elements = Obj("Element_table", Canvas.transform,
            typeof(Quick_Positioning), typeof(Quick_Positioning2), typeof(Quick_Positioning3));
        table.Element_table = elements;
        table.User = UserObj;
        table.Creat_Location = new Vector3(0, 1080, 0);
        // The table sits at (0, -1080, 0), the negation of Creat_Location.
        elements.transform.localPosition = -table.Creat_Location;
        elements.SetActive(false);

        Quick_Positioning q1 = elements.GetComponent<Quick_Positioning>();
        q1.user = UserObj; q1.MainCamera = MainCamera; q1.Nuclide_Map = Map; q1.Element_table = elements;
        Quick_Positioning2 q2 = elements.GetComponent<Quick_Positioning2>();
        q2.User = UserObj; q2.MainCamera = MainCamera; q2.Nuclide_Map = Map; q2.Element_table = elements;
        Quick_Positioning3 q3 = elements.GetComponent<Quick_Positioning3>();
        q3.MainCamera = MainCamera; q3.Nuclide_Map = Map; q3.Element_table = elements;
        // Buttons from all three classes go under the same table, each named Element_ plus the
        // method's suffix.
        foreach (MonoBehaviour q in new MonoBehaviour[] { q1, q2, q3 })
        {
            MethodButtons(q, "Positioning_element_", elements, "Element_");
        }

        GameObject box = Obj("Input_Box", elements.transform, typeof(RectTransform), typeof(Image), typeof(InputField));
        Text typed = Obj("Text", box.transform, typeof(RectTransform), typeof(Text)).GetComponent<Text>();
        table.Input_text = box.GetComponent<InputField>();
        table.Input_text.textComponent = typed;
        GameObject error = Obj("Locate_Error", elements.transform, typeof(CanvasGroup));
        // Alpha 0 keeps the error mark invisible, so Show prints "alpha 0" until a script raises
        // it.
        error.GetComponent<CanvasGroup>().alpha = 0f;
        foreach (GameObject go in new[] { User.Quickly_position, User.Quickly_position2 })
        {
            Quickly_Position quick = go.GetComponent<Quickly_Position>();
            quick.Locate_Error = error; quick.MainCamera = MainCamera; quick.Nuclide_Map = Map;
            quick.Element_table = elements; quick.Storage_Space = UserObj;
            quick.Input_Text = typed; quick.Input_text = table.Input_text;
        }
        // The Locate button calls only the first Quickly_Position, though both hold the same input
        // and error mark.
        Toggle("Locate", elements, "Locate", User.Quickly_position.GetComponent<Quickly_Position>().PositionNuclide);

        Toggle("PeriodicTable_Button", User.PeriodicTable, "Periodic table", table.Creat_periodic_table);
        Toggle("PeriodicTable_Vertical_Button", User.PeriodicTable_Vertical, "Periodic table", table.Creat_periodic_table);
    }
}
