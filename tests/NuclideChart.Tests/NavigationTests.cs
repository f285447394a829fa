/*
 * Tests zoom and pan of the chart: mouse wheel, right drag, arrow keys, the G overview, a click on
 * a cell, pinch and one-finger touch on mobile, and that an open panel blocks them. Zoom state is
 * read from the Zoom component on Scene.Map and movement from the main camera's position. Float
 * checks pass a precision in decimal places to Assert.Equal.
 */
using UnityEngine;
using Xunit;

public class NavigationTests
{
    static Zoom Zoom => Scene.Map.GetComponent<Zoom>();
    static Vector3 Camera => Scene.MainCamera.transform.position;

    [Fact]
    public void Wheel_zooms_about_the_point_under_the_camera_within_the_scale_limits()
    {
        Start.Program();
        // Starting at (3,2), zooming from 1 to 1.5 moves the camera to (4.5,3), so position
        // divided by scale stays (3,2) and the same map point stays under it.
        Scene.MainCamera.transform.position = new Vector3(3, 2, -10);
        Start.Type("wheel 0.5");
        Assert.Equal(1.5f, Zoom.scale);
        Assert.Equal(1.5f, Scene.Map.transform.localScale.x);
        Assert.Equal(3f, Camera.x / Zoom.scale, 4);
        Assert.Equal(2f, Camera.y / Zoom.scale, 4);
        // Large wheel steps clamp at MaxScale and MinScale, and at the minimum the labels are off.
        Start.Type("wheel 10");
        Assert.Equal(Zoom.MaxScale, Zoom.scale);
        Start.Type("wheel -10");
        Assert.Equal(Zoom.MinScale, Zoom.scale);
        Assert.True(Zoom.NoText);
    }

    [Fact]
    public void Right_drag_and_arrow_keys_move_the_camera_and_the_magic_number_lines()
    {
        Start.Program();
        Transform marker = Scene.User.MagnicNumber_N.transform.GetChild(0);
        float markerX = marker.position.x;
        // A 108-pixel drag moves the camera by -1 and the N magic-number marker by 54.
        Start.Type("drag 108 0");
        Assert.Equal(-1f, Camera.x, 4);
        Assert.Equal(54f, marker.position.x - markerX, 3);
        Start.Type("hold RightArrow", "release RightArrow");
        Assert.True(Camera.x > 0);
        // After a zoom the proton lines follow the vertical pan from a centre of their own.
        Transform proton = Scene.User.MagnicNumber_P.transform.GetChild(6);
        Start.Type("wheel 0.5", "frames 1");
        float protonY = proton.position.y;
        Start.Type("drag 0 -216", "frames 1");
        Assert.Equal(-108f, proton.position.y - protonY, 3);
        Assert.Equal("114", proton.GetChild(1).GetComponent<TMPro.TMP_Text>().text);
    }

    [Fact]
    public void G_zooms_out_step_by_step_to_the_overview_centred_on_the_centre_nuclide()
    {
        Start.Program();
        // Forty frames let the stepwise zoom-out reach 0.12. The camera then sits (Center_N-20,
        // Center_Z-10) cells from the map, times that scale.
        Start.Type("key G", "frames 40");
        Legend legend = Scene.Canvas.GetComponent<Legend>();
        Assert.Equal(0.12f, Zoom.scale);
        Assert.Equal((legend.Center_N - 20) * 0.12f, Camera.x - Scene.Map.transform.position.x, 3);
        Assert.Equal((legend.Center_Z - 10) * 0.12f, Camera.y - Scene.Map.transform.position.y, 3);
    }

    [Fact]
    public void A_click_on_a_cell_while_zoomed_out_centres_it_at_scale_one_and_a_half_with_labels()
    {
        Start.Program();
        // A click while zoomed out zooms to 1.5, centres the camera on 56Fe and turns labels such
        // as Text_Box back on within two frames.
        Start.Type("wheel -0.5", "click 56Fe", "frames 2");
        GameObject iron = ConsoleWindow.Find("56Fe");
        Assert.Equal(1.5f, Zoom.scale);
        Assert.False(Zoom.NoText);
        Assert.Equal(iron.transform.position.x, Camera.x, 3);
        Assert.Equal(iron.transform.position.y, Camera.y, 3);
        Assert.Contains("Text_Box", Start.Type("show 56Fe"));
    }

    [Fact]
    public void M_hides_and_shows_the_magic_number_lines()
    {
        Start.Program();
        Start.Type("key M");
        // M sets the line groups' CanvasGroup alpha to 0, and a second M sets it back to 1.
        Assert.Equal(0f, Scene.User.MagnicNumber_N.GetComponent<CanvasGroup>().alpha);
        Assert.Contains("M.N.L.OFF", Start.Type("show Obj_MNL"));
        Start.Type("key M");
        Assert.Equal(1f, Scene.User.MagnicNumber_P.GetComponent<CanvasGroup>().alpha);
    }

    [Fact]
    public void A_pinch_step_is_capped_at_thirty_percent_and_one_finger_pans_on_mobile()
    {
        Start.Program(mobile: true);
        // A 200 pinch exceeds the per-step cap, so the scale stops at 1.3.
        Start.Type("pinch 200");
        Assert.Equal(1.3f, Zoom.scale, 4);
        float x = Camera.x;
        Start.Type("touch 100 0");
        // A 100-pixel touch pan moves the camera 100·0.012·1.3 = 1.56 units left, scaled by the
        // zoom.
        Assert.Equal(x - 100 * 0.012f * 1.3f, Camera.x, 3);
    }

    [Fact]
    public void An_open_panel_stops_zoom_and_pan()
    {
        Start.Program();
        // With the help note open, wheel and drag leave the scale at 1 and camera x at 0.
        Start.Type("key H", "wheel 0.5", "drag 108 0");
        Assert.Equal(1f, Zoom.scale);
        Assert.Equal(0f, Camera.x);
    }
}
