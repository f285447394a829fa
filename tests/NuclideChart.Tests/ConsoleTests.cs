/*
 * Drives the program through typed console commands and checks the captured text: mistaken
 * commands print error lines without stopping later ones, and the chart is fully coloured from the
 * start.
 */
using System.Linq;
using Xunit;

public class ConsoleTests
{
    [Fact]
    public void A_mistaken_command_prints_why_and_the_next_command_is_read()
    {
        Start.Program();
        string printed = Start.Type("key Q", "wheel x", "key S", "type 9999999999Fe", "click Locate", "key Escape", "show 56Fe");
        // Exactly three error lines are expected, and the last command must still print the 56Fe
        // cell.
        Assert.Equal(3, printed.Split('\n').Count(l => l.StartsWith("error: ")));
        Assert.Contains("56Fe RGBA", printed);
    }

    [Fact]
    public void The_first_show_after_the_start_prints_the_coloured_chart()
    {
        Start.Program();
        string first = Start.Type("show 56Fe");
        Start.Type("frames 5");
        // A show taken after five more frames must equal the first one.
        Assert.Equal(Start.Type("show 56Fe"), first);
    }
}
