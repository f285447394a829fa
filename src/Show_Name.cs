/*
 * Handles clicks on one nuclide cell of the nuclide map. While labels are visible, a click opens
 * either the horizontal or the vertical detail panel, depending on screen orientation and the
 * mobile setting. The panel is filled from the Creat_Nuclide_Map AME_Data table: each entry with
 * this cell's A and Z becomes one row, and the vertical panel also lists separation and decay
 * energies. While labels are hidden, a left click instead centres the camera on the cell and zooms
 * the map to scale 1.5. The shared Text_Name field is the write target: each helper points it at a
 * TextMeshProUGUI and the next line sets its text, so these calls must stay in that order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;

public partial class Show_Name : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// Known energies without the Cloud flag, rows of entries whose Stable_isomer is false, and
    /// sign-flipped Q values that come out negative are drawn in this colour.
    /// </summary>
    private static readonly Color DarkRed = new Color(125.0f / 255.0f, 0, 0);
    /// <summary>
    /// Marks Cloud-flagged energies and sign-flipped Q values that come out positive.
    /// </summary>
    private static readonly Color DarkGreen = new Color(0, 100.0f / 255.0f, 0);
    /// <summary>
    /// Characters that mark a text field as holding a value; HasNoValue treats a string containing
    /// none of them as empty.
    /// </summary>
    private const string ValueChars = "0123456789.#stblpun><+-";

    /// <summary>
    /// The first block acts only while labels show, and a panel opens only if the click-guard flag
    /// is off and that panel is currently closed (NoDetail true). On desktop only a left click
    /// counts. On mobile any button counts: landscape picks the horizontal panel with lowercase
    /// labels and uncoloured later rows, and portrait picks the vertical panel.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (transform.parent.GetComponent<Zoom>().NoText == false)
        {
            if (User.GetComponent<User>().Mobile_Version == false && eventData.button == PointerEventData.InputButton.Left && this.GetComponent<Renderer>().enabled == true)
            {
                if (Screen.width >= Screen.height || User.GetComponent<User>().Mobile_Version == false)
                {
                    if (User.GetComponent<User>().Preventing_accidental_contact == false && Show_Allotropic_state.GetComponent<Show_Detail>().NoDetail == true)
                    {
                        ShowIsomersHorizontal("Z = ", "N = ", true);
                    }
                }
                if (Screen.width < Screen.height && User.GetComponent<User>().Mobile_Version == true && User.GetComponent<User>().Preventing_accidental_contact == false && ShowAllotropic_Vertical.GetComponent<Show_Detail>().NoDetail == true)
                {
                    ShowIsomersVertical();
                }
            }

            if (User.GetComponent<User>().Mobile_Version == true && this.GetComponent<Renderer>().enabled == true)
            {
                if (Screen.width >= Screen.height && User.GetComponent<User>().Preventing_accidental_contact == false && Show_Allotropic_state.GetComponent<Show_Detail>().NoDetail == true)
                {
                    ShowIsomersHorizontal("z = ", "n = ", false);
                }
                if (Screen.width < Screen.height && User.GetComponent<User>().Preventing_accidental_contact == false && ShowAllotropic_Vertical.GetComponent<Show_Detail>().NoDetail == true)
                {
                    ShowIsomersVertical();
                }
            }
        }
        // While the map is zoomed out, a left click centres this nucleus and zooms in; no detail
        // panel opens. N is the neutron number, A - Z.
        if (transform.parent.GetComponent<Zoom>().NoText == true && eventData.button == PointerEventData.InputButton.Left)
        {
            int N = A - Z;
            // Moving the camera by minus this offset puts it at the map origin plus (N - 20, Z -
            // 10) times the current scale. For example, N = 30, Z = 20 and scale 0.5 put the
            // camera at map x + 5, map y + 5.
            float offsetX = MainCamera.transform.position.x - NucileMap.transform.position.x;
            float offsetY = MainCamera.transform.position.y - NucileMap.transform.position.y;
            offsetX += (20 - N) * NucileMap.transform.GetComponent<Zoom>().scale;
            offsetY += (10 - Z) * NucileMap.transform.GetComponent<Zoom>().scale;
            MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - offsetX, MainCamera.transform.position.y - offsetY, MainCamera.transform.position.z);

            // Read before the overwrite, because the rescale below needs the ratio of the new
            // scale to the old one.
            float oldScale = NucileMap.GetComponent<Zoom>().scale;
            float newScale = 1.5f;
            NucileMap.GetComponent<Zoom>().scale = newScale;
            // Labels reappear only above a scale of 0.95. Since newScale is fixed at 1.5, this branch is
            // always taken.
            if(newScale > 0.95)
            {
                NucileMap.GetComponent<Zoom>().NoText = false;
            }
            NucileMap.transform.localScale = new Vector3(newScale, newScale, newScale);
            // Rescales the camera's offset from the map by new/old scale so the same point stays
            // centred. For example, oldScale = 0.5 and an offset of 10 give 10 * 1.5 / 0.5 = 30.
            float scaledX = (MainCamera.transform.localPosition.x - NucileMap.transform.localPosition.x) * newScale / oldScale;
            float scaledY = (MainCamera.transform.localPosition.y - NucileMap.transform.localPosition.y) * newScale / oldScale;
            float scaledZ = (MainCamera.transform.localPosition.z - NucileMap.transform.localPosition.z) * newScale / oldScale;
            Vector3 cameraPosition = new Vector3(NucileMap.transform.localPosition.x + scaledX, NucileMap.transform.localPosition.y + scaledY, NucileMap.transform.localPosition.z + scaledZ);
            MainCamera.transform.localPosition = cameraPosition;
        }
    }

    /// <summary>
    /// Opens the horizontal panel and marks the vertical one closed. The scan stops at the first
    /// entry with a larger A, so it relies on AME_Data being ordered by A; matches are kept in
    /// table order. flagged counts matches with Stable_isomer set, and the isomer count shown is
    /// flagged - 1, or 0 when flagged is 0 or 1. For example, three matches with two flagged show
    /// 1.
    /// </summary>
    private void ShowIsomersHorizontal(string zLabel, string nLabel, bool colorAllRows)
    {
        Creat_Nuclide_Map map = Storage_Space.GetComponent<Creat_Nuclide_Map>();
        Show_Allotropic_state.SetActive(true);
        Show_Allotropic_state.GetComponent<Show_Detail>().NoDetail = false;
        ShowAllotropic_Vertical.SetActive(false);
        ShowAllotropic_Vertical.GetComponent<Show_Detail>().NoDetail = true;
        User.GetComponent<User>().SecondaryInterface_Has_Open = true;
        Show_Allotropic_state.GetComponent<Show_Detail>().A = A;
        Show_Allotropic_state.GetComponent<Show_Detail>().Z = Z;
        int[] Isomer = new int[20];
        int j = 0;
        int flagged = 0;
        for (int i = 0; i < map.Data_Number; i++)
        {
            if (map.AME_Data[i].A == A && map.AME_Data[i].Z == Z)
            {
                Isomer[j] = i;
                j++;
                if (map.AME_Data[i].Stable_isomer == true)
                {
                    flagged++;
                }
            }
            if (map.AME_Data[i].A > A)
            {
                break;
            }
        }
        map.AME_Data[Isomer[0]].isomers_number = flagged;
        Text_Name = Detial_Name.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = A.ToString();
        Text_Name.text += " ";
        Text_Name.text += map.AME_Data[Isomer[0]].Name;
        Text_Name = Isomer_Number.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = flagged > 1 ? (flagged - 1).ToString() : "0";
        Text_Name = Z_obj.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = zLabel + map.AME_Data[Isomer[0]].Z.ToString();
        Text_Name = n_obj.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = nLabel + map.AME_Data[Isomer[0]].n.ToString();
        Isomer_Title.SetActive(true);
        // All seven rows are hidden first so rows left from a previous nuclide do not stay
        // visible; at most seven matches are shown. Row 0 is never coloured, row 1 always is, and
        // later rows are coloured only when colorAllRows is true.
        GameObject[] rows = { Isomer_Detial, Isomer_Detial1, Isomer_Detial2, Isomer_Detial3, Isomer_Detial4, Isomer_Detial5, Isomer_Detial6 };
        foreach (GameObject row in rows)
        {
            row.SetActive(false);
        }
        for (int i = 0; i < j && i < rows.Length; i++)
        {
            FillIsomerRow(map, rows[i], Isomer[i], i, false, i == 1 || (colorAllRows && i > 0));
        }
        // Reset before the check so a panel enlarged for a short list returns to 1.0 when a later
        // nuclide has six or more matches; five or fewer give 1.3.
        Isomer_Detial.transform.parent.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        if (j <= 5)
        {
            Isomer_Detial.transform.parent.transform.localScale = new Vector3(1.3f, 1.3f, 1.0f);
        }
    }

    /// <summary>
    /// Collects matches the same way as the horizontal view, but isomers_number and the shown count
    /// use every match j rather than the Stable_isomer count, and rows are never recoloured. Rows 0
    /// and 1 are activated before their Show_MoreInformation fields are set, and later rows after.
    /// The method ends by filling the energy lines.
    /// </summary>
    private void ShowIsomersVertical()
    {
        Creat_Nuclide_Map map = Storage_Space.GetComponent<Creat_Nuclide_Map>();
        ShowAllotropic_Vertical.SetActive(true);
        ShowAllotropic_Vertical.GetComponent<Show_Detail>().NoDetail = false;
        Show_Allotropic_state.SetActive(false);
        Show_Allotropic_state.GetComponent<Show_Detail>().NoDetail = true;
        User.GetComponent<User>().SecondaryInterface_Has_Open = true;
        ShowAllotropic_Vertical.GetComponent<Show_Detail>().A = A;
        ShowAllotropic_Vertical.GetComponent<Show_Detail>().Z = Z;
        int[] Isomer = new int[20];
        int j = 0;
        for (int i = 0; i < map.Data_Number; i++)
        {
            if (map.AME_Data[i].A == A && map.AME_Data[i].Z == Z)
            {
                Isomer[j] = i;
                j++;
            }
            if (map.AME_Data[i].A > A)
            {
                break;
            }
        }
        map.AME_Data[Isomer[0]].isomers_number = j;
        Text_Name = Detial_Name_Vertical.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = A.ToString();
        Text_Name.text += " ";
        Text_Name.text += map.AME_Data[Isomer[0]].Name;
        Text_Name = Isomer_Number_Vertical.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = j > 1 ? (j - 1).ToString() : "0";
        Text_Name = Z2_obj.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = "z= " + map.AME_Data[Isomer[0]].Z.ToString();
        Text_Name = n2_obj.transform.GetComponent<TextMeshProUGUI>();
        Text_Name.text = "n= " + map.AME_Data[Isomer[0]].n.ToString();
        Isomer_Title_Vertical.SetActive(true);
        GameObject[] rows = { Isomer_Detial_0_Vertical, Isomer_Detial_1_Vertical, Isomer_Detial_2_Vertical, Isomer_Detial_3_Vertical, Isomer_Detial_4_Vertical, Isomer_Detial_5_Vertical, Isomer_Detial_6_Vertical };
        foreach (GameObject row in rows)
        {
            row.SetActive(false);
        }
        for (int i = 0; i < j && i < rows.Length; i++)
        {
            FillIsomerRow(map, rows[i], Isomer[i], i, i < 2, false);
        }
        ShowSeparationEnergies(map);
    }

    /// <summary>
    /// Writes one entry into the row's first six children in this order: state label, mass,
    /// half-life, excitation energy, BR and Jpi. Each SelectRowText call retargets Text_Name, so
    /// each text assignment must follow its call. Missing data is shown as two spaces.
    /// </summary>
    private void FillIsomerRow(Creat_Nuclide_Map map, GameObject row, int index, int rowNumber, bool activateFirst, bool colored)
    {
        if (activateFirst)
        {
            row.SetActive(true);
        }
        Show_MoreInformation info = row.GetComponent<Show_MoreInformation>();
        info.AME_Location = index;
        info.A = map.AME_Data[index].A;
        info.Z = map.AME_Data[index].Z;
        if (!activateFirst)
        {
            row.SetActive(true);
        }
        var nuclide = map.AME_Data[index];
        int location = 0;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.isomers;
        // Only row 0, when not marked as an isomer, is labelled gs; every other row shows its
        // isomers string.
        if (rowNumber == 0 && nuclide.is_isomers == false)
        {
            Text_Name.text = "gs";
        }
        location++;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.Mass_dMass;
        if (nuclide.Has_Mass_Data == false)
        {
            Text_Name.text = "  ";
        }
        location++;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.HalfT_dT;
        if (nuclide.Has_HalfT_Data == false)
        {
            Text_Name.text = "  ";
        }
        // A stable entry shows stable here even when the half-life data flag is false.
        if (nuclide.stable == true)
        {
            Text_Name.text = "stable";
        }
        location++;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.Ex_dEx;
        if (HasNoValue(nuclide.Ex_dEx))
        {
            Text_Name.text = "  ";
        }
        // For a stable entry the excitation energy is blanked unless the entry is in row 0 or 1
        // and marked as an isomer.
        if (nuclide.stable == true && (rowNumber >= 2 || nuclide.is_isomers == false))
        {
            Text_Name.text = "  ";
        }
        location++;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.BR;
        location++;
        SelectRowText(row, location, colored, nuclide.Stable_isomer);
        Text_Name.text = nuclide.Jpi;
    }

    /// <summary>
    /// The colour is changed only when colored is true, so uncoloured rows keep whatever colour
    /// they last had.
    /// </summary>
    private void SelectRowText(GameObject row, int location, bool colored, bool stableIsomer)
    {
        GameObject child = row.transform.GetChild(location).gameObject;
        Text_Name = child.transform.GetComponent<TextMeshProUGUI>();
        if (colored)
        {
            Text_Name.color = stableIsomer ? Color.black : DarkRed;
        }
    }

    /// <summary>
    /// Returns true when no character of text appears in ValueChars; an empty string gives true.
    /// For example, two spaces give true and "12.5#" gives false.
    /// </summary>
    private static bool HasNoValue(string text)
    {
        bool noValue = true;
        foreach (char c in text.ToCharArray())
        {
            if (ValueChars.IndexOf(c) >= 0)
            {
                noValue = false;
            }
        }
        return noValue;
    }

    /// <summary>
    /// Looks for ground-state entries (is_isomers false) that have the same A as the entry at
    /// AME_Location and a Z one or two lower. The loop stops once both are found; otherwise it
    /// scans the whole table. Q(β+) and Q(2β+) are not read from the current entry but from those
    /// neighbours' Q_Beta and Q_2Beta, with the sign flipped by ShowReversedQ. A missing neighbour
    /// makes its line read unknown.
    /// </summary>
    private void ShowSeparationEnergies(Creat_Nuclide_Map map)
    {
        int location_z1 = -1;
        int location_z2 = -1;
        bool found_z1 = false;
        bool found_z2 = false;
        for (int i = 0; i < map.Data_Number; i++)
        {
            if (map.AME_Data[i].is_isomers == false)
            {
                if (map.AME_Data[AME_Location].A == map.AME_Data[i].A)
                {
                    if (map.AME_Data[AME_Location].Z - 1 == map.AME_Data[i].Z)
                    {
                        location_z1 = i;
                        found_z1 = true;
                    }
                    if (map.AME_Data[AME_Location].Z - 2 == map.AME_Data[i].Z)
                    {
                        location_z2 = i;
                        found_z2 = true;
                    }
                }
                if (found_z1 == true && found_z2 == true)
                {
                    break;
                }
            }
        }
        var current = map.AME_Data[AME_Location];
        ShowEnergy(SPE_n_Vertical, current.Has_SnData, "S(n)=" + current.Sn, current.Cloud_Sn, "S(n)= unknown");
        ShowEnergy(SPE_p_Vertical, current.Has_SpData, "S(p)=" + current.Sp, current.Cloud_Sp, "S(p)= unknown");
        ShowEnergy(SPE_a_Vertical, current.Has_Q_alphaData, "Q(α)=" + current.Q_alpha, current.Cloud__Q_alpha, "Q(α)= unknown");
        ShowEnergy(SPE_e_Vertical, current.Has_Q_BetaData, "Q(β-)=" + current.Q_Beta, current.Cloud_Q_Beta, "Q(β-)= unknown");
        ShowReversedQ(SPE_B_Vertical, found_z1, found_z1 ? map.AME_Data[location_z1].Q_Beta : null, "Q(β+)=");
        ShowEnergy(SPE_Ep_Vertical, current.Has_Q_EpData, "Q(Ep)=" + current.Q_Ep, current.Cloud_Q_Ep, "Q(Ep)= unknown");
        ShowEnergy(SPE_en_Vertical, current.Has_Q_Beta_nData, "Q(β-,n)=" + current.Q_Beta_n, current.Cloud_Q_Beta_n, "Q(β-,n)= unknown");
        ShowEnergy(SPE_2n_Vertical, current.Has_S2nData, "S(2n)=" + current.S2n, current.Cloud_S2n, "S(2n)= unknown");
        ShowEnergy(SPE_2p_Vertical, current.Has_S2pData, "S(2p)=" + current.S2p, current.Cloud_S2p, "S(2p)= unknown");
        ShowEnergy(SPE_2e_Vertical, current.Has_Q_2BetaData, "Q(2β-)=" + current.Q_2Beta, current.Cloud_Q_2Beta, "Q(2β-)= unknown");
        ShowReversedQ(SPE_2B_Vertical, found_z2, found_z2 ? map.AME_Data[location_z2].Q_2Beta : null, "Q(2β+)=");
    }

    /// <summary>
    /// A known value is coloured dark green when its Cloud flag is set and dark red otherwise; an
    /// unknown value shows unknownText in black.
    /// </summary>
    private void ShowEnergy(GameObject textObject, bool hasData, string text, bool cloud, string unknownText)
    {
        Text_Name = textObject.transform.GetComponent<TextMeshProUGUI>();
        if (hasData)
        {
            Text_Name.text = text;
            Text_Name.color = cloud ? DarkGreen : DarkRed;
        }
        else
        {
            Text_Name.text = unknownText;
            Text_Name.color = Color.black;
        }
    }

    /// <summary>
    /// Flips the sign of a numeric string by editing its characters. If a '-' is present, it is
    /// removed and the characters after it shift left. Otherwise the characters shift right and a
    /// leading '-' is written, so the text grows or shrinks by one.
    /// </summary>
    private void ShowReversedQ(GameObject textObject, bool found, string value, string label)
    {
        // value is read only when found is true, so null is passed for a missing neighbour. For
        // example, "-1.5" becomes "1.5" in dark green and "2.3" becomes "-2.3" in dark red; only
        // the first '-' is removed.
        Text_Name = textObject.transform.GetComponent<TextMeshProUGUI>();
        if (found)
        {
            char[] data = value.ToCharArray();
            bool noMinus = true;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == '-')
                {
                    noMinus = false;
                    for (int j = i + 1; j < data.Length; j++)
                    {
                        data[j - 1] = data[j];
                    }
                    System.Array.Resize(ref data, data.Length - 1);
                    break;
                }
            }
            if (noMinus == true)
            {
                System.Array.Resize(ref data, data.Length + 1);
                // Copies from the end toward the start so that no character is overwritten before
                // it has been moved.
                for (int j = data.Length - 1; j > 0; j--)
                {
                    data[j] = data[j - 1];
                }
                data[0] = '-';
            }
            Text_Name.text = label + new string(data);
            Text_Name.color = noMinus ? DarkRed : DarkGreen;
        }
        else
        {
            Text_Name.text = label + " unknown";
            Text_Name.color = Color.black;
        }
    }
}
