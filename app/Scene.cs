/*
 * Creates the objects the scripts reach in code and sets their components and public fields. Build
 * creates the User object, camera, map and Canvas, loads TextAsset fields from files, creates the
 * shared panels, buttons and notes, and then calls the partial builders in a fixed order. The
 * static fields it sets are read by those builders, so they are valid only after Build. Obj,
 * Label, Toggle and MethodButtons create objects with fixed child layouts that later code reaches
 * by index.
 */
using System;
using System.IO;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds in code what the engine's scene holds: the objects the scripts reach, with their
/// components and fields set. Each part of the program adds its own objects in a partial file.
/// </summary>
public static partial class Scene
{
    /// <summary>
    /// The data folder is resolved against the program's base directory, not the working directory.
    /// </summary>
    public static string DataDir = Path.Combine(AppContext.BaseDirectory, "data");

    /// <summary>
    /// These are set by Build and shared with every partial builder.
    /// </summary>
    public static GameObject UserObj, MainCamera, Map, Canvas, Legends_Vertical;
    public static User User;
    public static Creat_Nuclide_Map Chart;

    /// <summary>Builds the scene; the first frame starts it.</summary>
    public static void Build(bool mobile)
    {
        Engine.Clear();
        UserObj = new GameObject("User");
        // The camera sits at z = -10.
        MainCamera = Obj("Main Camera", null, typeof(Camera), typeof(BackDrop_ColorChange), typeof(Move_Zoom));
        MainCamera.transform.position = new Vector3(0, 0, -10);
        Map = Obj("Nuclide Map", null, typeof(Zoom));
        Canvas = Obj("Canvas", null, typeof(Legend), typeof(DisPlay_Mode), typeof(Table_of_elements));

        User = UserObj.AddComponent<User>();
        User.Mobile_Version = mobile;
        Chart = UserObj.AddComponent<Creat_Nuclide_Map>();
        // Each public TextAsset field of Creat_Nuclide_Map gets the file named after it: a field
        // named X reads data/X.txt, and it stays null if the file is absent.
        foreach (FieldInfo f in typeof(Creat_Nuclide_Map).GetFields())
        {
            if (f.FieldType == typeof(TextAsset)) f.SetValue(Chart, Asset(f.Name));
        }
        Chart.NuclideMap_father = Map;

        Zoom zoom = Map.GetComponent<Zoom>();
        zoom.user = UserObj;
        zoom.MainCamera = MainCamera;
        Move_Zoom move = MainCamera.GetComponent<Move_Zoom>();
        move.user = UserObj;
        move.zoom_obj = Map;
        Obj("Backdrop", MainCamera.transform, typeof(Renderer));
        BackDrop_ColorChange backdrop = MainCamera.GetComponent<BackDrop_ColorChange>();
        backdrop.Main_Camera = MainCamera;
        backdrop.Color_palette = Obj("Color_palette", Canvas.transform);
        backdrop.Color_palette.SetActive(false);

        User.MapFather = Map;
        User.Obj_BackGround = MainCamera;
        User.Canvas_obj = Canvas;
        // Both fields point to the same Canvas.
        User.Obj_Canvas = Canvas;
        User.obj_show_Number = Label("obj_show_Number", Canvas.transform, "");
        User.ModeDisplay = ModeLabel("ModeDisplay");
        User.ModeDisplay_Vertical = ModeLabel("ModeDisplay_Vertical");
        User.AboutNucleus = Obj("AboutNucleus", Canvas.transform);
        User.AboutNucleus_Vertical = Obj("AboutNucleus_Vertical", Canvas.transform);
        User.PeriodicTable = Obj("PeriodicTable", Canvas.transform);
        User.PeriodicTable_Vertical = Obj("PeriodicTable_Vertical", Canvas.transform);
        User.LeftButton = Obj("LeftButton", Canvas.transform);
        User.LeftButton_Vertical = Obj("LeftButton_Vertical", Canvas.transform);
        User.RightButton = Obj("RightButton", Canvas.transform);
        User.RightButton_Vertical = Obj("RightButton_Vertical", Canvas.transform);
        User.LeftBottomButton = Obj("LeftBottomButton", Canvas.transform);
        User.LeftBottomButton_Vertical = Obj("LeftBottomButton_Vertical", Canvas.transform);
        User.RightBottomButton = Obj("RightBottomButton", Canvas.transform);
        User.RightBottomButton_Vertical = Obj("RightBottomButton_Vertical", Canvas.transform);

        // The landscape and portrait buttons of each pair call the same User method.
        User.Obj_proton = Toggle("Obj_proton", User.LeftButton, "All-Z", User.Change_Z_odd_even);
        User.Obj_proton_Vertical = Toggle("Obj_proton_Vertical", User.LeftButton_Vertical, "All-Z", User.Change_Z_odd_even);
        User.Obj_neutron = Toggle("Obj_neutron", User.LeftButton, "All-n", User.Change_n_odd_even);
        User.Obj_neutron_Vertical = Toggle("Obj_neutron_Vertical", User.LeftButton_Vertical, "All-n", User.Change_n_odd_even);
        User.Obj_MNL = Toggle("Obj_MNL", User.LeftButton, "M.N.L.ON", User.ShoworHide_MagicNumber);
        User.Obj_MNL_Vertical = Toggle("Obj_MNL_Vertical", User.LeftButton_Vertical, "M.N.L.ON", User.ShoworHide_MagicNumber);
        User.Button_Isomer = Toggle("Button_Isomer", User.LeftButton, "isomer", User.ShoworHide_Isomer);
        User.Button_Isomer_Vertical = Toggle("Button_Isomer_Vertical", User.LeftButton_Vertical, "isomer", User.ShoworHide_Isomer);

        User.ShowDetail = DetailPanel("ShowDetail");
        User.ShowDetail_Vertical = DetailPanel("ShowDetail_Vertical");
        User.MoreInformarion = Obj("MoreInformarion", Canvas.transform, typeof(MoreInformation));
        User.MoreInformarion_Vertical = Obj("MoreInformarion_Vertical", Canvas.transform, typeof(MoreInformation));

        User.Obj_Help_Note = Note("Obj_Help_Note");
        User.Obj_About_Note = Note("Obj_About_Note");
        User.SPE_Note = Note("SPE_Note");
        User.SPE_Note_Vertical = Note("SPE_Note_Vertical");
        User.PaperMark_Note = Note("PaperMark_Note");
        User.PaperMark_Note_Vertical = Note("PaperMark_Note_Vertical");
        User.Esc_obj = Note("Esc_obj");

        User.Quickly_position = Obj("Quickly_position", Canvas.transform, typeof(Quickly_Position));
        User.Quickly_position2 = Obj("Quickly_position2", Canvas.transform, typeof(Quickly_Position));

        // BuildLegends must come before BuildModes, which reaches the legend panels by child
        // index.
        BuildLegends();
        BuildMagicNumbers();

        // BuildChart must come before BuildDetail, which reads Chart.Cube_Obj. BuildNotes comes
        // last because it gives a MouseChange to every object that has a Button at that moment.
        BuildChart();
        BuildModes();
        BuildNavigation();
        BuildDetail();
        BuildTable();
        BuildNotes();
    }

