using UnityEngine;

public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Loads the nuclide data and builds the chart: one copy of Cube_Obj per ground state, a
    /// child of the map at (N-20, Z-10) steps, then the isomer scan and the drip lines.
    /// </summary>
    void Start()
    {
        Load_NuclideData();
        for (int i = 0; i < Data_Number; i++)
        {
            if (AME_Data[i].is_isomers)
            {
                continue;
            }
            New_Obj = Instantiate(Cube_Obj, NuclideMap_father.transform);
            New_Obj.name = AME_Data[i].A.ToString() + AME_Data[i].Name;
            New_Obj.transform.localPosition = new Vector3((AME_Data[i].n - 20) * X_step, (AME_Data[i].Z - 10) * Y_step, NuclideMapCreat_Location.z);
            Show_Name cell = New_Obj.GetComponent<Show_Name>();
            cell.A = AME_Data[i].A;
            cell.Z = AME_Data[i].Z;
            cell.AME_Location = i;
        }
        IsomersNumber_Scan();
        Dripline_FRDM12();
        Dripline_HFB27();
        Dripline_KTUY05();
        Dripline_RMF();
        Dripline_FRDM95();
        Create_Over = true;
    }
}
