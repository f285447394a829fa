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
    /// Notes whether the cell is in the camera's view, and gives a cell in view its label
    /// container when the zoom shows text and it has none (again after a zoom-out destroyed it).
    /// The container is a copy of Text_Box: children 0-8 Name, A, Z, n, Mass, Half_life, BR, Jpi,
    /// dMass; 9-10 the compact labels; 11 the unclear-isomer mark; 12 the "ME(th):" label.
    /// </summary>
    public void Change_ScaleRate()
    {
        Vector3 screen = MainCamera.GetComponent<Camera>().WorldToScreenPoint(transform.position);
        float cell = NucileMap.GetComponent<Zoom>().scale * Screen.height / 10f;
        ItIn_Camera = screen.x > -cell && screen.x < Screen.width + cell && screen.y > -cell && screen.y < Screen.height + cell;
        if (ItIn_Camera && NoTxetInformation && Examine_IsomerSquare && NucileMap.GetComponent<Zoom>().NoText == false
            && this.GetComponent<Show_NuclideColor>().NotShowinThisMode == false)
        {
            Creat_Nuclide_Map map = Storage_Space.GetComponent<Creat_Nuclide_Map>();
            var nuclide = map.AME_Data[AME_Location];
            string[] mass = (nuclide.Has_Mass_Data ? nuclide.Mass_dMass : "").Split(' ');
            string half_life = nuclide.stable ? "stable" : nuclide.Has_HalfT_Data ? nuclide.HalfT_dT : "";
            string[] texts = { nuclide.Name, nuclide.A.ToString(), "Z=" + nuclide.Z, "N=" + nuclide.n, mass[0], half_life,
                nuclide.BR, nuclide.Jpi, mass.Length > 1 ? mass[1] : "", nuclide.A + nuclide.Name, half_life, "?", "ME(th):" };
            gameObject_child = Instantiate(map.Text_Box, transform);
            for (int i = 0; i < texts.Length; i++)
            {
                gameObject_child.transform.GetChild(i).GetComponent<TextMesh>().text = texts[i];
            }
            Displaymode_old = -1;
            NoTxetInformation = false;
            Display_Now = true;
        }
    }

    // Use this for initialization
    void Start () {
	
	}
}
