/*
 * Reads a text table of Z, N and mass per line from FRDM95 into a 300 by 300 grid, derives one-
 * and two-neutron and one- and two-proton separation energies from it, and draws each boundary
 * between bound and unbound nuclei as a LineRenderer under NuclideMap_father. Each of the four
 * sections refills the shared Sn array, finds a starting unbound cell, and anchors it on the
 * Show_Name child with the same Z and N. A small state machine then walks cell corners, placing
 * points on a regular grid of X_step by Y_step measured from that anchor. Neutron and proton
 * masses come from the AME_Data entries at n_AMELocation and p_AMELocation. All four lines are
 * left inactive.
 */
using System.Globalization;
using UnityEngine;
using TMPro;
public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Builds all four FRDM95 drip lines in one call. Each call creates four new GameObjects under
    /// NuclideMap_father and destroys none, so calling it again adds a second set rather than
    /// replacing the first. The map cells must already exist as Show_Name children, because every
    /// walk is anchored on one of them.
    /// </summary>
    public void Dripline_FRDM95()
    {

        // Rows are proton number Z and columns neutron number N. Column 0 is left at 0 and every
        // other cell starts at 1. A filler of 1 fails the "> 0.1 * u_keV" tests below, so a
        // nucleus missing from the table counts as unbound rather than as a hole in the grid.
        double[,] FRDM95_Mass = new double[300, 300];
        for (int i = 0; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                FRDM95_Mass[i, j] = 1;
            }
        }
        // Neutron and proton masses are the AME Mass strings plus one u_keV, the same per-nucleon
        // offset the table masses get below, so the u_keV terms cancel in every separation energy.
        // InvariantCulture keeps '.' as the decimal point whatever the system locale.
        double nMass=double.Parse(AME_Data[n_AMELocation].Mass, CultureInfo.InvariantCulture)+u_keV;
        double pMass= double.Parse(AME_Data[p_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;
        string[] SeparationChar = new string[]{ "\n" };
        // Splitting on "\n" alone leaves any '\r' at the end of a line; the mass scan below stops
        // at it as at any other non-number character, and an empty trailing piece is skipped by
        // the length test.
        string[] FRDM95_AllLine = FRDM95.text.Split(SeparationChar, System.StringSplitOptions.None);
        foreach(string FRDM95_OneLine in FRDM95_AllLine)
        {
            char[] FRDM95_OneLine_Char = FRDM95_OneLine.ToCharArray();
            char[] ZValue_Char = new char[5];
            int NowLook_Char = 0;
            // NowLook_Char is still 0 here, so this test only skips empty lines.
            if (NowLook_Char < FRDM95_OneLine_Char.Length)
            {
                int Num_ZValue = 0;
                NowLook_Char = 0;
                ZValue_Char = new char[3];
                Num_ZValue = 0;
                // Z field: up to four characters from the line start. Digits are copied into a
                // three-slot buffer and counted; the first character that is not a digit, '-' or
                // '.' adds one to the count for itself and ends the scan, so the count is the
                // number of characters to step over to reach N. Example: "26 30 -60.123" copies
                // '2' and '6', meets the space at index 2 and ends with Num_ZValue = 3.
                for (int i = NowLook_Char; i < NowLook_Char + 4 && i < FRDM95_OneLine_Char.Length; i++)
                {
                    if (FRDM95_OneLine_Char[i] >= '0' && FRDM95_OneLine_Char[i] <= '9')
                    {
                        ZValue_Char[Num_ZValue] = FRDM95_OneLine_Char[i];
                        Num_ZValue++;
                    }
                    if (FRDM95_OneLine_Char[i] != '0' && FRDM95_OneLine_Char[i] != '1' && FRDM95_OneLine_Char[i] != '2'
                        && FRDM95_OneLine_Char[i] != '3' && FRDM95_OneLine_Char[i] != '4' && FRDM95_OneLine_Char[i] != '5'
                        && FRDM95_OneLine_Char[i] != '6' && FRDM95_OneLine_Char[i] != '7' && FRDM95_OneLine_Char[i] != '8'
                        && FRDM95_OneLine_Char[i] != '9' && FRDM95_OneLine_Char[i] != '-' && FRDM95_OneLine_Char[i] != '.')
                    {
                        Num_ZValue++;
                        break;
                    }
                }
                int ZValue = -1;
                // A count above 1 needs at least one digit before the separator. A line that
                // starts with a space or other separator stops at count 1 and leaves ZValue at -1.
                if (Num_ZValue > 1)
                {
                    // The unused buffer slots stay '\0' and are part of the string handed to
                    // int.Parse.
                    ZValue = int.Parse(new string(ZValue_Char));
                }
                // Lines with Z of 0, or whose Z could not be read, are dropped, so row 0 of the
                // grid keeps only the filler values.
                if (ZValue> 0)
                {
                    // Moves the cursor past the Z digits and the one separator, so the N field
                    // must begin right after a single separator character. In the example the
                    // cursor goes from 0 to 3.
                    NowLook_Char += Num_ZValue;
                    ZValue_Char = new char[3];
                    Num_ZValue = 0;
                    // N field: the same scan as for Z, starting at the new cursor. In the example
                    // it copies '3' and '0', stops at the space at index 5 and leaves Num_ZValue =
                    // 3.
                    for (int i = NowLook_Char; i < NowLook_Char + 4 && i < FRDM95_OneLine_Char.Length; i++)
                    {
                        if (FRDM95_OneLine_Char[i] >= '0' && FRDM95_OneLine_Char[i] <= '9')
                        {
                            ZValue_Char[Num_ZValue] = FRDM95_OneLine_Char[i];
                            Num_ZValue++;
                        }
                        if (FRDM95_OneLine_Char[i] != '0' && FRDM95_OneLine_Char[i] != '1' && FRDM95_OneLine_Char[i] != '2'
                            && FRDM95_OneLine_Char[i] != '3' && FRDM95_OneLine_Char[i] != '4' && FRDM95_OneLine_Char[i] != '5'
                            && FRDM95_OneLine_Char[i] != '6' && FRDM95_OneLine_Char[i] != '7' && FRDM95_OneLine_Char[i] != '8'
                            && FRDM95_OneLine_Char[i] != '9' && FRDM95_OneLine_Char[i] != '-' && FRDM95_OneLine_Char[i] != '.')
                        {
                            Num_ZValue++;
                            break;
                        }
                    }
                    // N is parsed whenever Z was read; there is no separate count check for it.
                    int NValue = int.Parse(new string(ZValue_Char));
                    // The cursor now points at the first mass character; in the example 3 + 3 = 6.
                    NowLook_Char += Num_ZValue;
                    ZValue_Char = new char[8];
                    Num_ZValue = 0;
                    // Mass field: up to seven characters, copying digits, '-' and '.' into an
                    // eight-slot buffer and ending at the first other character. The mass
                    // therefore has to follow N after exactly one separator and fit in seven
                    // characters. In the example "-60.123" fills all seven.
                    for (int i = NowLook_Char; i < NowLook_Char + 7 && i < FRDM95_OneLine_Char.Length; i++)
                    {
                        if (FRDM95_OneLine_Char[i] == '0' || FRDM95_OneLine_Char[i] == '1' || FRDM95_OneLine_Char[i] == '2'
                            || FRDM95_OneLine_Char[i] == '3' || FRDM95_OneLine_Char[i] == '4' || FRDM95_OneLine_Char[i] == '5'
                            || FRDM95_OneLine_Char[i] == '6' || FRDM95_OneLine_Char[i] == '7' || FRDM95_OneLine_Char[i] == '8'
                            || FRDM95_OneLine_Char[i] == '9' || FRDM95_OneLine_Char[i] == '-' || FRDM95_OneLine_Char[i] == '.')
                        {
                            ZValue_Char[Num_ZValue] = FRDM95_OneLine_Char[i];
                            Num_ZValue++;
                        }
                        if (FRDM95_OneLine_Char[i] != '0' && FRDM95_OneLine_Char[i] != '1' && FRDM95_OneLine_Char[i] != '2'
                            && FRDM95_OneLine_Char[i] != '3' && FRDM95_OneLine_Char[i] != '4' && FRDM95_OneLine_Char[i] != '5'
                            && FRDM95_OneLine_Char[i] != '6' && FRDM95_OneLine_Char[i] != '7' && FRDM95_OneLine_Char[i] != '8'
                            && FRDM95_OneLine_Char[i] != '9' && FRDM95_OneLine_Char[i] != '-' && FRDM95_OneLine_Char[i] != '.')
                        {
                            break;
                        }
                    }
                    string massText = new string(ZValue_Char);
                    // The stored value is the table number times 1000 plus u_keV once per nucleon
                    // (Z + N). Example: -60.123 at Z = 26, N = 30 becomes -60123 + 56 * u_keV. A
                    // later line with the same Z and N overwrites an earlier one.
                    FRDM95_Mass[ZValue, NValue] = double.Parse(massText, CultureInfo.InvariantCulture) * 1000 + u_keV*(ZValue + NValue);
                }
            }
        }


        #region S(ก)nDripline
        // Sn(Z,N) is filled for every row and for N from 1; column 0 stays 0 because the j - 1
        // lookup needs a previous column. Example: table values -10.000 at N - 1 and -8.000 at N
        // with an AME neutron value a give Sn = -10000 + a + 8000 = a - 2000, the u_keV terms
        // cancelling.
        double[,] Sn = new double[300, 300];
        for (int i = 0; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                // Sn(Z,N) = M(Z,N-1) + m_n - M(Z,N) is computed only when both nuclei exist, so
                // an edge cell next to a missing neighbour keeps Sn = 0.
                if (FRDM95_Mass[i, j] > 0.1*u_keV && FRDM95_Mass[i, j-1] > 0.1*u_keV)
                {
                    Sn[i, j] = FRDM95_Mass[i, j-1] + nMass - FRDM95_Mass[i, j];
                }
                if (FRDM95_Mass[i, j] < 0.1 * u_keV)
                {
                    // Missing nuclei get Sn = -1. The walks below test only Mass > 0, which the
                    // filler value 1 passes, so such cells count as unbound there. An existing
                    // nucleus whose neighbour is missing keeps exactly 0 and matches neither the <
                    // 0 nor the > 0 tests.
                    Sn[i, j] = -1;
                }
            }
        }

        // A new GameObject starts at the world origin with no rotation, and SetParent keeps its
        // world pose by default. Right after this its local space therefore equals world space,
        // which lets the cells' world positions be written as local LineRenderer points.
        GameObject SnDripLine = new GameObject();
        SnDripLine.transform.SetParent(NuclideMap_father.transform);
        SnDripLine.name = "Sn Dripline(FRDM95)";
        LineRenderer SnDripLineLineRenderer = SnDripLine.AddComponent<LineRenderer>();
        //useWorldSpace为false,游戏物体移动时，LINE跟随移动
        SnDripLineLineRenderer.useWorldSpace = false;

        SnDripLineLineRenderer.startWidth = 0.25f;
        SnDripLineLineRenderer.endWidth = 0.25f;
        // TransformZ makes the strip face along the object's local Z axis instead of turning
        // toward the camera, so it lies in the map's x-y plane.
        SnDripLineLineRenderer.alignment = LineAlignment.TransformZ;

        SnDripLineLineRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;// 是否投射阴影?
        SnDripLineLineRenderer.receiveShadows = false;// 是否接收阴影?
        SnDripLineLineRenderer.allowOcclusionWhenDynamic = false;// 是否允许遮拦? 
        SnDripLineLineRenderer.material = Sn_Dripline;
        // AddNumber is the index of the next point to write and, after each write, the number of
        // points placed so far.
        int AddNumber = 0;
        int State = 0;      //状态为1-4       1指右，2指上，3指右上，4指右下
        // Old* hold the anchor cell whose world position is OldPosition, and Now* hold the current
        // cell of the walk. Every point is placed by grid offset from the anchor, not from the
        // previous point.
        int OldZvalue = 0;
        int OldNvalue = 0;
        int NowZvalue = 0;
        int NowNvalue = 0;
        Vector3 OldPosition= new Vector3 (0, 0, 0);
        // Start search: rows Z 0 to 29, and in each row N from 9 to 29. The first existing nucleus
        // with Sn < 0 becomes the starting cell, and the Z loop ends as soon as a start has been
        // drawn.
        for (int ZValue = 0; ZValue < 30; ZValue++)
        {
            bool Have_Started = false;
            for (int NValue = 9; NValue < 30; NValue++)
            {
                if (FRDM95_Mass[ZValue, NValue] > 0.1 * u_keV && Sn[ZValue, NValue] < 0)
                {
                    NowZvalue = ZValue;
                    NowNvalue = NValue;
                    // Looks among the direct children of NuclideMap_father for the Show_Name cell
                    // with this Z and with N = A - Z. Children without Show_Name are passed over.
                    for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                    {
                        if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                        {
                            int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if (A - Z == NValue && Z == ZValue)
                            {
                                OldZvalue = ZValue;
                                OldNvalue = NValue;
                                OldPosition.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                OldPosition.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                // A fixed depth for the Sn line; later Sn points also set -0.3
                                // directly instead of copying OldPosition.z.
                                OldPosition.z = -.3f;
                                Vector3 PositionPoint;
                                // The first two points are the lower-left and upper-left corners
                                // of the start cell, its low-N edge, where the line begins
                                // climbing in State 2. Example: for a start cell centred at (x, y)
                                // the points are (x - X_step/2, y - Y_step/2) and then (x -
                                // X_step/2, y + Y_step/2).
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                // Slots 0 and 1 are written without changing positionCount; every
                                // later point first raises positionCount to AddNumber + 1.
                                SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y + 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                Have_Started = true;
                                State = 2;
                                break;
                            }
                        }
                    }
                    // This break leaves the N loop even when no matching child was found.
                    // Have_Started then stays false and the search goes on with the next Z, while
                    // NowZvalue and NowNvalue keep this cell.
                    break;
                }
            }
            if (Have_Started)
                break;
        }
        // Walk along the boundary. The state tests are separate ifs in the order 2, 3, 4, so a
        // switch to 3 or 4 is acted on within the same pass, while a switch back to 2 waits for
        // the next pass. The walk stops after 2001 passes or once the current row passes 118. If
        // no start was found, State is still 0 and no pass adds a point.
        for (int k = 0; k <= 2000 && NowZvalue <= 118; k++) //控制最多运行2000次
        {
            // State 2 climbs the low-N edge of the unbound region. The current cell is unbound,
            // and the last point is its upper-left corner.
            if (State == 2)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the cell above is also unbound, the line goes up one cell to that cell's
                    // upper-left corner. A missing nucleus counts as unbound here, because its
                    // filler 1 passes > 0 and its Sn is -1.
                    if (FRDM95_Mass[NowZvalue+1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        // The corner comes from grid offsets. Example: with anchor (Z 3, N 10) and
                        // a move to (Z 5, N 10), x = OldPosition.x - 0.5 X_step and y =
                        // OldPosition.y + 2.5 Y_step, the upper-left corner of the new cell.
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step- 0.5f*X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SnDripLineLineRenderer.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    // If the cell above is bound, the line turns right along the current cell's
                    // top edge to its upper-right corner, the walk stays on this cell, and State 3
                    // takes over. Has_Finded keeps this test from also firing right after the
                    // branch above has moved up. If the cell above has Sn exactly 0, neither
                    // branch fires and the state is unchanged.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue;
                        int SaveZvalue = NowZvalue;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SnDripLineLineRenderer.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 3;
                    }
                }
            }
            // State 3: the last point is the upper-right corner of the current unbound cell, and
            // the walk looks at the cell diagonally up-right.
            if (State == 3)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the diagonal cell is unbound, the line climbs the right edge of the bound
                    // cell above to the diagonal cell's upper-left corner. That cell becomes
                    // current and State 2 resumes.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue + 1;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SnDripLineLineRenderer.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    // If the diagonal cell is bound, the next choice depends on the cell to the
                    // right in the same row.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        // If that right neighbour is unbound, the line carries on along the top
                        // edge to that cell's upper-right corner, and the walk stays in State 3.
                        if (FRDM95_Mass[NowZvalue, NowNvalue+1] > 0 && Sn[NowZvalue, NowNvalue+1] < 0)
                        {
                            int SaveNvalue = NowNvalue + 1;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SnDripLineLineRenderer.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 3;
                        }
                        // If the right neighbour is bound, the line turns down the current cell's
                        // right edge to its lower-right corner, and State 4 takes over.
                        if (FRDM95_Mass[NowZvalue, NowNvalue + 1] > 0 && Sn[NowZvalue, NowNvalue + 1] > 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SnDripLineLineRenderer.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }
                    
                }
            }
            // State 4 descends the high-N edge. The last point is the lower-right corner of the
            // current unbound cell, and the walk first looks at the cell diagonally down-right.
            if (State == 4)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the diagonal cell is bound and the cell below is unbound, the line goes
                    // down one more cell to its lower-right corner and State 4 continues. Setting
                    // Has_Finded here skips the scan below even when the cell below is not
                    // unbound; in that case no point is added and the state stays 4.
                    if (FRDM95_Mass[NowZvalue - 1, NowNvalue + 1] > 0 && Sn[NowZvalue - 1, NowNvalue + 1] > 0)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue - 1, NowNvalue] > 0 && Sn[NowZvalue - 1, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue ;
                            int SaveZvalue = NowZvalue - 1;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SnDripLineLineRenderer.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }
                    // Otherwise the row is scanned from N + 2 upward, while under 300, for the
                    // next unbound cell. The line jumps to that cell's lower-left corner, climbs
                    // its left edge to the upper-left corner, and State 2 resumes there. Example:
                    // at N 20 with N 22 unbound, both points are corners of (Z, 22).
                    for (int i = 2; NowNvalue + i < 300 && !Has_Finded; i++)
                    {
                        if (FRDM95_Mass[NowZvalue, NowNvalue + i] > 0 && Sn[NowZvalue, NowNvalue + i] < 0)
                        {
                            Has_Finded = true;
                            int SaveNvalue = NowNvalue + i;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SnDripLineLineRenderer.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SnDripLineLineRenderer.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 2;
                            break;
                        }
                    }
                }
            }
        }
        #endregion


        #region S2n的数据
        // The Sn array is reused for two-neutron values: M(Z,N-2) + 2 nMass - M(Z,N) when both
        // nuclei exist, -1 for missing nuclei, and 0 otherwise. Columns 0 and 1 keep 0 from the
        // fresh array. Example: table values -12.000 at N - 2 and -9.000 at N give 2a - 3000, with
        // a the AME neutron value.
        Sn = new double[300, 300];
        for (int i = 0; i < 300; i++)
        {
            for (int j = 2; j < 300; j++)
            {
                if (FRDM95_Mass[i, j] > 0.1 * u_keV && FRDM95_Mass[i, j - 2] > 0.1 * u_keV)
                {
                    Sn[i, j] = FRDM95_Mass[i, j - 2] + 2*nMass - FRDM95_Mass[i, j];
                }
                if (FRDM95_Mass[i, j] < 0.1 * u_keV)
                {
                    Sn[i, j] = -1;
                }
            }
        }

        // This is the same setup as the Sn line, with its own object, the S2n_Dripline material
        // and width 0.3.
        GameObject SnDripLine_2n = new GameObject();
        SnDripLine_2n.transform.SetParent(NuclideMap_father.transform);
        SnDripLine_2n.name = "S2n Dripline(FRDM95)";
        LineRenderer SnDripLineLineRenderer_2n = SnDripLine_2n.AddComponent<LineRenderer>();
        //useWorldSpace为false,游戏物体移动时，LINE跟随移动
        SnDripLineLineRenderer_2n.useWorldSpace = false;

        SnDripLineLineRenderer_2n.startWidth = 0.3f;
        SnDripLineLineRenderer_2n.endWidth = 0.3f;
        SnDripLineLineRenderer_2n.alignment = UnityEngine.LineAlignment.TransformZ;

        SnDripLineLineRenderer_2n.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;// 是否投射阴影?
        SnDripLineLineRenderer_2n.receiveShadows = false;// 是否接收阴影?
        SnDripLineLineRenderer_2n.allowOcclusionWhenDynamic = false;// 是否允许遮拦? 
        SnDripLineLineRenderer_2n.material = S2n_Dripline;
        // All walk variables are reset, so the S2n walk starts from nothing.
        AddNumber = 0;
         State = 0;      //状态为1-4       1指右，2指上，3指右上，4指右下
        OldZvalue = 0;
        OldNvalue = 0;
        NowZvalue = 0;
        NowNvalue = 0;
        OldPosition = new Vector3(0, 0, 0);
        // The same start search as for Sn, but N starts at 12.
        for (int ZValue = 0; ZValue < 30; ZValue++)
        {
            bool Have_Started = false;
            for (int NValue = 12; NValue < 30; NValue++)
            {
                if (FRDM95_Mass[ZValue, NValue] > 0.1 * u_keV && Sn[ZValue, NValue] < 0)
                {
                    NowZvalue = ZValue;
                    NowNvalue = NValue;
                    for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                    {
                        if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                        {
                            int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if (A - Z == NValue && Z == ZValue)
                            {
                                OldZvalue = ZValue;
                                OldNvalue = NValue;
                                OldPosition.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                OldPosition.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                // The S2n line sits at z = -0.31. Unlike the Sn walk, every later
                                // S2n point copies OldPosition.z, so the whole line keeps this
                                // depth.
                                OldPosition.z = -.31f;
                                Vector3 PositionPoint;
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y + 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                Have_Started = true;
                                State = 2;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            if (Have_Started)
                break;
        }
        // The same state machine and limits as the Sn walk, evaluated on the two-neutron values.
        for (int k = 0; k <= 2000 && NowZvalue <= 118; k++) //控制最多运行2000次
        {
            if (State == 2)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 2 climbs to the cell above when that cell is unbound under S2n.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    // If the cell above is bound, the line moves right along the top edge and
                    // switches to State 3, exactly as in the Sn walk.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue;
                        int SaveZvalue = NowZvalue;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 3;
                    }
                }
            }
            if (State == 3)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 3: an unbound diagonal up-right cell means the walk climbs into it and
                    // returns to State 2.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue + 1;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                        SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    // If the diagonal is bound, the line goes right along the top edge when the
                    // next cell in the row is unbound, or turns down the right edge into State 4
                    // when that cell is bound.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue, NowNvalue + 1] > 0 && Sn[NowZvalue, NowNvalue + 1] < 0)
                        {
                            int SaveNvalue = NowNvalue + 1;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 3;
                        }
                        if (FRDM95_Mass[NowZvalue, NowNvalue + 1] > 0 && Sn[NowZvalue, NowNvalue + 1] > 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }

                }
            }
            if (State == 4)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 4: while the diagonal down-right cell is bound, the walk keeps
                    // descending into an unbound cell below.
                    if (FRDM95_Mass[NowZvalue - 1, NowNvalue + 1] > 0 && Sn[NowZvalue - 1, NowNvalue + 1] > 0)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue - 1, NowNvalue] > 0 && Sn[NowZvalue - 1, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue - 1;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }
                    // Otherwise it jumps along row Z from N + 2 to the next unbound cell and draws
                    // that cell's left edge upward.
                    for (int i = 2; NowNvalue + i < 300 && !Has_Finded; i++)
                    {
                        if (FRDM95_Mass[NowZvalue, NowNvalue + i] > 0 && Sn[NowZvalue, NowNvalue + i] < 0)
                        {
                            Has_Finded = true;
                            int SaveNvalue = NowNvalue + i;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            SnDripLineLineRenderer_2n.positionCount = AddNumber + 1;
                            SnDripLineLineRenderer_2n.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 2;
                            break;
                        }
                    }
                }
            }
        }
        #endregion


        #region Sp的数据
        // The one-proton line follows the same pattern with Z and N swapped, so its walk runs
        // along N and climbs in Z.
        GameObject SpDripLine = new GameObject();
        SpDripLine.transform.SetParent(NuclideMap_father.transform);
        SpDripLine.name = "Sp Dripline(FRDM95)";
        LineRenderer SpDripLineLineRenderer = SpDripLine.AddComponent<LineRenderer>();
        //useWorldSpace为false,游戏物体移动时，LINE跟随移动
        SpDripLineLineRenderer.useWorldSpace = false;

        SpDripLineLineRenderer.startWidth = 0.25f;
        SpDripLineLineRenderer.endWidth = 0.25f;
        SpDripLineLineRenderer.alignment = LineAlignment.TransformZ;

        SpDripLineLineRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;// 是否投射阴影?
        SpDripLineLineRenderer.receiveShadows = false;// 是否接收阴影?
        SpDripLineLineRenderer.allowOcclusionWhenDynamic = false;// 是否允许遮拦? 
        SpDripLineLineRenderer.material = Sp_Dripline;

        // Sp(Z,N) = M(Z-1,N) + pMass - M(Z,N) is computed for Z from 1 when both nuclei exist, and
        // row 0 stays 0. Missing nuclei get -1 as before. Example: table values -5.000 at Z - 1
        // and -3.000 at Z with an AME proton value b give b - 2000.
        Sn = new double[300, 300];
        for (int i = 1; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                if (FRDM95_Mass[i, j] > 0.1 * u_keV && FRDM95_Mass[i - 1, j] > 0.1 * u_keV)
                {
                    Sn[i, j] = FRDM95_Mass[i - 1, j] + pMass - FRDM95_Mass[i, j];
                }
                if (FRDM95_Mass[i, j] < 0.1 * u_keV)
                {
                    Sn[i, j] = -1;
                }
            }
        }

        // Only AddNumber and State are reset. The anchor and current cell still hold S2n values
        // until a start cell is found here, and with State left at 0 the walk below adds nothing.
        AddNumber = 0;
        State = 0;
        // The loops are swapped for the proton side: the outer variable runs over N and the inner
        // over Z. The search therefore takes the lowest N with an unbound nucleus for 9 <= Z < 30.
        for (int NValue = 0; NValue < 30; NValue++)
        {
            bool Have_Started = false;
            for (int ZValue = 9; ZValue < 30; ZValue++)
            {
                if (FRDM95_Mass[ZValue, NValue] > 0.1 * u_keV && Sn[ZValue, NValue] < 0)
                {
                    NowZvalue = ZValue;
                    NowNvalue = NValue;
                    for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                    {
                        if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                        {
                            int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if (A - Z == NValue && Z == ZValue)
                            {
                                OldZvalue = ZValue;
                                OldNvalue = NValue;
                                OldPosition.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                OldPosition.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                OldPosition.z = -.3f;
                                Vector3 PositionPoint;
                                // The Sp line begins along the bottom, low-Z edge of the start
                                // cell: first the lower-left corner, then the lower-right corner.
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                PositionPoint.x = OldPosition.x + 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                Have_Started = true;
                                State = 2;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            if (Have_Started)
                break;
        }
        // Proton walk: State 2 runs right along N, State 3 climbs in Z, and State 4 runs back
        // toward lower N. It stops after 601 passes or once the current N passes 177.
        for (int k = 0; k <= 600 && NowNvalue <= 177; k++) //控制最多运行600次
        {
            // State 2: the last point is the lower-right corner of the current unbound cell.
            if (State == 2)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the next cell in the row is unbound, the line extends along the bottom
                    // edge to that cell's lower-right corner.
                    if (FRDM95_Mass[NowZvalue, NowNvalue+1] > 0 && Sn[NowZvalue, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue+1;
                        int SaveZvalue = NowZvalue ;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SpDripLineLineRenderer.positionCount = AddNumber + 1;
                        SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    // If the next cell is bound, the line climbs the current cell's right edge to
                    // its upper-right corner and switches to State 3.
                    if (FRDM95_Mass[NowZvalue , NowNvalue + 1] > 0 && Sn[NowZvalue , NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue ;
                        int SaveZvalue = NowZvalue;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SpDripLineLineRenderer.positionCount = AddNumber + 1;
                        SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 3;
                    }
                }
            }
            if (State == 3)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the diagonal up-right cell is unbound, the line runs to that cell's
                    // lower-right corner and the walk goes back to State 2.
                    if (FRDM95_Mass[NowZvalue+1 , NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue + 1;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                        PositionPoint.z = -.3f;
                        SpDripLineLineRenderer.positionCount = AddNumber + 1;
                        SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        // If the diagonal is bound and the cell above is unbound, the line climbs
                        // the right edge into that cell, ending at its upper-right corner.
                        if (FRDM95_Mass[NowZvalue+1, NowNvalue] > 0 && Sn[NowZvalue+1, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue + 1;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SpDripLineLineRenderer.positionCount = AddNumber + 1;
                            SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 3;
                        }
                        // If the cell above is bound too, the line turns left along the current
                        // cell's top edge to its upper-left corner and switches to State 4.
                        if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] > 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue ;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SpDripLineLineRenderer.positionCount = AddNumber + 1;
                            SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }

                }
            }
            // State 4: the last point is the upper-left corner of the current unbound cell, and
            // the line runs toward lower N.
            if (State == 4)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // If the up-left diagonal cell is bound and the cell to the left is unbound,
                    // the line moves left along the top edge to that cell's upper-left corner.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue - 1] > 0 && Sn[NowZvalue + 1, NowNvalue - 1] > 0)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue, NowNvalue - 1] > 0 && Sn[NowZvalue, NowNvalue - 1] < 0)
                        {
                            int SaveNvalue = NowNvalue - 1;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SpDripLineLineRenderer.positionCount = AddNumber + 1;
                            SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }
                    // Otherwise column N is scanned upward from Z + 2 for the next unbound cell.
                    // The line jumps to that cell's lower-left corner and runs to its lower-right
                    // corner, and State 2 resumes.
                    for (int i = 2; NowNvalue + i < 300 && !Has_Finded; i++)
                    {
                        if (FRDM95_Mass[NowZvalue + i, NowNvalue] > 0 && Sn[NowZvalue + i, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue + i;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SpDripLineLineRenderer.positionCount = AddNumber + 1;
                            SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = -.3f;
                            SpDripLineLineRenderer.positionCount = AddNumber + 1;
                            SpDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 2;
                            break;
                        }
                    }
                }
            }
        }
        #endregion


        #region S2p的数据
        // The two-proton line is built like the Sp line, with the S2p_Dripline material and width
        // 0.3.
        GameObject S2pDripLine = new GameObject();
        S2pDripLine.transform.SetParent(NuclideMap_father.transform);
        S2pDripLine.name = "S2p Dripline(FRDM95)";
        LineRenderer S2pDripLineLineRenderer = S2pDripLine.AddComponent<LineRenderer>();
        //useWorldSpace为false,游戏物体移动时，LINE跟随移动
        S2pDripLineLineRenderer.useWorldSpace = false;

        S2pDripLineLineRenderer.startWidth = 0.3f;
        S2pDripLineLineRenderer.endWidth = 0.3f;
        S2pDripLineLineRenderer.alignment = LineAlignment.TransformZ;

        S2pDripLineLineRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;// 是否投射阴影?
        S2pDripLineLineRenderer.receiveShadows = false;// 是否接收阴影?
        S2pDripLineLineRenderer.allowOcclusionWhenDynamic = false;// 是否允许遮拦? 
        S2pDripLineLineRenderer.material = S2p_Dripline;

        // S2p(Z,N) = M(Z-2,N) + 2 pMass - M(Z,N), and rows 0 and 1 keep 0. Example: -7.000 at Z -
        // 2 and -4.000 at Z give 2b - 3000, with b the AME proton value.
        Sn = new double[300, 300];
        for (int i = 1; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                // i starts at 1, so the i > 1 guard keeps row i - 2 in range.
                if (FRDM95_Mass[i, j] > 0.1 * u_keV && i > 1 && FRDM95_Mass[i-2, j] > 0.1 * u_keV)
                {
                    Sn[i, j] = FRDM95_Mass[i-2, j] + 2*pMass - FRDM95_Mass[i, j];
                }
                if (FRDM95_Mass[i, j] < 0.1 * u_keV)
                {
                    Sn[i, j] = -1;
                }
            }
        }

        // Again only AddNumber and State are reset before the start search.
        AddNumber = 0;
        State = 0;
        for (int NValue = 0; NValue < 30; NValue++)
        {
            bool Have_Started = false;
            // The S2p search starts at Z = 12. As in the Sp search, the loops are swapped.
            for (int ZValue = 12; ZValue < 30; ZValue++)
            {
                if (FRDM95_Mass[ZValue, NValue] > 0.1 * u_keV && Sn[ZValue, NValue] < 0)
                {
                    NowZvalue = ZValue;
                    NowNvalue = NValue;
                    for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                    {
                        if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                        {
                            int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if (A - Z == NValue && Z == ZValue)
                            {
                                OldZvalue = ZValue;
                                OldNvalue = NValue;
                                OldPosition.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                OldPosition.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                // Depth -0.31 as for S2n, and every later S2p point copies
                                // OldPosition.z.
                                OldPosition.z = -.31f;
                                Vector3 PositionPoint;
                                PositionPoint.x = OldPosition.x - 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                // The line starts along the bottom edge of the start cell, as the
                                // Sp line does.
                                PositionPoint.x = OldPosition.x + 0.5f * X_step;
                                PositionPoint.y = OldPosition.y - 0.5f * Y_step;
                                PositionPoint.z = OldPosition.z;
                                S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                                AddNumber++;
                                Have_Started = true;
                                State = 2;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            if (Have_Started)
                break;
        }
        // The same proton walk and limits as for Sp, on the two-proton values.
        for (int k = 0; k <= 600 && NowNvalue <= 177; k++) //控制最多运行600次
        {
            if (State == 2)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 2 extends right while the next cell in the row is unbound; otherwise
                    // it climbs the right edge and enters State 3.
                    if (FRDM95_Mass[NowZvalue, NowNvalue + 1] > 0 && Sn[NowZvalue, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue + 1;
                        int SaveZvalue = NowZvalue;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                        S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    if (FRDM95_Mass[NowZvalue, NowNvalue + 1] > 0 && Sn[NowZvalue, NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue;
                        int SaveZvalue = NowZvalue;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                        S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 3;
                    }
                }
            }
            if (State == 3)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 3 climbs into an unbound diagonal cell. Otherwise it goes up into an
                    // unbound cell above, or else turns left along the top edge into State 4.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] < 0)
                    {
                        Has_Finded = true;
                        int SaveNvalue = NowNvalue + 1;
                        int SaveZvalue = NowZvalue + 1;
                        Vector3 PositionPoint;
                        PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                        PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                        PositionPoint.z = OldPosition.z;
                        S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                        S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                        AddNumber++;
                        NowZvalue = SaveZvalue;
                        NowNvalue = SaveNvalue;
                        State = 2;
                    }
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue + 1] > 0 && Sn[NowZvalue + 1, NowNvalue + 1] > 0 && !Has_Finded)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue + 1;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                            S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 3;
                        }
                        if (FRDM95_Mass[NowZvalue + 1, NowNvalue] > 0 && Sn[NowZvalue + 1, NowNvalue] > 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                            S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }

                }
            }
            if (State == 4)
            {
                bool Has_Finded = false;
                if (!Has_Finded)
                {
                    // State 4 moves left while the up-left diagonal is bound and the cell to the
                    // left is unbound. Otherwise it scans up column N from Z + 2 for the next
                    // unbound cell and restarts along that cell's bottom edge.
                    if (FRDM95_Mass[NowZvalue + 1, NowNvalue - 1] > 0 && Sn[NowZvalue + 1, NowNvalue - 1] > 0)
                    {
                        Has_Finded = true;
                        if (FRDM95_Mass[NowZvalue, NowNvalue - 1] > 0 && Sn[NowZvalue, NowNvalue - 1] < 0)
                        {
                            int SaveNvalue = NowNvalue - 1;
                            int SaveZvalue = NowZvalue;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step + 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                            S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 4;
                        }
                    }
                    for (int i = 2; NowNvalue + i < 300 && !Has_Finded; i++)
                    {
                        if (FRDM95_Mass[NowZvalue + i, NowNvalue] > 0 && Sn[NowZvalue + i, NowNvalue] < 0)
                        {
                            int SaveNvalue = NowNvalue;
                            int SaveZvalue = NowZvalue + i;
                            Vector3 PositionPoint;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step - 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                            S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            PositionPoint.x = OldPosition.x + (SaveNvalue - OldNvalue) * X_step + 0.5f * X_step;
                            PositionPoint.y = OldPosition.y + (SaveZvalue - OldZvalue) * Y_step - 0.5f * Y_step;
                            PositionPoint.z = OldPosition.z;
                            S2pDripLineLineRenderer.positionCount = AddNumber + 1;
                            S2pDripLineLineRenderer.SetPosition(AddNumber, PositionPoint);
                            AddNumber++;
                            NowZvalue = SaveZvalue;
                            NowNvalue = SaveNvalue;
                            State = 2;
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        // All four lines are inactive when the method returns. The objects stay children of
        // NuclideMap_father and appear once SetActive(true) is called on them.
        SnDripLine.SetActive(false);
        SnDripLine_2n.SetActive(false);
        SpDripLine.SetActive(false);
        S2pDripLine.SetActive(false);
    }
}
