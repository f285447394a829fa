/*
 * Shows the current display mode as text on this object. Every frame it reads the User component's
 * Show_Mode and rewrites the label only when the value differs from the last one written. Each
 * listed mode number maps to one fixed label. Numbers with no branch (9, 11, 13, or any value not
 * listed) leave both the label and ModeOld unchanged, so the comparison keeps succeeding and the
 * branches are checked again each frame until a listed mode appears.
 */
using UnityEngine;

public class ModeDisplay : MonoBehaviour
{
    /// <summary>
    /// Object that carries the User component; it must be assigned, since Update reads Show_Mode
    /// from it every frame.
    /// </summary>
    public GameObject UserSet;
    /// <summary>
    /// TextMeshPro label on this same object, fetched again inside each branch just before it is
    /// written, so it needs no setup in Start.
    /// </summary>
    private TMPro.TextMeshProUGUI Text_Name;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Last mode written to the label; starting at -1, which matches no mode, makes the first frame
    /// with a listed mode write its text.
    /// </summary>
    int ModeOld = -1;
    private void Update()
    {
        // Acts as a change filter: switching Show_Mode from 2 to 4 makes this true once, the
        // mode-4 branch writes "Spin" and sets ModeOld to 4, and later frames skip every branch
        // until the mode changes again.
        if (UserSet.transform.GetComponent<User>().Show_Mode != ModeOld)
        {
             // The branches are separate ifs rather than else-ifs, but at most one can match
             // because each tests a different value of the same field.
             if (UserSet.transform.GetComponent<User>().Show_Mode == 0)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Decay";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 1)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Half-life";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 2)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Precision";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 3)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Isomer number";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 4)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Spin";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 5)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Classification";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 6)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Binding Energy per A";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 7)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Discovery";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 8)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "Mass excess (keV)";
            }
            // From here the numbering skips 9, 11 and 13, and every remaining label ends in " -
            // Compare".
            if (UserSet.transform.GetComponent<User>().Show_Mode == 10)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "FRDM12 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 12)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "HFB27 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 14)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "KTUY05 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 15)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "DZ28 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 16)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "WS4 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 17)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "RMF - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 18)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                Text_Name.text = "ETFSI-2 - Compare";
            }
            if (UserSet.transform.GetComponent<User>().Show_Mode == 19)
            {
                ModeOld = UserSet.transform.GetComponent<User>().Show_Mode;
                Text_Name = transform.GetComponent<TMPro.TextMeshProUGUI>();
                // Last branch; any Show_Mode above 19 has no label here.
                Text_Name.text = "FRDM95 - Compare";
            }
        }
    }
}
