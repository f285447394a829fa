/*
 * Tests Creat_Nuclide_Map.Load_NuclideData on small '|'-separated text assets laid out as in
 * Header. Load builds a fresh map on a new GameObject, sets AME2020 to Header plus States, lets
 * the test attach further assets, then loads. Each test therefore sees rows sorted by A and Z with
 * each ground state before its isomers, and reads parsed strings, flags and counts off AME_Data by
 * sorted index. One test instead uses the sample the program loads at start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LoaderTests
{
    /// <summary>
    /// The last column, Unclear, holds '?' for the uncertain 44V isomer.
    /// </summary>
    const string Header = "A|Z|N|Name|State|Mass excess (keV)|Ex (keV)|Half-life|Jpi|Decay modes|Discovery|Unclear\n";

    /// <summary>Rows of AME2020 out of order: an isomer before its ground state, heavier first.</summary>
    const string States =
        "60|27|33|Co|m|-61590.4 0.4|58.59 0.01|10.467 m 0.006|2+|IT=99.75;B-=0.25|1938|\n" +
        "44|23|21|V|m|-23534# 100#|270# 100#|150 ms 3|(6+)|B+=100|1982|?\n" +
        "60|27|33|Co||-61649.0 0.4||5.2714 y 0.0005|5+|B-=100|1937|\n" +
        "1|1|0|H||7288.971064 0.000013||stable|1/2+|IS=99.9855|1920|\n" +
        "19|12|7|Mg||||||2p=100||\n" +
        "44|23|21|V||-23804 7||111 ms 7|(2+)|B+=100|1982|\n" +
        "1|0|1|n||8071.3181 0.0004||613.9 s 0.6|1/2+|B-=100|1932|\n";

    /// <summary>
    /// files runs before Load_NuclideData, so any asset it sets is read in the same load.
    /// </summary>
    static Creat_Nuclide_Map Load(Action<Creat_Nuclide_Map> files)
    {
        Creat_Nuclide_Map map = new GameObject("User").AddComponent<Creat_Nuclide_Map>();
        map.AME2020 = new TextAsset(Header + States);
        files(map);
        map.Load_NuclideData();
        return map;
    }

    [Fact]
    public void The_start_loads_the_shipped_sample()
    {
        Start.Program();
        Nuclide_Data[] rows = Scene.Chart.AME_Data;
        Assert.Equal("n", rows[0].Name);
        Assert.Equal("H", rows[Scene.Chart.p_AMELocation].Name);
        Nuclide_Data fe = Array.Find(rows, d => d.A == 56 && d.Name == "Fe");
        // Mass drops the uncertainty that Mass_dMass keeps. The first source and its weight
        // percentage are also checked.
        Assert.Equal(new[] { "-60607.1", "-60607.1 0.3", "IS=91.754", "11197.0(4)", "56Fe-C4.667", "62.3%" },
            new[] { fe.Mass, fe.Mass_dMass, fe.BR, fe.Sn, fe.Data_source[0], fe.str_Source_Weight[0] });
        Assert.True(fe.stable && fe.PrimaryIon && fe.Has_FRDM12_Mass && !fe.Cloud_Sn);
        Assert.Equal(3, fe.Source_Number);
    }

    [Fact]
    public void States_are_sorted_by_A_and_Z_with_the_ground_state_before_its_isomers()
    {
        Creat_Nuclide_Map map = Load(m => { });
        // The expected order is n, 1H, 19Mg, then 44V and 60Co, each ground state (empty isomers
        // text) followed by its m state.
        Assert.Equal(new[] { "1 0 ", "1 1 ", "19 12 ", "44 23 ", "44 23 m", "60 27 ", "60 27 m" },
            Array.ConvertAll(map.AME_Data, d => d.A + " " + d.Z + " " + d.isomers));
        // Seven rows are loaded; the free neutron sits at index 0 and the proton (A=1, Z=1) at
        // index 1.
        Assert.Equal((7, 0, 1), (map.Data_Number, map.n_AMELocation, map.p_AMELocation));
        // Both 60Co rows are flagged Stable_isomer, and only the m row is_isomers.
        Assert.True(map.AME_Data[5].Stable_isomer && map.AME_Data[6].Stable_isomer && map.AME_Data[6].is_isomers);
        // The unclear isomer is not counted as a state; its ground state carries the mark.
        Assert.False(map.AME_Data[4].Stable_isomer);
        Assert.True(map.AME_Data[3].Unclear_Isomer && map.AME_Data[3].Stable_isomer);
    }

    [Fact]
    public void Missing_values_clear_their_flags_and_a_hash_marks_an_extrapolated_mass()
    {
        // Mg has only S(p)=-751, V only a '#' Q(B-) of 13740, and Co a positive S(n) and Q(B-).
        Creat_Nuclide_Map map = Load(m => m.SingleParticleSeparationEnergy = new TextAsset(
            "A|Z|S(n)|S(p)|Q(B-)\n19|12||-751(50)|\n44|23|||13740#(100)\n60|27|7491.8(5)||2823.5(6)\n"));
        Nuclide_Data mg = map.AME_Data[2], v = map.AME_Data[3], vm = map.AME_Data[4], co = map.AME_Data[5];
        // 19Mg has nothing but a decay mode, so every Has_ flag and stable are false, and Jpi and
        // Ex_dEx are empty strings.
        Assert.False(mg.Has_Mass_Data || mg.Has_HalfT_Data || mg.stable || mg.Has_SnData || mg.Has_Q_BetaData);
        Assert.Equal(("", ""), (mg.Jpi, mg.Ex_dEx));
        // A '#' is dropped from Mass but kept in Mass_dMass, and it sets Extrapolated only on that
        // row.
        Assert.Equal(("-23534", "-23534# 100#"), (vm.Mass, vm.Mass_dMass));
        Assert.True(vm.Extrapolated && !v.Extrapolated);
        // Dark green (Cloud) when the channel is open: S < 0, Q > 0, read before '#' or '('.
        Assert.True(mg.Has_SpData && mg.Cloud_Sp && v.Cloud_Q_Beta && co.Cloud_Q_Beta);
        Assert.Equal("13740#(100)", v.Q_Beta);
        // S(n)=7491.8 is positive, so the neutron channel is closed and Cloud_Sn stays false.
        Assert.False(co.Cloud_Sn);
    }

    [Fact]
    public void Sources_references_and_model_masses_reach_their_states_and_an_unknown_state_throws()
    {
        Creat_Nuclide_Map map = Load(m =>
        {
            // Two primary sources for 60Co give Source_Number 2, a numeric weight of 70 and the
            // text "30%".
            m.PrimaryIonSource = new TextAsset("A|Z|State|Reaction|Weight (%)\n60|27||59Co(n,g)60Co|70\n60|27||60Co-C5|30\n");
            // Links 44V to A=1, Z=1; ComeIon_Location is 1, the proton's index.
            m.SecondaryIonSource2 = new TextAsset("A|Z|State|Reaction|Connected A|Connected Z\n44|23||44V-u|1|1\n");
            // The F-marked paper is skipped, leaving two NSR keys and values in file order.
            m.SecondaryIonSource = new TextAsset(
                "  44V                 21Wa16         -23804         7 44V-u\n" +
                "  44V           F     17Wa10         -23800        90 44V-u\n" +
                "  44V                 12Wa38         -23827        80 44V-u\n");
            // The rows are Z, N and a value. Only Z=23, N=21 matches a loaded nuclide, and its
            // isomer row gets no model mass.
            m.FRDM12 = new TextAsset("Z N mass excess\n23 21 -24.123\n23 22 -30.5\n");
        });
        Nuclide_Data co = map.AME_Data[5], v = map.AME_Data[3];
        Assert.Equal((2, 70.0, "30%"), (co.Source_Number, co.Source_Weight[0], co.str_Source_Weight[1]));
        Assert.True(co.PrimaryIon && !v.PrimaryIon);
        Assert.Equal((1, 1, 2), (v.ComeIon_A, v.ComeIon_Location, v.Data_source_nsr_Number));
        Assert.Equal(new[] { "21Wa16", "12Wa38" }, new[] { v.Data_source_nsr[0], v.Data_source_nsr[1] });
        Assert.Equal("-23827 80", v.Data_source_Value[1]);
        Assert.Equal("-24.123", v.FRDM12_Mass);
        Assert.True(v.Has_FRDM12_Mass && !map.AME_Data[4].Has_FRDM12_Mass);

        // State n for 60Co is not among the loaded states, so loading throws KeyNotFoundException.
        Assert.Throws<KeyNotFoundException>(() => Load(m => m.Internal_Transition = new TextAsset("A|Z|State\n60|27|n\n")));
    }
}
