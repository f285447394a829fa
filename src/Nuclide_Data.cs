/// <summary>
/// One row of Creat_Nuclide_Map.AME_Data: one nuclear state (a ground state or an isomer) with
/// what the data files hold about it.
/// </summary>
public class Nuclide_Data
{
    /// <summary>
    /// ComeIon_Location is the AME_Data row of the ground state that a secondary state connects to;
    /// the two _Number fields count filled slots in the arrays below.
    /// </summary>
    public int A, Z, n, isomers_number, Isomer1_Location, Isomer2_Location, ComeIon_Location, ComeIon_A,
                Data_source_nsr_Number, Source_Number;
    public string Name, Mass, isomers, Mass_dMass, HalfT_dT, Ex_dEx, BR, Jpi, Data_Device, Discovery;
    public string Sn, Sp, S2n, S2p, Q_alpha, Q_Beta, Q_2Beta, Q_Ep, Q_Beta_n;
    /// <summary>
    /// Model masses are MeV text, while Mass is in keV, so Category divides Mass by 1000 before
    /// comparing.
    /// </summary>
    public string FRDM12_Mass, HFB27_Mass, KTUY05_Mass, DZ28_Mass, WS4_Mass, RMF_Mass, ETFSI_2_Mass, FRDM95_Mass, MassDegree;
    /// <summary>
    /// Stable_isomer is the negation of Unclear_Isomer; Unclear_Isomer is also set on the ground
    /// state of any unclear isomer.
    /// </summary>
    public bool Stable_isomer, is_isomers, stable, PrimaryIon, Extrapolated, Internal_Transition, Unclear_Isomer,
                Has_Mass_Data, Has_HalfT_Data;
    public bool Has_SnData, Has_SpData, Has_S2nData, Has_S2pData, Has_Q_alphaData, Has_Q_BetaData, Has_Q_2BetaData,
                Has_Q_EpData, Has_Q_Beta_nData;
    /// <summary>
    /// True when the channel is open: a separation energy below zero or a Q value above zero.
    /// </summary>
    public bool Cloud_Sn, Cloud_Sp, Cloud_S2n, Cloud_S2p, Cloud__Q_alpha, Cloud_Q_Beta, Cloud_Q_2Beta, Cloud_Q_Ep, Cloud_Q_Beta_n;
    public bool Has_FRDM12_Mass, Has_HFB27_Mass, Has_KTUY05_Mass, Has_DZ28_Mass, Has_WS4_Mass, Has_RMF_Mass,
                Has_ETFSI_2_Mass, Has_FRDM95_Mass;
    /// <summary>
    /// Five slots each, filled from index 0 by Source_Number or Data_source_nsr_Number; a secondary
    /// state's reaction sits in Data_source[0].
    /// </summary>
    public string[] Data_source = new string[5], Data_source_Value = new string[5], Data_source_nsr = new string[5],
                str_Source_Weight = new string[5];
    public int[] Paper_Number = new int[5];
    public double[] Source_Weight = new double[5];
    public string[,] Source_paper = new string[5, 20], Source_paper_Mark = new string[5, 20], Source_paper_Value = new string[5, 20];
}
