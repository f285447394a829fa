using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TableTests
{
    static Table_of_elements Table { get { return Scene.Canvas.GetComponent<Table_of_elements>(); } }

    /// <summary>Starts the program with two hand-made rows: 56Fe (N 30) and 238U.</summary>
    static void StartWithRows(bool portrait = false)
    {
        Start.Program(false, portrait);
        Scene.Chart.AME_Data = new[]
        {
            new Nuclide_Data { A = 56, Z = 26, n = 30, Name = "Fe" },
            new Nuclide_Data { A = 238, Z = 92, n = 146, Name = "U" },
        };
        Scene.Chart.Data_Number = 2;
    }

    [Fact]
    public void S_opens_the_table_an_element_jumps_to_its_row_and_Esc_closes_it()
    {
        Start.Program();
        Start.Type("key S");
        Assert.True(Table.Element_table.activeSelf);
        Assert.True(Scene.User.InputText_Now);
        Assert.True(Table.Input_text.isFocused);
        Assert.Equal(0f, Table.Element_table.transform.position.y);

        // Fe is cell (30, 26): (10, 16) cells from the map's origin at scale 2.6.
        string shown = Start.Type("click Element_Fe", "show Main Camera", "show Element_table");
        Assert.Contains("at (26.00, 41.60, -26.00)", shown);
        Assert.Contains("Element_table (hidden)", shown);
        Assert.Equal(2.6f, Scene.Map.GetComponent<Zoom>().scale);

        Start.Type("key S", "key Escape");
        Assert.False(Table.Element_table.activeSelf);
        Assert.False(Table.Has_Opened);
        Assert.False(Scene.User.InputText_Now);
        Assert.Equal(-1080f, Table.Element_table.transform.position.y);
    }

    [Fact]
    public void Typing_a_nuclide_then_Return_jumps_to_it_and_gives_the_keys_back()
    {
        StartWithRows();
        string shown = Start.Type("key S", "type 56Fe", "key Return", "show Main Camera");
        // Cell (30, 26) at the map's MaxScale 4.
        Assert.Contains("at (40.00, 64.00, -40.00)", shown);
        Assert.False(Table.Element_table.activeSelf);
        Start.Type("key S");
        Assert.True(Table.Has_Opened);
        // The search and H to Na close it without moving it back; it still opens where it first did.
        Assert.Equal(0f, Table.Element_table.transform.position.y);
        Start.Type("click Element_H", "key S");
        Assert.Equal(0f, Table.Element_table.transform.position.y);
    }

    [Fact]
    public void PositionNuclide_reads_digits_anywhere_any_case_and_marks_unknown_text()
    {
        // A symbol alone goes to N = (int)(1.5357143 Z) = 39 at scale 4; portrait uses the second box.
        StartWithRows(portrait: true);
        Assert.Contains("at (76.00, 64.00, -40.00)", Start.Type("key S", "type fE", "key Return", "show Main Camera"));
        StartWithRows();
        Assert.Contains("at (40.00, 64.00, -40.00)", Start.Type("key S", "type fe56", "key Return", "show Main Camera"));

        foreach (string text in new[] { "Fe-56", "", "57Fe" })
        {
            StartWithRows();
            Assert.Contains("alpha 1", Start.Type("key S", "type " + text, "key Return", "show Locate_Error"));
            Assert.True(Table.Has_Opened);
            Assert.True(Table.Input_text.isFocused);
        }
    }
}
