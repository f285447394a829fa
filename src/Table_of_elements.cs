using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The periodic table panel (its child Element_table): opens and closes it.
/// </summary>
public class Table_of_elements : MonoBehaviour
{
    public bool Has_Opened;
    /// <summary>
    /// Opening places Element_table at its first place moved by it in world space; closing moves it
    /// back by minus it.
    /// </summary>
    public Vector3 Creat_Location;
    public GameObject Element_table;
    /// <summary>
    /// Carries User, whose InputText_Now sends the keys to Input_text while the table is open.
    /// </summary>
    public GameObject User;
    public InputField Input_text;
    /// <summary>Where an opened table stands: H to Na and a search close it without moving it back.</summary>
    private Vector3 Opened_Location;

    void Start()
    {
        Opened_Location = Element_table.transform.position + Creat_Location;
    }

    void Update()
    {
        // A search or an element button closes the table without giving up the box's focus, and
        // the search and the buttons from Cs on leave InputText_Now set, which would keep the
        // shortcuts off; both are given back here.
        if (Has_Opened == false && (User.GetComponent<User>().InputText_Now || Input_text.isFocused))
        {
            User.GetComponent<User>().InputText_Now = false;
            Input_text.DeactivateInputField();
        }
    }

    /// <summary>
    /// S, Esc and the table button: opens the table with the typing focus on its box, or closes it.
    /// </summary>
    public void Creat_periodic_table()
    {
        if (Has_Opened == false)
        {
            Element_table.SetActive(true);
            Element_table.transform.position = Opened_Location;
            Has_Opened = true;
            User.GetComponent<User>().InputText_Now = true;
            Input_text.ActivateInputField();
        }
        else
        {
            Element_table.transform.Translate(-Creat_Location, Space.World);
            Has_Opened = false;
            User.GetComponent<User>().InputText_Now = false;
            Input_text.DeactivateInputField();
            Element_table.SetActive(false);
        }
    }
}
