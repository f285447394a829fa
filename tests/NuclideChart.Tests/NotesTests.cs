using Xunit;

public class NotesTests
{
    [Fact]
    public void H_opens_and_closes_the_help_note()
    {
        Start.Program();
        string shown = Start.Type("key H", "show Obj_Help_Note");
        Assert.Contains("Obj_Help_Note_Panel", shown);
        Assert.True(Scene.User.SecondaryInterface_Has_Open);
        shown = Start.Type("key H", "show Obj_Help_Note");
        Assert.DoesNotContain("Obj_Help_Note_Panel", shown);
    }
}
