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
        Nuclide_Data[] ground = map.AME_Data.Take(map.Data_Number).Where(d => !d.is_isomers).ToArray();
        Show_Name[] cells = Cells();
        Assert.Equal(ground.Length, cells.Length);
        Assert.True(map.Create_Over);
        foreach (Show_Name cell in cells)
        {
            Nuclide_Data row = map.AME_Data[cell.AME_Location];
            Assert.Equal(row.A + row.Name, cell.name);
            Assert.Equal(new Vector3(row.n - 20, row.Z - 10, 0), cell.transform.localPosition);
        }
    }

    [Fact]
    public void A_nuclide_with_isomers_gets_its_isomer_squares_and_one_without_gets_none()
    {
        Start.Program();
        Start.Type("frames 2");
        Creat_Nuclide_Map map = Scene.Chart;
        Show_Name with = Cells().First(c => map.AME_Data[c.AME_Location].isomers_number > 1);
        Show_Name without = Cells().First(c => map.AME_Data[c.AME_Location].isomers_number <= 1);
        Show_Isomer square = with.transform.GetChild(0).GetComponent<Show_Isomer>();
        Assert.True(square.gameObject.activeSelf);
        Assert.True(square.ThisIsomer_Exist);
        Assert.True(map.AME_Data[square.AME_Location].is_isomers);
        Assert.Equal(with.AME_Location, square.AME_Location_gs);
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
        Assert.Contains("Mass \"" + iron.Mass_dMass.Split(' ')[0] + "\"", shown);
        Start.Type("wheel -3", "frames 1");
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
            Assert.True(drip.GetComponent<LineRenderer>().positionCount > 10);
        }
    }

    static Show_Name[] Cells()
    {
        return Enumerable.Range(0, Scene.Map.transform.childCount)
            .Select(i => Scene.Map.transform.GetChild(i).GetComponent<Show_Name>()).Where(s => s != null).ToArray();
    }
}
