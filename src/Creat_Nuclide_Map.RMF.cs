/*
 * Builds four dripline overlays for the nuclide chart from a table of RMF masses. First the method
 * fills a Z-by-N grid with masses in keV read from the RMF text. Then, for the one- and
 * two-neutron and one- and two-proton separation energies, it refills one shared array. For each
 * it finds a first cell with a mass and a negative energy among low Z or low N, and anchors on the
 * Show_Name child of NuclideMap_father with the same Z and N. From there it walks cell by cell
 * along the edge between negative and positive cells, adding LineRenderer vertices at cell
 * corners. The neutron lines climb in Z, the proton lines advance in N, and all four are parented
 * under NuclideMap_father and left inactive.
 */
using System.Globalization;
using UnityEngine;

public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Needs AME_Data at n_AMELocation and p_AMELocation, the RMF text, NuclideMap_father, X_step,
    /// Y_step and the four dripline materials set before it runs. The chart's nuclide cells must
    /// already exist as Show_Name children, because each line takes its start position from one of
    /// them and places every later vertex relative to it.
    /// </summary>
    public void Dripline_RMF() //根据RMF理论计算并画滴线
    {
        //原子质量
        double[,] mass = new double[300, 300]; //单位：keV
        // Every cell with N of at least 1 starts at 1.0 as a no-data marker, and column N = 0
        // stays 0.0. Real masses lie near A times u_keV, so the later 0.1 * u_keV tests tell data
        // from marker. The walk's mass > 0 tests pass for the marker too, and a missing cell's
        // separation energy of -1 then counts as negative.
        for (int i = 0; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                mass[i, j] = 1.0;
            }
        }

        // AME_Data Mass is added to u_keV here, so it is read as a mass excess in keV. mn is then
        // the free neutron mass in keV and mp the hydrogen atomic mass, which makes the later
        // differences between atomic masses balance their electrons.
        double mn = double.Parse(AME_Data[n_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV; //中子质量（keV/c2)
        double mp = double.Parse(AME_Data[p_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;  //质子质量（keV/c2）

        // The text is split only on '\n', so a line may end in '\r'. That character is not a
        // digit, '-' or '.', so the field readers treat it as a separator and stop there.
        string[] text_split = RMF.text.Split('\n');
        int pos = 0, Zr = 0;
        char[] c = text_split[0].ToCharArray();
        char[] ch = new char[5];

        // Each line must hold Z, then N, then a mass, with Z starting at column 0. A line that
        // starts with a space or other separator gives n = 1 and is skipped by the Zr test below,
        // and so is an empty line, which gives n = 0.
        foreach (string str in text_split)
        {
            c = str.ToCharArray();
            pos = 0;
            ch = new char[3];
            int n = 0;
            // The first field is read from at most 4 characters. Digits are collected, and the
            // first character that is not a digit, '-' or '.' ends the field and is counted in n,
            // so pos + n steps past the separator.
            for (int j = pos; j < pos + 4 && j < c.Length; j++)
            {
                // Only digits go into ch, so a '-' or '.' inside the Z field is passed over rather
                // than copied, and the scan simply moves on to the next character.
                if (c[j] >= '0' && c[j] <= '9') { ch[n] = c[j]; n++; }
                if (c[j] != '0' && c[j] != '1' && c[j] != '2' && c[j] != '3' && c[j] != '4'
                    && c[j] != '5' && c[j] != '6' && c[j] != '7' && c[j] != '8' && c[j] != '9' && c[j] != '-' && c[j] != '.')
                {
                    n++; break;
                }
            }
            Zr = -1;
            // n > 1 needs either two digits, or one digit plus the separator that ended it.
            // Otherwise Zr stays -1. A parsed Z of 0 also fails the Zr > 0 test, so the file never
            // fills row Z = 0.
            if (n > 1) Zr = int.Parse(string.Concat(ch));
            if (Zr > 0)
            {
                // pos now points just past the separator, so the N field must begin there. A
                // second separator character would end the N field before any digit is copied.
                pos = pos + n;
                ch = new char[3];
                n = 0;
                for (int j = pos; j < pos + 4 && j < c.Length; j++)
                {
                    // As for Z, only digits are copied, and n again counts the separator, though
                    // pos is not advanced by it afterwards.
                    if (c[j] == '0' || c[j] == '1' || c[j] == '2' || c[j] == '3' || c[j] == '4'
                        || c[j] == '5' || c[j] == '6' || c[j] == '7' || c[j] == '8' || c[j] == '9')
                    {
                        ch[n] = c[j]; n++;
                    }
                    if (c[j] != '0' && c[j] != '1' && c[j] != '2' && c[j] != '3' && c[j] != '4'
                        && c[j] != '5' && c[j] != '6' && c[j] != '7' && c[j] != '8' && c[j] != '9' && c[j] != '-' && c[j] != '.')
                    {
                        n++; break;
                    }
                }
                int Nr = int.Parse(string.Concat(ch));

                // pos still marks the start of the N field, not its end, so the mass is read from
                // a fixed column seven characters on. For example, with "82 126" the N field
                // starts at column 3 and the mass is read from column 10, so the value must begin
                // exactly at that column.
                pos = pos + 7;
                ch = new char[20];
                n = 0;
                for (int j = pos; j < pos + 10 && j < c.Length; j++)
                {
                    // Unlike the index fields, '-' and '.' are kept here, so the mass can be
                    // negative and fractional. Up to 10 characters are copied, and the first other
                    // character ends the copy.
                    if (c[j] == '0' || c[j] == '1' || c[j] == '2' || c[j] == '3' || c[j] == '4'
                        || c[j] == '5' || c[j] == '6' || c[j] == '7' || c[j] == '8' || c[j] == '9'
                        || c[j] == '-' || c[j] == '.')
                    {
                        ch[n] = c[j]; n++;
                    }
                    if (c[j] != '0' && c[j] != '1' && c[j] != '2' && c[j] != '3' && c[j] != '4'
                        && c[j] != '5' && c[j] != '6' && c[j] != '7' && c[j] != '8' && c[j] != '9' && c[j] != '-' && c[j] != '.')
                    {
                        break;
                    }

                }
                string massText = string.Concat(ch);

                // The file value is multiplied by 1000 and A times u_keV is added, so it is taken
                // as a mass excess in units of 1000 keV and stored as a full mass in keV. For
                // example, -2.5 for Z = 8, N = 12 stores -2500 + 20 * u_keV. A later line with the
                // same Z and N overwrites the earlier one.
                mass[Zr, Nr] = (double.Parse(massText, CultureInfo.InvariantCulture) * 1000 + u_keV * (Zr + Nr));
            }
        }

        //计算 一次中子分离能
        double[,] Sn; //单位：keV
        Sn = new double[300, 300];
        // Sn[Z, N] = M(Z, N-1) + mn - M(Z, N). N starts at 1 so that N - 1 stays in range. A cell
        // without a mass gets -1. A cell with a mass but no N - 1 neighbour keeps 0.0, which later
        // matches neither the < 0 nor the > 0 test.
        for (int i = 0; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                // Both masses must exist; a neighbour holding the 1.0 marker does not.
                if (mass[i, j] > 0.1 * u_keV && mass[i, j - 1] > 0.1 * u_keV)
                    Sn[i, j] = mass[i, j - 1] + mn - mass[i, j];
                if (mass[i, j] < 0.1 * u_keV) Sn[i, j] = -1.0f;
            }
        }

        //Sn Dripline
        GameObject GO_Sn_dripline = new GameObject();
        // SetParent keeps the new object at its world pose, the origin with no rotation, so its
        // local space matches world space when the vertices are set. The cell positions read below
        // then land on the chart, and afterwards the line moves with NuclideMap_father.
        GO_Sn_dripline.transform.SetParent(NuclideMap_father.transform);
        GO_Sn_dripline.name = "Sn Dripline(RMF)";
        LineRenderer Sn_dripline_Line = GO_Sn_dripline.AddComponent<LineRenderer>();
        Sn_dripline_Line.useWorldSpace = false;
        Sn_dripline_Line.startWidth = 0.25f;
        Sn_dripline_Line.endWidth = 0.25f;
        // TransformZ makes the line face along the object's Z axis instead of turning toward the
        // camera, so it stays flat in the plane of the chart.
        Sn_dripline_Line.alignment = LineAlignment.TransformZ;
        Sn_dripline_Line.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        Sn_dripline_Line.receiveShadows = false;
        Sn_dripline_Line.allowOcclusionWhenDynamic = false;
        Sn_dripline_Line.material = Sn_Dripline;

        // k is the next vertex index, and mode says which edge the trace follows. Z_01, N_01 and
        // point are the anchor cell's indices and world position. Z and N are the current cell,
        // and w is the jump length in mode 4.
        int k = 0, mode = 0, Z_01 = 0, N_01 = 0, Z = 0, N = 0, w = 0;
        Vector3 point = new Vector3();

        // Tries Z from 0 to 29 and, for each Z, N from 9 upward. Only the first N with a mass and
        // Sn < 0 is tried for each Z, because the inner loop breaks whether or not a matching
        // chart cell is found.
        for (int i = 0; i < 30; i++)
        {
            bool flag = false;
            for (int j = 9; j < 30; j++)
            {
                if (mass[i, j] > 0.1 * u_keV && Sn[i, j] < 0.0f)
                {
                    Z = i; N = j;
                    // The chart cell is matched on Show_Name's Z and on A - Z as N. If no child
                    // matches, flag stays false and the search moves to the next Z, but Z and N
                    // keep this cell's values.
                    for (int o = 0; o < NuclideMap_father.transform.childCount; o++)
                    {
                        if (NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>() != null)
                        {
                            int AA = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().A;
                            int proton = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().Z;

                            if ((AA - proton) == j && proton == i)
                            {
                                Z_01 = i; N_01 = j;
                                point.x = NuclideMap_father.transform.GetChild(o).transform.position.x;
                                point.y = NuclideMap_father.transform.GetChild(o).transform.position.y;
                                // All Sn vertices share this depth. The S2n line uses -0.31, so
                                // the two overlapping lines sit at slightly different depths.
                                point.z = -0.3f;
                                Vector3 p;
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                // The first two vertices, the start cell's bottom-left and
                                // top-left corners, go to indices 0 and 1 without raising
                                // positionCount. This relies on a new LineRenderer starting with
                                // two positions. Every later vertex raises positionCount first.
                                Sn_dripline_Line.SetPosition(k, p);
                                k++;
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y + 0.5f * Y_step;
                                p.z = point.z;
                                Sn_dripline_Line.SetPosition(k, p);
                                k++;
                                flag = true;
                                // Mode 2 means the trace sits at the top-left corner of an unbound
                                // cell and is climbing its left edge.
                                mode = 2;
                                break;
                            }
                        }
                    }
                    break;                  //找出第一个Sn<0的点，定为：上下左右都不为零的原因
                }
            }
            if (flag == true) break;        //找出第一个Sn<0的点，定为：上下左右都不为零的原因
        }

        int d = 0;
        // Each pass adds one or more corners. The loop stops after 2001 passes or once Z passes
        // 118. If no start cell was found, mode is still 0 and no block runs. The mode tests are
        // separate ifs, so a block that switches to mode 3 or 4 is followed by that mode's block
        // in the same pass.
        for (d = 0; d <= 2000 && Z <= 118; d++)
        {
            // Mode 2 looks at the cell above. If it is unbound, the trace climbs to that cell's
            // top-left corner and stays in mode 2. If it is bound, the trace turns right to the
            // current cell's top-right corner and goes to mode 3. An Sn of exactly 0 matches
            // neither test, and the pass makes no move.
            if (mode == 2)
            {
                bool flag = false;
                // Every test reads mass[Z + 1, ...] or mass[..., N + 1], so the walk relies on the
                // traced boundary staying inside the 300 x 300 grid.
                if (flag == false && mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] < 0f)
                {
                    flag = true;
                    int xz = N, xp = Z + 1;
                    Vector3 p;
                    // x follows N and y follows Z, each offset half a step to a corner. For
                    // example, with the anchor at Z_01 = 10, N_01 = 20 and cell (11, 20) unbound,
                    // this vertex is at point.x - 0.5 * X_step, point.y + 1.5 * Y_step.
                    p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = -0.3f;
                    // positionCount grows by one just before each SetPosition, so k is always the
                    // last valid index.
                    Sn_dripline_Line.positionCount = k + 1;
                    Sn_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] > 0.0f)
                {
                    flag = true;
                    int xz = N, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = -0.3f;
                    Sn_dripline_Line.positionCount = k + 1;
                    Sn_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    // The mode 3 block below runs in this same pass, starting from the corner just
                    // added.
                    mode = 3;
                }

            }
            // Mode 3 sits at the top-right corner of an unbound cell whose upper neighbour is
            // bound. If the diagonal cell (Z+1, N+1) is unbound, the trace goes to its top-left
            // corner and back to mode 2. Otherwise it looks at (Z, N+1): if that is unbound it
            // continues right along the top edge, and if it is bound it turns down to the current
            // cell's bottom-right corner in mode 4.
            if (mode == 3)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] < 0.0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z + 1;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = -0.3f;
                    Sn_dripline_Line.positionCount = k + 1;
                    Sn_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] < 0.0f)
                    {
                        int xz = N + 1, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = -0.3f;
                        Sn_dripline_Line.positionCount = k + 1;
                        Sn_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 3;
                    }
                    // This test reads N as already advanced by the branch above, so one pass can
                    // both move right and turn down.
                    if (mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] > 0.0f)
                    {
                        int xz = N, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = -0.3f;
                        Sn_dripline_Line.positionCount = k + 1;
                        Sn_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

            }
            // Mode 4 sits at the bottom-right corner of an unbound cell with a bound cell to its
            // right, heading down. When (Z-1, N+1) is bound and (Z-1, N) is unbound, it steps down
            // one row and stays in mode 4. When (Z-1, N+1) is bound and (Z-1, N) is not unbound,
            // flag is still set, so the pass makes no move.
            if (mode == 4)
            {
                bool flag = false;
                if (flag == false && mass[Z - 1, N + 1] > 0.0f && Sn[Z - 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z - 1, N] > 0.0f && Sn[Z - 1, N] < 0.0f)
                    {
                        int xz = N, xp = Z - 1;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = -0.3f;
                        Sn_dripline_Line.positionCount = k + 1;
                        Sn_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

                // When (Z-1, N+1) is not positive, scans right along row Z from N + 2 for the next
                // unbound cell. The trace runs along the bottom of the bound cells in between and
                // up that cell's left edge, then returns to mode 2. For example, from N = 20 with
                // (Z, 21) and (Z, 22) bound and (Z, 23) unbound, w stops at 3 and both new
                // vertices lie at N = 22.5.
                for (w = 2; N + w < 300 && flag == false; w++)
                {
                    if (mass[Z, N + w] > 0.0f && Sn[Z, N + w] < 0.0f)
                    {
                        flag = true;
                        int xz = N + w, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = -0.3f;
                        Sn_dripline_Line.positionCount = k + 1;
                        Sn_dripline_Line.SetPosition(k, p);
                        k++;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = -0.3f;
                        Sn_dripline_Line.positionCount = k + 1;
                        Sn_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 2;
                        break;
                    }
                    else continue;
                }
            }

        }


        //计算 二次中子分离能
        Sn = new double[300, 300];
        // S2n = M(Z, N-2) + 2 mn - M(Z, N), written into a fresh array that keeps the name Sn, so
        // the walk below reads it in the same way. N starts at 2 to keep N - 2 in range, and
        // columns 0 and 1 stay 0.0.
        for (int i = 0; i < 300; i++)
        {
            for (int j = 2; j < 300; j++)
            {
                if (mass[i, j] > 0.1 * u_keV && mass[i, j - 2] > 0.1 * u_keV)
                    Sn[i, j] = mass[i, j - 2] + 2 * mn - mass[i, j];
                if (mass[i, j] < 0.1 * u_keV) Sn[i, j] = -1.0f;
            }
        }

        //S2n Dripline
        GameObject GO_S2n_dripline = new GameObject();
        GO_S2n_dripline.transform.SetParent(NuclideMap_father.transform);
        GO_S2n_dripline.name = "S2n Dripline(RMF)";
        // A separate object and LineRenderer keep the S2n line apart from the Sn line. It is drawn
        // slightly wider, with its own material.
        LineRenderer S2n_dripline_Line = GO_S2n_dripline.AddComponent<LineRenderer>();
        S2n_dripline_Line.useWorldSpace = false;
        S2n_dripline_Line.startWidth = 0.3f;
        S2n_dripline_Line.endWidth = 0.3f;
        S2n_dripline_Line.alignment = LineAlignment.TransformZ;
        S2n_dripline_Line.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        S2n_dripline_Line.receiveShadows = false;
        S2n_dripline_Line.allowOcclusionWhenDynamic = false;
        S2n_dripline_Line.material = S2n_Dripline;

        // All trace state is reset, so nothing from the Sn walk carries over.
        k = 0; mode = 0; Z_01 = 0; N_01 = 0; Z = 0; N = 0; w = 0;
        point = new Vector3();

        for (int i = 0; i < 30; i++)
        {
            bool flag = false;
            // The search is the same as for Sn except that N starts at 12.
            for (int j = 12; j < 30; j++)
            {
                if (mass[i, j] > 0.1 * u_keV && Sn[i, j] < 0.0f)
                {
                    Z = i; N = j;
                    for (int o = 0; o < NuclideMap_father.transform.childCount; o++)
                    {
                        if (NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>() != null)
                        {
                            int AA = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().A;
                            int proton = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().Z;

                            if ((AA - proton) == j && proton == i)
                            {
                                Z_01 = i; N_01 = j;
                                point.x = NuclideMap_father.transform.GetChild(o).transform.position.x;
                                point.y = NuclideMap_father.transform.GetChild(o).transform.position.y;
                                // point.z is set once here, and every later S2n vertex copies it,
                                // keeping the line at -0.31.
                                point.z = -0.31f;
                                Vector3 p;
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                S2n_dripline_Line.SetPosition(k, p);
                                k++;
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y + 0.5f * Y_step;
                                p.z = point.z;
                                S2n_dripline_Line.SetPosition(k, p);
                                k++;
                                flag = true;
                                mode = 2;
                                break;
                            }
                        }
                    }
                    break;                  //找出第一个Sn<0的点，定为：上下左右都不为零的原因
                }
            }
            if (flag == true) break;        //找出第一个Sn<0的点，定为：上下左右都不为零的原因
        }

        // The same boundary walk as for Sn, now over S2n values. The mode meanings, corner choices
        // and stop limits are unchanged.
        for (d = 0; d <= 2000 && Z <= 118; d++)
        {
            if (mode == 2)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] < 0f)
                {
                    flag = true;
                    int xz = N, xp = Z + 1;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = point.z;
                    S2n_dripline_Line.positionCount = k + 1;
                    S2n_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] > 0.0f)
                {
                    flag = true;
                    int xz = N, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = point.z;
                    S2n_dripline_Line.positionCount = k + 1;
                    S2n_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 3;
                }

            }
            if (mode == 3)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] < 0.0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z + 1;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = point.z;
                    S2n_dripline_Line.positionCount = k + 1;
                    S2n_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] < 0.0f)
                    {
                        int xz = N + 1, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = point.z;
                        S2n_dripline_Line.positionCount = k + 1;
                        S2n_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 3;
                    }
                    if (mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] > 0.0f)
                    {
                        int xz = N, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = point.z;
                        S2n_dripline_Line.positionCount = k + 1;
                        S2n_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

            }
            if (mode == 4)
            {
                bool flag = false;
                if (flag == false && mass[Z - 1, N + 1] > 0.0f && Sn[Z - 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z - 1, N] > 0.0f && Sn[Z - 1, N] < 0.0f)
                    {
                        int xz = N, xp = Z - 1;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = point.z;
                        S2n_dripline_Line.positionCount = k + 1;
                        S2n_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

                for (w = 2; N + w < 300 && flag == false; w++)
                {
                    if (mass[Z, N + w] > 0.0f && Sn[Z, N + w] < 0.0f)
                    {
                        flag = true;
                        int xz = N + w, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = point.z;
                        S2n_dripline_Line.positionCount = k + 1;
                        S2n_dripline_Line.SetPosition(k, p);
                        k++;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = point.z;
                        S2n_dripline_Line.positionCount = k + 1;
                        S2n_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 2;
                        break;
                    }
                    else continue;
                }
            }

        }


        //计算 一次质子分离能
        Sn = new double[300, 300];   //单位：keV
        // Sp = M(Z-1, N) + mp - M(Z, N). Z starts at 1 to keep Z - 1 in range, and row 0 stays
        // 0.0. A cell with a mass but no Z - 1 neighbour keeps 0.0 as well.
        for (int i = 1; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                if (mass[i, j] > 0.1 * u_keV && mass[i - 1, j] > 0.1 * u_keV)
                    Sn[i, j] = mass[i - 1, j] + mp - mass[i, j];
                if (mass[i, j] < 0.1 * u_keV) Sn[i, j] = -1.0f;
            }
        }

        //Sp Dripline
        GameObject GO_Sp_dripline = new GameObject();
        GO_Sp_dripline.transform.SetParent(NuclideMap_father.transform);
        GO_Sp_dripline.name = "Sp Dripline(RMF)";
        LineRenderer Sp_dripline_Line = GO_Sp_dripline.AddComponent<LineRenderer>();
        Sp_dripline_Line.useWorldSpace = false;
        Sp_dripline_Line.startWidth = 0.25f;
        Sp_dripline_Line.endWidth = 0.25f;
        Sp_dripline_Line.alignment = LineAlignment.TransformZ;
        Sp_dripline_Line.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        Sp_dripline_Line.receiveShadows = false;
        Sp_dripline_Line.allowOcclusionWhenDynamic = false;
        Sp_dripline_Line.material = Sp_Dripline;

        // k and mode are reset here. Z, N, Z_01, N_01 and point are overwritten when a start cell
        // is found. If none is found, mode stays 0 and the walk draws nothing.
        k = 0; mode = 0;

        // Roles are swapped for protons. The outer i is N from 0 to 29 and the inner j is Z from
        // 9, so for each N only the first unbound Z is tried, and mass and Sn are indexed [j, i].
        for (int i = 0; i < 30; i++)
        {
            bool flag = false;
            for (int j = 9; j < 30; j++)
            {
                if (mass[j, i] > 0.1 * u_keV && Sn[j, i] < 0.0f)
                {
                    Z = j; N = i;
                    for (int o = 0; o < NuclideMap_father.transform.childCount; o++)
                    {
                        if (NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>() != null)
                        {
                            int AA = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().A;
                            int proton = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().Z;

                            if ((AA - proton) == i && proton == j)
                            {
                                Z_01 = j; N_01 = i;
                                point.x = NuclideMap_father.transform.GetChild(o).transform.position.x;
                                point.y = NuclideMap_father.transform.GetChild(o).transform.position.y;
                                point.z = -0.3f;
                                Vector3 p;
                                // The start vertices are the bottom-left and bottom-right corners,
                                // so the proton line begins along the lower edge of the unbound
                                // cell and runs toward larger N.
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                Sp_dripline_Line.SetPosition(k, p);
                                k++;
                                p.x = point.x + 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                Sp_dripline_Line.SetPosition(k, p);
                                k++;
                                flag = true;
                                mode = 2;
                                break;
                            }
                        }
                    }
                    break;                  //找出第一个Sp<0的点
                }
            }
            if (flag == true) break;        //找出第一个Sp<0的点
        }

        // The proton walk is the neutron walk with Z and N exchanged. Mode 2 moves right while the
        // next cell in N is unbound. Mode 3 checks the diagonal and then the cell above. Mode 4
        // steps left along a top edge or jumps up in Z. It stops after 601 passes or once N passes
        // 177.
        for (d = 0; d <= 600 && N <= 177; d++)
        {
            if (mode == 2)
            {

                bool flag = false;
                // For example, at (Z, N) = (30, 20) with (30, 21) unbound, the new vertex is the
                // bottom-right corner of (30, 21), and the trace stays in mode 2.
                if (flag == false && mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] < 0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                    p.z = -0.3f;
                    Sp_dripline_Line.positionCount = k + 1;
                    Sp_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                // A bound cell at N + 1 turns the trace up to the current cell's top-right corner,
                // and mode 3 then runs in this same pass.
                if (flag == false && mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] > 0.0f)
                {
                    flag = true;
                    int xz = N, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = -0.3f;
                    Sp_dripline_Line.positionCount = k + 1;
                    Sp_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 3;
                }

            }
            // Mode 3 sits at the top-right corner of an unbound cell whose right neighbour is
            // bound. An unbound diagonal (Z+1, N+1) gets its bottom-right corner and mode 2.
            // Otherwise an unbound (Z+1, N) continues up the right edge, and a bound one turns
            // left to the top-left corner in mode 4.
            if (mode == 3)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] < 0.0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z + 1;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                    p.z = -0.3f;
                    Sp_dripline_Line.positionCount = k + 1;
                    Sp_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] < 0.0f)
                    {
                        int xz = N, xp = Z + 1;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = -0.3f;
                        Sp_dripline_Line.positionCount = k + 1;
                        Sp_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 3;
                    }
                    // This test reads Z as already advanced by the branch above, so one pass can
                    // both climb and turn left.
                    if (mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] > 0.0f)
                    {
                        int xz = N, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = -0.3f;
                        Sp_dripline_Line.positionCount = k + 1;
                        Sp_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

            }
            // Mode 4 sits at the top-left corner of an unbound cell with a bound cell above it.
            // When (Z+1, N-1) is positive and (Z, N-1) is unbound, the trace moves left one cell
            // along the top edge.
            if (mode == 4)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N - 1] > 0.0f && Sn[Z + 1, N - 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z, N - 1] > 0.0f && Sn[Z, N - 1] < 0.0f)
                    {
                        int xz = N - 1, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = -0.3f;
                        Sp_dripline_Line.positionCount = k + 1;
                        Sp_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

                // Otherwise scans up column N from Z + 2 for the next unbound cell. The trace runs
                // along the left of the bound cells in between and then along that cell's bottom
                // edge, then returns to mode 2.
                for (w = 2; Z + w < 300 && flag == false; w++)
                {
                    if (mass[Z + w, N] > 0.0f && Sn[Z + w, N] < 0.0f)
                    {
                        flag = true;
                        int xz = N, xp = Z + w;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = -0.3f;
                        Sp_dripline_Line.positionCount = k + 1;
                        Sp_dripline_Line.SetPosition(k, p);
                        k++;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = -0.3f;
                        Sp_dripline_Line.positionCount = k + 1;
                        Sp_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 2;
                        break;
                    }
                    else continue;
                }
            }

        }


        //计算 二次质子分离能
        Sn = new double[300, 300];
        // S2p = M(Z-2, N) + 2 mp - M(Z, N). The i > 1 test comes before mass[i - 2, j], and &&
        // stops at it, so row 1 never reads index -1. Row 0 and any row-1 cell with a mass keep
        // 0.0.
        for (int i = 1; i < 300; i++)
        {
            for (int j = 1; j < 300; j++)
            {
                if (mass[i, j] > 0.1 * u_keV && i > 1 && mass[i - 2, j] > 0.1 * u_keV)
                    Sn[i, j] = mass[i - 2, j] + 2 * mp - mass[i, j];
                if (mass[i, j] < 0.1 * u_keV) Sn[i, j] = -1.0f;
            }
        }

        //S2p Dripline
        GameObject GO_S2p_dripline = new GameObject();
        GO_S2p_dripline.transform.SetParent(NuclideMap_father.transform);
        GO_S2p_dripline.name = "S2p Dripline(RMF)";
        LineRenderer S2p_dripline_Line = GO_S2p_dripline.AddComponent<LineRenderer>();
        S2p_dripline_Line.useWorldSpace = false;
        S2p_dripline_Line.startWidth = 0.3f;
        S2p_dripline_Line.endWidth = 0.3f;
        S2p_dripline_Line.alignment = LineAlignment.TransformZ;
        S2p_dripline_Line.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        S2p_dripline_Line.receiveShadows = false;
        S2p_dripline_Line.allowOcclusionWhenDynamic = false;
        S2p_dripline_Line.material = S2p_Dripline;

        k = 0; mode = 0;

        for (int i = 0; i < 30; i++)
        {
            bool flag = false;
            // N is again the outer index, and Z starts at 12, matching the S2n search.
            for (int j = 12; j < 30; j++)
            {

                if (mass[j, i] > 0.1 * u_keV && Sn[j, i] < 0.0f)
                {
                    Z = j; N = i;
                    for (int o = 0; o < NuclideMap_father.transform.childCount; o++)
                    {
                        if (NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>() != null)
                        {
                            int AA = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().A;
                            int proton = NuclideMap_father.transform.GetChild(o).GetComponent<Show_Name>().Z;

                            if ((AA - proton) == i && proton == j)
                            {
                                Z_01 = j; N_01 = i;
                                point.x = NuclideMap_father.transform.GetChild(o).transform.position.x;
                                point.y = NuclideMap_father.transform.GetChild(o).transform.position.y;
                                // As for S2n, -0.31 keeps this line at a different depth from the
                                // single-proton line, and every later vertex copies point.z.
                                point.z = -0.31f;
                                Vector3 p;
                                p.x = point.x - 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                S2p_dripline_Line.SetPosition(k, p);
                                k++;
                                p.x = point.x + 0.5f * X_step;
                                p.y = point.y - 0.5f * Y_step;
                                p.z = point.z;
                                S2p_dripline_Line.SetPosition(k, p);
                                k++;
                                flag = true;
                                mode = 2;
                                break;
                            }
                        }
                    }
                    break;                  //找出第一个S2p<0的点
                }
            }
            if (flag == true) break;        //找出第一个S2p<0的点
        }

        // The same walk as for Sp, over S2p values, with the same 601-pass and N limits.
        for (d = 0; d <= 600 && N <= 177; d++)
        {
            if (mode == 2)
            {

                bool flag = false;
                if (flag == false && mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] < 0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                    p.z = point.z;
                    S2p_dripline_Line.positionCount = k + 1;
                    S2p_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z, N + 1] > 0.0f && Sn[Z, N + 1] > 0.0f)
                {
                    flag = true;
                    int xz = N, xp = Z;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                    p.z = point.z;
                    S2p_dripline_Line.positionCount = k + 1;
                    S2p_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 3;
                }

            }
            if (mode == 3)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] < 0.0f)
                {
                    flag = true;
                    int xz = N + 1, xp = Z + 1;
                    Vector3 p;
                    p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                    p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                    p.z = point.z;
                    S2p_dripline_Line.positionCount = k + 1;
                    S2p_dripline_Line.SetPosition(k, p);
                    k++;
                    Z = xp; N = xz;
                    mode = 2;
                }
                if (flag == false && mass[Z + 1, N + 1] > 0.0f && Sn[Z + 1, N + 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] < 0.0f)
                    {
                        int xz = N, xp = Z + 1;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = point.z;
                        S2p_dripline_Line.positionCount = k + 1;
                        S2p_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 3;
                    }
                    if (mass[Z + 1, N] > 0.0f && Sn[Z + 1, N] > 0.0f)
                    {
                        int xz = N, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = point.z;
                        S2p_dripline_Line.positionCount = k + 1;
                        S2p_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

            }
            if (mode == 4)
            {
                bool flag = false;
                if (flag == false && mass[Z + 1, N - 1] > 0.0f && Sn[Z + 1, N - 1] > 0.0f)
                {
                    flag = true;
                    if (mass[Z, N - 1] > 0.0f && Sn[Z, N - 1] < 0.0f)
                    {
                        int xz = N - 1, xp = Z;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step + 0.5f * Y_step;
                        p.z = point.z;
                        S2p_dripline_Line.positionCount = k + 1;
                        S2p_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 4;
                    }

                }

                // In this scan the branch does not set flag. The break after the jump is what ends
                // the loop.
                for (w = 2; Z + w < 300 && flag == false; w++)
                {
                    if (mass[Z + w, N] > 0.0f && Sn[Z + w, N] < 0.0f)
                    {
                        int xz = N, xp = Z + w;
                        Vector3 p;
                        p.x = point.x + (xz - N_01) * X_step - 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = point.z;
                        S2p_dripline_Line.positionCount = k + 1;
                        S2p_dripline_Line.SetPosition(k, p);
                        k++;
                        p.x = point.x + (xz - N_01) * X_step + 0.5f * X_step;
                        p.y = point.y + (xp - Z_01) * Y_step - 0.5f * Y_step;
                        p.z = point.z;
                        S2p_dripline_Line.positionCount = k + 1;
                        S2p_dripline_Line.SetPosition(k, p);
                        k++;
                        Z = xp; N = xz;
                        mode = 2;
                        break;
                    }
                    else continue;
                }
            }

        }

        // All four lines are built and then left inactive, so none is drawn until its GameObject
        // is activated. Each stays under NuclideMap_father with the name set above.
        GO_Sn_dripline.SetActive(false);
        GO_S2n_dripline.SetActive(false);
        GO_Sp_dripline.SetActive(false);
        GO_S2p_dripline.SetActive(false);
    }

}
