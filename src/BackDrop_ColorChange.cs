/*
 * Sets the background colour of the Camera on this same GameObject from a fixed palette of 39 RGB
 * presets, one public method per preset, plus a method that shows or hides a palette panel. Each
 * preset method writes Camera.backgroundColor and sets the public BlackGround flag, so anything
 * reading that flag afterwards learns whether the last chosen preset was a dark or a bright one.
 * Open_Close_ColorPalette keeps its own open/closed flag in step with the panel's active state.
 */
using UnityEngine;

public class BackDrop_ColorChange : MonoBehaviour
{
    public GameObject Main_Camera;
    /// <summary>
    /// Panel shown and hidden by Open_Close_ColorPalette; it must be assigned before that method
    /// runs.
    /// </summary>
    public GameObject Color_palette;
    /// <summary>
    /// Mirrors whether the palette panel was last activated here; it starts false, so the first
    /// toggle always calls SetActive(true) whatever the panel's state in the scene.
    /// </summary>
    private bool Color_palette_isOpen;
    /// <summary>
    /// Set by every colour method: true for the darker presets (no channel above 108 on the 0–255
    /// scale) and false for the brighter ones (at least one channel at 147 or more).
    /// </summary>
    public bool BlackGround = true;
    // Start is called before the first frame update
    void Start()
    {
        // Needs at least one child with a Renderer, otherwise GetChild or the component lookup
        // fails at start-up.
        transform.GetChild(0).GetComponent<Renderer>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Flips the palette panel between active and inactive and records the new state in
    /// Color_palette_isOpen.
    /// </summary>
    public void Open_Close_ColorPalette()
    {
        // Work stops the second branch from running in the same call; without it, closing the
        // panel would set the flag false and the next check would reopen it at once.
        bool Work = false;
        if (Color_palette_isOpen && !Work)
        {
            Color_palette.SetActive(false);
            Color_palette_isOpen = false;
            Work = true;
        }
        // Only reached when the panel was closed at the start of this call.
        if (!Color_palette_isOpen && !Work)
        {
            Color_palette.SetActive(true);
            Color_palette_isOpen = true;
            Work = true;
        }
    }
    //ColorList
    public void ChangeColortoDefault()
    {
        // Neutral grey at 108 of 255 per channel, about 0.42 in Unity's 0–1 Color range; it counts
        // as dark for BlackGround.
        gameObject.GetComponent<Camera>().backgroundColor = new Color(108f / 255.0f, 108f / 255.0f, 108f / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_1()
    {
        // The preset methods share one shape: three channel values on a 0–255 scale are each
        // divided by 255 to give Unity's 0–1 range, e.g. 200 becomes about 0.784.
        float x = 255;
        float y = 255;
        float z = 255;
        // Requires a Camera component on this GameObject; the lookup is repeated on every call.
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // White is a bright preset, so BlackGround is cleared.
        BlackGround = false;
    }
    public void ChangeColor_2()
    {
        float x = 200;
        float y = 200;
        float z = 200;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_3()
    {
        float x = 147;
        float y = 147;
        float z = 147;
        // Grey 147 is the darkest preset still marked bright.
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_4()
    {
        float x = 95;
        float y = 95;
        float z = 95;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Grey 95 is the brightest grey marked dark, so the dark/bright split in this list lies
        // between 95 and 147 per grey channel.
        BlackGround = true;
    }
    public void ChangeColor_5()
    {
        float x = 50;
        float y = 50;
        float z = 50;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_6()
    {
        float x = 0;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Pure black, every channel 0/255 = 0.
        BlackGround = true;
    }
    public void ChangeColor_7()
    {
        float x = 255;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Each hue family (red, green, blue, yellow, cyan) steps down 255, 200, 150, 100, 50 and
        // in most cases 25; the first three steps clear BlackGround and the rest set it.
        BlackGround = false;
    }
    public void ChangeColor_8()
    {
        float x = 200;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_9()
    {
        float x = 150;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_10()
    {
        float x = 100;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Red at 100 of 255 (about 0.39) is the brightest red marked dark.
        BlackGround = true;
    }
    public void ChangeColor_11()
    {
        float x = 50;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_12()
    {
        float x = 25;
        float y = 0;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_13()
    {
        float x = 0;
        float y = 255;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_14()
    {
        float x = 0;
        float y = 200;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_15()
    {
        float x = 0;
        float y = 150;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_16()
    {
        float x = 0;
        float y = 100;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Green at 100 starts the dark half of the green presets.
        BlackGround = true;
    }
    public void ChangeColor_17()
    {
        float x = 0;
        float y = 50;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_18()
    {
        float x = 0;
        float y = 25;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_19()
    {
        float x = 0;
        float y = 0;
        float z = 255;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_20()
    {
        float x = 0;
        float y = 0;
        float z = 200;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_21()
    {
        float x = 0;
        float y = 0;
        float z = 150;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_22()
    {
        float x = 0;
        float y = 0;
        float z = 100;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_23()
    {
        float x = 0;
        float y = 0;
        float z = 50;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_24()
    {
        float x = 255;
        float y = 255;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Yellow mixes full red and green with no blue.
        BlackGround = false;
    }
    public void ChangeColor_25()
    {
        float x = 200;
        float y = 200;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_26()
    {
        float x = 150;
        float y = 150;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_27()
    {
        float x = 100;
        float y = 100;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Yellow at 100 per channel is marked dark, matching the 100 threshold used for the other
        // hues.
        BlackGround = true;
    }
    public void ChangeColor_28()
    {
        float x = 50;
        float y = 50;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_29()
    {
        float x = 0;
        float y = 255;
        float z = 255;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_30()
    {
        float x = 0;
        float y = 200;
        float z = 200;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_31()
    {
        float x = 0;
        float y = 150;
        float z = 150;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = false;
    }
    public void ChangeColor_32()
    {
        float x = 0;
        float y = 100;
        float z = 100;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Cyan at 100 per green and blue channel is marked dark.
        BlackGround = true;
    }
    public void ChangeColor_33()
    {
        float x = 0;
        float y = 50;
        float z = 50;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_34()
    {
        float x = 0;
        float y = 0;
        float z = 25;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Dark blue at 25 sits outside the order of the other blue presets but follows the same
        // dark rule.
        BlackGround = true;
    }
    public void ChangeColor_35()
    {
        float x = 25;
        float y = 25;
        float z = 0;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Dark yellow at 25 per red and green channel.
        BlackGround = true;
    }
    public void ChangeColor_36()
    {
        float x = 0;
        float y = 25;
        float z = 25;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        BlackGround = true;
    }
    public void ChangeColor_37()
    {
        float x = 40;
        float y = 70;
        float z = 40;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Muted green mixing all three channels; its largest channel, 70, keeps it dark.
        BlackGround = true;
    }
    public void ChangeColor_38()
    {
        float x = 65;
        float y = 70;
        float z = 95;
        gameObject.GetComponent<Camera>().backgroundColor = new Color(x / 255.0f, y / 255.0f, z / 255.0f);
        // Muted blue-grey whose largest channel is 95, so it is marked dark.
        BlackGround = true;
    }
}
