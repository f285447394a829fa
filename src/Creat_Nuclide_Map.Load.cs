using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>Row of each state in AME_Data by "A Z State" (State "" for a ground state).</summary>
    private Dictionary<string, int> State_Location;

    /// <summary>
    /// 载入核素数据: reads the TextAssets into AME_Data, one row a nuclear state of AME2020, sorted
    /// by A and Z with a ground state directly followed by its isomers (so row 0 is the free
    /// neutron), then adds what the other files hold about those states. An unassigned TextAsset
    /// holds nothing; a line of another file that names a state AME2020 lacks throws.
    /// </summary>
    public void Load_NuclideData()
    {
        List<Nuclide_Data> states = new List<Nuclide_Data>();
        foreach (string[] f in Data_Rows(AME2020))
        {
            Nuclide_Data d = new Nuclide_Data();
            d.A = int.Parse(f[0]);
            d.Z = int.Parse(f[1]);
            d.n = int.Parse(f[2]);
            d.Name = f[3];
            d.isomers = f[4];
            d.is_isomers = f[4] != "";
            // "<mass excess> <uncertainty>" in keV, '#' after an extrapolated number.
            d.Mass_dMass = f[5];
            d.Has_Mass_Data = f[5] != "";
            d.Mass = f[5].Split(' ')[0].Replace("#", "");
            d.Extrapolated = f[5].Contains("#");
            d.Ex_dEx = f[6];
            d.HalfT_dT = f[7];
            d.Has_HalfT_Data = f[7] != "";
            d.stable = f[7] == "stable";
            d.Jpi = f[8];
            d.BR = f[9];
            d.Discovery = f[10];
            // "?" marks an isomer whose existence is unclear: it is not counted as a state.
            d.Unclear_Isomer = f[11] == "?";
            d.Stable_isomer = !d.Unclear_Isomer;
            d.MassDegree = "";
            d.Sn = d.Sp = d.S2n = d.S2p = d.Q_alpha = d.Q_Beta = d.Q_2Beta = d.Q_Ep = d.Q_Beta_n = "";
            states.Add(d);
        }
        // OrderBy keeps the file order of equal keys, so isomers keep theirs.
        AME_Data = states.OrderBy(d => d.A).ThenBy(d => d.Z).ThenBy(d => d.is_isomers).ToArray();
        Data_Number = AME_Data.Length;
        State_Location = new Dictionary<string, int>();
        for (int i = 0; i < Data_Number; i++)
        {
            State_Location.Add(AME_Data[i].A + " " + AME_Data[i].Z + " " + AME_Data[i].isomers, i);
        }
        n_AMELocation = State_Location["1 0 "];
        p_AMELocation = State_Location["1 1 "];
        // The cell (the ground state) shows the mark of its unclear isomer.
        for (int i = 0; i < Data_Number; i++)
        {
            if (AME_Data[i].Unclear_Isomer)
            {
                AME_Data[State_Location[AME_Data[i].A + " " + AME_Data[i].Z + " "]].Unclear_Isomer = true;
            }
        }

        // Energies of a ground state, shown as stored. Cloud: the channel is open (S < 0, Q > 0).
        foreach (string[] f in Data_Rows(SingleParticleSeparationEnergy))
        {
            Nuclide_Data d = AME_Data[State_Location[f[0] + " " + f[1] + " "]];
            d.Sn = f[2]; d.Has_SnData = f[2] != ""; d.Cloud_Sn = Energy_Value(f[2]) < 0;
            d.Sp = f[3]; d.Has_SpData = f[3] != ""; d.Cloud_Sp = Energy_Value(f[3]) < 0;
            d.Q_Beta = f[4]; d.Has_Q_BetaData = f[4] != ""; d.Cloud_Q_Beta = Energy_Value(f[4]) > 0;
        }
        foreach (string[] f in Data_Rows(Bi_ParticleSeparationEnergy))
        {
            Nuclide_Data d = AME_Data[State_Location[f[0] + " " + f[1] + " "]];
            d.S2n = f[2]; d.Has_S2nData = f[2] != ""; d.Cloud_S2n = Energy_Value(f[2]) < 0;
            d.S2p = f[3]; d.Has_S2pData = f[3] != ""; d.Cloud_S2p = Energy_Value(f[3]) < 0;
            d.Q_alpha = f[4]; d.Has_Q_alphaData = f[4] != ""; d.Cloud__Q_alpha = Energy_Value(f[4]) > 0;
            d.Q_2Beta = f[5]; d.Has_Q_2BetaData = f[5] != ""; d.Cloud_Q_2Beta = Energy_Value(f[5]) > 0;
            d.Q_Ep = f[6]; d.Has_Q_EpData = f[6] != ""; d.Cloud_Q_Ep = Energy_Value(f[6]) > 0;
            d.Q_Beta_n = f[7]; d.Has_Q_Beta_nData = f[7] != ""; d.Cloud_Q_Beta_n = Energy_Value(f[7]) > 0;
        }

        // A primary state: one line a source, with its weight in percent.
        foreach (string[] f in Data_Rows(PrimaryIonSource))
        {
            Nuclide_Data d = AME_Data[State_Location[f[0] + " " + f[1] + " " + f[2]]];
            d.PrimaryIon = true;
            d.Data_source[d.Source_Number] = f[3];
            d.Source_Weight[d.Source_Number] = double.Parse(f[4], CultureInfo.InvariantCulture);
            d.str_Source_Weight[d.Source_Number] = f[4] + "%";
            d.Source_Number++;
        }
        // A secondary state: its reaction and the nuclide it connects to; its references are the
        // lines of SecondaryIonSource for that reaction.
        foreach (string[] f in Data_Rows(SecondaryIonSource2))
        {
            Nuclide_Data d = AME_Data[State_Location[f[0] + " " + f[1] + " " + f[2]]];
            d.Data_source[0] = f[3];
            d.ComeIon_A = int.Parse(f[4]);
            d.ComeIon_Location = State_Location[f[4] + " " + f[5] + " "];
            foreach (string line in SecondaryIonSource.text.Split('\n'))
            {
                // Fixed columns from 0: 16 mark (Z, F, W: left out), 22-27 NSR key, 31-42 value,
                // 44-53 uncertainty, 54 on reaction.
                string l = line.TrimEnd('\r');
                if (l.Length > 54 && l.Substring(54).Trim() == d.Data_source[0] && "ZFW".IndexOf(l[16]) < 0)
                {
                    d.Data_source_nsr[d.Data_source_nsr_Number] = l.Substring(22, 6).Trim();
                    d.Data_source_Value[d.Data_source_nsr_Number] = l.Substring(31, 12).Trim() + " " + l.Substring(44, 10).Trim();
                    d.Data_source_nsr_Number++;
                }
            }
        }
        foreach (string[] f in Data_Rows(Internal_Transition))
        {
            AME_Data[State_Location[f[0] + " " + f[1] + " " + f[2]]].Internal_Transition = true;
        }
        foreach (string[] f in Data_Rows(MassDegree))
        {
            AME_Data[State_Location[f[0] + " " + f[1] + " " + f[2]]].MassDegree = f[3];
        }

        Load_ModelMass(FRDM12, (d, v) => { d.FRDM12_Mass = v; d.Has_FRDM12_Mass = true; });
        Load_ModelMass(HFB27, (d, v) => { d.HFB27_Mass = v; d.Has_HFB27_Mass = true; });
        Load_ModelMass(KTUY05, (d, v) => { d.KTUY05_Mass = v; d.Has_KTUY05_Mass = true; });
        Load_ModelMass(DZ28, (d, v) => { d.DZ28_Mass = v; d.Has_DZ28_Mass = true; });
        Load_ModelMass(WS4, (d, v) => { d.WS4_Mass = v; d.Has_WS4_Mass = true; });
        Load_ModelMass(RMF, (d, v) => { d.RMF_Mass = v; d.Has_RMF_Mass = true; });
        Load_ModelMass(ETFSI_2, (d, v) => { d.ETFSI_2_Mass = v; d.Has_ETFSI_2_Mass = true; });
        Load_ModelMass(FRDM95, (d, v) => { d.FRDM95_Mass = v; d.Has_FRDM95_Mass = true; });
    }

    /// <summary>
    /// The trimmed '|'-separated fields of each line whose first field is a number (a header or a
    /// blank line is skipped).
    /// </summary>
    private static IEnumerable<string[]> Data_Rows(TextAsset file)
    {
        if (file == null)
        {
            yield break;
        }
        foreach (string line in file.text.Split('\n'))
        {
            string[] f = line.Split('|').Select(s => s.Trim()).ToArray();
            if (int.TryParse(f[0], out _))
            {
                yield return f;
            }
        }
    }

    /// <summary>The number before the first '#' or '(' ("-1234#(200)" gives -1234), 0 for "".</summary>
    private static double Energy_Value(string text)
    {
        string number = text.Split('#', '(')[0];
        return number == "" ? 0 : double.Parse(number, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A model table, "Z N mass-excess(MeV) …" a line: the value text goes to the ground state of
    /// that Z and N; cells with no state in AME2020 are left out.
    /// </summary>
    private void Load_ModelMass(TextAsset file, Action<Nuclide_Data, string> set)
    {
        if (file == null)
        {
            return;
        }
        foreach (string line in file.text.Split('\n'))
        {
            string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            int Z_value, N_value, location;
            if (f.Length > 2 && int.TryParse(f[0], out Z_value) && int.TryParse(f[1], out N_value)
                && State_Location.TryGetValue((Z_value + N_value) + " " + Z_value + " ", out location))
            {
                set(AME_Data[location], f[2]);
            }
        }
    }
}
