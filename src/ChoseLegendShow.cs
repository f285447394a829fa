/*
 * Turns each legend entry under this object on and off from a UI callback, keeping the entry's
 * look and the shared User flags in step. Each of the thirteen public handlers fixes one index and
 * runs the same toggle. It flips User.Refresh_Show_Mode, zeroes User.showIonNumber, then inverts
 * Show_Mode_Child at that index and sets Mode_Disable to the opposite value. The index picks both
 * the child of this transform and the slot in the User arrays, so child order and array order must
 * match. Handlers 1 to 12 also keep the entry's Image colour in Color_old while it is hidden;
 * handler 0 only recolours its label.
 */
using UnityEngine.UI;
using UnityEngine.UI;
using UnityEngine;
public class ChoseLegendShow : MonoBehaviour
{
    /// <summary>
    /// Object whose User component holds the shared display state. Every handler fetches that
    /// component with GetComponent on each access, so the object must carry a User component. Its
    /// Show_Mode_Child, Mode_Disable and Color_old arrays need at least thirteen slots, one for
    /// each handler index from 0 to 12, or the indexing throws.
    /// </summary>
    public GameObject Player_Setting;
    public int Legend_Kind = -1;
    public bool Show_ThisKindIon = true;
    private void Update()
    {
    }
    void Start()
    {
    }
    /// <summary>
    /// Toggles legend entry 0, the first child of this transform. Unlike the other handlers it
    /// never reads or writes the entry's Image or Color_old, so only the label switches between
    /// grey and white.
    /// </summary>
    public void Show_or_Hide_0()
    {
        // One index shared by the child lookup and all three User arrays. A copied handler for a
        // new entry needs only this value changed, with the new entry placed at the same child
        // position.
        int Switch = 0;
        // Flipped rather than set, so its value after a click depends on how many clicks came
        // before. Two clicks, on the same entry or different ones, leave it where it started, so
        // it marks a change only by differing from its earlier value.
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        // Reset on every click, whether the entry is being hidden or shown, before the entry's own
        // state is touched.
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        // Guard that makes the two ifs below act as an if/else. The first branch writes false into
        // Show_Mode_Child, which would otherwise make the second condition true and undo the hide
        // within the same call.
        bool ischange = false;
        // Hide branch, taken when the entry is shown on entry. Example: Show_Mode_Child[0] true at
        // the start ends false, with Mode_Disable[0] true and the label grey.
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // The label must be a Text on the entry's first child. If that child or component is
            // absent this line throws, after Show_Mode_Child has already been changed.
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            // After each call Mode_Disable at this index holds the inverse of Show_Mode_Child,
            // whatever the two held before.
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        // Show branch, reached only when the entry started this call hidden, because ischange
        // stops it from running right after the hide branch.
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Labels come back as plain white, not as the colour they had before hiding, since no
            // label colour is saved anywhere.
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 1. From this handler on, hiding also greys the entry's Image, so its
    /// colour is saved first and put back on show.
    /// </summary>
    public void Show_or_Hide_1()
    {
        int Switch = 1;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Must run before the Image is set to grey below. In the reverse order Color_old[1]
            // would hold grey, and showing the entry would leave it grey.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            // While hidden, both the swatch and its label are grey.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        // Show branch. The Image colour comes from Color_old rather than from any fixed palette.
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Restores whatever Color_old[1] holds. This class writes that slot only in the hide
            // branch, so an entry that starts hidden gets, on its first show, the value the User
            // component already held for index 1.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            // Only the Image gets its earlier colour back; the label is always set to white.
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 2, the third child, with the same steps as handler 1 at index 2.
    /// </summary>
    public void Show_or_Hide_2()
    {
        int Switch = 2;
        // Every handler flips the same flag, so clicking entry 2 right after entry 1 returns it to
        // its earlier value even though two entries changed.
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Example: a red swatch at hide time makes Color_old[2] red and the swatch grey, and
            // showing it later sets it back to red.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        // Checked after the hide branch in the same call. Without ischange set there, this
        // condition would now be true.
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 3 with the same hide and show pair as handler 1.
    /// </summary>
    public void Show_or_Hide_3()
    {
        int Switch = 3;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        // showIonNumber is zeroed whether entry 3 is being hidden or shown.
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Overwrites any colour saved for index 3 by an earlier hide, so only the colour from
            // the most recent hide is kept.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Reads Color_old[3] at show time, so anything that changed that slot while the entry
            // was hidden decides the restored colour.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 4. Two calls in a row return entry 4's look and its two flags to where
    /// they started, with Color_old[4] holding the swatch colour from the first call.
    /// </summary>
    public void Show_or_Hide_4()
    {
        int Switch = 4;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Saves the swatch's live colour, so a colour changed elsewhere while the entry was
            // shown is the one kept.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Restoring happens before the label turns white, but the two writes touch separate
            // components, so their order does not affect the result.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 5, the sixth child of this transform.
    /// </summary>
    public void Show_or_Hide_5()
    {
        int Switch = 5;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // A swatch that is already grey when hidden stores grey here, so showing it afterwards
            // leaves it grey.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // After this the swatch matches Color_old[5] and Show_Mode_Child[5] is true again.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 6. The entry must be the seventh child because GetChild counts from
    /// zero.
    /// </summary>
    public void Show_or_Hide_6()
    {
        int Switch = 6;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Index 6 in Color_old belongs only to entry 6; no other handler writes it.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Show for entry 6 reads the slot its own hide branch wrote.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 7, using index 7 for the child lookup and all three arrays.
    /// </summary>
    public void Show_or_Hide_7()
    {
        int Switch = 7;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Entry 7's colour is saved under index 7, which matches its child position.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Entry 7 regains its saved swatch colour here.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 8, the ninth child.
    /// </summary>
    public void Show_or_Hide_8()
    {
        int Switch = 8;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Color_old[8] keeps its value until entry 8 is hidden again.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Entry 8's swatch comes back from Color_old[8].
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 9. A transform with fewer than ten children throws at GetChild(9),
    /// after Show_Mode_Child[9] has already been changed.
    /// </summary>
    public void Show_or_Hide_9()
    {
        int Switch = 9;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Entry 9's swatch colour is stored before it is greyed.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Entry 9's swatch is restored from its stored colour.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 10, the eleventh child.
    /// </summary>
    public void Show_or_Hide_10()
    {
        int Switch = 10;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Entry 10's swatch colour is kept in Color_old[10] while it is hidden.
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // Entry 10 gets back the colour it had when it was last hidden.
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 11, the twelfth child.
    /// </summary>
    public void Show_or_Hide_11()
    {
        int Switch = 11;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            // Entry 11's pre-hide colour goes into Color_old[11].
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            // The restored colour for entry 11 is read from Color_old[11].
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
    /// <summary>
    /// Toggles legend entry 12. This is the highest index handled here, so it sets the minimum of
    /// thirteen children and thirteen-slot arrays.
    /// </summary>
    public void Show_or_Hide_12()
    {
        int Switch = 12;
        Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode = !Player_Setting.gameObject.GetComponent<User>().Refresh_Show_Mode;
        Player_Setting.gameObject.GetComponent<User>().showIonNumber = 0;
        bool ischange = false;
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == true && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = false;
            Player_Setting.gameObject.GetComponent<User>().Color_old[Switch] = transform.GetChild(Switch).transform.GetComponent<Image>().color;//记录这个离子的颜色，用于显示时赋值
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Color.grey;
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.grey;
            // Entry 12 ends this branch hidden: its swatch and label are grey and Mode_Disable[12]
            // is true.
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = true;
        }
        if (Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] == false && ischange == false)
        {
            ischange = true;
            Player_Setting.gameObject.GetComponent<User>().Show_Mode_Child[Switch] = true;
            transform.GetChild(Switch).transform.GetComponent<Image>().color = Player_Setting.gameObject.GetComponent<User>().Color_old[Switch];
            transform.GetChild(Switch).GetChild(0).transform.GetComponent<Text>().color = Color.white;
            // After this call Mode_Disable[12] is true exactly when entry 12 is hidden.
            Player_Setting.gameObject.GetComponent<User>().Mode_Disable[Switch] = false;
        }
    }
}
