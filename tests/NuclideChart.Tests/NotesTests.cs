/*
 * Tests the help and about notes, the Esc quit prompt, the background palette, the mobile button
 * sets across screen changes, the hover cursor and the dropdown sample. Each test starts the
 * program and types keys, clicks or screen sizes. It then checks printed show output, the
 * Note_detial_Open flag of Note_Button components, or Application.isQuitting.
 */
using UnityEngine;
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
        // A second H closes the note and clears the open flag.
        shown = Start.Type("key H", "show Obj_Help_Note");
        Assert.DoesNotContain("Obj_Help_Note_Panel", shown);
        Assert.False(Scene.User.SecondaryInterface_Has_Open);
    }

    [Fact]
    public void Esc_then_Y_quits()
    {
        Start.Program();
        Assert.Contains("Quit the program?", Start.Type("key Escape", "show Esc_obj"));
        // With the prompt open, Y prints Application.Quit and sets the quitting flag.
        Assert.Contains("Application.Quit", Start.Type("key Y"));
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void Y_quits_only_while_the_prompt_is_open_and_N_only_closes_it()
    {
        Start.Program();
        // Y without the prompt does nothing. Esc opens the prompt and N only closes it, leaving
        // the odd/even N filter at 0.
        Start.Type("key Y", "key Escape", "key N");
        Assert.False(Application.isQuitting);
        Assert.False(Scene.User.Esc_obj.GetComponent<Note_Button>().Note_detial_Open);
        Assert.Equal(0, Scene.User.N_odd_even);
        // Once N has closed the prompt, Y again does not quit.
        Start.Type("key Y");
        Assert.False(Application.isQuitting);
    }

    [Fact]
    public void Esc_closes_the_latest_note_first_then_asks_then_quits()
    {
        Start.Program();
        // After H and A, one Esc closes the help note and leaves the about note open.
        Start.Type("key H", "key A", "key Escape");
        Assert.False(Scene.User.Obj_Help_Note.GetComponent<Note_Button>().Note_detial_Open);
        Assert.True(Scene.User.Obj_About_Note.GetComponent<Note_Button>().Note_detial_Open);
        // The next Esc closes the about note, the one after opens the quit prompt, and a further
        // Esc quits.
        Start.Type("key Escape", "key Escape");
        Assert.False(Scene.User.Obj_About_Note.GetComponent<Note_Button>().Note_detial_Open);
        Assert.True(Scene.User.Esc_obj.GetComponent<Note_Button>().Note_detial_Open);
        Assert.False(Application.isQuitting);
        Start.Type("key Escape");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void B_and_a_swatch_change_the_background()
    {
        Start.Program();
        // B opens the palette, and ChangeColor_7 sets the camera background to opaque red; a
        // second B hides the palette.
        Start.Type("key B", "click ChangeColor_7");
        Assert.Contains("background RGBA(1.000, 0.000, 0.000, 1.000)", Start.Type("show Main Camera"));
        Assert.Contains("Color_palette (hidden)", Start.Type("key B", "show Color_palette"));
    }

    [Fact]
    public void Mobile_layout_swaps_the_button_sets_and_closes_the_note_as_the_screen_turns()
    {
        // The portrait mobile start opens the _Vertical help panel and hides the LeftButton set.
        Start.Program(mobile: true, portrait: true);
        Start.Type("click Obj_Help_Note_Button");
        Assert.Contains("Obj_Help_Note_Panel_Vertical", Start.Type("show Obj_Help_Note"));
        Assert.False(Scene.User.LeftButton.activeSelf);
        // Turning to landscape closes the note and swaps LeftButton_Vertical for LeftButton.
        Start.Type("screen 1920 1080");
        Assert.DoesNotContain("Panel", Start.Type("show Obj_Help_Note"));
        Assert.True(Scene.User.LeftButton.activeSelf);
        Assert.False(Scene.User.LeftButton_Vertical.activeSelf);
        Start.Type("screen 1200 1600", "click Obj_Help_Note_Button");
        // At 1200x1600 the reopened note's third child has a y scale of 0.75.
        Assert.Equal(0.75f, Scene.User.Obj_Help_Note.transform.GetChild(2).localScale.y);
    }

    [Fact]
    public void Hovering_a_button_sets_the_hand_cursor_on_the_desktop_only()
    {
        Start.Program();
        Assert.Contains("Cursor HandCursor", Start.Type("hover Obj_Help_Note_Button"));
        Assert.Contains("Cursor default", Start.Type("leave Obj_Help_Note_Button"));
        // The program is started again in mobile mode, where hovering prints no cursor line.
        Start.Program(mobile: true);
        Assert.DoesNotContain("Cursor", Start.Type("hover Obj_Help_Note_Button"));
    }

    [Fact]
    public void Dropdown_sample_shows_the_values_or_the_error()
    {
        Start.Program();
        // With no choice made, the button reports an error. Choosing 3 and 1 prints both values
        // joined by " - " after an escaped newline.
        Assert.Contains("Error: Please make a selection", Start.Type("click DropdownSample_Button", "show DropdownSample_Text"));
        string shown = Start.Type("choose Dropdown 3", "choose Dropdown_with_Placeholder 1", "click DropdownSample_Button", "show DropdownSample_Text");
        Assert.Contains("Selected values:\\n3 - 1", shown);
    }
}
