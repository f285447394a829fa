/*
 * Tests display modes, legend filtering, the odd/even filters, the isomer squares and the category
 * function that colours cells. The UI tests type keys and clicks, then compare a cell Renderer's
 * material colour with the Image colour of the legend entry named Legend_mode_category, or check
 * whether the Renderer is enabled. The last test calls Show_NuclideColor.Category directly on a
 * hand-built AME_Data array, with no program started.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModesTests
{
    /// <summary>
    /// Gives the colour of the legend entry at a mode and category index, the colour its cells
    /// should share.
    /// </summary>
    static Color Entry(int mode, int category) { return ConsoleWindow.Find("Legend_" + mode + "_" + category).GetComponent<Image>().color; }
    static Renderer Cell(string name) { return ConsoleWindow.Find(name).GetComponent<Renderer>(); }

    [Fact]
    public void A_key_or_a_menu_button_changes_the_mode_its_name_and_the_colours()
    {
        Start.Program();
        // Alpha2 selects mode 1, half-life; 12C falls in category 0 and 14C in category 1.
        Start.Type("key Alpha2");
        Assert.Contains("\"Half-life\"", Start.Type("show ModeDisplay"));
        Assert.Equal(Entry(1, 0), Cell("12C").material.color);
        Assert.Equal(Entry(1, 1), Cell("14C").material.color);
        // D followed by a click on Mode_8 selects mode 8, labelled mass excess, where 12C is in
        // category 3.
        Start.Type("key D", "click Mode_8");
        Assert.Contains("\"Mass excess (keV)\"", Start.Type("show ModeDisplay"));
        Assert.Equal(Entry(8, 3), Cell("12C").material.color);
    }

    [Fact]
    public void A_legend_entry_hides_its_nuclides_until_clicked_again_or_the_mode_changes()
    {
        Start.Program();
        // L and a click on Legend_0_1 hide category 1 of mode 0: those cells' renderers turn off
        // and the entry turns grey.
        Start.Type("key L", "click Legend_0_1");
        Assert.False(Cell("14C").enabled);
        Assert.True(Cell("12C").enabled);
        Assert.Equal(Color.grey, ConsoleWindow.Find("Legend_0_1").GetComponent<Image>().color);
        Start.Type("click Legend_0_1");
        Assert.True(Cell("14C").enabled);
        // A mode change brings hidden cells back and resets Show_Mode_Child[1] to true.
        Start.Type("click Legend_0_1", "key Alpha2");
        Assert.True(Cell("14C").enabled);
        Assert.True(Scene.User.Show_Mode_Child[1]);
        // Entry 0 gets its own colour back too.
        Color stable = Entry(0, 0);
        // An entry hidden when its mode is left gets its colour back when that mode returns, and
        // its cells match it.
        Start.Type("key Alpha1", "click Legend_0_0", "key Alpha2", "key Alpha1");
        Assert.Equal(stable, Entry(0, 0));
        Assert.Equal(stable, Cell("12C").material.color);
    }

    [Fact]
    public void P_and_N_keep_only_odd_or_even_Z_and_N()
    {
        Start.Program();
        // Successive P presses step through odd-Z only, then even-Z only, then no filter; 7Li has
        // Z=3 and 12C has Z=6.
        Start.Type("key P");
        Assert.Contains("\"Odd-Z\"", Start.Type("show Obj_proton"));
        Assert.False(Cell("12C").enabled);
        Assert.True(Cell("7Li").enabled);
        Start.Type("key P");
        Assert.True(Cell("12C").enabled);
        Assert.False(Cell("7Li").enabled);
        // The third P clears the Z filter, then N keeps odd N, such as 13C with N=7.
        Start.Type("key P", "key N");
        Assert.Contains("\"Odd-n\"", Start.Type("show Obj_neutron"));
        Assert.True(Cell("13C").enabled);
        Assert.False(Cell("12C").enabled);
    }

    [Fact]
    public void I_hides_and_shows_the_isomer_squares()
    {
        Start.Program();
        Start.Type("frames 1");
        // 178Hf's first two children are its isomer squares.
        Transform hafnium = ConsoleWindow.Find("178Hf").transform;
        Assert.True(hafnium.GetChild(0).gameObject.activeSelf && hafnium.GetChild(1).gameObject.activeSelf);
        Start.Type("key I");
        Assert.False(hafnium.GetChild(0).gameObject.activeSelf || hafnium.GetChild(1).gameObject.activeSelf);
        Assert.Contains("\"isomer OFF\"", Start.Type("show Button_Isomer"));
        Start.Type("key I");
        Assert.True(hafnium.GetChild(1).gameObject.activeSelf);
        // The squares of a cell that the odd-Z filter leaves out are not drawn.
        Start.Type("key I", "key P", "key I");
        Assert.False(hafnium.GetChild(0).GetComponent<Renderer>().enabled || hafnium.GetChild(1).GetComponent<Renderer>().enabled);
        // Two more P presses pass through even-Z and then no filter; Hf is drawn in either.
        Start.Type("key P", "key P");
        Assert.True(hafnium.GetChild(0).GetComponent<Renderer>().enabled && hafnium.GetChild(1).GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void A_model_mode_shows_its_drip_lines_and_the_model_mass_on_the_cells()
    {
        Start.Program();
        // Mode 10 shows the FRDM12 Sp drip line and not the HFB27 one, and 12C's ME_th label
        // carries its row's FRDM12_Mass.
        Start.Type("key D", "click Mode_10", "wheel -0.5", "click 12C", "wheel 0.5", "frames 2");
        Assert.True(ConsoleWindow.Find("Sp Dripline(FRDM12)").activeInHierarchy);
        Assert.False(ConsoleWindow.Find("Sp Dripline(HFB27)").activeInHierarchy);
        Assert.Contains("ME_th \"ME(th):" + Scene.Chart.AME_Data[ConsoleWindow.Find("12C").GetComponent<Show_Name>().AME_Location].FRDM12_Mass + "\"", Start.Type("show 12C"));
    }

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
        // These indices give Category the neutron and hydrogen masses. For 12C, B = 6·8071.3 +
        // 6·7289.0 − 0 = 92161.8 keV, so B/A ≈ 7.68 MeV.
        map.n_AMELocation = 0;
        map.p_AMELocation = 1;
        // Rows 2 and 3 lie just across band edges. Half-lives of 1 s and 0.999 s give categories 6
        // and 7 in mode 1, and mass uncertainties of 1 and 0.99 give 1 and 0 in mode 2. Row 4,
        // with no half-life, a '#' mass and no Jpi, gives 10, 4 and 3.
        Assert.Equal(new[] { 2, 6, 1, 1 }, new[] { Cat(map, 2, 0), Cat(map, 2, 1), Cat(map, 2, 2), Cat(map, 2, 4) });
        Assert.Equal(new[] { 1, 7, 0, 0 }, new[] { Cat(map, 3, 0), Cat(map, 3, 1), Cat(map, 3, 2), Cat(map, 3, 4) });
        Assert.Equal(new[] { 8, 10, 4, 3 }, new[] { Cat(map, 4, 0), Cat(map, 4, 1), Cat(map, 4, 2), Cat(map, 4, 4) });
        // 12C: the reference nuclide, B/A = 7.68 MeV, a model 0.5 MeV above the measured mass.
        Assert.Equal(new[] { 0, 2, 4, 3, 7 }, new[] { Cat(map, 5, 5), Cat(map, 5, 6), Cat(map, 5, 10), Cat(map, 5, 12), Cat(map, 5, 14) });
    }

    /// <summary>
    /// Shortcut to the static category function for a row index and mode.
    /// </summary>
    static int Cat(Creat_Nuclide_Map map, int row, int mode) { return Show_NuclideColor.Category(map, row, mode); }
}
