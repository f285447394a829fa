/*
 * Builds four dripline outlines over the nuclide chart from the FRDM12 text table. Dripline_FRDM12
 * first parses each table line into a total mass for a (Z, N) cell. It then repeats one pattern
 * four times: fill a separation-energy grid (one-neutron, two-neutron, one-proton, two-proton),
 * find a first unbound cell among Z and N below 30, anchor to the chart child whose Show_Name
 * matches that nuclide, and walk cell edges along the sign change into a LineRenderer. The walk
 * converts (Z, N) offsets from the anchor into positions with X_step and Y_step, so the chart
 * children must already exist on that grid before the call. The four new line objects end up
 * inactive.
 */
using System.Globalization;
using UnityEngine;

public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Reads AME_Data, n_AMELocation, p_AMELocation, u_keV, FRDM12, NuclideMap_father, X_step,
    /// Y_step and the four line materials. Each call adds four more children under
    /// NuclideMap_father.
    /// </summary>
    public void Dripline_FRDM12()
	{
		// TM is indexed [Z, N]. Parsed cells get mass·1000 + (Z+N)·u_keV. Every other cell keeps
		// 1, except the N = 0 column, which stays 0. The grids below treat anything under
		// 0.1·u_keV as empty.
		double[,] TM = new double[300, 300];
		for (int i = 0; i < 300; i++)
		{
			for (int j = 1; j < 300; j++)
			{
                TM[i, j] = 1;
            }
		}

        // One u_keV is added to each nucleon mass, matching the A·u_keV term put into TM for A =
        // 1. The A terms then cancel in the separation energies below.
        double n_mass = double.Parse(AME_Data[n_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;
		double p_mass = double.Parse(AME_Data[p_AMELocation].Mass, CultureInfo.InvariantCulture) + u_keV;

		// Splitting on '\n' alone leaves any '\r' at the end of a line. The mass loop stops on it
		// because it is not a digit, '-' or '.'.
		string[] lines = FRDM12.text.Split('\n');
		foreach (string str in lines)
		{
			char[] chars = str.ToCharArray();
			char[] field = new char[5];
			int start = 0;
			// start is 0 here, so this only skips empty lines.
			if (start < chars.Length)
			{
				int len = 0;
				start = 0;
				field = new char[3];
				len = 0;
				// Collects digits of the Z field. len counts the digits plus one for the first
				// separator hit, so start + len lands just past that separator.
				for (int i = start; i < start + 4 && i < chars.Length; i++)
				{
					// Only digits go into field. '-' and '.' neither fill the field nor end the
					// scan, and any other character ends it.
					if (chars[i] >= '0' && chars[i] <= '9')
					{
						field[len] = chars[i];
						len += 1;
					}
					if (chars[i] != '0' && chars[i] != '1' && chars[i] != '2' && chars[i] != '3' && chars[i] != '4' && chars[i] != '5' && chars[i] != '6' && chars[i] != '7'
								&& chars[i] != '8' && chars[i] != '9' && chars[i] != '-' && chars[i] != '.')
					{
						len += 1;
						break;
					}
				}
				int
                	z = -1;
				// A line whose first char is a separator gives len == 1 and is skipped. This keeps
				// header and blank-led lines out of the table.
				if (len > 1)
				{
					// Unfilled slots of field are '\0'. int.Parse must accept the resulting string
					// or the line throws.
					z = int.Parse(new string(field));
				}
				// z stays -1 for skipped lines, so this test drops them, and it also drops lines
				// whose Z parses as 0.
				if (z > 0)
				{
					// Trace for the line "8 12 3.456": the Z scan gives len 2 ('8' plus the
					// space), so start becomes 2. The N scan reads "12" and the space, so len is 3
					// and start becomes 5. The mass scan then begins at '3'.
					start += len;
					field = new char[3];
					len = 0;
					for (int i = start; i < start + 4 && i < chars.Length; i++)
					{
						if (chars[i] >= '0' && chars[i] <= '9')
						{
							field[len] = chars[i];
							len += 1;
						}
						if (chars[i] != '0' && chars[i] != '1' && chars[i] != '2' && chars[i] != '3' && chars[i] != '4' && chars[i] != '5' && chars[i] != '6' && chars[i] != '7'
									&& chars[i] != '8' && chars[i] != '9' && chars[i] != '-' && chars[i] != '.')
						{
							len += 1;
							break;
						}
					}
					int
						n = int.Parse(new string(field));
					start += len;
					field = new char[8];
					len = 0;
					// Takes at most 7 characters of the mass column and stops at the first other
					// character without counting it. start is not advanced afterwards, so any
					// later columns on the line are ignored.
					for (int i = start; i < start + 7 && i < chars.Length; i++)
					{
						if (chars[i] == '0' || chars[i] == '1' || chars[i] == '2' || chars[i] == '3' || chars[i] == '4' || chars[i] == '5' || chars[i] == '6' || chars[i] == '7'
								|| chars[i] == '8' || chars[i] == '9' || chars[i] == '-' || chars[i] == '.')
						{
							field[len] = chars[i];
							len += 1;
						}
						if (chars[i] != '0' && chars[i] != '1' && chars[i] != '2' && chars[i] != '3' && chars[i] != '4' && chars[i] != '5' && chars[i] != '6' && chars[i] != '7'
									&& chars[i] != '8' && chars[i] != '9' && chars[i] != '-' && chars[i] != '.')
						{
							break;
						}
					}
					string mass_text = new string(field);

					// For the traced line, TM[8, 12] = 3.456·1000 + 20·u_keV = 3456 + 20·u_keV. z
					// and n must both be below 300.
					TM[z, n] = (double.Parse(mass_text, CultureInfo.InvariantCulture)) * 1000 + u_keV * ((z + n));
				}
			}
		}

		//(Sn,n)
		double[,] Sn = new double[300, 300];
		// Fills the one-neutron grid: Sn[Z, N] = TM[Z, N-1] + n_mass - TM[Z, N]. Say the table
		// gives 2.0 for (8, 11) and 3.0 for (8, 12), and the neutron AME field is e = 100. The
		// u_keV terms cancel, so Sn[8, 12] = 2000 + 100 - 3000 = -900, which counts as unbound.
		for (int i = 0; i < 300; i++)
		{
			for (int j = 1; j < 300; j++)
			{
				if (TM[i, j] > 0.1 * u_keV && TM[i, j - 1] > 0.1 * u_keV)
				{
					Sn[i, j] = TM[i, j - 1] + n_mass - TM[i, j];
				}
				// A filled cell whose N-1 neighbour is empty keeps Sn = 0. The walk's tests are
				// strictly < 0 or > 0, so such a cell matches neither.
				if (TM[i, j] < 0.1 * u_keV)
				{
					Sn[i, j] = -1;
				}
			}
		}
		// SetParent appends the object as the last child. The deactivation at the end of the
		// method relies on that order.
		GameObject nDripline = new GameObject();
		nDripline.transform.SetParent(NuclideMap_father.transform);
		nDripline.name = "Sn Dripline(FRDM12)";
		// A fresh LineRenderer starts with two positions. That lets the start search write indices
		// 0 and 1 before positionCount is ever set.
		LineRenderer lr = nDripline.AddComponent<LineRenderer>();
		lr.useWorldSpace = false;
		lr.startWidth = 0.25f;
		lr.endWidth = 0.25f;
		lr.alignment = LineAlignment.TransformZ;
		lr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		lr.receiveShadows = false;
		lr.allowOcclusionWhenDynamic = false;
		lr.material = Sn_Dripline;

		// ind is the next vertex index, and dir is the walk state. dir starts at 0, which matches
		// no branch, so nothing is drawn unless a start is found. dir1 and dir2 hold the current Z
		// and N, ind1 and ind2 hold the anchor's Z and N, and ivec holds the anchor's position.
		int ind = 0;
		int dir = 0;
		int ind1 = 0;
		int ind2 = 0;
		int dir1 = 0;
		int dir2 = 0;
		Vector3 ivec = new Vector3(0, 0, 0);
		// Scans Z from 0 upward and, for each Z, N from 9 upward for the first filled cell with
		// negative Sn. That cell becomes the anchor.
		for (int i = 0; i < 30; i++)
		{
			bool done_sn = false;
			for (int j = 9; j < 30; j++)
			{
				if (TM[i, j] > 0.1 * u_keV && Sn[i, j] < 0)
				{
					dir1 = i;
					dir2 = j;
					// Searches the chart children linearly for the Show_Name with the same Z and N
					// = A - Z. Its position becomes the origin for every later vertex.
					for (int tm = 0; tm < NuclideMap_father.transform.childCount; tm++)
					{
						if (NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>() != null)
						{
							int A = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().A;
							int Z = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().Z;
							if (A - Z == j && Z == i)
							{
								ind1 = i;
								ind2 = j;
								ivec.x = NuclideMap_father.transform.GetChild(tm).transform.position.x;
								ivec.y = NuclideMap_father.transform.GetChild(tm).transform.position.y;
								ivec.z = -0.3f;
								Vector3 vec = new Vector3(0, 0, 0);
								// The first two vertices are the cell's bottom-left and top-left
								// corners, so the line starts up its left edge with dir = 2.
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y + 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								done_sn = true;
								dir = 2;
								break;
							}
						}
					}
					// Ends the N scan after the first candidate whether or not a matching child
					// was found. If none matched, done_sn stays false and the search moves on to
					// the next Z.
					break;
				}
			}
			if (done_sn == true)
			{
				break;
			}
		}

		// The dir 2, 3 and 4 blocks are separate ifs, so one step can chain several moves. The
		// loop runs at most 2001 steps and stops once the current Z passes 118.
		for (int step = 0; step <= 2000 && dir1 <= 118; step++)
		{
			if (dir == 2)
			{
				bool done = false;
				// Cells never filled from the table hold 1, so they pass TM > 0. Their Sn is -1,
				// so the walk steps into them as unbound.
				if (done == false && TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] < 0)
				{
					done = true;
					int k1 = dir2;
					int k2 = dir1 + 1;
					Vector3 vec = new Vector3(0, 0, 0);
					// A cell (k2, k1) is centred at ivec + ((k1 - ind2)·X_step, (k2 -
					// ind1)·Y_step). Stepping from anchor (8, 12) to (9, 12) adds its top-left
					// corner at x = ivec.x - 0.5·X_step, y = ivec.y + 1.5·Y_step.
					vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				// The cell above is bound, so the line turns along the current cell's top edge to
				// its top-right corner. The position stays the same, and dir becomes 3.
				if (done == false && TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] > 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2;
					int k2 = dir1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 3;
				}
			}
			if (dir == 3)
			{
				bool done = false;
				// In dir 3, an unbound diagonal cell (Z+1, N+1) puts the line at that cell's
				// top-left corner, and the walk goes back to climbing with dir 2.
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] < 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2 + 1;
					int k2 = dir1 + 1;
					vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] > 0)
				{
					done = true;
					// This test may move dir2 one column right. The next test reads the updated
					// dir1 and dir2, so both can fire in the same step.
					if (TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 + 1;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 3;
					}
					// The right neighbour is bound, so the line turns down the right edge to the
					// bottom-right corner, and dir becomes 4.
					if (TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] > 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
			}
			if (dir == 4)
			{
				bool done = false;
				// When (Z-1, N+1) is bound but (Z-1, N) is also bound, done is set without a move.
				// The row scan below is then skipped, and the state is left as it was.
				if (done == false && TM[dir1 - 1, dir2 + 1] > 0 && Sn[dir1 - 1, dir2 + 1] > 0)
				{
					done = true;
					if (TM[dir1 - 1, dir2] > 0 && Sn[dir1 - 1, dir2] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 - 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
				// Otherwise, scans right along the current Z for the next unbound cell. The line
				// jumps to that cell's bottom-left and top-left corners and resumes climbing with
				// dir 2.
				for (int offset = 2; dir2 + offset < 300 && done == false; offset++)
				{
					if (TM[dir1, dir2 + offset] > 0 && Sn[dir1, dir2 + offset] < 0)
					{
						done = true;
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 + offset;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 2;
						break;
					}
				}
			}
		}

		//(Sn,2n)
		Sn = new double[300, 300];
		// Rebuilds the grid for two-neutron separation: TM[Z, N-2] + 2·n_mass - TM[Z, N]. N starts
		// at 2 so the index stays in range. A fresh array keeps one-neutron values from leaking in
		// where this formula leaves a cell unset.
		for (int i = 0; i < 300; i++)
		{
			for (int j = 2; j < 300; j++)
			{
				if (TM[i, j] > 0.1 * u_keV && TM[i, j - 2] > 0.1 * u_keV)
				{
					Sn[i, j] = TM[i, j - 2] + 2 * n_mass - TM[i, j];
				}
				if (TM[i, j] < 0.1 * u_keV)
				{
					Sn[i, j] = -1;
				}
			}
		}
		GameObject nDripline1 = new GameObject();
		nDripline1.transform.SetParent(NuclideMap_father.transform);
		nDripline1.name = "S2n Dripline(FRDM12)";
		lr = nDripline1.AddComponent<LineRenderer>();
		lr.useWorldSpace = false;
		lr.startWidth = 0.3f;
		lr.endWidth = 0.3f;
		lr.alignment = LineAlignment.TransformZ;
		lr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		lr.receiveShadows = false;
		lr.allowOcclusionWhenDynamic = false;
		lr.material = S2n_Dripline;

		ind = 0;
		dir = 0;
		ind1 = 0;
		ind2 = 0;
		dir1 = 0;
		dir2 = 0;
		ivec = new Vector3(0, 0, 0);
		for (int i = 0; i < 30; i++)
		{
			bool done_sn = false;
			// The start scan for this line begins at N = 12 instead of 9. Apart from that, the
			// search and the walk below match the one-neutron line step for step.
			for (int j = 12; j < 30; j++)
			{
				if (TM[i, j] > 0.1 * u_keV && Sn[i, j] < 0)
				{
					dir1 = i;
					dir2 = j;
					for (int tm = 0; tm < NuclideMap_father.transform.childCount; tm++)
					{
						if (NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>() != null)
						{
							int A = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().A;
							int Z = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().Z;
							if (A - Z == j && Z == i)
							{
								ind1 = i;
								ind2 = j;
								ivec.x = NuclideMap_father.transform.GetChild(tm).transform.position.x;
								ivec.y = NuclideMap_father.transform.GetChild(tm).transform.position.y;
								// The z offset of -0.31 differs from the -0.3 used by the
								// one-neutron line, so the two lines do not sit at the same depth.
								ivec.z = -0.31f;
								Vector3 vec = new Vector3(0, 0, 0);
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y + 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								done_sn = true;
								dir = 2;
								break;
							}
						}
					}
					break;
				}
			}
			if (done_sn == true)
			{
				break;
			}
		}

		// Same climbing walk as the one-neutron line, now reading the two-neutron grid. ind1, ind2
		// and ivec come from this line's own anchor.
		for (int step = 0; step <= 2000 && dir1 <= 118; step++)
		{
			if (dir == 2)
			{
				bool done = false;
				if (done == false && TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] < 0)
				{
					done = true;
					int k1 = dir2;
					int k2 = dir1 + 1;
					Vector3 vec = new Vector3(0, 0, 0);
					vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] > 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2;
					int k2 = dir1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 3;
				}
			}
			if (dir == 3)
			{
				bool done = false;
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] < 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2 + 1;
					int k2 = dir1 + 1;
					vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] > 0)
				{
					done = true;
					if (TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 + 1;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 3;
					}
					if (TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] > 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
			}
			if (dir == 4)
			{
				bool done = false;
				if (done == false && TM[dir1 - 1, dir2 + 1] > 0 && Sn[dir1 - 1, dir2 + 1] > 0)
				{
					done = true;
					if (TM[dir1 - 1, dir2] > 0 && Sn[dir1 - 1, dir2] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 - 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
				for (int offset = 2; dir2 + offset < 300 && done == false; offset++)
				{
					if (TM[dir1, dir2 + offset] > 0 && Sn[dir1, dir2 + offset] < 0)
					{
						done = true;
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 + offset;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 2;
						break;
					}
				}
			}
		}

		//(Sp,p)
		Sn = new double[300, 300];
		// The grid is now indexed [Z, N] along the Z axis: Sp[Z, N] = TM[Z-1, N] + p_mass - TM[Z,
		// N]. Both loops start at 1, so row Z = 0 and column N = 0 are never written.
		for (int i = 1; i < 300; i++)
		{
			for (int j = 1; j < 300; j++)
			{
				if (TM[j, i] > 0.1 * u_keV && TM[j - 1, i] > 0.1 * u_keV)
				{
					Sn[j, i] = TM[j - 1, i] + p_mass - TM[j, i];
				}
				if (TM[j, i] < 0.1 * u_keV)
				{
					Sn[j, i] = -1;
				}
			}
		}
		GameObject nDripline2 = new GameObject();
		nDripline2.transform.SetParent(NuclideMap_father.transform);
		nDripline2.name = "Sp Dripline(FRDM12)";
		lr = nDripline2.AddComponent<LineRenderer>();
		lr.useWorldSpace = false;
		lr.startWidth = 0.25f;
		lr.endWidth = 0.25f;
		lr.alignment = LineAlignment.TransformZ;
		lr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		lr.receiveShadows = false;
		lr.allowOcclusionWhenDynamic = false;
		lr.material = Sp_Dripline;

		// ind and dir are reset, so no walk runs unless a start is found; the anchor fields are
		// overwritten when it is.
		ind = 0;
		dir = 0;
		// The roles are swapped: the outer loop runs over N, and the inner loop scans Z from 9
		// upward for the first unbound proton cell.
		for (int i = 0; i < 30; i++)
		{
			bool done_sp = false;
			for (int j = 9; j < 30; j++)
			{
				if (TM[j, i] > 0.1 * u_keV && Sn[j, i] < 0)
				{
					dir1 = j;
					dir2 = i;
					for (int tm = 0; tm < NuclideMap_father.transform.childCount; tm++)
					{
						if (NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>() != null)
						{
							int A = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().A;
							int Z = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().Z;
							if (A - Z == i && Z == j)
							{
								ind1 = j;
								ind2 = i;
								ivec.x = NuclideMap_father.transform.GetChild(tm).transform.position.x;
								ivec.y = NuclideMap_father.transform.GetChild(tm).transform.position.y;
								ivec.z = -0.3f;
								Vector3 vec = new Vector3(0, 0, 0);
								// The first two vertices are the anchor's bottom-left and
								// bottom-right corners, so this line starts rightward along the
								// bottom edge.
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								vec.x = ivec.x + 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								done_sp = true;
								dir = 2;
								break;
							}
						}
					}
					break;
				}
			}
			if (done_sp == true)
			{
				break;
			}
		}

		// Mirrors the neutron walk with Z and N exchanged. It runs at most 601 steps and stops
		// once the current N passes 177.
		for (int step = 0; step <= 600 && dir2 <= 177; step++)
		{
			if (dir == 2)
			{
				bool done = false;
				// An unbound right neighbour (Z, N+1) moves the line to that cell's bottom-right
				// corner. A bound one turns the line to the current cell's top-right corner with
				// dir 3.
				if (done == false && TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] < 0)
				{
					done = true;
					int k1 = dir2 + 1;
					int k2 = dir1;
					Vector3 vec = new Vector3(0, 0, 0);
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] > 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2;
					int k2 = dir1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 3;
				}
			}
			if (dir == 3)
			{
				bool done = false;
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] < 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2 + 1;
					int k2 = dir1 + 1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] > 0)
				{
					done = true;
					// As in the neutron walk, this test may move dir1 up one row, and the
					// following test reads the updated values.
					if (TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 + 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 3;
					}
					if (TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] > 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
			}
			if (dir == 4)
			{
				bool done = false;
				// In dir 4, a bound (Z+1, N-1) with an unbound (Z, N-1) steps left and adds that
				// cell's top-left corner.
				if (done == false && TM[dir1 + 1, dir2 - 1] > 0 && Sn[dir1 + 1, dir2 - 1] > 0)
				{
					done = true;
					if (TM[dir1, dir2 - 1] > 0 && Sn[dir1, dir2 - 1] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 - 1;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
				// Otherwise, scans up the current column, Z + offset, for the next unbound cell.
				// The line jumps to that cell's bottom-left and bottom-right corners and resumes
				// with dir 2.
				for (int offset = 2; dir2 + offset < 300 && done == false; offset++)
				{
					if (TM[dir1 + offset, dir2] > 0 && Sn[dir1 + offset, dir2] < 0)
					{
						done = true;
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 + offset;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 2;
						break;
					}
				}
			}
		}

		//(Sp,2p)
		Sn = new double[300, 300];
		// Builds the two-proton grid: TM[Z-2, N] + 2·p_mass - TM[Z, N]. The j > 1 test keeps Z-2
		// in range, so filled Z = 1 cells keep 0.
		for (int i = 1; i < 300; i++)
		{
			for (int j = 1; j < 300; j++)
			{
				if (TM[j, i] > 0.1 * u_keV && j > 1 && TM[j - 2, i] > 0.1 * u_keV)
				{
					Sn[j, i] = TM[j - 2, i] + 2 * p_mass - TM[j, i];
				}
				if (TM[j, i] < 0.1 * u_keV)
				{
					Sn[j, i] = -1;
				}
			}
		}
		GameObject nDripline3 = new GameObject();
		nDripline3.transform.SetParent(NuclideMap_father.transform);
		nDripline3.name = "S2p Dripline(FRDM12)";
		lr = nDripline3.AddComponent<LineRenderer>();
		lr.useWorldSpace = false;
		lr.startWidth = 0.3f;
		lr.endWidth = 0.3f;
		lr.alignment = LineAlignment.TransformZ;
		lr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		lr.receiveShadows = false;
		lr.allowOcclusionWhenDynamic = false;
		lr.material = S2p_Dripline;

		ind = 0;
		dir = 0;
		for (int i = 0; i < 30; i++)
		{
			bool done_sp = false;
			// The start scan begins at Z = 12 instead of 9. Apart from that, it matches the
			// one-proton search.
			for (int j = 12; j < 30; j++)
			{
				if (TM[j, i] > 0.1 * u_keV && Sn[j, i] < 0)
				{
					dir1 = j;
					dir2 = i;
					for (int tm = 0; tm < NuclideMap_father.transform.childCount; tm++)
					{
						if (NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>() != null)
						{
							int A = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().A;
							int Z = NuclideMap_father.transform.GetChild(tm).GetComponent<Show_Name>().Z;
							if (A - Z == i && Z == j)
							{
								ind1 = j;
								ind2 = i;
								ivec.x = NuclideMap_father.transform.GetChild(tm).transform.position.x;
								ivec.y = NuclideMap_father.transform.GetChild(tm).transform.position.y;
								ivec.z = -0.31f;
								Vector3 vec = new Vector3(0, 0, 0);
								vec.x = ivec.x - 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								vec.x = ivec.x + 0.5f * X_step; vec.y = ivec.y - 0.5f * Y_step; vec.z = ivec.z; lr.SetPosition(ind, vec); ind += 1;
								done_sp = true;
								dir = 2;
								break;
							}
						}
					}
					break;
				}
			}
			if (done_sp == true)
			{
				break;
			}
		}

		// Same rightward walk as the one-proton line, now reading the two-proton grid.
		for (int step = 0; step <= 600 && dir2 <= 177; step++)
		{
			if (dir == 2)
			{
				bool done = false;
				if (done == false && TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] < 0)
				{
					done = true;
					int k1 = dir2 + 1;
					int k2 = dir1;
					Vector3 vec = new Vector3(0, 0, 0);
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1, dir2 + 1] > 0 && Sn[dir1, dir2 + 1] > 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2;
					int k2 = dir1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 3;
				}
			}
			if (dir == 3)
			{
				bool done = false;
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] < 0)
				{
					done = true;
					Vector3 vec = new Vector3(0, 0, 0);
					int k1 = dir2 + 1;
					int k2 = dir1 + 1;
					vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
					lr.positionCount = 0 + ind + 1;
					lr.SetPosition(ind, vec); ind += 1;
					dir1 = k2;
					dir2 = k1;
					dir = 2;
				}
				if (done == false && TM[dir1 + 1, dir2 + 1] > 0 && Sn[dir1 + 1, dir2 + 1] > 0)
				{
					done = true;
					if (TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 + 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 3;
					}
					if (TM[dir1 + 1, dir2] > 0 && Sn[dir1 + 1, dir2] > 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
			}
			if (dir == 4)
			{
				bool done = false;
				if (done == false && TM[dir1 + 1, dir2 - 1] > 0 && Sn[dir1 + 1, dir2 - 1] > 0)
				{
					done = true;
					if (TM[dir1, dir2 - 1] > 0 && Sn[dir1, dir2 - 1] < 0)
					{
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2 - 1;
						int k2 = dir1;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step + 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 4;
					}
				}
				for (int offset = 2; dir2 + offset < 300 && done == false; offset++)
				{
					if (TM[dir1 + offset, dir2] > 0 && Sn[dir1 + offset, dir2] < 0)
					{
						done = true;
						Vector3 vec = new Vector3(0, 0, 0);
						int k1 = dir2;
						int k2 = dir1 + offset;
						vec.x = ivec.x + (k1 - ind2) * X_step - 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						vec.x = ivec.x + (k1 - ind2) * X_step + 0.5f * X_step; vec.y = ivec.y + (k2 - ind1) * Y_step - 0.5f * Y_step; vec.z = ivec.z;
						lr.positionCount = 0 + ind + 1;
						lr.SetPosition(ind, vec); ind += 1;
						dir1 = k2;
						dir2 = k1;
						dir = 2;
						break;
					}
				}
			}
		}
		// The four dripline objects were parented last, so the last four children are exactly
		// these lines. They are deactivated here and stay hidden until something re-enables them.
		if (NuclideMap_father.transform.childCount > 0)
		{
			NuclideMap_father.transform.GetChild(NuclideMap_father.transform.childCount - 1).gameObject.SetActive(false);
			NuclideMap_father.transform.GetChild(NuclideMap_father.transform.childCount - 2).gameObject.SetActive(false);
			NuclideMap_father.transform.GetChild(NuclideMap_father.transform.childCount - 3).gameObject.SetActive(false);
			NuclideMap_father.transform.GetChild(NuclideMap_father.transform.childCount - 4).gameObject.SetActive(false);
		}
	}
}
