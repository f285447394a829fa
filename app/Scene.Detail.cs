using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The detail panels of a clicked nuclide and the more-information panels their rows open.
/// </summary>
public static partial class Scene
{
    static readonly string[] RowTexts = { "State", "Mass", "Half_life", "Ex", "BR", "Jpi" };

    static partial void BuildDetail()
    {
        // Cells are copies of the template, so what its Show_Name holds every cell holds.
        Show_Name cell = Chart.Cube_Obj.GetComponent<Show_Name>();
        Show_MoreInformation info = FillDetailPanel(cell, User.ShowDetail, User.MoreInformarion, "");
        MoreInformationPanel(User.MoreInformarion, info, "", true);
        CopyRows(info);
        info = FillDetailPanel(cell, User.ShowDetail_Vertical, User.MoreInformarion_Vertical, "_Vertical");
        foreach (string e in new[] { "n", "p", "a", "e", "B", "Ep", "en", "2n", "2p", "2e", "2B" })
        {
            Field(cell, Label("SPE_" + e + "_Vertical", User.ShowDetail_Vertical.transform, ""));
        }
        MoreInformationPanel(User.MoreInformarion_Vertical, info, "_Vertical", false);
        CopyRows(info);

        // The notes on the energies and on the paper marks open from the more-information panels.
        User.SPE_Note.transform.SetParent(User.MoreInformarion.transform, false);
        User.PaperMark_Note.transform.SetParent(User.MoreInformarion.transform, false);
        User.SPE_Note_Vertical.transform.SetParent(User.MoreInformarion_Vertical.transform, false);
        User.PaperMark_Note_Vertical.transform.SetParent(User.MoreInformarion_Vertical.transform, false);
    }

    /// <summary>
    /// A detail panel: name, isomer count, Z, N, a title and seven rows of six texts, each row a
    /// button to its Show_MoreInformation. Returns the first row's Show_MoreInformation.
    /// </summary>
    static Show_MoreInformation FillDetailPanel(Show_Name cell, GameObject panel, GameObject more, string v)
    {
        Show_Detail detail = panel.GetComponent<Show_Detail>();
        detail.User = UserObj;
        Toggle(panel.name + "_Close", panel, "X", detail.Hidden_Display);
        Field(cell, Label("Detial_Name" + v, panel.transform, ""));
        Field(cell, Label("Isomer_Number" + v, panel.transform, ""));
        Field(cell, Label(v == "" ? "Z_obj" : "Z2_obj", panel.transform, ""));
        Field(cell, Label(v == "" ? "n_obj" : "n2_obj", panel.transform, ""));
        Field(cell, Label("Isomer_Title" + v, panel.transform, "State  Mass  Half-life  Ex  BR  Jπ"));
        GameObject list = Obj("Isomer_List" + v, panel.transform);
        for (int i = 0; i < 7; i++)
        {
            string name = v == "" ? "Isomer_Detial" + (i > 0 ? i.ToString() : "") : "Isomer_Detial_" + i + "_Vertical";
            GameObject row = Obj(name, list.transform, typeof(RectTransform), typeof(Image), typeof(Button), typeof(Show_MoreInformation));
            foreach (string text in RowTexts) Label(text, row.transform, "");
            row.GetComponent<Button>().onClick.AddListener(row.GetComponent<Show_MoreInformation>().Show_More);
            Field(cell, row);
        }
        Show_MoreInformation info = list.transform.GetChild(0).GetComponent<Show_MoreInformation>();
        info.Storage_Space = UserObj;
        info.Obj_MoreInformation = more;
        info.SecondaryIonSource = Chart.SecondaryIonSource;
        return info;
    }

