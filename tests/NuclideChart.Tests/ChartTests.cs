/*
 * xUnit tests that build the scene through Start.Program and then check the nuclide chart it
 * draws. They cover one cell per ground-state row placed by N and Z, isomer squares, labels that
 * are removed on zooming out and rebuilt on zooming back in, the four drip lines of each model,
 * tables with extra hydrogen rows or a cut-off start, and identical output under a comma culture.
 * Console commands go through Start.Type, and the tests search the text it returns. Cells collects
 * the Show_Name children of the map.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class ChartTests
{
    [Fact]
    public void The_start_builds_one_cell_per_ground_state_at_its_N_and_Z()
    {
        Start.Program();
        Creat_Nuclide_Map map = Scene.Chart;
        // Only the first Data_Number rows count, and isomer rows get no cell of their own, which
        // the count check below relies on.
        Nuclide_Data[] ground = map.AME_Data.Take(map.Data_Number).Where(d => !d.is_isomers).ToArray();
        Show_Name[] cells = Cells();
        Assert.Equal(ground.Length, cells.Length);
        Assert.True(map.Create_Over);
        foreach (Show_Name cell in cells)
        {
            Nuclide_Data row = map.AME_Data[cell.AME_Location];
            Assert.Equal(row.A + row.Name, cell.name);
            // Cells sit at (N - 20, Z - 10) in the map's local space; 56Fe, with n 30 and Z 26,
            // lies at (10, 16, 0).
            Assert.Equal(new Vector3(row.n - 20, row.Z - 10, 0), cell.transform.localPosition);
        }
    }

    [Fact]
    public void A_nuclide_with_isomers_gets_its_isomer_squares_and_one_without_gets_none()
    {
        Start.Program();
        Start.Type("frames 2");
        Creat_Nuclide_Map map = Scene.Chart;
        // with picks a cell whose row counts more than one state and without picks one whose row
        // counts at most one; the square is expected as the first child of with.
        Show_Name with = Cells().First(c => map.AME_Data[c.AME_Location].isomers_number > 1);
        Show_Name without = Cells().First(c => map.AME_Data[c.AME_Location].isomers_number <= 1);
        Show_Isomer square = with.transform.GetChild(0).GetComponent<Show_Isomer>();
        Assert.True(square.gameObject.activeSelf);
        Assert.True(square.ThisIsomer_Exist);
        Assert.True(map.AME_Data[square.AME_Location].is_isomers);
        Assert.Equal(with.AME_Location, square.AME_Location_gs);
        // A cell without isomers may have no children at all, so GetChild(0) is reached only when
        // childCount is positive.
        Assert.Null(without.transform.childCount > 0 ? without.transform.GetChild(0).GetComponent<Show_Isomer>() : null);
    }

    [Fact]
    public void Labels_show_the_nuclide_and_are_made_again_after_a_zoom_out()
    {
        Start.Program();
        Start.Type("wheel -0.5", "click 56Fe", "wheel 1.6", "frames 2");
        Assert.Contains("Name \"Fe\"", Start.Type("show 56Fe"));
        Nuclide_Data iron = Scene.Chart.AME_Data[ConsoleWindow.Find("56Fe").GetComponent<Show_Name>().AME_Location];
        string shown = Start.Type("show 56Fe");
        Assert.Contains("A \"56\"", shown);
        // Only the part of Mass_dMass before its first space is expected on the label.
        Assert.Contains("Mass \"" + iron.Mass_dMass.Split(' ')[0] + "\"", shown);
        Start.Type("wheel -3", "frames 1");
        // After zooming out by 3 the cell has no Text_Box, and zooming in by 3 must bring the
        // label back.
        Assert.DoesNotContain("Text_Box", Start.Type("show 56Fe"));
        Start.Type("wheel 3", "frames 2");
        Assert.Contains("Name \"Fe\"", Start.Type("show 56Fe"));
    }

    [Theory]
    [InlineData("FRDM12")]
    [InlineData("HFB27")]
    [InlineData("KTUY05")]
    [InlineData("RMF")]
    [InlineData("FRDM95")]
    public void Each_model_draws_its_four_drip_lines(string model)
    {
        Start.Program();
        foreach (string line in new[] { "Sn", "S2n", "Sp", "S2p" })
        {
            GameObject drip = ConsoleWindow.Find(line + " Dripline(" + model + ")");
            Assert.NotNull(drip);
            // More than 10 points tells a drawn line from an untouched LineRenderer, which holds
            // 2.
            Assert.True(drip.GetComponent<LineRenderer>().positionCount > 10);
        }
    }

    [Theory]
    [InlineData("FRDM12")]
    [InlineData("HFB27")]
    [InlineData("KTUY05")]
    [InlineData("FRDM95")]
    public void A_model_table_with_hydrogen_rows_still_draws_its_lines(string model)
    {
        Start.Program();
        // Three hydrogen rows are appended to the model's table, and then its drip-line method is
        // run again through reflection.
        typeof(Creat_Nuclide_Map).GetField(model).SetValue(Scene.Chart, new TextAsset(Scene.Asset(model).text + "1 0 7.289\n1 1 13.136\n1 2 14.950\n"));
        typeof(Creat_Nuclide_Map).GetMethod("Dripline_" + model).Invoke(Scene.Chart, null);
        // The map's last child is taken to be the newest line, the S2p line of the model that was
        // just run.
        Transform s2p = Scene.Map.transform.GetChild(Scene.Map.transform.childCount - 1);
        Assert.Equal("S2p Dripline(" + model + ")", s2p.name);
        Assert.True(s2p.GetComponent<LineRenderer>().positionCount > 10);
    }

    [Fact]
    public void The_edge_of_a_table_that_starts_at_N_12_draws_no_drip_line()
    {
        Start.Program();
        // 18C is then the lightest carbon listed: no 17C lies beside it, and no cell is unbound.
        Scene.Chart.RMF = new TextAsset(string.Join("\n", Scene.Asset("RMF").text.Split('\n')
            .Where(l => l.Split(' ', StringSplitOptions.RemoveEmptyEntries) is string[] f && f.Length > 2 && int.TryParse(f[1], out int n) && n >= 12)));
        Scene.Chart.Dripline_RMF();
        Transform map = Scene.Map.transform;
        // Each of the four lines added last must keep the two points that a new LineRenderer
        // starts with, meaning nothing was drawn.
        for (int c = map.childCount - 4; c < map.childCount; c++)
        {
            Assert.Equal(2, map.GetChild(c).GetComponent<LineRenderer>().positionCount);
        }
    }

    [Fact]
    public void Under_a_comma_culture_the_tables_draw_and_colour_as_they_do_under_the_invariant_one()
    {
        string invariant = Drawn();
        CultureInfo old = CultureInfo.CurrentCulture;
        // de-DE writes decimals with a comma, so any parse or format that uses the current culture
        // would change the output.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(invariant, Drawn());
        }
        finally
        {
            // Restored in finally, so a failing assert leaves no comma culture behind for other
            // tests.
            CultureInfo.CurrentCulture = old;
        }
    }

    static string Drawn()
    {
        Start.Program();
        Transform map = Scene.Map.transform;
        string lines = string.Join(" ", Enumerable.Range(0, map.childCount).Select(c => map.GetChild(c).GetComponent<LineRenderer>())
            .Where(l => l != null).Select(l => l.positionCount));
        // The point counts of every line are followed by the console output of these commands, so
        // what show reports after the key and mode changes is part of the comparison.
        return lines + Start.Type("key D", "click Mode_8", "show 56Fe", "key Alpha2", "show 60Co");
    }

    static Show_Name[] Cells()
    {
        return Enumerable.Range(0, Scene.Map.transform.childCount)
            .Select(i => Scene.Map.transform.GetChild(i).GetComponent<Show_Name>()).Where(s => s != null).ToArray();
    }
}
