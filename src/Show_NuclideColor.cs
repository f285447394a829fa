using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Colours a chart cell by the current display mode: the colour of its category's entry in that
/// mode's legend (Obj_Legend.GetChild(legend).GetChild(category)). A category that the legend
/// hides, or a Z or N that fails the odd/even filter, leaves the cell undrawn.
/// </summary>
public class Show_NuclideColor : MonoBehaviour
{
    public bool NotShowinThisMode;

    private int Show_Mode_old = -1;
    private bool Refresh_old;

    void Update()
    {
        Show_Name cell = GetComponent<Show_Name>();
        User user = cell.User.GetComponent<User>();
        // Recoloured when the mode or the legend filters change; the isomer squares must exist.
        if (!cell.Examine_IsomerSquare || (Show_Mode_old == user.Show_Mode && Refresh_old == user.Refresh_Show_Mode))
        {
            return;
        }
        Show_Mode_old = user.Show_Mode;
        Refresh_old = user.Refresh_Show_Mode;
        Creat_Nuclide_Map map = cell.User.GetComponent<Creat_Nuclide_Map>();
        int category = Category(map, cell.AME_Location, user.Show_Mode);
        NotShowinThisMode = !user.Show_Mode_Child[category] || !Odd_Even(user.Z_odd_even, cell.Z) || !Odd_Even(user.N_odd_even, cell.A - cell.Z);
        GetComponent<Renderer>().enabled = !NotShowinThisMode;
        GetComponent<Renderer>().material.color = Legend_Color(user, category);
        for (int i = 0; i < cell.Isomer_showNumber; i++)
        {
            transform.GetChild(i).gameObject.SetActive(user.Showing_Isomer && !NotShowinThisMode);
            transform.GetChild(i).GetComponent<Show_Isomer>().Recolour();
        }
    }

    /// <summary>0 = all, 1 = odd only, 2 = even only.</summary>
    static bool Odd_Even(int filter, int number)
    {
        return filter == 0 || (filter == 1) == (number % 2 == 1);
    }

    /// <summary>Modes 14 to 19 share the legend of mode 14.</summary>
    public static int Legend_Number(int mode)
    {
        return mode > 14 ? 14 : mode;
    }

    public static Color Legend_Color(User user, int category)
    {
        return user.Obj_Legend.transform.GetChild(Legend_Number(user.Show_Mode)).GetChild(category).GetComponent<Image>().color;
    }