    static partial void BuildChart();
    static partial void BuildModes();
    static partial void BuildNavigation();
    static partial void BuildDetail();
    static partial void BuildTable();
    static partial void BuildNotes();

    static void BuildLegends()
    {
        Legend legend = Canvas.GetComponent<Legend>();
        legend.User_Setting = UserObj;
        legend.MainCamera = MainCamera;
        legend.Nuclide_Map = Map;
        GameObject panels = Obj("Obj_Legend", Canvas.transform);
        Legends_Vertical = Obj("Obj_Legend_Vertical", Canvas.transform);
        User.Obj_Legend = panels;
        // Twenty panels per layout are always created. When Legend has a field Legend_N, it and
        // Legend_N_Vertical are set, and other panels are left unassigned.
        for (int mode = 0; mode < 20; mode++)
        {
            GameObject panel = Obj("Legend_" + mode, panels.transform, typeof(ChoseLegendShow));
            panel.GetComponent<ChoseLegendShow>().Player_Setting = UserObj;
            GameObject panelVertical = Obj("Legend_" + mode + "_Vertical", Legends_Vertical.transform, typeof(ChoseLegendShow));
            panelVertical.GetComponent<ChoseLegendShow>().Player_Setting = UserObj;
            FieldInfo f = typeof(Legend).GetField("Legend_" + mode);
            if (f != null)
            {
                f.SetValue(legend, panel);
                typeof(Legend).GetField("Legend_" + mode + "_Vertical").SetValue(legend, panelVertical);
            }
        }
    }

    static void BuildMagicNumbers()
    {
        // The neutron and proton lines share their first six numbers.
        User.MagnicNumber_N = MagicNumbers("MagnicNumber_N", true, new[] { 2, 8, 20, 28, 50, 82, 126 });
        // The proton script places its seventh line at Z = 114.
        User.MagnicNumber_P = MagicNumbers("MagnicNumber_P", false, new[] { 2, 8, 20, 28, 50, 82, 114 });
    }

