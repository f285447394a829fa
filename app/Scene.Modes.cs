/*
 * Fills the legend panels made in Scene.cs with one coloured button per entry and builds the mode
 * menu with its buttons. Entry i in any panel takes Palette[i] as its colour and calls
 * ChoseLegendShow.Show_or_Hide_i, found by name. Both layouts get the same entries. The mode
 * menu's buttons come from DisPlay_Mode's ModeChangeto_ methods, and the Mode, Legend and Overview
 * buttons go to both right-hand button groups.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scene
{
    /// <summary>The entries of each mode's legend, in the order of Show_NuclideColor.Category.</summary>
    static readonly string[][] Legend_Entries =
    {
        new[] { "stable", "β-", "β+/EC", "α", "p, 2p", "n, 2n", "SF", "IT", "unknown" },
        new[] { "stable", "≥ 1e10 s", "1e7 - 1e10 s", "1e5 - 1e7 s", "1e3 - 1e5 s", "10 - 1e3 s", "1 - 10 s", "0.1 - 1 s", "1 ms - 0.1 s", "< 1 ms", "unknown" },
        new[] { "< 1 keV", "1 - 10 keV", "10 - 100 keV", "≥ 100 keV", "extrapolated", "no mass" },
        new[] { "no isomer", "1 isomer", "2 isomers" },
        new[] { "J = 0", "half-integer J", "integer J > 0", "unknown" },
        new[] { "reference (12C)", "primary", "secondary", "extrapolated" },
        new[] { "≥ 8.5 MeV", "8 - 8.5 MeV", "7.5 - 8 MeV", "7 - 7.5 MeV", "6 - 7 MeV", "< 6 MeV", "unknown" },
        new[] { "before 1920", "1920 - 1939", "1940 - 1959", "1960 - 1979", "1980 - 1999", "2000 -", "unknown" },
        new[] { "< -80 MeV", "-80 - -40 MeV", "-40 - 0 MeV", "0 - 40 MeV", "40 - 80 MeV", "≥ 80 MeV", "unknown" },
    };

    /// <summary>
    /// The entries for modes 10, 12 and 14.
    /// </summary>
    static readonly string[] Model_Entries = { "< -2 MeV", "-2 - -1 MeV", "-1 - -0.5 MeV", "-0.5 - 0.5 MeV", "0.5 - 1 MeV", "1 - 2 MeV", "≥ 2 MeV", "no model value" };

    /// <summary>
    /// Indexed by entry number. It holds 11 colours, as many as the longest list in Legend_Entries,
    /// so every entry has one.
    /// </summary>
    static readonly Color[] Palette =
    {
        new Color(0, 0, 0), new Color(0.2f, 0.4f, 1), new Color(1, 0.3f, 0.3f), new Color(1, 0.9f, 0.1f),
        new Color(1, 0.55f, 0), new Color(0.6f, 0.3f, 0.9f), new Color(0, 0.7f, 0.3f), new Color(0.3f, 0.9f, 0.9f),
        new Color(1, 0.4f, 0.8f), new Color(0.55f, 0.35f, 0.15f), new Color(0.75f, 0.75f, 0.75f),
    };

    /// <summary>Legend entries with their buttons, and the mode menu.</summary>
    static partial void BuildModes()
    {
        for (int mode = 0; mode <= 14; mode++)
        {
            // Modes 0 to 8 take their own row of Legend_Entries. From 9 on, even modes (10, 12,
            // 14) take Model_Entries and odd ones (9, 11, 13) get no entries.
            string[] entries = mode < Legend_Entries.Length ? Legend_Entries[mode] : mode % 2 == 0 ? Model_Entries : null;
            if (entries == null) continue;
            // Child index equals mode only because BuildLegends creates Legend_0 to Legend_19 in
            // order under each container.
            Legend_Panel(User.Obj_Legend.transform.GetChild(mode).gameObject, entries);
            Legend_Panel(Legends_Vertical.transform.GetChild(mode).gameObject, entries);
        }
        // Every legend's entry 0 has the first colour; Show_or_Hide_0 never saves it, and
        // User.Show_or_Hide restores it from here.
        User.Color_old[0] = Palette[0];

        DisPlay_Mode display = Canvas.GetComponent<DisPlay_Mode>();
        display.User_Setting = UserObj;
        display.Mode_Menu = Obj("Mode_Menu", Canvas.transform);
        // The menu starts hidden; Creat_ModeMenu is bound to the Mode buttons below.
        display.Mode_Menu.SetActive(false);
        Legend legend = Canvas.GetComponent<Legend>();
        Toggle("Mode_Menu_Button", User.RightButton, "Mode", display.Creat_ModeMenu);
        Toggle("Mode_Menu_Button_Vertical", User.RightButton_Vertical, "Mode", display.Creat_ModeMenu);
        Toggle("Legend_Button", User.RightButton, "Legend", legend.Legend_Dispaly);
        Toggle("Legend_Button_Vertical", User.RightButton_Vertical, "Legend", legend.Legend_Dispaly_Vertical);
        Toggle("Overview_Button", User.RightButton, "Overview", legend.macrography_view);
        Toggle("Overview_Button_Vertical", User.RightButton_Vertical, "Overview", legend.macrography_view);
        // One button per public parameterless ModeChangeto_ method of DisPlay_Mode, placed in the
        // mode menu.
        MethodButtons(display, "ModeChangeto_", display.Mode_Menu, "Mode_");
    }

    static void Legend_Panel(GameObject panel, string[] entries)
    {
        ChoseLegendShow chose = panel.GetComponent<ChoseLegendShow>();
        for (int i = 0; i < entries.Length; i++)
        {
            // CreateDelegate throws if ChoseLegendShow has no Show_or_Hide_ method for this index,
            // so lists up to 11 entries need Show_or_Hide_0 to Show_or_Hide_10.
            UnityAction click = (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), chose, "Show_or_Hide_" + i);
            GameObject entry = Obj(panel.name + "_" + i, panel.transform, typeof(Image), typeof(Button));
            entry.GetComponent<Image>().color = Palette[i];
            entry.GetComponent<Button>().onClick.AddListener(click);
            Obj("Text", entry.transform, typeof(Text)).GetComponent<Text>().text = entries[i];
        }
    }
}
