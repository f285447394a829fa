/*
 * Reads a mass table from HFB27.text into a 300 by 300 grid indexed by proton number Z and neutron
 * number N. It then builds four lines on the nuclide chart, one for each mass difference: losing
 * one neutron, two neutrons, one proton or two protons. For each line, pn is refilled with that
 * difference, and the outline of the cells where it is negative is traced corner by corner. The
 * trace uses a direction code in record_dir and stops at an iteration cap. Each line is a
 * LineRenderer child of NuclideMap_father, anchored at the chart cell whose Show_Name matches the
 * first negative cell found, and all four are left inactive at the end.
 */
using System.Globalization;
using UnityEngine.UI;
using UnityEngine;
using System;


public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Needs HFB27, AME_Data with usable n_AMELocation and p_AMELocation, u_keV, X_step, Y_step and
    /// the four materials. Children of NuclideMap_father must already carry Show_Name with A and Z,
    /// because only they supply anchor positions. If no child matches the starting cell, record_dir
    /// stays 0 and that line gets no traced vertices. Each call adds four new children and removes
    /// none.
    /// </summary>
    public void Dripline_HFB27() //中子滴线，质子滴线，二质子发射边界线
    {
        // HFB[Z, N] holds the total mass of the nucleus with Z protons and N neutrons, in the
        // units of u_keV; both indices must stay below 300.
        double[,] HFB = new double[300, 300];
        // These single-particle masses are added into every separation sum below, once for
        // one-particle lines and twice for two-particle lines.
        double n_mass = 0,p_mass=0;
        // pn is reallocated and refilled four times (Sn, S2n, Sp, S2p), and each trace reads only
        // the fill made just before it, so a fill and its trace must stay together in that order.
        double[,] pn;
        // num_graph is the index of the next vertex to write; after each append it equals the
        // number of vertices set so far.
        int num_graph;
        int record_dir;

        // Cells not present in the table are set to 1, except column 0, which stays 0. Where u_keV
        // exceeds 10, the value 1 fails the "> 0.1 * u_keV" tests for a real nucleus. Such cells
        // then get pn = -1 and count as unbound.
        for (int j = 0; j < 300; j++)
        {
            // Starting at 1 leaves column N = 0 at 0, which fails every HFB > 0 test in the
            // traces, so no trace ever steps onto that column.
            for (int i = 1; i < 300; i++)
            {
                HFB[j, i] = 1;
            }
        }

        // Each Mass string is parsed with the invariant culture, so a '.' decimal point is read
        // the same way whatever the device locale is, and u_keV is then added once.
        n_mass = double.Parse(AME_Data[n_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;
        p_mass = double.Parse(AME_Data[p_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;

        // A line ended by "\r\n" keeps its '\r', which is harmless because '\r' stops the mass
        // field like any other non-numeric character.
        string[] nuclide_data = HFB27.text.Split('\n');
        foreach (string nuclide in nuclide_data)
        {
            char[] chars = nuclide.ToCharArray();
            char[] nuclide_str = new char[5];
            int start = 0;
            // start is 0 here, so this only skips empty strings, such as the one after the final
            // newline.
            if (start < chars.Length)
            {
                int len = 0;
                start = 0;
                nuclide_str = new char[3];
                len = 0;
                // The first field is read from at most 4 characters, and at most 3 digits are
                // stored. A separator character is counted in len, so start moves
                // past it.
                for (int j = start; j < start + 4 && j < chars.Length; j++)
                {
                    // Digits are copied in order; slots that are never written stay '\0' in the
                    // buffer.
                    if (chars[j] >= '0' && chars[j] <= '9')
                    {
                        nuclide_str[len] = chars[j];
                        len++;
                    }
                    // A '-' or '.' here neither ends the field nor is counted in len, while any
                    // other non-digit ends it.
                    if (chars[j] != '0' && chars[j] != '1' && chars[j] != '2' && chars[j] != '3' && chars[j] != '4' && chars[j] != '5' && chars[j] != '6' && chars[j] != '7' && chars[j] != '8' && chars[j] != '9' && chars[j] != '-' && chars[j] != '.')
                    {
                        len++;
                        break;
                    }
                }
                // A line whose first character is a space gets len = 1 at once and is dropped, so
                // the Z field must begin in the first column.
                int Z = -1;
                // len must be at least 2, meaning a digit plus its separator or two digits.
                // Otherwise Z stays -1 and the line is ignored.
                if (len > 1)
                {
                    // Example: a line starting "12 14 " gives '1', '2', then the space, so len =
                    // 3, Z = 12, and the next field starts at index 3.
                    Z = int.Parse(new string(nuclide_str));//质子数
                }
                // Blank or trailing lines give Z = -1 and are skipped. This keeps them from
                // writing into HFB.
                if (Z > 0)//为了排除自动生成空白文本区域而出现的情况
                {

                    // Moves past the Z digits and their separator, so the N field is read with the
                    // same 4-character window and rules.
                    start += len;
                    nuclide_str = new char[3];
                    len = 0;
                    for (int j = start; j < start + 4 && j < chars.Length; j++)
                    {
                        if (chars[j] >= '0' && chars[j] <= '9')
                        {
                            nuclide_str[len] = chars[j];
                            len++;
                        }
                        if (chars[j] != '0' && chars[j] != '1' && chars[j] != '2' && chars[j] != '3' && chars[j] != '4' && chars[j] != '5' && chars[j] != '6' && chars[j] != '7' && chars[j] != '8' && chars[j] != '9' && chars[j] != '-' && chars[j] != '.')
                        {
                            len++;
                            break;
                        }
                    }
                    // N is parsed without a len check, so every line that passes Z > 0 must carry
                    // digits in this field.
                    int N = int.Parse(new string(nuclide_str));//中子数
                    start += len;
                    // The mass field keeps digits, '-' and '.', stops at the first other character
                    // and, unlike the earlier fields, does not count the separator, since start is
                    // not used afterwards.
                    nuclide_str = new char[8];
                    len = 0;
                    // At most 7 characters are read, so "-4.737" fits whole while a longer value
                    // such as "-123.4567" is kept as "-123.45".
                    for (int j = start; j < start + 7 && j < chars.Length; j++)
                    {
                        if (chars[j] == '0' || chars[j] == '1' || chars[j] == '2' || chars[j] == '3' || chars[j] == '4' || chars[j] == '5' || chars[j] == '6' || chars[j] == '7' || chars[j] == '8' || chars[j] == '9' || chars[j] == '-' || chars[j] == '.')
                        {
                            nuclide_str[len] = chars[j];
                            len++;
                        }
                        if (chars[j] != '0' && chars[j] != '1' && chars[j] != '2' && chars[j] != '3' && chars[j] != '4' && chars[j] != '5' && chars[j] != '6' && chars[j] != '7' && chars[j] != '8' && chars[j] != '9' && chars[j] != '-' && chars[j] != '.')
                        {
                            break;
                        }
                    }
                    string mass_text=new string(nuclide_str);
                    // Example: Z = 8, N = 8 and the field "-4.737" store -4737 + 16 * u_keV. A
                    // later line with the same Z and N overwrites the earlier value.
                    HFB[Z, N] = double.Parse(mass_text, CultureInfo.InvariantCulture) * 1000 + u_keV*(Z+N);
                   
                }
            } 
        }

        //中子滴线计算，生成中子滴线
        {
            // Fills pn[Z, N] with the one-neutron separation energy M(Z, N-1) + n_mass - M(Z, N).
            // A positive value marks a cell bound against losing a neutron and a negative value an
            // unbound one.
            pn = new double[300, 300];
            for (int j = 0; j < 300; j++)
            {
                for (int i = 1; i < 300; i++)
                {
                    // Example: M(Z, N-1) = 100000, n_mass = 9000 and M(Z, N) = 109500 give pn =
                    // -500, an unbound cell. A real cell whose left neighbour is absent matches
                    // neither test and keeps pn = 0, which the traces treat as neither bound nor
                    // unbound.
                    if (HFB[j, i] > 0.1 * u_keV && HFB[j, i - 1] > 0.1 * u_keV)
                        pn[j, i] = HFB[j, i - 1] + n_mass - HFB[j, i];
                    if (HFB[j, i] < 0.1 * u_keV)
                        pn[j, i] = -1;
                }
            }
            // The line object is created under NuclideMap_father and named, so it can be found
            // among the chart's children.
            GameObject Neutron_Drip = new GameObject();
            Neutron_Drip.transform.SetParent(NuclideMap_father.transform);
            Neutron_Drip.name = "Sn Dripline(HFB27)";
            LineRenderer Neutron_Drip_linerenderer = Neutron_Drip.AddComponent<LineRenderer>();
            // With useWorldSpace off, the vertex coordinates are interpreted in the local space of
            // Neutron_Drip.
            Neutron_Drip_linerenderer.useWorldSpace = false;
            Neutron_Drip_linerenderer.startWidth = 0.25f;
            Neutron_Drip_linerenderer.endWidth = 0.25f;
            Neutron_Drip_linerenderer.alignment = LineAlignment.View;
            Neutron_Drip_linerenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            Neutron_Drip_linerenderer.receiveShadows = false;
            Neutron_Drip_linerenderer.allowOcclusionWhenDynamic = false;
            Neutron_Drip_linerenderer.material = Sn_Dripline;

            // Resets the trace state; temp_Z and temp_N later hold the Z and N of the anchor cell
            // that posi belongs to.
            num_graph = 0;
            record_dir = 0;
            int temp_Z = 0;
            int temp_N = 0;
            int new_N = 0;
            int new_Z = 0; ;
            Vector3 posi = new Vector3(0, 0, 0);
            // Scans Z from 0 to 29 and, within each Z, N from 9 to 29, looking for the first real
            // cell with negative Sn as the place to start the outline.
            for (int j = 0; j < 30; j++)
            {
                bool jump = false;
                for (int i = 9; i < 30; i++)
                {
                    if (HFB[j, i] > 0.1 * u_keV && pn[j, i] < 0)
                    {
                        new_Z = j;
                        new_N = i; 
                        // Linear search over all chart children for the Show_Name whose A - Z and
                        // Z equal this cell's N and Z; its world position becomes the origin for
                        // every later vertex offset.
                        for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                        {
                            if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                            {
                                int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                // Cells sit on a grid with N along x and Z along y, one X_step or
                                // Y_step apart, so every later vertex is posi plus (n - temp_N) *
                                // X_step and (z - temp_Z) * Y_step, shifted by half a step to a
                                // corner.
                                if (A - Z == i && Z == j)
                                {
                                    temp_Z = j;
                                    temp_N = i;
                                    posi.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    posi.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    posi.z = -0.3f;
                                    // Indices 0 and 1 are written without setting positionCount,
                                    // relying on a new LineRenderer holding two positions; they
                                    // draw the left edge of the anchor cell from bottom to top.
                                    Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y + 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    jump = true;
                                    record_dir = 2;
                                    break;
                                }
                            }
                        }
                        // Stops at the first candidate in this row even when no chart child
                        // matched it; jump stays false, and the outer loop then tries the next Z.
                        break;                     
                    }
                }
                if (jump)
                    break;
            }

            // Runs at most 2001 passes and stops once new_Z exceeds 118, which also keeps new_Z +
            // 1 inside the grid. The three direction blocks are separate ifs, so a pass can move
            // in direction 2, then 3, then 4.
            int m = 0;
            while (m <= 2000 && new_Z <= 118)
            {
                // The line sits at the top-left corner of the current unbound cell, and the cell
                // above decides the next move.
                if (record_dir == 2)
                {
                    bool finish = false;                    
                    
                    // Example: anchor at N = 20, Z = 10 and a move from (Z 12, N 25) to (Z 13, N
                    // 25) puts the vertex at posi.x + 4.5 * X_step and posi.y + 3.5 * Y_step, the
                    // top-left corner of the new cell.
                    if (!finish && HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] < 0)
                    {
                        finish = true;
                        int n = new_N;
                        int z = new_Z + 1;
                        // Growing positionCount by one before each SetPosition keeps the index
                        // num_graph inside the line.
                        Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                        Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    // The cell above is bound, so the outline turns right along the top edge; the
                    // vertex is the top-right corner of the current cell, which stays current. If
                    // pn above is exactly 0, neither branch runs.
                    if (!finish && HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] > 0)
                    {
                        finish = true;
                        int n = new_N;
                        int z = new_Z;
                        Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                        Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 3;
                    }
                }
                // The diagonal cell up and to the right is tested first, then the cell to the
                // right.
                if (record_dir == 3)
                {
                    bool finish = false;

                    // An unbound diagonal cell means the edge continues upward; the vertex is its
                    // top-left corner, straight above the previous vertex, and the trace climbs
                    // again from there.
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] < 0)
                    {
                        finish = true;
                        int n = new_N + 1;
                        int z = new_Z + 1;
                        Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                        Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] > 0)
                    { 
                        finish = true;
                        
                        // An unbound right neighbour extends the top edge to its top-right corner.
                        // new_N is updated before the next test, so that test looks one cell
                        // further right in the same pass.
                        if (HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] < 0)
                        {
                            int n = new_N + 1;
                            int z = new_Z;
                            Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                            Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 3;
                        }
                        // A bound right neighbour turns the outline down. n = new_N + 0 keeps the
                        // current cell, and the vertex is its bottom-right corner.
                        if (HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] > 0)
                        {
                            int n = new_N + 0;
                            int z = new_Z;
                            Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                            Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }
                    }
                }

                // Descending the right edge of the current cell, below a bound neighbour to its
                // right.
                if (record_dir == 4)
                {
                    bool finish = false;

                    // If the cell down-right is bound and the cell below is unbound, the outline
                    // steps down one row to the bottom-right corner of that lower cell.
                    if (!finish && HFB[new_Z - 1, new_N + 1] > 0 && pn[new_Z - 1, new_N + 1] > 0)
                    {
                        finish = true;
                        if (HFB[new_Z - 1, new_N] > 0 && pn[new_Z - 1, new_N] < 0)
                        {
                            int n = new_N + 0;
                            int z = new_Z - 1;
                            Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                            Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }

                    }
                    // Otherwise the current row is scanned from N + 2 outward for the next unbound
                    // cell, skipping N + 1, which was bound when this state began. The line runs
                    // along the row's bottom to that cell's bottom-left corner, then up its left
                    // edge, and climbing resumes. If finish was set above, this loop adds nothing.
                    for (int i = 2; new_N + i < 300; i++)
                    {
                        if (!finish && HFB[new_Z, new_N + i] > 0 && pn[new_Z, new_N + i] < 0)
                        {
                            finish = true;
                            int n = new_N + i;
                            int z = new_Z;
                            Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                            Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                            num_graph++;
                            Neutron_Drip_linerenderer.positionCount = num_graph + 1;
                            Neutron_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 2;
                            break;
                        }
                    }
                }
                // Counts passes for the 2000 cap, including passes in which no branch moved.
                m++;
            }
            //////////下面生成中子-2滴线
            {
                // Fills pn with the two-neutron separation M(Z, N-2) + 2 * n_mass - M(Z, N),
                // starting at N = 2 so N - 2 stays non-negative. As with Sn, a real cell whose
                // neighbour two columns left is absent keeps pn = 0.
                pn = new double[300, 300];
                for (int j = 0; j < 300; j++)
                {
                    for (int i = 2; i < 300; i++)
                    {
                        if (HFB[j, i] > 0.1 * u_keV && HFB[j, i - 2] > 0.1 * u_keV)
                            pn[j, i] = HFB[j, i - 2] + 2 * n_mass - HFB[j, i];
                        if (HFB[j, i] < 0.1 * u_keV)
                            pn[j, i] = -1;
                    }
                }
            }

            // A second LineRenderer is set up like the Sn line, but 0.3 wide and drawn with
            // S2n_Dripline.
            GameObject S2NN_Drip = new GameObject();
            S2NN_Drip.transform.SetParent(NuclideMap_father.transform);
            S2NN_Drip.name = "S2n Dripline(HFB27)";
            LineRenderer S2NN_Drip_linerenderer = S2NN_Drip.AddComponent<LineRenderer>();
            S2NN_Drip_linerenderer.useWorldSpace = false;
            S2NN_Drip_linerenderer.startWidth = 0.3f;
            S2NN_Drip_linerenderer.endWidth = 0.3f;
            S2NN_Drip_linerenderer.alignment = LineAlignment.View;
            S2NN_Drip_linerenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            S2NN_Drip_linerenderer.receiveShadows = false;
            S2NN_Drip_linerenderer.allowOcclusionWhenDynamic = false;
            S2NN_Drip_linerenderer.material = S2n_Dripline;

            // All trace state, including posi, is cleared so nothing from the Sn trace carries
            // into this anchor.
            num_graph = 0;
            record_dir = 0;
            temp_Z = 0;
            temp_N = 0;
            new_Z = 0;
            new_N = 0;
            posi = new Vector3(0, 0, 0);
            for (int j = 0; j < 30; j++)
            {
                bool jump = false;
                // The start search begins at N = 12 rather than 9 but otherwise matches the Sn
                // search.
                for (int i = 12; i < 30; i++)
                {
                    if (HFB[j, i] > 0.1 * u_keV && pn[j, i] < 0)
                    {
                        new_Z = j;
                        new_N = i; 
                        for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                        {
                            if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                            {
                                int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                if (A - Z == i && Z == j)
                                {
                                    temp_Z = j;
                                    temp_N = i;
                                    posi.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    posi.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    // -0.31 places this line at a different depth from the Sn line
                                    // at -0.3, and every S2n vertex reuses posi.z.
                                    posi.z = -0.31f;
                                    S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y + 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    jump = true;
                                    record_dir = 2;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                if (jump)
                    break;
            }

            m = 0;
            // The same walk as the Sn trace, driven now by two-neutron values in pn.
            while (m <= 2000 && new_Z <= 118)
            {
                if (record_dir == 2)
                {
                    bool finish = false;

                    // The cell above is also two-neutron unbound, so the left edge keeps climbing.
                    if (!finish && HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] < 0)
                    {
                        finish = true;
                        int n = new_N;
                        int z = new_Z + 1;
                        S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                        S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    // The cell above is bound, so the walk turns right at the top-right corner of
                    // the current cell.
                    if (!finish && HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] > 0)
                    {
                        finish = true;
                        int n = new_N;
                        int z = new_Z;
                        S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                        S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 3;
                    }
                }
                if (record_dir == 3)
                {
                    bool finish = false;

                    // An unbound diagonal cell sends the edge upward along its left side, and
                    // direction returns to 2.
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] < 0)
                    {
                        finish = true;
                        int n = new_N + 1;
                        int z = new_Z + 1;
                        S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                        S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] > 0)
                    {
                        finish = true;
                        // An unbound right neighbour continues the top edge, and the updated new_N
                        // feeds the next check.
                        if (HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] < 0)
                        {
                            int n = new_N + 1;
                            int z = new_Z;
                            S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                            S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 3;
                        }
                        // A bound right neighbour turns the walk downward from the current cell's
                        // bottom-right corner.
                        if (HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] > 0)
                        {
                            int n = new_N;
                            int z = new_Z;
                            S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                            S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }
                    }
                }

                if (record_dir == 4)
                {
                    bool finish = false;

                    // The walk steps down a row only when the lower-right cell is bound and the
                    // cell below is unbound.
                    if (!finish && HFB[new_Z - 1, new_N + 1] > 0 && pn[new_Z - 1, new_N + 1] > 0)
                    {
                        finish = true;
                        if (HFB[new_Z - 1, new_N] > 0 && pn[new_Z - 1, new_N] < 0)
                        {
                            int n = new_N + 0;
                            int z = new_Z - 1;
                            S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                            S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }

                    }
                    // Otherwise it jumps along the row to the next unbound cell at N + 2 or beyond
                    // and climbs its left edge.
                    for (int i = 2; new_N + i < 300; i++)
                    {
                        if (!finish && HFB[new_Z, new_N + i] > 0 && pn[new_Z, new_N + i] < 0)
                        {
                            finish = true;
                            int n = new_N + i;
                            int z = new_Z;
                            S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                            S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                            num_graph++;
                            S2NN_Drip_linerenderer.positionCount = num_graph + 1;
                            S2NN_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 2;
                            break;
                        }
                    }
                }
                m++;
            }

            //生成质子滴线
            {
                // Fills pn with the one-proton separation M(Z-1, N) + p_mass - M(Z, N). The outer
                // loop runs over N and the inner over Z, so the difference is taken along Z, and
                // column N = 0 is never filled.
                pn = new double[300, 300];
                for (int j = 1; j < 300; j++)
                {
                    for (int i = 1; i < 300; i++)
                    {
                        if (HFB[i, j] > 0.1 * u_keV && HFB[i - 1, j] > 0.1 * u_keV)
                            pn[i, j] = HFB[i - 1, j] + p_mass - HFB[i, j];
                        if (HFB[i, j] < 0.1 * u_keV)
                            pn[i, j] = -1;
                    }
                }
            }
            // The Sp line is set up like the Sn line but drawn with Sp_Dripline.
            GameObject P_Drip = new GameObject();
            P_Drip.transform.SetParent(NuclideMap_father.transform);
            P_Drip.name = "Sp Dripline(HFB27)";
            LineRenderer P_Drip_linerenderer = P_Drip.AddComponent<LineRenderer>();
            P_Drip_linerenderer.useWorldSpace = false;
            P_Drip_linerenderer.startWidth = 0.25f;
            P_Drip_linerenderer.endWidth = 0.25f;
            P_Drip_linerenderer.alignment = LineAlignment.View;
            P_Drip_linerenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            P_Drip_linerenderer.receiveShadows = false;
            P_Drip_linerenderer.allowOcclusionWhenDynamic = false;
            P_Drip_linerenderer.material = Sp_Dripline;

            // The proton trace reuses record_dir, temp_Z, temp_N and new_Z and new_N from the
            // neutron traces. record_dir is cleared, so if no start cell is found nothing is drawn.
            num_graph = 0;
            record_dir = 0;
            // The roles are swapped: for each N from 0 to 29, Z runs from 9 to 29, and the first
            // real cell with negative Sp is taken.
            for (int j = 0; j < 30; j++)
            {
                bool jump = false;
                for (int i = 9; i < 30; i++)
                {
                    if (HFB[i, j] > 0.1 * u_keV && pn[i, j] < 0)
                    {
                        new_Z = i;
                        new_N = j;
                        for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                        {
                            if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                            {
                                int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                // The match uses N = A - Z and the cell's Z, the same test as
                                // before with the loop variables swapped.
                                if (A - Z == j && Z == i)
                                {
                                    temp_Z = i;
                                    temp_N = j;
                                    posi.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    posi.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    posi.z = -0.3f;
                                    // The first segment is the bottom edge of the anchor cell,
                                    // left to right, so for this line direction 2 means running
                                    // right along bottom edges.
                                    P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    jump = true;
                                    record_dir = 2;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                if (jump)
                    break;
            }
            m = 0;
            // Runs at most 601 passes and stops once new_N exceeds 177.
            while (m <= 600 && new_N <= 177)
            {
                // The line sits at the bottom-right corner of the current unbound cell, and the
                // right neighbour decides the next move.
                if (record_dir == 2)
                {
                    bool finish = false;

                    // An unbound right neighbour extends the bottom edge to that cell's
                    // bottom-right corner.
                    if (!finish && HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] < 0)
                    {
                        finish = true;
                        int z = new_Z;
                        int n = new_N + 1;
                        P_Drip_linerenderer.positionCount = num_graph + 1;
                        P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    // A bound right neighbour turns the outline up the current cell's right edge
                    // to its top-right corner.
                    if (!finish && HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] > 0)
                    {
                        finish = true;
                        int z = new_Z;
                        int n = new_N;
                        P_Drip_linerenderer.positionCount = num_graph + 1;
                        P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 3;
                    }
                }
                // While climbing, the cell up and to the right is tested first, then the cell
                // above.
                if (record_dir == 3)
                {
                    bool finish = false;

                    // An unbound diagonal cell means the outline runs right along that cell's
                    // bottom edge to its bottom-right corner, and direction returns to 2.
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] < 0)
                    {
                        finish = true;
                        int z = new_Z + 1;
                        int n = new_N + 1;
                        P_Drip_linerenderer.positionCount = num_graph + 1;
                        P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] > 0)
                    {
                        finish = true;
                        // An unbound cell above continues the climb to its top-right corner. new_Z
                        // is updated before the next test, so that test looks one more row up.
                        if (HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] < 0)
                        {
                            int z = new_Z + 1;
                            int n = new_N;
                            P_Drip_linerenderer.positionCount = num_graph + 1;
                            P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 3;
                        }
                        // A bound cell above turns the outline left along the top of the current
                        // cell, ending at its top-left corner.
                        if (HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] > 0)
                        {
                            int z = new_Z;
                            int n = new_N;
                            P_Drip_linerenderer.positionCount = num_graph + 1;
                            P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }
                    }
                }

                // Running left along the top of the current cell, which has a bound cell above it.
                if (record_dir == 4)
                {
                    bool finish = false;

                    // If the cell up-left is bound and the cell to the left is unbound, the
                    // outline moves one column left to that cell's top-left corner.
                    if (!finish && HFB[new_Z + 1, new_N - 1] > 0 && pn[new_Z + 1, new_N - 1] > 0)
                    {
                        finish = true;
                        if (HFB[new_Z, new_N - 1] > 0 && pn[new_Z, new_N - 1] < 0)
                        {
                            int z = new_Z;
                            int n = new_N - 1;
                            P_Drip_linerenderer.positionCount = num_graph + 1;
                            P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }

                    }
                    // Otherwise the column is scanned upward from Z + 2 for the next unbound cell.
                    // The line rises to that cell's bottom-left corner, then runs right along its
                    // bottom edge, and direction returns to 2.
                    for (int i = 2; new_N + i < 300; i++)
                    {
                        if (!finish && HFB[new_Z + i, new_N] > 0 && pn[new_Z + i, new_N] < 0)
                        {
                            int z = new_Z + i;
                            int n = new_N;
                            P_Drip_linerenderer.positionCount = num_graph + 1;
                            P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                            num_graph++;
                            P_Drip_linerenderer.positionCount = num_graph + 1;
                            P_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, -0.3f));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 2;
                            break;
                        }
                    }

                }
                m++;
            }


            //生成质子-2滴线
            {
                // S2p for cell [i, j] is mass[i-2, j] + 2 proton masses - mass[i, j], taken along
                // the first index. The i > 1 guard keeps i - 2 non-negative.
                pn = new double[300, 300];
                // As in the Sp fill, column N = 0 is skipped. Rows with Z of 1 keep pn = 0 unless
                // their cell is absent.
                for (int j = 1; j < 300; j++)
                {
                    for (int i = 1; i < 300; i++)
                    {
                        if (HFB[i, j] > 0.1 * u_keV && i > 1 && HFB[i - 2, j] > 0.1 * u_keV)
                            pn[i, j] = HFB[i - 2, j] + 2 * p_mass - HFB[i, j];
                        if (HFB[i, j] < 0.1 * u_keV)
                            pn[i, j] = -1;
                    }
                }
            }
            // The S2p line is set up like the S2n line, 0.3 wide, and drawn with S2p_Dripline.
            GameObject S2PP_Drip = new GameObject();
            S2PP_Drip.transform.SetParent(NuclideMap_father.transform);
            S2PP_Drip.name = "S2p Dripline(HFB27)";
            LineRenderer S2PP_Drip_linerenderer = S2PP_Drip.AddComponent<LineRenderer>();
            S2PP_Drip_linerenderer.useWorldSpace = false;
            S2PP_Drip_linerenderer.startWidth = 0.3f;
            S2PP_Drip_linerenderer.endWidth = 0.3f;
            S2PP_Drip_linerenderer.alignment = LineAlignment.View;
            S2PP_Drip_linerenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            S2PP_Drip_linerenderer.receiveShadows = false;
            S2PP_Drip_linerenderer.allowOcclusionWhenDynamic = false;
            S2PP_Drip_linerenderer.material = S2p_Dripline;

            num_graph = 0;
            record_dir = 0;
            for (int j = 0; j < 30; j++)
            {
                bool jump = false;
                // The start search is the same as for Sp except that Z begins at 12.
                for (int i = 12; i < 30; i++)
                {
                    if (HFB[i, j] > 0.1 * u_keV && pn[i, j] < 0)
                    {
                        new_Z = i;
                        new_N = j;

                        for (int k = 0; k < NuclideMap_father.transform.childCount; k++)
                        {
                            if (NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>() != null)
                            {
                                int A = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int Z = NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                if (A - Z == j && Z == i)
                                {
                                    temp_Z = i;
                                    temp_N = j;
                                    posi.x = NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    posi.y = NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    // -0.31 keeps this line at a different depth from the Sp line.
                                    posi.z = -0.31f;
                                    S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x - 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + 0.5f * X_step, posi.y - 0.5f * Y_step, posi.z));
                                    num_graph++;
                                    jump = true;
                                    record_dir = 2;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                if (jump)
                    break;
            }
            m = 0;
            // The same walk as the Sp trace, now driven by two-proton values, with every vertex at
            // posi.z.
            while (m <= 600 && new_N <= 177)
            {
                if (record_dir == 2)
                {
                    bool finish = false;

                    // An unbound right neighbour extends the bottom edge one cell to the right.
                    if (!finish && HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] < 0)
                    {
                        finish = true;
                        int z = new_Z;
                        int n = new_N + 1;
                        S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                        S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    // A bound right neighbour turns the walk upward at the current cell's
                    // top-right corner.
                    if (!finish && HFB[new_Z, new_N + 1] > 0 && pn[new_Z, new_N + 1] > 0)
                    {
                        finish = true;
                        int z = new_Z;
                        int n = new_N;
                        S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                        S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 3;
                    }
                }
                if (record_dir == 3)
                {
                    bool finish = false;

                    // An unbound diagonal cell sends the outline right along its bottom edge.
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] < 0)
                    {
                        finish = true;
                        int z = new_Z + 1;
                        int n = new_N + 1;
                        S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                        S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                        num_graph++;
                        new_Z = z;
                        new_N = n;
                        record_dir = 2;
                    }
                    if (!finish && HFB[new_Z + 1, new_N + 1] > 0 && pn[new_Z + 1, new_N + 1] > 0)
                    {
                        finish = true;
                        // An unbound cell above continues the climb, and the updated new_Z feeds
                        // the next check.
                        if (HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] < 0)
                        {
                            int z = new_Z + 1;
                            int n = new_N;
                            S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                            S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 3;
                        }
                        // A bound cell above turns the walk left along the current cell's top
                        // edge.
                        if (HFB[new_Z + 1, new_N] > 0 && pn[new_Z + 1, new_N] > 0)
                        {
                            int z = new_Z;
                            int n = new_N;
                            S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                            S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }
                    }
                }

                if (record_dir == 4)
                {
                    bool finish = false;

                    // The walk moves one column left only when the up-left cell is bound and the
                    // left cell is unbound.
                    if (!finish && HFB[new_Z + 1, new_N - 1] > 0 && pn[new_Z + 1, new_N - 1] > 0)
                    {
                        finish = true;
                        if (HFB[new_Z, new_N - 1] > 0 && pn[new_Z, new_N - 1] < 0)
                        {
                            int z = new_Z;
                            int n = new_N - 1;
                            S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                            S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step + 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 4;
                        }

                    }
                    // Otherwise it jumps up the column to the next unbound cell at Z + 2 or higher
                    // and runs along its bottom edge.
                    for (int i = 2; new_N + i < 300; i++)
                    {
                        if (!finish && HFB[new_Z + i, new_N] > 0 && pn[new_Z + i, new_N] < 0)
                        {
                            int z = new_Z + i;
                            int n = new_N;
                            S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                            S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step - 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                            num_graph++;
                            S2PP_Drip_linerenderer.positionCount = num_graph + 1;
                            S2PP_Drip_linerenderer.SetPosition(num_graph, new Vector3(posi.x + (n - temp_N) * X_step + 0.5f * X_step, posi.y + (z - temp_Z) * Y_step - 0.5f * Y_step, posi.z));
                            num_graph++;
                            new_Z = z;
                            new_N = n;
                            record_dir = 2;
                            break;
                        }
                    }

                }
                m++;
            }

            // All four lines are created inactive, so none is visible until SetActive(true) is
            // called on its GameObject.
            Neutron_Drip.SetActive(false);
            S2NN_Drip.SetActive(false);
            P_Drip.SetActive(false);
            S2PP_Drip.SetActive(false);
        }
    }
    
}