    /// <summary>The markers of one direction, with a centre of their own that the script pans.</summary>
    static GameObject MagicNumbers(string name, bool alongN, int[] numbers)
    {
        GameObject markers = Obj(name, Canvas.transform, typeof(CanvasGroup), typeof(MagicNumber));
        MagicNumber magic = markers.GetComponent<MagicNumber>();
        magic.N_MagicNumber = alongN;
        magic.Main_Camera = MainCamera;
        magic.NuclideMap = Map;
        magic.Canvas_obj = Canvas;
        // The centre object is a sibling under the Canvas, not a child of the markers.
        magic.Center_obj = Obj(name + "_Center", Canvas.transform);
        foreach (int number in numbers)
        {
            GameObject marker = Obj(name + "_" + number, markers.transform);
            Obj("Line", marker.transform, typeof(Image));
            Label("Cap", marker.transform, number.ToString());
        }
        return markers;
    }

    public static TextAsset Asset(string name)
    {
        string path = Path.Combine(DataDir, name + ".txt");
        // The whole file is read as text; a missing file gives null, not an error.
        return File.Exists(path) ? new TextAsset(File.ReadAllText(path)) : null;
    }

    public static GameObject Obj(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name, components);
        // SetParent with false keeps the child's local position, rotation and scale, so a new
        // object sits at its parent's origin.
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    public static GameObject Label(string name, Transform parent, string text)
    {
        GameObject go = Obj(name, parent, typeof(RectTransform), typeof(TextMeshProUGUI));
        go.GetComponent<TextMeshProUGUI>().text = text;
        return go;
    }

    /// <summary>A button: an Image, a TextMeshPro label as child 0, and listeners.</summary>
    public static GameObject Toggle(string name, GameObject parent, string text, params UnityAction[] onClick)
    {
        // The label is added first, so it is always child 0. SetNote reaches the note button's
        // text through GetChild(0).GetChild(0).
        GameObject go = Obj(name, parent.transform, typeof(RectTransform), typeof(Image), typeof(Button));
        Label("Text", go.transform, text);
        // With no actions passed, the button has no listener.
        foreach (UnityAction a in onClick) go.GetComponent<Button>().onClick.AddListener(a);
        return go;
    }

    /// <summary>A button for each public method of target whose name starts with prefix, named
    /// namePrefix and the rest of the method's name, labelled with that rest.</summary>
    public static void MethodButtons(object target, string prefix, GameObject parent, string namePrefix)
    {
        foreach (MethodInfo m in target.GetType().GetMethods())
        {
            // Only parameterless methods are taken, as UnityAction takes none. For prefix
            // Positioning_element_ and namePrefix Element_, a method Positioning_element_X makes a
            // button Element_X labelled X. TrimStart changes only the label, so ChangeColor_X
            // gives the name ChangeColor_X and the label X.
            if (!m.Name.StartsWith(prefix) || m.GetParameters().Length > 0) continue;
            string rest = m.Name.Substring(prefix.Length);
            Toggle(namePrefix + rest, parent, rest.TrimStart('_'), (UnityAction)m.CreateDelegate(typeof(UnityAction), target));
        }
    }

    static GameObject ModeLabel(string name)
    {
        GameObject go = Label(name, Canvas.transform, "");
        go.AddComponent<ModeDisplay>().UserSet = UserObj;
        return go;
    }

    static GameObject DetailPanel(string name)
    {
        GameObject go = Obj(name, Canvas.transform, typeof(Show_Detail));
        // The panel's Display_obj is itself.
        go.GetComponent<Show_Detail>().Display_obj = go;
        return go;
    }

    /// <summary>A note: child 0 its button, child 1 the landscape panel, child 2 the portrait one.</summary>
    static GameObject Note(string name)
    {
        GameObject go = Obj(name, Canvas.transform, typeof(Note_Button));
        Note_Button note = go.GetComponent<Note_Button>();
        note.User = UserObj;
        // The button is added first, so it is child 0; the two panels below follow as children 1
        // and 2, the indices SetNote and BuildNotes use.
        Toggle(name + "_Button", go, name, note.Open_or_Close_Note);
        // Both panels start inactive, so Show prints only the button until a note is opened.
        Obj(name + "_Panel", go.transform).SetActive(false);
        Obj(name + "_Panel_Vertical", go.transform).SetActive(false);
        return go;
    }
}