    /// <summary>
    /// The legend entry of a row in a mode. Modes: 0 decay, 1 half-life, 2 mass precision,
    /// 3 isomers, 4 spin, 5 classification, 6 binding energy per nucleon, 7 discovery year,
    /// 8 mass excess, 10-19 a model's mass less the measured one.
    /// </summary>
    public static int Category(Creat_Nuclide_Map map, int row, int mode)
    {
        Nuclide_Data nuclide = map.AME_Data[row];
        string[] mass = (nuclide.Mass_dMass ?? "").Split(' ');
        double value;
        switch (mode)
        {
            case 0:
                if (nuclide.stable) return 0;
                string[] decay = { "B-", "B+", "EC", "A", "p", "2p", "n", "2n", "SF", "IT" };
                int[] decay_category = { 1, 2, 2, 3, 4, 4, 5, 5, 6, 7 };
                foreach (string branch in (nuclide.BR ?? "").Split(';'))
                {
                    string decay_mode = branch.Trim().Split('=', '~', '<', '>', ' ')[0];
                    int k = System.Array.IndexOf(decay, decay_mode);
                    if (k >= 0) return decay_category[k];
                }
                return 8;
            case 1:
                if (nuclide.stable) return 0;
                if (!nuclide.Has_HalfT_Data || !Half_Life_Seconds(nuclide.HalfT_dT, out value)) return 10;
                return Band(System.Math.Log10(value), new double[] { 10, 7, 5, 3, 1, 0, -1, -3 }, 1, true);
            case 2:
                if (!nuclide.Has_Mass_Data || mass.Length < 2) return 5;
                if (nuclide.Mass_dMass.Contains("#")) return 4;
                double.TryParse(mass[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                return Band(value, new double[] { 1, 10, 100 }, 0, false);
            case 3:
                return nuclide.isomers_number > 2 ? 2 : nuclide.isomers_number == 2 ? 1 : 0;
            case 4:
                string spin = (nuclide.Jpi ?? "").Trim('(', ')', '#', ' ').Split(',', ' ')[0].TrimEnd('+', '-', ')', '#');
                if (spin == "") return 3;
                return spin.Contains("/") ? 1 : spin == "0" ? 0 : 2;
            case 5:
                if (nuclide.A == 12 && nuclide.Z == 6) return 0;
                return nuclide.PrimaryIon ? 1 : nuclide.Extrapolated ? 3 : 2;
            case 6:
                if (!nuclide.Has_Mass_Data || nuclide.A == 0) return 6;
                double binding = nuclide.Z * double.Parse(map.AME_Data[map.p_AMELocation].Mass, CultureInfo.InvariantCulture) + nuclide.n * double.Parse(map.AME_Data[map.n_AMELocation].Mass, CultureInfo.InvariantCulture) - double.Parse(nuclide.Mass, CultureInfo.InvariantCulture);
                return Band(binding / nuclide.A / 1000, new double[] { 8.5, 8, 7.5, 7, 6 }, 0, true);
            case 7:
                if (!int.TryParse(nuclide.Discovery, out int year)) return 6;
                return Band(year, new double[] { 1920, 1940, 1960, 1980, 2000 }, 0, false);
            case 8:
                if (!nuclide.Has_Mass_Data) return 6;
                return Band(double.Parse(nuclide.Mass, CultureInfo.InvariantCulture), new double[] { -80000, -40000, 0, 40000, 80000 }, 0, false);
        }
        string[] models = { nuclide.FRDM12_Mass, null, nuclide.HFB27_Mass, null, nuclide.KTUY05_Mass, nuclide.DZ28_Mass, nuclide.WS4_Mass, nuclide.RMF_Mass, nuclide.ETFSI_2_Mass, nuclide.FRDM95_Mass };
        bool[] has_model = { nuclide.Has_FRDM12_Mass, false, nuclide.Has_HFB27_Mass, false, nuclide.Has_KTUY05_Mass, nuclide.Has_DZ28_Mass, nuclide.Has_WS4_Mass, nuclide.Has_RMF_Mass, nuclide.Has_ETFSI_2_Mass, nuclide.Has_FRDM95_Mass };
        if (mode < 10 || mode > 19 || !has_model[mode - 10] || !nuclide.Has_Mass_Data || !double.TryParse(models[mode - 10], NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return 7;
        return Band(value - double.Parse(nuclide.Mass, CultureInfo.InvariantCulture) / 1000, new double[] { -2, -1, -0.5, 0.5, 1, 2 }, 0, false);
    }

    /// <summary>
    /// The band of a value among edges: rising edges give first + the number of edges at or below
    /// the value; falling edges (descending) give first + the number of edges above it.
    /// </summary>
    static int Band(double value, double[] edges, int first, bool falling)
    {
        int band = first;
        foreach (double edge in edges)
        {
            if (falling ? value < edge : value >= edge) band++;
        }
        return band;
    }

    /// <summary>"5.70 ky 0.03", "&gt;2.3 Ey", "20# ms" in seconds.</summary>
    public static bool Half_Life_Seconds(string text, out double seconds)
    {
        string[] units = { "ys", "zs", "as", "fs", "ps", "ns", "us", "ms", "s", "m", "h", "d", "y", "ky", "My", "Gy", "Ty", "Py", "Ey", "Zy", "Yy" };
        double[] factors = { 1e-24, 1e-21, 1e-18, 1e-15, 1e-12, 1e-9, 1e-6, 1e-3, 1, 60, 3600, 86400, 31557600, 3.15576e10, 3.15576e13, 3.15576e16, 3.15576e19, 3.15576e22, 3.15576e25, 3.15576e28, 3.15576e31 };
        seconds = 0;
        string[] parts = (text ?? "").Split(' ');
        int unit = parts.Length > 1 ? System.Array.IndexOf(units, parts[1]) : -1;
        if (unit < 0 || !double.TryParse(parts[0].Trim('>', '<', '~', '#'), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) return false;
        seconds *= factors[unit];
        return true;
    }
}
