using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;

public partial class Show_Name : MonoBehaviour, IPointerClickHandler {

    public bool NoTxetInformation = true;

    public GameObject User, MainCamera, NucileMap, Storage_Space, Show_Allotropic_state, ShowAllotropic_Vertical;
    public int A, Z, AME_Location, Isomer_showNumber, Displaymode_old;
    public bool ItIn_Camera, Examine_IsomerSquare, Display_Now;
    public GameObject gameObject_child;
    public TextMeshProUGUI Text_Name;
    public GameObject Detial_Name, Isomer_Number, Z_obj, n_obj, Isomer_Title, Isomer_Detial,
                Isomer_Detial1, Isomer_Detial2, Isomer_Detial3, Isomer_Detial4, Isomer_Detial5, Isomer_Detial6;
    public GameObject Detial_Name_Vertical, Isomer_Number_Vertical, Z2_obj, n2_obj, Isomer_Title_Vertical,
                Isomer_Detial_0_Vertical, Isomer_Detial_1_Vertical, Isomer_Detial_2_Vertical, Isomer_Detial_3_Vertical,
                Isomer_Detial_4_Vertical, Isomer_Detial_5_Vertical, Isomer_Detial_6_Vertical;
    public GameObject SPE_n_Vertical, SPE_p_Vertical, SPE_a_Vertical, SPE_e_Vertical, SPE_B_Vertical, SPE_Ep_Vertical,
                SPE_en_Vertical, SPE_2n_Vertical, SPE_2p_Vertical, SPE_2e_Vertical, SPE_2B_Vertical;

    /// <summary>
    /// Makes or refreshes this cell's labels for the current zoom.
    /// </summary>
    public void Change_ScaleRate()
    {
    }

    // Use this for initialization
    void Start () {
	
	}
}
