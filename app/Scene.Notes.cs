using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The notes (help, about, the exit prompt, separation energies, paper marks), the background
/// palette, the hand cursor on the buttons, the portrait panels' stretch and the dropdown sample.
/// </summary>
public static partial class Scene
{
    const string HelpText =
        "H help   A about   Esc close the latest panel, or quit\n" +
        "1-7 display modes   D mode menu   L legend   S periodic table\n" +
        "P odd/even Z   N odd/even N   M magic-number lines   I isomers\n" +
        "G overview   B background colour   wheel zoom   arrows or right-drag pan";
    const string AboutText =
        "Chart of nuclides: every ground state and isomer at (N, Z), with masses, half-lives,\n" +
        "separation and decay energies, the references they come from and the masses of mass models.";
    const string SpeText =
        "S(n), S(p), S(2n), S(2p): separation energies; Q(α), Q(β-), Q(2β-), Q(εp), Q(β-n): decay energies.\n" +
        "Q(β+) and Q(2β+) are taken from the isobars Z-1 and Z-2.";
    const string PaperMarkText = "Mark: the flag the evaluation gives a paper (U, O, B, C).";

    static partial void BuildNotes()
    {
        // Help, About and the exit prompt are one object for both layouts and close the
        // secondary interface; the SPE and PaperMark notes come in pairs and open over a panel.
        SetNote(User.Obj_Help_Note, true, false, "Help", HelpText);
        SetNote(User.Obj_About_Note, true, false, "About", AboutText);
        SetNote(User.Esc_obj, true, false, "Quit", "Quit the program?   Y: yes   N: no");
        SetNote(User.SPE_Note, false, true, "S.E.?", SpeText);
        SetNote(User.SPE_Note_Vertical, false, true, "S.E.?", SpeText);
        SetNote(User.PaperMark_Note, false, true, "Mark?", PaperMarkText);
        SetNote(User.PaperMark_Note_Vertical, false, true, "Mark?", PaperMarkText);
        Note_Button esc = User.Esc_obj.GetComponent<Note_Button>();
        for (int k = 1; k <= 2; k++)
        {
            GameObject panel = User.Esc_obj.transform.GetChild(k).gameObject;
            Toggle(panel.name + "_Yes", panel, "Yes", esc.ExitProgram);
            Toggle(panel.name + "_No", panel, "No", esc.Close_Note);
        }

        BackDrop_ColorChange backdrop = MainCamera.GetComponent<BackDrop_ColorChange>();
        Toggle("Button_Backdrop", User.RightBottomButton, "Background", backdrop.Open_Close_ColorPalette);
        Toggle("Button_Backdrop_Vertical", User.RightBottomButton_Vertical, "Background", backdrop.Open_Close_ColorPalette);
        MethodButtons(backdrop, "ChangeColor", backdrop.Color_palette, "ChangeColor");

        GameObject sample = Obj("DropdownSample", Canvas.transform, typeof(DropdownSample));
        GameObject text = Label("DropdownSample_Text", sample.transform, "");
        GameObject without = Obj("Dropdown", sample.transform, typeof(TMP_Dropdown));
        GameObject with = Obj("Dropdown_with_Placeholder", sample.transform, typeof(TMP_Dropdown));
        with.GetComponent<TMP_Dropdown>().value = -1;
        DropdownSample dropdowns = sample.GetComponent<DropdownSample>();
        Toggle("DropdownSample_Button", sample, "Show", dropdowns.OnButtonClick);
        Serialized(dropdowns, "text", text.GetComponent<TextMeshProUGUI>());
        Serialized(dropdowns, "dropdownWithoutPlaceholder", without.GetComponent<TMP_Dropdown>());
        Serialized(dropdowns, "dropdownWithPlaceholder", with.GetComponent<TMP_Dropdown>());

        Texture2D hand = new Texture2D(1, 1) { name = "HandCursor" };
        Texture2D arrow = new Texture2D(1, 1) { name = "DefaultCursor" };
        foreach (GameObject go in GameObject.all.Where(g => g.GetComponent<Button>() != null).ToArray())
        {
            MouseChange cursor = go.GetComponent<MouseChange>() ?? go.AddComponent<MouseChange>();
            cursor.User = UserObj;
            cursor.handCursor = hand;
            cursor.defaultCursor = arrow;
        }
    }

    /// <summary>Sets a note's fields, its button's label, and a text on each panel.</summary>
    static void SetNote(GameObject go, bool hasVertical, bool page3th, string button, string text)
    {
        Note_Button note = go.GetComponent<Note_Button>();
        note.has_Vertical = hasVertical;
        note.Page_3th = page3th;
        go.transform.GetChild(0).GetChild(0).GetComponent<TextMeshProUGUI>().text = button;
        for (int k = 1; k <= 2; k++) Label(go.name + "_Text", go.transform.GetChild(k), text);
        // The portrait panel (child 1 of a _Vertical note) is laid out for a phone's screen;
        // CanvasHW_change rescales it once on a wider mobile screen.
        GameObject portrait = go.transform.GetChild(hasVertical ? 2 : 1).gameObject;
        if (hasVertical || go.name.EndsWith("_Vertical")) portrait.AddComponent<CanvasHW_change>().User = UserObj;
    }

    /// <summary>A private [SerializeField] as the engine's scene loading sets it.</summary>
    static void Serialized(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
