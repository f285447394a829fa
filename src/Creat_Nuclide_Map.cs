using UnityEngine;


public partial class Creat_Nuclide_Map : MonoBehaviour
{
    public GameObject NuclideMap_father;
    public GameObject Cube_Obj;
    public GameObject Text_Box_father;
    public GameObject Text_Box;
    public GameObject Name;
    public GameObject A;
    public GameObject Z;
    public GameObject n;
    public GameObject Mass;
    public GameObject dMass;
    public GameObject Half_life;
    public GameObject dHalf_life;
    public GameObject Jpi;
    public GameObject BR;
    public Vector3 TextCreat_Location;
    public Vector3 NuclideMapCreat_Location;

    public float X_text_Difference;
    public float Y_text_Difference;

    public float X_step;
    public float Y_step;

    public TextAsset AME2020,Lab_Laboratory, BingEnergy_A, PrimaryIonSource, SecondaryIonSource,SecondaryIonSource2;
    public TextAsset SingleParticleSeparationEnergy, Bi_ParticleSeparationEnergy,Internal_Transition;
    public TextAsset FRDM12, HFB27, KTUY05, DZ28, WS4, RMF, ETFSI_2, FRDM95,MassDegree;
    public Material Sp_Dripline, S2p_Dripline;
    public Material Sn_Dripline, S2n_Dripline;

    public TextMesh Text_Name;

    public int Laboratory_Number;
    private GameObject New_Obj;
    public int Data_Number = 0;

    string[] Lab_Array;

    public bool Create_Over=false;

    public Transform target;

    public bool isLimitScale = false;

    public float min;
    public float max;

    public bool IsomerScaned = false;

    public Nuclide_Data[] AME_Data;
    /// <summary>Atomic mass unit in keV.</summary>
    public double u_keV = 931494.10242;
    /// <summary>Rows of the free neutron and of 1H in AME_Data.</summary>
    public int n_AMELocation, p_AMELocation;

    /// <summary>
    /// 同质异能态数量统计
    /// </summary>
    public void IsomersNumber_Scan()
    {
        // Each entry counts the flagged entries that share its A and Z within ten rows either
        // side, so the data must keep a nuclide's states next to each other.
        for (int i = 0; i < Data_Number; i++)
        {
            int count = 0;
            // first is the first row scanned.
            int first = 0;
            // end is an exclusive bound: rows from i-10 to i+9, clipped to the array.
            int end = Data_Number;

            if (i - 10 > 0)
            {
                first = i-10;
            }
            if(i + 10 < Data_Number)
            {
                end = i+10;
            }
            for (int j = first; j < end; j++)
            {
                if (AME_Data[j].A == AME_Data[i].A && AME_Data[j].Z == AME_Data[i].Z && AME_Data[j].Stable_isomer)
                {
                    // The first match (count 0) is taken as the ground entry, so only the second and
                    // third matches are stored as isomer locations.
                    if (count == 1)
                    {
                        AME_Data[i].Isomer1_Location = j;
                    }
                    if (count == 2)
                    {
                        AME_Data[i].Isomer2_Location = j;
                    }

                    count++;
                }

                // Relies on the data being sorted by A: once a larger A shows up, no later row can
                // match.
                if (AME_Data[j].A > AME_Data[i].A)
                {
                    break;
                }
            }

            // A count of zero leaves both isomer locations untouched.
            AME_Data[i].isomers_number = count;
        }

        IsomerScaned = true;
    }
}
