/*
 * Builds the hidden templates that the chart copies and sets the chart's step sizes and four
 * coloured materials. A Templates object is kept inactive and holds a cell with two isomer squares
 * and a Text_Box with one TextMesh child per label name. The cell's Show_Name gets its references
 * to the User object, map, camera and detail panels here.
 */
using UnityEngine;

public static partial class Scene
{
    /// <summary>The cell template and the label container template that the chart copies.</summary>
    static partial void BuildChart()
    {
        GameObject templates = Obj("Templates", null);
        // Being inactive, the templates print only as hidden under Show, and Find prefers any
        // active object with the same name.
        templates.SetActive(false);
        Chart.Text_Box_father = templates;
        Chart.X_step = 1;
        Chart.Y_step = 1;
        Chart.Sn_Dripline = new Material { color = new Color(0, 0, 1) };
        Chart.S2n_Dripline = new Material { color = new Color(0, 0.6f, 1) };
        Chart.Sp_Dripline = new Material { color = new Color(1, 0, 0) };
        Chart.S2p_Dripline = new Material { color = new Color(1, 0.5f, 0) };

        GameObject cell = Obj("Cell", templates.transform, typeof(Show_Name), typeof(Renderer), typeof(Show_NuclideColor));
        Obj("Isomer_Square_1", cell.transform, typeof(Show_Isomer), typeof(Renderer));
        Obj("Isomer_Square_2", cell.transform, typeof(Show_Isomer), typeof(Renderer));
        Show_Name show = cell.GetComponent<Show_Name>();
        show.User = UserObj;
        show.Storage_Space = UserObj;
        show.NucileMap = Map;
        show.MainCamera = MainCamera;
        // Both the landscape and the portrait detail panels are wired, so a cell can open either.
        show.Show_Allotropic_state = User.ShowDetail;
        show.ShowAllotropic_Vertical = User.ShowDetail_Vertical;
        Chart.Cube_Obj = cell;

        GameObject box = Obj("Text_Box", templates.transform);
        string[] labels = { "Name", "A", "Z", "n", "Mass", "Half_life", "BR", "Jpi", "dMass", "Compact_Name", "Compact_Half_life", "Unclear_Isomer", "ME_th" };
        foreach (string label in labels)
        {
            Obj(label, box.transform, typeof(TextMesh));
        }
        Chart.Text_Box = box;
    }
}