    /// <summary>
    /// The more-information panel, children reached by index as Show_MoreInformation walks them.
    /// Only the wide (landscape) panel has reference values, the Degree object and paper values.
    /// </summary>
    static void MoreInformationPanel(GameObject panel, Show_MoreInformation info, string v, bool wide)
    {
        Transform p = panel.transform;
        Toggle("Close_MoreInformation" + v, panel, "X", panel.GetComponent<MoreInformation>().Close_MoreInformation);
        info.Name = Label("Name", p, "");
        info.Z_show = Label("Z_show", p, "");
        info.N_show = Label("N_show", p, "");
        info.Isomer = Label("Isomer", p, "");
        info.Years = Label("Years", p, "");
        info.PrimaryOrSecondary = Label("PrimaryOrSecondary", p, "");
        info.AME_Lab = Label("AME_Lab", p, "");
        info.Data_Source_1 = Label("Data_Source_1", p, "");
        info.SecondaryIonTitle = Label("SecondaryIonTitle", p, "Connected to");
        info.ConnectedIon = Label("ConnectedIon", p, "");

        // References: child 0 is SecondaryReferences, 1-4 the other rows, 5-9 their values.
        GameObject references = Obj("References" + v, p, typeof(Open_NSR));
        Open_NSR nsr = references.GetComponent<Open_NSR>();
        nsr.Storage_Space = UserObj;
        nsr.MoreInformation = panel;
        UnityEngine.Events.UnityAction[] open = { nsr.open_URL_0, nsr.open_URL_1, nsr.open_URL_2, nsr.open_URL_3, nsr.open_URL_4 };
        for (int i = 0; i < 5; i++)
        {
            GameObject row = Toggle(i == 0 ? "SecondaryReferences" + v : "Reference_" + i + v, references, "", open[i]);
            row.AddComponent<MouseChange>().User = UserObj;
        }
        info.SecondaryReferences = references.transform.GetChild(0).gameObject;
        for (int i = 0; wide && i < 5; i++) Label("Reference_Value_" + i, references.transform, "");

        // Sources: "Source" holds Example and Degree/Degree; Source_Primary's children 2-6 are the
        // source rows: weight, title, a label, and 10 paper buttons then their value labels (10
        // in the first row, 5 in the others).
        GameObject sources = Obj("Sources", p);
        GameObject source = Obj("Source", sources.transform);
        info.PrimaryExample = Label("Example", source.transform, "");
        if (wide) Label("Degree", Obj("Degree", source.transform).transform, "");
        info.Source_Primary = Obj("Source_Primary", sources.transform);
        Label("Source_Title", info.Source_Primary.transform, "Primary data");
        Label("Source_Header", info.Source_Primary.transform, "Weight  Source  Papers");
        for (int i = 0; i < 5; i++)
        {
            GameObject row = Obj("Source_" + i + v, info.Source_Primary.transform);
            Label("Weight", row.transform, "");
            Label("Title", row.transform, "");
            Label("Papers_Title", row.transform, "Papers:");
            GameObject papers = Obj("Papers_" + i + v, row.transform, typeof(Open_NSR));
            papers.GetComponent<Open_NSR>().Storage_Space = UserObj;
            papers.GetComponent<Open_NSR>().MoreInformation = panel;
            for (int k = 0; k < 10; k++)
            {
                GameObject paper = Toggle("Paper_" + i + "_" + k + v, papers, "");
                Label("Mark", paper.transform, "");
                paper.AddComponent<MouseChange>().User = UserObj;
                paper.GetComponent<Button>().onClick.AddListener(paper.AddComponent<Paper_Location>().Give_IonformationToPaperLise);
            }
            for (int k = 0; wide && k < (i == 0 ? 10 : 5); k++) Label("Paper_Value_" + k, papers.transform, "");
        }

        info.DecayMode = Label("DecayMode", p, "");
        // Ion_Detial: child 0 the title, 1-3 the states, each of four texts.
        info.Ion_Detial = Obj("Ion_Detial", p);
        Label("Ion_Title", info.Ion_Detial.transform, "State  Mass  Half-life  Ex");
        for (int i = 1; i < 4; i++)
        {
            GameObject row = Obj("Ion_" + i, info.Ion_Detial.transform);
            for (int k = 0; k < 4; k++) Label(RowTexts[k], row.transform, "");
        }
        info.Sn = Label("Sn", p, "");
        info.Sp = Label("Sp", p, "");
        info.Q_alpha = Label("Q_alpha", p, "");
        info.Q_beta = Label("Q_beta", p, "");
        info.Q_beta_plus = Label("Q_beta_plus", p, "");
        info.Q_Ep = Label("Q_Ep", p, "");
        info.Q_beta_n = Label("Q_beta_n", p, "");
        info.S2n = Label("S2n", p, "");
        info.S2p = Label("S2p", p, "");
        info.Q_2beta = Label("Q_2beta", p, "");
        info.Q_2beta_plus = Label("Q_2beta_plus", p, "");
        // Sort_Father: 12 sorted rows, the last two children of each are Jπ and the half-life.
        info.Sort_Father = Obj("Sort_Father", p);
        for (int i = 0; i < 12; i++)
        {
            GameObject row = Label("Sorted_" + i, info.Sort_Father.transform, "");
            Label("Jpi", row.transform, "");
            Label("Half_life", row.transform, "");
        }
    }

    /// <summary>Gives the other rows the first row's Show_MoreInformation settings.</summary>
    static void CopyRows(Show_MoreInformation first)
    {
        Transform list = first.transform.parent;
        for (int i = 1; i < list.childCount; i++)
        {
            Show_MoreInformation row = list.GetChild(i).GetComponent<Show_MoreInformation>();
            foreach (FieldInfo f in typeof(Show_MoreInformation).GetFields()) f.SetValue(row, f.GetValue(first));
        }
    }

    /// <summary>Sets the Show_Name field named as the object.</summary>
    static void Field(Show_Name cell, GameObject go)
    {
        typeof(Show_Name).GetField(go.name).SetValue(cell, go);
    }
}
