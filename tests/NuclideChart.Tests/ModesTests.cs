using UnityEngine;
using Xunit;

public class ModesTests
{
    [Fact]
    public void Categories_follow_the_row_at_their_band_edges()
    {
        Creat_Nuclide_Map map = new GameObject().AddComponent<Creat_Nuclide_Map>();
        map.AME_Data = new[]
        {
            new Nuclide_Data { A = 1, n = 1, Mass = "8071.3", Has_Mass_Data = true },
            new Nuclide_Data { A = 1, Z = 1, Mass = "7289.0", Has_Mass_Data = true },
            new Nuclide_Data { BR = "B+=93;A=7", HalfT_dT = "1 s", Has_HalfT_Data = true, Mass_dMass = "-1000 1", Has_Mass_Data = true, Jpi = "(5/2+)" },
            new Nuclide_Data { BR = "IS ?;B-=2", HalfT_dT = "0.999 s 0.002", Has_HalfT_Data = true, Mass_dMass = "-1000 0.99", Has_Mass_Data = true, Jpi = "0+" },
            new Nuclide_Data { BR = "", HalfT_dT = "5 y", Has_HalfT_Data = false, Mass_dMass = "3000# 200#", Has_Mass_Data = true, Jpi = "" },
            new Nuclide_Data { A = 12, Z = 6, n = 6, Mass = "0", Has_Mass_Data = true, FRDM12_Mass = "0.5", Has_FRDM12_Mass = true, HFB27_Mass = "0.49", Has_HFB27_Mass = true },
        };
        map.n_AMELocation = 0;
        map.p_AMELocation = 1;
        Assert.Equal(new[] { 2, 6, 1, 1 }, new[] { Cat(map, 2, 0), Cat(map, 2, 1), Cat(map, 2, 2), Cat(map, 2, 4) });
        Assert.Equal(new[] { 1, 7, 0, 0 }, new[] { Cat(map, 3, 0), Cat(map, 3, 1), Cat(map, 3, 2), Cat(map, 3, 4) });
        Assert.Equal(new[] { 8, 10, 4, 3 }, new[] { Cat(map, 4, 0), Cat(map, 4, 1), Cat(map, 4, 2), Cat(map, 4, 4) });
        // 12C: the reference nuclide, B/A = 7.68 MeV, a model 0.5 MeV above the measured mass.
        Assert.Equal(new[] { 0, 2, 4, 3, 7 }, new[] { Cat(map, 5, 5), Cat(map, 5, 6), Cat(map, 5, 10), Cat(map, 5, 12), Cat(map, 5, 14) });
    }

    static int Cat(Creat_Nuclide_Map map, int row, int mode) { return Show_NuclideColor.Category(map, row, mode); }
}
