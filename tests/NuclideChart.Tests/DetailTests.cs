/*
 * Tests the nuclide detail panel, its vertical mobile form, and the more-information panel that a
 * detail row opens. Each test starts the program, clicks chart cells and panel objects by name,
 * then reads either the printed show output or the text and colour of named TextMeshPro objects.
 * Some tests first edit a loaded row in Scene.Chart.AME_Data or swap a source text asset, so the
 * panels are built from the altered data. DarkRed and DarkGreen are the two colours the energy
 * labels take on either side of zero.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class DetailTests
{
    /// <summary>
    /// DarkRed marks a closed channel and DarkGreen an open one; for 56Mn, S(n)=7270.3 is positive
    /// and reads DarkRed, while Q(β-)=3695.8 is positive and reads DarkGreen.
    /// </summary>
    static readonly Color DarkRed = new Color(125f / 255f, 0, 0), DarkGreen = new Color(0, 100f / 255f, 0);

    /// <summary>
    /// Finds a loaded row by mass number and element symbol; First throws if no row matches, which
    /// fails the test early.
    /// </summary>
    static Nuclide_Data Row(int a, string name)
    {
        return Scene.Chart.AME_Data.First(d => d.A == a && d.Name == name);
    }

    static TextMeshProUGUI Text(string name)
    {
        // Gives direct access to a label's text and colour, for checks the show output does not
        // cover.
        return ConsoleWindow.Find(name).GetComponent<TextMeshProUGUI>();
    }

    [Fact]
    public void Clicking_a_nuclide_with_isomers_fills_the_detail_panel()
    {
        Start.Program();
        // The header shows A and symbol separated by a space, the isomer count, and the ground
        // state as gs.
        string shown = Start.Type("click 178Hf", "show ShowDetail");
        Assert.Contains("Detial_Name \"178 Hf\"", shown);
        Assert.Contains("Isomer_Number \"2\"", shown);
        Assert.Contains("State \"gs\"", shown);
        // The row named Isomer_Detial2 holds the state marked n, with its mass, half-life,
        // excitation energy, branching and spin-parity text carried over from the data.
        string row = Start.Type("show Isomer_Detial2");
        foreach (string text in new[] { "State \"n\"", "Mass \"-49989.3 1.4\"", "Half_life \"31 y 1\"", "Ex \"2446.09 0.08\"", "BR \"IT=100\"", "Jpi \"16+\"" })
        {
            Assert.Contains(text, row);
        }
        // No row past Isomer_Detial2 is built for this nuclide.
        Assert.DoesNotContain("Isomer_Detial3", shown);
        // Opening the panel raises the same open-interface flag that the help note raises.
        Assert.True(Scene.User.SecondaryInterface_Has_Open);
    }

    [Fact]
    public void Portrait_mobile_panel_shows_the_separation_energies_coloured()
    {
        // The mobile portrait start uses the vertical layout, whose objects carry the _Vertical
        // suffix.
        Start.Program(mobile: true, portrait: true);
        string shown = Start.Type("click 56Mn", "show ShowDetail_Vertical");
        Assert.Contains("Detial_Name_Vertical \"56 Mn\"", shown);
        Assert.Contains("SPE_n_Vertical \"S(n)=7270.3(5)\"", shown);
        Assert.Contains("SPE_e_Vertical \"Q(β-)=3695.8(4)\"", shown);
        Assert.Equal(DarkRed, Text("SPE_n_Vertical").color);
        Assert.Equal(DarkGreen, Text("SPE_e_Vertical").color);
    }

    [Fact]
    public void A_row_opens_more_information_on_primary_secondary_and_reference_nuclides()
    {
        Start.Program();
        // Papers marked U are kept unshown, F ones left out.
        string shown = Start.Type("click 56Fe", "click Isomer_Detial", "show Source_Primary");
        // 56Fe is a primary nuclide, so its row opens Source_Primary, titled with the reaction and
        // listing its papers with four-digit-year keys.
        Assert.Contains("Title \"56Co(β+)56Fe\"", shown);
        Assert.Contains("Text \"2003Au03\"", shown);
        Assert.DoesNotContain("Paper_0_2", shown);

        // Two Escapes close more information and then the detail panel. 56Co is secondary and
        // linked to 56Fe, so its panel lists reference keys and values instead of Source_Primary.
        shown = Start.Type("key Escape", "key Escape", "click 56Co", "click Isomer_Detial", "show MoreInformarion");
        Assert.Contains("PrimaryOrSecondary \"Secondary\"", shown);
        Assert.Contains("ConnectedIon \"56Fe\"", shown);
        Assert.Contains("Text \"2012Wa38\"", shown);
        Assert.Contains("Reference_Value_1 \"4566.6 2.0\"", shown);
        Assert.DoesNotContain("Source_Primary", shown);

        // The detail panel's close button closes more information with it.
        shown = Start.Type("click ShowDetail_Close", "show MoreInformarion", "click 12C", "click Isomer_Detial", "show MoreInformarion");
        // The first show must report the panel hidden before 12C reopens it as the reference
        // nuclide.
        Assert.StartsWith("MoreInformarion (hidden)", shown);
        Assert.Contains("PrimaryOrSecondary \"Reference nuclei\"", shown);
        Assert.DoesNotContain("Source_Primary", shown);
    }

    [Fact]
    public void Source_lines_ending_in_a_space_and_an_eleventh_paper_of_a_full_source_still_open_the_panel()
    {
        Start.Program();
        // A fixed-column secondary-source line ending in a space before the newline. Replacing the
        // 21 with 10 through 20 yields eleven papers for 56Fe.
        string line = "  56Fe                21Wa16       -60607.1       0.3 56Fe-C4.667 \n";
        // The replacement goes onto the row object before the click, so the panel reads these
        // eleven lines.
        ConsoleWindow.Find("Isomer_Detial").GetComponent<Show_MoreInformation>().SecondaryIonSource =
            new TextAsset(string.Concat(Enumerable.Range(10, 11).Select(y => line.Replace("21", y.ToString()))));
        string shown = Start.Type("click 56Fe", "click Isomer_Detial", "show Source_Primary");
        // The tenth paper (19) is listed and the eleventh (20) is dropped, so a full source stops
        // at ten papers without failing.
        Assert.Contains("Text \"2019Wa16\"", shown);
        Assert.DoesNotContain("2020Wa16", shown);
    }

    [Fact]
    public void A_reference_and_a_paper_open_their_NSR_pages()
    {
        Start.Program();
        // Each click prints an OpenURL line whose last query value is the clicked NSR key.
        string shown = Start.Type("click 56Co", "click Isomer_Detial", "click Reference_1");
        Assert.Contains("OpenURL https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=2012Wa38", shown);
        shown = Start.Type("key Escape", "key Escape", "click 56Fe", "click Isomer_Detial", "click Paper_1_1");
        Assert.Contains("OpenURL https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=2003Au03", shown);
    }

    [Fact]
    public void Esc_the_close_buttons_and_a_screen_change_close_the_panels()
    {
        Start.Program();
        // Esc closes the newest open thing first: the SPE note goes and more information stays.
        Start.Type("click 56Fe", "click Isomer_Detial", "click SPE_Note_Button", "key Escape");
        Assert.False(Scene.User.SPE_Note.GetComponent<Note_Button>().Note_detial_Open);
        Assert.True(Scene.User.MoreInformarion.activeSelf);
        Start.Type("key Escape");
        Assert.False(Scene.User.MoreInformarion.activeSelf);
        Assert.True(Scene.User.ShowDetail.activeSelf);
        Start.Type("key Escape");
        Assert.False(Scene.User.ShowDetail.activeSelf);
        Assert.False(Scene.User.SecondaryInterface_Has_Open);
        // The third Escape closes the detail panel without opening the quit prompt on Esc_obj.
        Assert.False(Scene.User.Esc_obj.GetComponent<Note_Button>().Note_detial_Open);

        Start.Type("click 56Fe", "click Isomer_Detial", "click Close_MoreInformation", "click ShowDetail_Close");
        Assert.False(Scene.User.MoreInformarion.activeSelf || Scene.User.ShowDetail.activeSelf);
        // A screen size change closes both panels and clears the open flag.
        Start.Type("click 56Fe", "click Isomer_Detial", "screen 1280 720");
        Assert.False(Scene.User.MoreInformarion.activeSelf || Scene.User.ShowDetail.activeSelf);
        Assert.False(Scene.User.SecondaryInterface_Has_Open);
    }

    [Fact]
    public void NSR_keys_of_years_00_to_28_are_20xx_29_on_19xx_and_other_keys_no_link()
    {
        Start.Program();
        Nuclide_Data co = Row(56, "Co");
        // Five keys are set but the count is 4, so only the first four become reference rows.
        // 5Ab01 has no two-digit year and gets no link.
        co.Data_source_nsr = new[] { "00Ab01", "28Ab01", "29Ab01", "5Ab01", "" };
        co.Data_source_nsr_Number = 4;
        Start.Type("click 56Co", "click Isomer_Detial");
        string shown = Start.Type("show References", "click SecondaryReferences", "click Reference_1", "click Reference_2", "click Reference_3");
        Assert.Contains("Text \"2000Ab01\"", shown);
        Assert.Contains("Text \"2028Ab01\"", shown);
        Assert.Contains("Text \"1929Ab01\"", shown);
        Assert.Contains("Text \"5Ab01\"", shown);
        // The label of the unlinked 5Ab01 reference is drawn black.
        Assert.Equal(Color.black, ConsoleWindow.Find("Reference_3").transform.GetChild(0).GetComponent<TextMeshProUGUI>().color);
        // The text after the last '=' of each OpenURL line is the key; the keys must appear in
        // this order and stop at three.
        Assert.Equal(new[] { "2000Ab01", "2028Ab01", "1929Ab01" }, shown.Split('\n').Where(l => l.StartsWith("OpenURL")).Select(l => l.Split('=').Last()));
    }

    [Fact]
    public void Energies_are_sorted_with_separation_energies_negated_and_coloured_by_side_of_zero()
    {
        Start.Program();
        // S values are negated before an ascending sort. With Sp set to -350 it becomes +350, the
        // only entry above zero, so it sorts after the zero line.
        Row(56, "Fe").Sp = "-350#(40)";
        Start.Type("click 56Fe", "click Isomer_Detial");
        // Only the label name before '=' is compared for each of the eleven Sorted_ slots.
        string[] sorted = Enumerable.Range(0, 11).Select(i => Text("Sorted_" + i).text.Split('=')[0]).ToArray();
        Assert.Equal(new[] { "S(2n)", "S(2p)", "Q(β-,n)", "Q(Ep)", "S(n)", "Q(α)", "Q(2β-)", "Q(β-)", "Q(β+)", "0__________________________________", "S(p)" }, sorted);
        Assert.Equal(DarkRed, Text("Sorted_8").color);
        Assert.Equal(Color.black, Text("Sorted_9").color);
        // S(p) past zero reads a green of 125/255, not the DarkGreen shade.
        Assert.Equal(new Color(0, 125f / 255f, 0), Text("Sorted_10").color);
    }

    [Fact]
    public void Q_beta_plus_and_2beta_plus_flip_the_isobars_Q_whole_in_both_panels()
    {
        Start.Program(mobile: true, portrait: true);
        // Setting 56Fe's Q_Beta makes 56Co's Q(β+) show that whole text with the sign flipped,
        // uncertainty kept in brackets.
        Row(56, "Fe").Q_Beta = "1.2(4)";
        Start.Type("click 56Co", "click Isomer_Detial_0_Vertical");
        foreach (string name in new[] { "SPE_B_Vertical", "Q_beta_plus", "Sorted_1" })
        {
            Assert.Equal("Q(β+)=-1.2(4)", Text(name).text);
        }
        foreach (string name in new[] { "SPE_2B_Vertical", "Q_2beta_plus", "Sorted_3" })
        {
            Assert.Equal("Q(2β+)=871.4(5)", Text(name).text);
        }
        // The negative Q(β+) reads DarkRed and the positive Q(2β+) reads DarkGreen.
        Assert.Equal(DarkRed, Text("SPE_B_Vertical").color);
        Assert.Equal(DarkGreen, Text("Q_2beta_plus").color);
    }

    [Fact]
    public void Unknown_values_read_unknown_in_black()
    {
        Start.Program(mobile: true, portrait: true);
        Start.Type("click 56Mn", "click Isomer_Detial_0_Vertical");
        // 56Mn has no value for these energies, so each reads " unknown" after '=' in black, not
        // red or green.
        foreach (string name in new[] { "SPE_2n_Vertical", "S2n" }) Assert.Equal("S(2n)= unknown", Text(name).text);
        foreach (string name in new[] { "SPE_2p_Vertical", "S2p" }) Assert.Equal("S(2p)= unknown", Text(name).text);
        foreach (string name in new[] { "SPE_B_Vertical", "Q_beta_plus" })
        {
            Assert.Equal("Q(β+)= unknown", Text(name).text);
            Assert.Equal(Color.black, Text(name).color);
        }
    }
}
