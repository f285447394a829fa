/*
 * Fills the nuclide detail panel for one record of the AME_Data array on the Creat_Nuclide_Map
 * component of Storage_Space, picked by AME_Location. Show_More does everything in one pass. It
 * writes the identity texts, then either the secondary-reference block or, for PrimaryIon records,
 * per-source paper lists that are rebuilt by scanning the SecondaryIonSource text by fixed columns
 * and cached back into the record. It then fills the state rows, parses separation energies and Q
 * values from their strings, and lists them sorted around a zero line. Widgets are reached by
 * child index, so the prefab's child order is part of the contract.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System;

public class Show_MoreInformation : MonoBehaviour
{
    /// <summary>
    /// Holds the Creat_Nuclide_Map component, whose AME_Data array and Data_Number count feed every
    /// text here. It also holds the User component, whose Mobile_Version flag, together with the
    /// screen orientation, decides which layout-specific widgets are touched.
    /// </summary>
    public GameObject Storage_Space;
    /// <summary>
    /// Each of these objects carries a TextMeshProUGUI that Show_More overwrites on every call.
    /// Name gets A followed by the element name, Z_show and N_show get Z and n, Isomer gets n + Z,
    /// and Years gets the Discovery string.
    /// </summary>
    public GameObject Name;
    public GameObject Z_show;
    public GameObject N_show;
    public GameObject Isomer;
    public GameObject Years;
    public GameObject AME_Lab;
    public GameObject Data_Source_1;
    /// <summary>
    /// Widgets of the secondary-reference block. The parent of SecondaryReferences is addressed by
    /// child number: children 1 to 4 are further reference rows and children 5 to 9 are value
    /// texts, so reference row r pairs with value text r + 5, and child 5 serves
    /// SecondaryReferences itself.
    /// </summary>
    public GameObject SecondaryIonTitle;
    public GameObject ConnectedIon;
    public GameObject SecondaryReferences;
    /// <summary>
    /// Label whose text and colour state the record's class. It reads Reference nuclei in black,
    /// Primary in green but left hidden, Secondary in yellow, or Extrapolated in red.
    /// </summary>
    public GameObject PrimaryOrSecondary;
    /// <summary>
    /// Shown only as set in the scene; Show_More hides it for every record except the carbon-12
    /// reference case, where it is left as it was.
    /// </summary>
    public GameObject PrimaryExample;


    public TextMesh Text_Name_show;
    //查看更多信息
    public GameObject Obj_MoreInformation;
    /// <summary>
    /// Receives the record's BR string unchanged, after the source blocks are built.
    /// </summary>
    public GameObject DecayMode;
    /// <summary>
    /// The eleven energy labels below each show one separation energy or Q value. Their colour
    /// comes from the record's matching Cloud_ flag, or from the sign for the β+ forms. For isomer
    /// records all of them are hidden again at the end of Show_More.
    /// </summary>
    public GameObject Sn;//单中子分离能
    public GameObject Sp;//单质子分离能
    public GameObject Q_Ep;//质子发射
    public GameObject Q_alpha;//α衰变
    public GameObject Q_beta;//beta-衰变
    public GameObject Q_beta_plus;//beta+或电子捕获
    public GameObject Q_beta_n;// beta-n衰变
    public GameObject S2n;//双中子分离能
    public GameObject S2p;//双质子分离能
    public GameObject Q_2beta;//双Beta衰变
    public GameObject Q_2beta_plus;//双Beta衰变
    /// <summary>
    /// Table whose children 1 to 3 are state rows: the selected record first, then up to two
    /// isomers. Each row holds name, mass, half-life and excitation texts as its children 0 to 3.
    /// </summary>
    public GameObject Ion_Detial;
    /// <summary>
    /// Holds twelve rows, children 0 to 11, that list the known energies in ascending order of sort
    /// key with a zero line in between. The last two children of each row are shown only on the
    /// zero line.
    /// </summary>
    public GameObject Sort_Father;
    /// <summary>
    /// Panel for primary records. Its children 2 to 6 are one row per source index i, at child i +
    /// 2. Each row has a weight text, a paper name and a grid at child 3 that holds paper slots 0
    /// to 9 and value texts 10 to 19. Its parent's Source/Degree and Source/Example objects are
    /// also reached through it.
    /// </summary>
    public GameObject Source_Primary;


    ///载入段
    public TextAsset SecondaryIonSource;

    /// <summary>
    /// AME_Location indexes AME_Data. It must be above 0 for Show_More to act. It is copied to the
    /// MoreInformation component of the panel and to the Paper_Location of every visible paper
    /// slot.
    /// </summary>
    public int A, Z, AME_Location;

    /// <summary>
    /// Scratch reference reused for every text written. Each block fetches the component right
    /// before writing, so when reordering steps keep each fetch next to its writes, or a colour or
    /// text lands on the previously fetched label.
    /// </summary>
    private TextMeshProUGUI Text_Name;
    /// <summary>
    /// Builds the whole panel in one pass. It acts only when the panel's MoreInformation is not
    /// marked open and AME_Location is above 0; otherwise it changes nothing. Record fields are
    /// always read through
    /// Storage_Space.GetComponent&lt;Creat_Nuclide_Map&gt;().AME_Data[AME_Location]. The primary
    /// branch also writes Paper_Number, Source_paper, Source_paper_Mark and Source_paper_Value back
    /// into that record, so a call has side effects on shared data.
    /// </summary>
    public void Show_More()
    {
        ///初始化
        if (!Obj_MoreInformation.GetComponent<MoreInformation>().is_Open && AME_Location > 0)
        {
            // is_Open is set before anything else, so repeated calls do nothing while the flag
            // stays true. The location is handed to the panel so its own code works on the same
            // record.
            Obj_MoreInformation.SetActive(true);
            Obj_MoreInformation.GetComponent<MoreInformation>().is_Open = true;
            Obj_MoreInformation.GetComponent<MoreInformation>().AME_Location = AME_Location;
            GameObject All_Text = Name;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Mass number then element name with no separator, e.g. A = 12 and Name "C" give
            // "12C".
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].A.ToString() + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Name;
            All_Text = Z_show;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Z.ToString();
            All_Text = N_show;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].n.ToString();
            All_Text = Isomer;
            All_Text.SetActive(true);
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Both branches write n + Z, so isomer and ground-state records show the same number
            // here. For example, Z = 6 and n = 6 give "12".
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
                Text_Name.text = (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].n + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Z).ToString();
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
                Text_Name.text = (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].n + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Z).ToString();
            All_Text = Years;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Discovery;
            ///判断是否为碳12  
            bool Is_C12 = false;
            // The reference-nuclide case needs all three conditions: Name equal to "C" by
            // String.Compare, A of 12, and a ground-state record. In that case every reference and
            // source widget is hidden and only the label reading Reference nuclei remains shown.
            if (String.Compare("C",Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Name)==0 && Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].A==12 && !Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
            {
                Is_C12 = true;
                Data_Source_1.SetActive(false);
                AME_Lab.SetActive(false);
                SecondaryIonTitle.SetActive(false);
                ConnectedIon.SetActive(false);
                PrimaryOrSecondary.SetActive(false);
                SecondaryReferences.SetActive(false);
                // Reference rows 1 to 4 are hidden in every layout, while their value texts 5 to 9
                // are hidden only in the wide layout tested just below.
                SecondaryReferences.transform.parent.GetChild(1).gameObject.SetActive(false);
                SecondaryReferences.transform.parent.GetChild(2).gameObject.SetActive(false);
                SecondaryReferences.transform.parent.GetChild(3).gameObject.SetActive(false);
                SecondaryReferences.transform.parent.GetChild(4).gameObject.SetActive(false);
                // True on desktop, and on mobile only while the screen is wider than tall. The
                // same test recurs throughout: the value texts, degree field and clickability
                // flags are touched only then, so in mobile portrait they keep whatever state an
                // earlier call left.
                if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                {
                    SecondaryReferences.transform.parent.GetChild(5).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(6).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(7).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(8).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(9).gameObject.SetActive(false);
                }
                Source_Primary.SetActive(false);
                // Hides the Example object that sits beside Degree under the Source sibling of
                // Source_Primary.
                Source_Primary.transform.parent.Find("Source").Find("Example").gameObject.SetActive(false);
                PrimaryOrSecondary.SetActive(true);
                Text_Name = PrimaryOrSecondary.transform.GetComponent<TextMeshProUGUI>();
                Text_Name.text = "Reference nuclei";
                Text_Name.color = Color.black;
            }
            // Non-reference records take one of two paths, primary or secondary. A shared block at
            // the end then sets the PrimaryOrSecondary label.
            if (!Is_C12)
            {
                PrimaryExample.SetActive(false);
                All_Text = AME_Lab;
                All_Text.SetActive(true);
                Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
                // For a primary record the AME_Lab text receives Data_source[0], but AME_Lab is
                // hidden a few lines later together with the whole secondary block. The record's
                // sources are instead shown by the Primary section further down.
                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
                {
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source[0];
                    Data_Source_1.SetActive(false);
                    AME_Lab.SetActive(false);
                    SecondaryIonTitle.SetActive(false);
                    ConnectedIon.SetActive(false);
                    SecondaryReferences.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(1).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(2).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(3).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(4).gameObject.SetActive(false);

                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        SecondaryReferences.transform.parent.GetChild(5).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(6).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(7).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(8).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(9).gameObject.SetActive(false);

                        // The degree field belongs to the secondary layout, so a primary record
                        // hides it in the wide layout.
                        Source_Primary.transform.parent.Find("Source").Find("Degree").gameObject.SetActive(false);
                    }
                }
                // Secondary path: shows the nuclide the value is connected to, its references and,
                // unless it is an internal transition, the mass degree.
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
                {
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_Device;
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_Device == null)
                    {
                        AME_Lab.SetActive(false);
                    }
                    // AME_Lab ends hidden in this path whether or not Data_Device is null. Its
                    // text is still set above.
                    AME_Lab.SetActive(false);
                    SecondaryIonTitle.SetActive(true);
                    ConnectedIon.SetActive(true);
                    SecondaryReferences.SetActive(true);
                    Text_Name = ConnectedIon.transform.GetComponent<TextMeshProUGUI>();
                    // The connected nuclide is named from two records: its mass number ComeIon_A
                    // comes from this record and its element name from the record at
                    // ComeIon_Location. For example, ComeIon_A = 14 and a Name of "N" there give
                    // "14N". ComeIon_Location must be a valid AME_Data index.
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].ComeIon_A.ToString() + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].ComeIon_Location].Name;
                    Text_Name.color = Color.black;
                    Data_Source_1.SetActive(true);
                    Text_Name = Data_Source_1.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source[0];
                    Text_Name.color = Color.black;
                    // Rows 1 to 4 start hidden and, in the wide layout, unclickable. The loop
                    // further down shows again only the rows that have references and re-enables
                    // clicking only for keys that pass the year check.
                    SecondaryReferences.transform.parent.GetChild(1).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(2).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(3).gameObject.SetActive(false);
                    SecondaryReferences.transform.parent.GetChild(4).gameObject.SetActive(false);
                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        SecondaryReferences.transform.parent.GetChild(1).gameObject.transform.GetComponent<MouseChange>().Is_button = false;
                        SecondaryReferences.transform.parent.GetChild(2).gameObject.transform.GetComponent<MouseChange>().Is_button = false;
                        SecondaryReferences.transform.parent.GetChild(3).gameObject.transform.GetComponent<MouseChange>().Is_button = false;
                        SecondaryReferences.transform.parent.GetChild(4).gameObject.transform.GetComponent<MouseChange>().Is_button = false;
                    }

                    //******************参考文献段************************ */
                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        SecondaryReferences.transform.parent.GetChild(5).gameObject.SetActive(true);
                        GameObject Ref_Source_Value = SecondaryReferences.transform.parent.GetChild(5).gameObject;
                        Text_Name = Ref_Source_Value.transform.GetComponent<TextMeshProUGUI>();
                        Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_Value[0];
                        Text_Name.color = Color.black;
                        // In the wide layout the first reference row is marked clickable whenever
                        // this path runs, unlike rows 1 to 3, which become clickable only when
                        // their key passes the year check.
                        SecondaryReferences.transform.GetComponent<MouseChange>().Is_button = true;
                    }
                    // The first reference key is written in black first. The check below may then
                    // replace it with a year-prefixed blue version.
                    GameObject Ref_Source = SecondaryReferences.transform.GetChild(0).gameObject;
                    Text_Name = Ref_Source.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[0];
                    Text_Name.color = Color.black;
                    // The year prefix is skipped for internal-transition and extrapolated records,
                    // so their first key stays black and unprefixed.
                    if (Ref_Source != null && !Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Internal_Transition&&!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Extrapolated)
                    {
                        // Recognises a key of exactly six letters and digits that starts with a
                        // two-digit year. t starts at 2 and counts alphanumerics, so t == 8 means
                        // six. The first two characters give k: 29 to 99 becomes 19xx, 0 to 28
                        // becomes 20xx, and the text turns blue. For example, "98Ab12" gives k =
                        // 98 and shows "1998Ab12", while "05Cd34" shows "2005Cd34". A key whose
                        // second character is not a digit keeps its plain text.
                        bool flag = false;
                        char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[0].ToCharArray();
                        char[] tstr = new char[8];
                        int t = 2;
                        for (int i = 0; i < temp.Length; i++)
                        {
                            if ((temp[i] >= 'a' && temp[i] <= 'z') || (temp[i] >= 'A' && temp[i] <= 'Z') || (temp[i] >= '0' && temp[i] <= '9'))
                            {
                                tstr[t] = temp[i];
                                t++;
                            }
                        }
                        int k = -1;
                        if (temp[0] >= '0' && temp[0] <= '9' && temp[1] >= '0' && temp[1] <= '9')
                        {
                            int a = (int)Char.GetNumericValue(temp[0]);
                            int b = (int)Char.GetNumericValue(temp[1]);
                            k = a * 10 + b;
                            flag = true;
                        }
                        if (flag && t == 8)
                        {
                            if (k >= 29 && flag)
                            {
                                Text_Name = Ref_Source.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = "19" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[0];
                                Text_Name.color = Color.blue;
                            }
                            if (k < 29 && k >= 0)
                            {
                                Text_Name = Ref_Source.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = "20" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[0];
                                Text_Name.color = Color.blue;
                            }
                            Text_Name.color = Color.blue;
                        }
                    }
                    // Value texts 6 to 9 start hidden in the wide layout. Each is shown again by
                    // the loop below only when its row has a reference.
                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        SecondaryReferences.transform.parent.GetChild(6).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(7).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(8).gameObject.SetActive(false);
                        SecondaryReferences.transform.parent.GetChild(9).gameObject.SetActive(false);
                    }

                    // When the record has no references, the title, connected nuclide and first
                    // row are hidden again. Data_Source_1 keeps the Data_source[0] text set above.
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr_Number == 0)
                    {
                        SecondaryIonTitle.SetActive(false);
                        ConnectedIon.SetActive(false);
                        SecondaryReferences.SetActive(false);
                    }
                    // Fills further reference rows. The bound i < 4 caps them at rows 1 to 3, so
                    // with Data_source_nsr_Number = 6 only rows 1, 2 and 3 appear and row 4 stays
                    // hidden. Row i writes Data_source_nsr[i] into its child 0 and, in the wide
                    // layout, Data_source_Value[i] into value text i + 5.
                    for (int i = 1; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr_Number && i < 4; i++)
                    {
                        SecondaryReferences.transform.parent.GetChild(i).gameObject.SetActive(true);


                        if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                        {
                            SecondaryReferences.transform.parent.GetChild(i + 5).gameObject.SetActive(true);
                            GameObject Ref_Source_Value = SecondaryReferences.transform.parent.GetChild(i + 5).gameObject;
                            Text_Name = Ref_Source_Value.transform.GetComponent<TextMeshProUGUI>();
                            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_Value[i];
                            Text_Name.color = Color.black;
                        }




                        GameObject name = SecondaryReferences.transform.parent.GetChild(i).gameObject.transform.GetChild(0).gameObject;
                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                        Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[i];
                        Text_Name.color = Color.black;
                        // Same six-character year rule as the first row, but here it applies to
                        // internal-transition and extrapolated records too. A passing key also
                        // makes the row clickable in the wide layout, so rows whose key fails stay
                        // unclickable from the reset above.
                        bool flag = false;
                        char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[i].ToCharArray();
                        char[] tstr = new char[8];
                        int t = 2;
                        for (int j = 0; j < temp.Length; j++)
                        {
                            if ((temp[j] >= 'a' && temp[j] <= 'z') || (temp[j] >= 'A' && temp[j] <= 'Z') || (temp[j] >= '0' && temp[j] <= '9'))
                            {
                                tstr[t] = temp[j];
                                t++;
                            }
                        }
                        int k = -1;
                        if (temp[0] >= '0' && temp[0] <= '9' && temp[1] >= '0' && temp[1] <= '9')
                        {
                            int a = (int)Char.GetNumericValue(temp[0]);
                            int b = (int)Char.GetNumericValue(temp[1]);
                            k = a * 10 + b;
                            flag = true;
                        }
                        if (flag && t == 8)
                        {
                            if (k >= 29 && flag)
                            {
                                Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = "19" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[i];
                                Text_Name.color = Color.blue;
                            }
                            if (k < 29 && k >= 0)
                            {
                                Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = "20" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source_nsr[i];
                                Text_Name.color = Color.blue;
                            }
                            Text_Name.color = Color.blue;
                            if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                            {
                                SecondaryReferences.transform.parent.GetChild(i).gameObject.transform.GetComponent<MouseChange>().Is_button = true;
                            }
                        }
                    }
                    // Only non-internal-transition records show the degree field, filled from
                    // MassDegree. It appears in the wide layout only, because Degree is hidden or
                    // shown only there.
                    if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Internal_Transition)
                    {
                        if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                        {
                            Transform degree = Source_Primary.transform.parent.Find("Source").Find("Degree");
                            degree.gameObject.SetActive(true);
                            Transform degree_Value = degree.Find("Degree");
                            Text_Name = degree_Value.transform.GetComponent<TextMeshProUGUI>();
                            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].MassDegree.ToString();
                        }
                    }
                    // An internal transition overrides the secondary block set up above.
                    // Data_Source_1 shows the fixed text, and the title, connected nuclide, first
                    // reference row, AME_Lab and degree field are hidden. It runs after the
                    // reference rows have been filled.
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Internal_Transition)
                    {
                        SecondaryIonTitle.SetActive(false);
                        ConnectedIon.SetActive(false);
                        SecondaryReferences.SetActive(false);
                        All_Text = AME_Lab;
                        All_Text.SetActive(false);
                        Data_Source_1.SetActive(true);
                        All_Text = Data_Source_1;
                        Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
                        Text_Name.text = "Internal Transition";
                        if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                        {
                            Source_Primary.transform.parent.Find("Source").Find("Degree").gameObject.SetActive(false);
                        }
                    }
                }
                // Later checks override earlier ones. A primary record gets green Primary but
                // stays hidden; a secondary one gets yellow Secondary and is shown; a secondary
                // extrapolated record then gets red Extrapolated instead and also loses the degree
                // field.
                PrimaryOrSecondary.SetActive(false);
                All_Text = PrimaryOrSecondary;
                Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
                {
                    PrimaryOrSecondary.SetActive(false);
                    Text_Name.text = "Primary";
                    Text_Name.color = Color.green;
                }
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
                {
                    PrimaryOrSecondary.SetActive(true);
                    Text_Name.text = "Secondary";
                    Text_Name.color = Color.yellow;
                }
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon && Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Extrapolated)
                {
                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        Source_Primary.transform.parent.Find("Source").Find("Degree").gameObject.SetActive(false);
                    }
                    PrimaryOrSecondary.SetActive(true);
                    Text_Name.text = "Extrapolated";
                    Text_Name.color = Color.red;
                }
            }
            //Primary
            int shown_sources = 0;
            // Source_Primary is shown only for primary records. The whole block below runs only
            // for them, and for other records the panel stays hidden.
            Source_Primary.SetActive(true);
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
            {
                Source_Primary.SetActive(false);
            }
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
            {
                // Full reference text per source index, set when a line of the text asset matches
                // that source's key. A source with no matching line keeps null here.
                string[] paper_name = new string[10];

                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].PrimaryIon)
                {
                    // For each source, Paper_Number[i] is reset to 0 and the whole text asset is
                    // scanned again. The cached paper list is therefore rebuilt on every opening,
                    // and the work grows with the number of sources times the number of lines.
                    for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_Number; i++)
                    {
                        /////判断是否添加，防止重复添加
                        Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i] = 0;
                        // Lines are read with fixed column positions: 54 to 78 hold the reference
                        // text, 16 a one-letter mark, 22 to 27 a paper key, 31 to 42 a value and
                        // 44 to 53 its uncertainty. Splitting on '\n' alone keeps any '\r' at the
                        // end of a line.
                        foreach (string line in SecondaryIonSource.text.Split('\n'))
                        {
                            char[] temp = line.ToCharArray();
                            //文章名称保留位数
                            int key_Length = 14;

                            // Column reads stop at the line length, so a short line just yields
                            // fewer characters rather than failing here.
                            int start_Column = 54;
                            char[] paper_ref = new char[20];
                            int k1 = 0;
                            char[] paper_ref_All = new char[30];
                            int k2 = 0;
                            // Copies columns 54 to 78 into paper_ref_All. It keeps letters, digits
                            // and . # - + ( ) , and keeps a space only when the next character is
                            // one of the same set without the comma. The first 14 kept characters
                            // also go into paper_ref, the key matched against Data_source[i]. For
                            // example, "Ab  12" becomes "Ab 12": the first space is dropped
                            // because a space follows it.
                            for (int k = start_Column; k < (start_Column + 25) && k < temp.Length; k++)
                            {
                                if (temp[k] == ' ' && k + 1 < temp.Length)
                                {
                                    if (temp[k + 1] >= 'a' && temp[k + 1] <= 'z' || (temp[k + 1] >= 'A' && temp[k + 1] <= 'Z') || (temp[k + 1] == '0' || temp[k + 1] == '1' || temp[k + 1] == '2' || temp[k + 1] == '3' || temp[k + 1] == '4' || temp[k + 1] == '5' || temp[k + 1] == '6' || temp[k + 1] == '7' || temp[k + 1] == '8' || temp[k + 1] == '9' || temp[k + 1] == '.' || temp[k + 1] == '#' || temp[k + 1] == '-' || temp[k + 1] == '+' || temp[k + 1] == '.' || temp[k + 1] == '(' || temp[k + 1] == ')'))
                                    {
                                        paper_ref_All[k2] = temp[k];
                                        k2++;
                                        if (k1 < key_Length)
                                        {
                                            paper_ref[k1] = temp[k];
                                            k1++;
                                        }
                                    }
                                }
                                if (temp[k] >= 'a' && temp[k] <= 'z' || (temp[k] >= 'A' && temp[k] <= 'Z') || (temp[k] == '0' || temp[k] == '1' || temp[k] == '2' || temp[k] == '3' || temp[k] == '4' || temp[k] == '5' || temp[k] == '6' || temp[k] == '7' || temp[k] == '8' || temp[k] == '9' || temp[k] == '.' || temp[k] == '#' || temp[k] == '-' || temp[k] == '+' || temp[k] == '.' || temp[k] == '(' || temp[k] == ')' || temp[k] == ','))
                                {
                                    paper_ref_All[k2] = temp[k];
                                    k2++;
                                    if (k1 < key_Length)
                                    {
                                        paper_ref[k1] = temp[k];
                                        k1++;
                                    }
                                }
                            }

                            // String.Concat joins the whole 20-slot buffer, so the slots after the
                            // last copied character, still '\0', are part of the string compared
                            // with Data_source[i].
                            if (String.Compare(String.Concat(paper_ref), Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Data_source[i]) == 0)
                            {
                                // Turns a 'B' followed by '+' or '-' into 'β', and an 'a' right
                                // after '(' into 'α'. So "B-" reads "β-" and "(a" reads "(α". The
                                // loop stops one short of the end because it looks at the next
                                // character.
                                for (int k = 0; k < k2 - 1; k++)
                                {
                                    if (paper_ref_All[k] == 'B')
                                    {
                                        if (paper_ref_All[k + 1] == '+' || paper_ref_All[k + 1] == '-')
                                        {
                                            paper_ref_All[k] = 'β';
                                        }
                                    }
                                    if (paper_ref_All[k] == '(' && paper_ref_All[k + 1] == 'a')
                                    {
                                        paper_ref_All[k + 1] = 'α';
                                    }
                                }
                                // The name is stored for this source even when the line itself is
                                // then skipped as a paper by the mark or key checks below.
                                paper_name[i] = String.Concat(paper_ref_All);
                                //做上标记
                                start_Column = 16;
                                char[] Mark_Astrict = new char[2];
                                k1 = 0;
                                for (int k = start_Column; k < (start_Column + 1) && k < temp.Length; k++)
                                {
                                    Mark_Astrict[k1] = temp[k];
                                    k1++;
                                }
                                bool skip_Mark = false;
                                if (Mark_Astrict[0] == 'Z' || Mark_Astrict[0] == 'F' || Mark_Astrict[0] == 'W')
                                {
                                    skip_Mark = true;
                                }
                                if (skip_Mark == false)
                                {
                                    bool skip_Paper = false;
                                    // The paper key is made of the non-space characters of columns
                                    // 22 to 27. Fewer than five makes the line skipped, so a
                                    // six-character key passes while "Ab1" does not.
                                    start_Column = 22;
                                    char[] paper_Key = new char[10];
                                    k1 = 0;
                                    for (int k = start_Column; k < (start_Column + 6) && k < temp.Length; k++)
                                    {
                                        if (temp[k] != ' ')
                                        {
                                            paper_Key[k1] = temp[k];
                                            k1++;
                                        }
                                    }
                                    if (k1 < 5)
                                    {
                                        skip_Paper = true;
                                    }
                                    // Builds value(uncertainty). Columns 31 to 42 give digits and
                                    // . # - + ( ). If any were found, '(' is added, then the
                                    // uncertainty from columns 44 to 53, then ')'. Copying of the
                                    // uncertainty starts at its first digit 1 to 9, so leading
                                    // zeros and the point are dropped, and a '.' that is not
                                    // followed by a digit appends a '0'. For example, value
                                    // "1.234" and uncertainty "0.015" give "1.234(15)". With no
                                    // value characters the field stays empty.
                                    start_Column = 31;
                                    char[] T12_value = new char[25];
                                    k1 = 0;
                                    for (int k = start_Column; k < (start_Column + 12) && k < temp.Length; k++)
                                    {
                                        if ((temp[k] >= '0' && temp[k] <= '9') || (temp[k] == '.' || temp[k] == '#' || temp[k] == '-' || temp[k] == '+' || temp[k] == '.' || temp[k] == '(' || temp[k] == ')'))
                                        {
                                            T12_value[k1] = temp[k];
                                            k1++;
                                        }
                                    }
                                    if (k1 > 0)
                                    {
                                        T12_value[k1] = '(';
                                        k1++;
                                        bool is_Find = false;
                                        start_Column = 44;
                                        for (int k = start_Column; k < (start_Column + 10) && k < temp.Length; k++)
                                        {
                                            if (temp[k] >= '1' && temp[k] <= '9' && is_Find == false)
                                            {
                                                is_Find = true;
                                            }

                                            if (temp[k] == '.')
                                            {
                                                if (temp[k + 1] < '0' || temp[k + 1] > '9')
                                                {
                                                    T12_value[k1] = '0';
                                                    k1++;
                                                }
                                            }

                                            if (is_Find)
                                            {
                                                if ((temp[k] >= '0' && temp[k] <= '9') || (temp[k] == '#' || temp[k] == '-' || temp[k] == '+' || temp[k] == '(' || temp[k] == ')'))
                                                {
                                                    T12_value[k1] = temp[k];
                                                    k1++;
                                                }
                                            }
                                        }
                                        T12_value[k1] = ')';
                                        k1++;
                                    }

                                    // A paper already stored for this source under the same key is
                                    // not added again. If its stored mark is U, W, O, B or C and
                                    // the new line's mark is none of these, the stored mark is
                                    // replaced. A later entry with another mark can thus bring
                                    // back a paper that the display filter below would hide.
                                    int paper_Count = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i];
                                    for (int j_y = 0; j_y < paper_Count; j_y++)
                                        if (String.Compare(String.Concat(paper_Key), Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, j_y]) == 0)
                                        {
                                            if (String.Compare(String.Concat(Mark_Astrict), Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]) != 0)
                                            {
                                                int U = String.Compare("U", Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]), W = String.Compare("W", Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]), O = String.Compare("O", Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]), B = String.Compare("B", Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]), C = String.Compare("C", Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y]);
                                                int U_new = String.Compare("U", String.Concat(Mark_Astrict)), W_new = String.Compare("W", String.Concat(Mark_Astrict)), O_new = String.Compare("O", String.Concat(Mark_Astrict)), B_new = String.Compare("B", String.Concat(Mark_Astrict)), C_new = String.Compare("C", String.Concat(Mark_Astrict));
                                                if (U == 0 || W == 0 || O == 0 || B == 0 || C == 0)
                                                {
                                                    if (U_new != 0 && W_new != 0 && O_new != 0 && B_new != 0 && C_new != 0)
                                                        Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_y] = String.Concat(Mark_Astrict);
                                                }
                                            }
                                            skip_Paper = true;
                                        }
                                    // Only a line that passed the key-length check and matches no
                                    // stored key is stored.
                                    if (!skip_Paper)
                                    {
                                        /***************************判断并添加段***********************************/
                                        bool is_Add_Finsh = false;
                                        // While fewer than 10 papers are stored, the new one goes
                                        // to slot paper_Count, which is the count before this
                                        // line, and the count rises by one.
                                        if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i] < 10 && is_Add_Finsh == false)
                                        {
                                            Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Value[i, paper_Count] = String.Concat(T12_value);
                                            Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, paper_Count] = String.Concat(paper_Key);
                                            Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, paper_Count] = String.Concat(Mark_Astrict);
                                            Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i]++;
                                            is_Add_Finsh = true;
                                        }
                                        // Once 10 papers are stored, a new one replaces the first
                                        // paper marked "U"; with none marked "U" it is left out.
                                        if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i] >= 10 && is_Add_Finsh == false)
                                        {
                                            int find_Paper_with_Mark = -1;
                                            for (int j_x1 = 0; j_x1 < paper_Count; j_x1++)
                                            {
                                                if (String.Compare(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, j_x1], "U") == 0)
                                                {
                                                    find_Paper_with_Mark = j_x1;
                                                    break;
                                                }
                                            }
                                            if (find_Paper_with_Mark >= 0)
                                            {
                                                Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Value[i, find_Paper_with_Mark] = String.Concat(T12_value);
                                                Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, find_Paper_with_Mark] = String.Concat(paper_Key);
                                                Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, find_Paper_with_Mark] = String.Concat(Mark_Astrict);
                                            }
                                            is_Add_Finsh = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The class label is hidden for primary records, including the carbon-12 reference
                // label if that record is flagged primary.
                PrimaryOrSecondary.SetActive(false);
                // Puts source rows 0 to 2 (children 2 to 4), and child 2 of the first two rows,
                // back to their base positions. This undoes any shift that the two- or
                // three-source layouts below applied on an earlier opening.
                if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                {
                    Source_Primary.transform.GetChild(2).gameObject.transform.transform.localPosition = new Vector3(113.6f, -162.6f, 0);
                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -33.2f, 0);
                    Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition = new Vector3(113.6f, -219.4f, 0);
                    Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -33.2f, 0);
                    Source_Primary.transform.GetChild(4).gameObject.transform.transform.localPosition = new Vector3(113.6f, -274.7f, 0);
                }
                // Visible paper count per shown source, in display order. It decides the layout
                // adjustments after the loop.
                int[] paper_i = new int[5] { 0, 0, 0, 0, 0 };
                // One pass per source row 0 to 4, at children 2 to 6. In the wide layout the value
                // texts are hidden first: 10 to 14 on every row, and 15 to 19 only on row 0, the
                // only row with a second column of values.
                for (int i = 0; i < 5; i++)
                {
                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                    {
                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.SetActive(false);
                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.SetActive(false);
                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.SetActive(false);
                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.SetActive(false);
                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.SetActive(false);
                        if (i == 0)
                        {
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(15).gameObject.SetActive(false);
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(16).gameObject.SetActive(false);
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(17).gameObject.SetActive(false);
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(18).gameObject.SetActive(false);
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(19).gameObject.SetActive(false);
                        }
                    }
                    Source_Primary.transform.GetChild(i + 2).gameObject.SetActive(false);
                    // A source row is shown only when its Source_Weight is above 0. The row shows
                    // str_Source_Weight[i] and paper_name[i], and all ten of its paper slots start
                    // hidden.
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_Weight[i] > 0)
                    {
                        Source_Primary.transform.GetChild(i + 2).gameObject.SetActive(true);
                        GameObject name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(0).gameObject;
                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                        Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].str_Source_Weight[i];
                        name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(1).gameObject;
                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                        Text_Name.text = paper_name[i];
                        for (int j_x1 = 0; j_x1 < 10; j_x1++)
                        {
                            Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(j_x1).gameObject.SetActive(false);
                        }
                        int k_x1 = 0;
                        // Walks the stored papers in storage order, up to 10, and puts each one
                        // whose mark does not start with U, W, O, B or C into the next free slot
                        // k_x1. The display slots are therefore packed while k_x keeps the storage
                        // index. For example, marks x, U, x fill slots 0 and 1 with storage
                        // entries 0 and 2.
                        for (int k_x = 0; k_x < Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Paper_Number[i] && k_x < 10; k_x++)
                        {
                            //去除简略表中的数据
                            char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, k_x].ToCharArray();
                            if(temp[0]!='U'&&temp[0]!='W'&&temp[0]!='O'&&temp[0]!='B'&&temp[0]!='C')
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).gameObject.SetActive(true);
                                name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetChild(0).gameObject;
                                Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, k_x];
                                Text_Name.color = Color.black;
                                // Clickability here depends on Mobile_Version alone, not on the
                                // orientation test used elsewhere, so on mobile in landscape the
                                // slot keeps its earlier flag.
                                if(!Storage_Space.GetComponent<User>().Mobile_Version)
                                {
                                    Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetComponent<MouseChange>().Is_button=false;
                                }
                                // Paper keys use the same six-alphanumeric year rule as the
                                // reference rows. For example, "98Ab12" shows as "1998Ab12" in
                                // blue and becomes clickable on desktop.
                                bool flag = false;
                                char[] temp1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, k_x].ToCharArray();
                                char[] tstr1 = new char[8];
                                int t1 = 2;
                                for (int j = 0; j < temp1.Length; j++)
                                {
                                    if ((temp1[j] >= 'a' && temp1[j] <= 'z') || (temp1[j] >= 'A' && temp1[j] <= 'Z') || (temp1[j] >= '0' && temp1[j] <= '9'))
                                    {
                                        tstr1[t1] = temp1[j];
                                        t1++;
                                    }
                                }
                                int k1 = -1;
                                if (temp1[0] >= '0' && temp1[0] <= '9' && temp1[1] >= '0' && temp1[1] <= '9')
                                {
                                    int a = (int)Char.GetNumericValue(temp1[0]);
                                    int b = (int)Char.GetNumericValue(temp1[1]);
                                    k1 = a * 10 + b;
                                    flag = true;
                                }
                                if (flag && t1 == 8)
                                {
                                    if (k1 >= 29 && flag)
                                    {
                                        name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetChild(0).gameObject;
                                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                        Text_Name.text = "19" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, k_x];
                                        Text_Name.color = Color.blue;
                                    }
                                    if (k1 < 29 && k1 >= 0)
                                    {
                                        name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetChild(0).gameObject;
                                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                        Text_Name.text = "20" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper[i, k_x];
                                        Text_Name.color = Color.blue;
                                    }
                                    Text_Name.color = Color.blue;
                                    if (!Storage_Space.GetComponent<User>().Mobile_Version)
                                    {
                                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetComponent<MouseChange>().Is_button = true;
                                    }
                                }
                                // Each visible slot records which record, source and stored paper
                                // it shows. Paper_Number is the storage index k_x, not the slot
                                // index, so it addresses Source_paper[i, k_x] directly even when
                                // earlier papers were filtered out.
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetComponent<Paper_Location>().AME_Location = AME_Location;
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetComponent<Paper_Location>().Data_source = i;
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).transform.GetComponent<Paper_Location>().Paper_Number = k_x;
                                // The mark text is written into child 1 and then hidden, so it is
                                // present on the slot but not displayed.
                                name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1).gameObject.transform.GetChild(1).gameObject;
                                Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Mark[i, k_x];
                                name.SetActive(false);
                                // Value texts sit at slot + 10. Slots 0 to 4 use texts 10 to 14 on
                                // every row, while slots 5 to 9 use texts 15 to 19 on row 0 only.
                                // On other rows, papers past the fifth have no value text.
                                if (k_x1 < 5)
                                {
                                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                                    {
                                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1 + 10).gameObject.SetActive(true);
                                        name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1 + 10).gameObject;
                                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                        Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Value[i, k_x];
                                        name.SetActive(true);
                                    }
                                }
                                if (k_x1 >= 5 && k_x1 < 10 && i == 0)
                                {
                                    if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                                    {
                                        Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1 + 10).gameObject.SetActive(true);
                                        name = Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(k_x1 + 10).gameObject;
                                        Text_Name = name.transform.GetComponent<TextMeshProUGUI>();
                                        Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Source_paper_Value[i, k_x];
                                        name.SetActive(true);
                                    }
                                }
                                k_x1++;
                            }
                        }
                        // Indexed by the number of sources shown so far, not by i. So paper_i[0]
                        // belongs to the first visible row even when source 0 has zero weight.
                        paper_i[shown_sources] = k_x1;
                        if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                        {
                            // Grid position, scale and value-column x depend on how many papers
                            // show. With 1 to 3, scale is 1.8, values sit at x = -70 and the grid
                            // rises by 0, 6 or 12.2. With 4, scale is 1.25 and x = -105. With more
                            // than 4, scale is 1 and x = -130. With no visible papers none of
                            // these run, and the grid keeps its previous transform.
                            float source_Weight_x = 270;
                            float source_paper_value_x = -70;
                            float source_paper_value_x_2 = -105;
                            float source_paper_value_x_3 = -130;
                            if (k_x1 == 1)
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localPosition = new Vector3(source_Weight_x, 0, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(source_paper_value_x, 1.3f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -9.5f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -18.9f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -29f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -39.1f, 0);
                            }
                            if (k_x1 == 2)
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localPosition = new Vector3(source_Weight_x, 6, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(source_paper_value_x, 1.3f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -9.5f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -18.9f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -29f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -39.1f, 0);
                            }
                            if (k_x1 == 3)
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localPosition = new Vector3(source_Weight_x, 12.2f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.8f, 1.8f, 1);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(source_paper_value_x, 0, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -10.8f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -20.2f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -29f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(source_paper_value_x, -39.1f, 0);
                            }
                            if (k_x1 == 4)
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localPosition = new Vector3(source_Weight_x, 12.2f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.25f, 1.25f, 1);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(source_paper_value_x_2, 1.3f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(source_paper_value_x_2, -9.5f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(source_paper_value_x_2, -18.9f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(source_paper_value_x_2, -29f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(source_paper_value_x_2, -39.1f, 0);
                            }
                            if (k_x1 > 4)
                            {
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localPosition = new Vector3(source_Weight_x, 12.2f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1, 1, 1);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(source_paper_value_x_3, 1.3f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(source_paper_value_x_3, -9.5f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(source_paper_value_x_3, -18.9f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(source_paper_value_x_3, -29f, 0);
                                Source_Primary.transform.GetChild(i + 2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(source_paper_value_x_3, -39.1f, 0);
                            }
                        }
                        // Counted only for rows with positive weight, so it ends between 0 and 5.
                        shown_sources++;
                    }
                }
                // Extra spacing for rows with many papers, in the wide layout only. It covers
                // exactly two shown sources, or three with fewer than 12 papers in total. Only the
                // first two rows' counts move anything; a large third row alone changes nothing.
                if (!Storage_Space.GetComponent<User>().Mobile_Version || (Storage_Space.GetComponent<User>().Mobile_Version && Screen.width > Screen.height))
                {
                    // When the first row has at least 4 papers, the second row drops to y = -300,
                    // the first row's child 2 goes to y = -70 and its grid scale becomes 1.6. Its
                    // value texts sit at c / 1.6, which is -76.25 for exactly 4 papers and -81.25
                    // for more.
                    if (shown_sources == 2 && (paper_i[0] >= 4 || paper_i[1] >= 4))
                    {
                        float c = -122;
                        if (paper_i[0] >= 4)
                        {
                            float row_x = 113.6f;
                            Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition = new Vector3(row_x, -300, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -70, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.6f, 1.6f, 1);
                            if (paper_i[0] > 4)
                            {
                                c = -130;
                            }
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(c / 1.6f, 1.3f, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(c / 1.6f, -9.5f, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(c / 1.6f, -18.9f, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(c / 1.6f, -29f, 0);
                            Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(c / 1.6f, -39.1f, 0);
                            // Above 5 papers, the second row moves down 11 per paper beyond 5 and
                            // the first row's child 2 moves down 12. For example, 8 papers put the
                            // second row at y = -333 and child 2 at -106. Slots 5 to 9 are stacked
                            // at x = 0 from y = -50.5 in steps of about 10.1, with value texts 15
                            // to 19 beside them at c / 1.6.
                            if (paper_i[0] > 5)
                            {
                                Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition = new Vector3(row_x, -300 + ((paper_i[0] - 5) * -11), 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -70 + ((paper_i[0] - 5) * -12), 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(5).gameObject.transform.localPosition = new Vector3(0, -50.5f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(6).gameObject.transform.localPosition = new Vector3(0, -60.6f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(7).gameObject.transform.localPosition = new Vector3(0, -70.7f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(8).gameObject.transform.localPosition = new Vector3(0, -80.8f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(9).gameObject.transform.localPosition = new Vector3(0, -90.9f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(15).gameObject.transform.localPosition = new Vector3(c / 1.6f, -50.5f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(16).gameObject.transform.localPosition = new Vector3(c / 1.6f, -60.6f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(17).gameObject.transform.localPosition = new Vector3(c / 1.6f, -70.7f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(18).gameObject.transform.localPosition = new Vector3(c / 1.6f, -80.8f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(19).gameObject.transform.localPosition = new Vector3(c / 1.6f, -90.9f, 0);
                            }
                        }
                        // When the second row has at least 4 papers, its child 2 moves down 13 per
                        // paper beyond 3. For example, 5 papers give y = -33.2 - 26 = -59.2. The
                        // grid scale becomes 1.6 and the values sit at c / 1.6.
                        if (paper_i[1] >= 4)
                        {
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -33.2f + ((paper_i[1] - 3) * -13), 0);
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.6f, 1.6f, 1);
                            c = -122;
                            if (paper_i[1] > 4)
                            {
                                c = -130;
                            }
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(c / 1.6f, 1.3f, 0);
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(c / 1.6f, -9.5f, 0);
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(c / 1.6f, -18.9f, 0);
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(c / 1.6f, -29f, 0);
                            Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(c / 1.6f, -39.1f, 0);
                        }

                    }
                    // Same adjustments for three rows with fewer than 12 papers in all. A tall
                    // first row puts row 2 at y = -270, or the -300-based value above 5 papers,
                    // and row 3 55 below row 2. A tall second row places row 3 110 below row 2
                    // instead. For example, paper_i = {4, 5, 1} puts row 2 at -270 and row 3 at
                    // -380.
                    if (shown_sources == 3 && (paper_i[0] + paper_i[1] + paper_i[2]) < 3 * 4)
                    {
                        if (paper_i[0] >= 4 || paper_i[1] >= 4 || paper_i[2] >= 4)
                        {
                            float c = -122;
                            if (paper_i[0] >= 4)
                            {
                                float row_x = 113.6f;
                                Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition = new Vector3(row_x, -270, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -70, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.6f, 1.6f, 1);
                                if (paper_i[0] > 4)
                                {
                                    c = -130;
                                }
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(c / 1.6f, 1.3f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(c / 1.6f, -9.5f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(c / 1.6f, -18.9f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(c / 1.6f, -29f, 0);
                                Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(c / 1.6f, -39.1f, 0);
                                if (paper_i[0] > 5)
                                {
                                    Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition = new Vector3(row_x, -300 + ((paper_i[0] - 5) * -11), 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -70 + ((paper_i[0] - 5) * -12), 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(5).gameObject.transform.localPosition = new Vector3(0, -50.5f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(6).gameObject.transform.localPosition = new Vector3(0, -60.6f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(7).gameObject.transform.localPosition = new Vector3(0, -70.7f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(8).gameObject.transform.localPosition = new Vector3(0, -80.8f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(9).gameObject.transform.localPosition = new Vector3(0, -90.9f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(15).gameObject.transform.localPosition = new Vector3(c / 1.6f, -50.5f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(16).gameObject.transform.localPosition = new Vector3(c / 1.6f, -60.6f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(17).gameObject.transform.localPosition = new Vector3(c / 1.6f, -70.7f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(18).gameObject.transform.localPosition = new Vector3(c / 1.6f, -80.8f, 0);
                                    Source_Primary.transform.GetChild(2).gameObject.transform.GetChild(3).gameObject.transform.GetChild(19).gameObject.transform.localPosition = new Vector3(c / 1.6f, -90.9f, 0);
                                }
                                // Row 3 follows row 2's final y, so this runs after any further
                                // shift of row 2 above.
                                Source_Primary.transform.GetChild(4).gameObject.transform.transform.localPosition = new Vector3(row_x, Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition.y - 55, 0);
                            }
                            if (paper_i[1] >= 4)
                            {
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(2).gameObject.transform.localPosition = new Vector3(64.1f, -33.2f + ((paper_i[1] - 3) * -13), 0);
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.localScale = new Vector3(1.6f, 1.6f, 1);
                                c = -122;
                                if (paper_i[1] > 4)
                                {
                                    c = -130;
                                }
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(10).gameObject.transform.localPosition = new Vector3(c / 1.6f, 1.3f, 0);
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(11).gameObject.transform.localPosition = new Vector3(c / 1.6f, -9.5f, 0);
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(12).gameObject.transform.localPosition = new Vector3(c / 1.6f, -18.9f, 0);
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(13).gameObject.transform.localPosition = new Vector3(c / 1.6f, -29f, 0);
                                Source_Primary.transform.GetChild(3).gameObject.transform.GetChild(3).gameObject.transform.GetChild(14).gameObject.transform.localPosition = new Vector3(c / 1.6f, -39.1f, 0);
                                float row_x = 113.6f;
                                Source_Primary.transform.GetChild(4).gameObject.transform.transform.localPosition = new Vector3(row_x, Source_Primary.transform.GetChild(3).gameObject.transform.transform.localPosition.y - 110, 0);
                            }

                        }
                    }
                }
            }
            //Primary
            //Decay Mode
            All_Text = DecayMode;
            // Runs for every record, primary or not, and the reference case too.
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].BR;
            ///Ion Detial
            ///先关闭所有标签
            ///显示:0基态，1第一激发态，2第二激发态
            Ion_Detial.transform.GetChild(1).gameObject.SetActive(false);
            Ion_Detial.transform.GetChild(2).gameObject.SetActive(false);
            Ion_Detial.transform.GetChild(3).gameObject.SetActive(false);
            // Row 1 always shows the selected record itself: "gs" for a ground state, or the
            // record's isomers label for an isomer. Rows 2 and 3 start hidden.
            Ion_Detial.transform.GetChild(1).gameObject.SetActive(true);
            GameObject Ion_name1 = Ion_Detial.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject;
            Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
                Text_Name.text = "gs";
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
                Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].isomers;
            Ion_name1 = Ion_Detial.transform.GetChild(1).gameObject.transform.GetChild(1).gameObject;
            Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Mass_dMass;
            Ion_name1 = Ion_Detial.transform.GetChild(1).gameObject.transform.GetChild(2).gameObject;
            Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].HalfT_dT;
            // A stable state shows "stable" instead of its half-life string.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].stable)
                Text_Name.text = "stable";
            Ion_name1 = Ion_Detial.transform.GetChild(1).gameObject.transform.GetChild(3).gameObject;
            Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
            Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Ex_dEx;
            // The excitation text counts as empty when none of its characters is a digit, '.',
            // '#', '+', '-', '<', '>' or one of the letters s, t, b, l, p, u, n. An empty text
            // shows " Null ", as does any stable state. For example, a string of only spaces
            // becomes " Null ".
            char[] ex_Chars = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Ex_dEx.ToCharArray();
            bool no_Ex_Value = true;
            for (int i = 0; i < ex_Chars.Length; i++)
            {
                if (ex_Chars[i] == '0' || ex_Chars[i] == '1' || ex_Chars[i] == '2' || ex_Chars[i] == '3' || ex_Chars[i] == '4' || ex_Chars[i] == '5' || ex_Chars[i] == '6' || ex_Chars[i] == '7' || ex_Chars[i] == '8' || ex_Chars[i] == '9' || ex_Chars[i] == '.' || ex_Chars[i] == '#' || ex_Chars[i] == 's' || ex_Chars[i] == 't' || ex_Chars[i] == 'b' || ex_Chars[i] == 'l' || ex_Chars[i] == 'p' || ex_Chars[i] == 'u' || ex_Chars[i] == 'n' || ex_Chars[i] == 't' || ex_Chars[i] == '>' || ex_Chars[i] == '<' || ex_Chars[i] == '+' || ex_Chars[i] == '-')
                {
                    no_Ex_Value = false;
                }
            }
            if (no_Ex_Value)
                Text_Name.text = " Null ";
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].stable)
                Text_Name.text = " Null ";
            ///第一激发态
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
            {
                // For a ground-state record, up to two isomer rows are filled from the records
                // right after it, AME_Location + 1 and + 2. AME_Data must therefore store a
                // nuclide's isomers directly after its ground state. isomers_number = 3 fills rows
                // 2 and 3; 1 fills none.
                for (int i_isomer = 1; i_isomer < Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].isomers_number && i_isomer < 3; i_isomer++)
                {
                    Ion_Detial.transform.GetChild(1 + i_isomer).gameObject.SetActive(true);
                    ///同质异位素
                    Ion_name1 = Ion_Detial.transform.GetChild(1 + i_isomer).gameObject.transform.GetChild(0).gameObject;
                    Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].isomers;
                    ///质量过量段
                    Ion_name1 = Ion_Detial.transform.GetChild(1 + i_isomer).gameObject.transform.GetChild(1).gameObject;
                    Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].Mass_dMass;
                    // Missing mass or half-life data blanks the text with two spaces instead of "
                    // Null ". A stable isomer still shows "stable" for its half-life.
                    if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].Has_Mass_Data)
                    {
                        Text_Name.text = "  ";
                    }
                    ///衰变半衰期段
                    Ion_name1 = Ion_Detial.transform.GetChild(1 + i_isomer).gameObject.transform.GetChild(2).gameObject;
                    Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].HalfT_dT;
                    if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].Has_HalfT_Data)
                    {
                        Text_Name.text = "  ";
                    }
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].stable)
                        Text_Name.text = "stable";
                    //能级激发能段
                    Ion_name1 = Ion_Detial.transform.GetChild(1 + i_isomer).gameObject.transform.GetChild(3).gameObject;
                    Text_Name = Ion_name1.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].Ex_dEx;
                    // Same empty-excitation test as row 1, but an empty or stable isomer value is
                    // blanked with two spaces.
                    char[] isomer_Ex_Chars = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].Ex_dEx.ToCharArray();
                    bool no_isomer_Ex_Value = true;
                    for (int i = 0; i < isomer_Ex_Chars.Length; i++)
                    {
                        if (isomer_Ex_Chars[i] == '0' || isomer_Ex_Chars[i] == '1' || isomer_Ex_Chars[i] == '2' || isomer_Ex_Chars[i] == '3' || isomer_Ex_Chars[i] == '4' || isomer_Ex_Chars[i] == '5' || isomer_Ex_Chars[i] == '6' || isomer_Ex_Chars[i] == '7' || isomer_Ex_Chars[i] == '8' || isomer_Ex_Chars[i] == '9' || isomer_Ex_Chars[i] == '.' || isomer_Ex_Chars[i] == '#' || isomer_Ex_Chars[i] == 's' || isomer_Ex_Chars[i] == 't' || isomer_Ex_Chars[i] == 'b' || isomer_Ex_Chars[i] == 'l' || isomer_Ex_Chars[i] == 'p' || isomer_Ex_Chars[i] == 'u' || isomer_Ex_Chars[i] == 'n' || isomer_Ex_Chars[i] == 't' || isomer_Ex_Chars[i] == '>' || isomer_Ex_Chars[i] == '<' || isomer_Ex_Chars[i] == '+' || isomer_Ex_Chars[i] == '-')
                        {
                            no_isomer_Ex_Value = false;
                        }
                    }
                    if (no_isomer_Ex_Value)
                        Text_Name.text = "  ";
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location + i_isomer].stable)
                        Text_Name.text = "  ";
                }
            }
            Ion_Detial.transform.GetChild(2).gameObject.SetActive(false);
            Ion_Detial.transform.GetChild(3).gameObject.SetActive(false);
            ///不同元素
            ///n+1,z-1
            int Z_minus_1_Location = -1, Z_minus_2_Location = -1;
            bool has_Z_minus_1 = false, has_Z_minus_2 = false;
            // Finds the ground-state records with the same A and Z - 1 or Z - 2, the nuclei
            // reached by one or two β+ steps. Their Q(β-) and Q(2β-) supply this nuclide's Q(β+)
            // and Q(2β+). The scan is linear over Data_Number records and stops as soon as both
            // are found.
            for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().Data_Number; i++)
            {
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].is_isomers)
                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].A == Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].A)
                    {
                        if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Z - 1 == Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z)
                        {
                            Z_minus_1_Location = i; has_Z_minus_1 = true;
                        }
                        if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Z - 2 == Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z)
                        {
                            Z_minus_2_Location = i; has_Z_minus_2 = true;
                        }
                    }
                if (has_Z_minus_1 && has_Z_minus_2)
                {
                    break;
                }
            }
            // All eleven labels are switched on before filling. Isomer records switch them off
            // again at the end.
            Sn.SetActive(true);
            Sp.SetActive(true);
            Q_alpha.SetActive(true);
            Q_beta.SetActive(true);
            Q_beta_plus.SetActive(true);
            Q_Ep.SetActive(true);
            Q_beta_n.SetActive(true);
            S2n.SetActive(true);
            S2p.SetActive(true);
            Q_2beta.SetActive(true);
            Q_2beta_plus.SetActive(true);
            ///metrix
            double[,] Allowed_Decay = new double[20, 2];
            // Sort table: column 0 is a use flag (-1 unused, 1 filled) and column 1 is the sort
            // key. Rows 0 to 10 are S(n), S(p), Q(α), Q(β-), Q(β+), Q(ep), Q(β-n), S(2n), S(2p),
            // Q(2β-) and Q(2β+). Row 11 is the zero line, and rows 12 to 19 stay unused.
            for (int i = 0; i < 20; i++)
            {
                Allowed_Decay[i, 0] = -1;
                Allowed_Decay[i, 1] = 0;
            }
            /// S(n)单中子分离能
            All_Text = Sn;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // A known value is shown with its record string, coloured dark green when the matching
            // Cloud_ flag is set and dark red otherwise. An unknown value reads "unknown" in black
            // and keeps its table row unused, so it is left out of the sorted list.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_SnData)
            {
                Text_Name.text = "S(n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sn;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Sn)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Sn)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                // Parses the leading number of the string. Digits before '.' build the integer
                // part, and each digit after it adds d / 10^n with n counting 1, 2 and so on.
                // Reading stops at the first '#' or '(', and a '-' anywhere before that makes the
                // result negative. For example, "7654.32(5)" gives 7654.32 and "-12.5#" gives
                // -12.5.
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sn.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                // Separation energies enter the sort with their sign reversed, key = -S. So S(n) =
                // 7000 sorts as -7000, ahead of the zero line, while Q values keep their own sign.
                Allowed_Decay[0, 0] = 1;
                Allowed_Decay[0, 1] = if_negative * Revalue;
                Allowed_Decay[0, 1] = -Allowed_Decay[0, 1];

            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_SnData)
            {
                Text_Name.text = "S(n)= unknown";
                Text_Name.color = Color.black;
            }
            /// Sp 单质子分离能
            All_Text = Sp;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // S(p) follows the same display and parse steps as S(n), using Sp, Has_SpData and
            // Cloud_Sp.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_SpData)
            {
                Text_Name.text = "S(p)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sp;
                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Sp)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Sp)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sp.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                // Reversed like S(n), so a positive S(p) lands among the negative keys above the
                // zero line.
                Allowed_Decay[1, 0] = 1;
                Allowed_Decay[1, 1] = if_negative * Revalue;
                Allowed_Decay[1, 1] = -Allowed_Decay[1, 1];
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_SpData)
            {
                Text_Name.text = "S(p)= unknown";
                Text_Name.color = Color.black;
            }
            ///Q_alpha α衰变
            All_Text = Q_alpha;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Q(α) uses the same parse but keeps its sign, so a positive Q(α) sorts below the zero
            // line.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_alphaData)
            {
                Text_Name.text = "Q(α)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_alpha;
                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud__Q_alpha)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud__Q_alpha)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_alpha.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                // For example, "-500(20)" stores -500, which sorts above the zero line.
                Allowed_Decay[2, 0] = 1;
                Allowed_Decay[2, 1] = if_negative * Revalue;
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_alphaData)
            {
                Text_Name.text = "Q(α)= unknown";
                Text_Name.color = Color.black;
            }
            /// Beta-衰变
            All_Text = Q_beta;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Q(β-) is read from this record; the β+ forms below instead come from neighbour
            // records.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_BetaData)
            {
                Text_Name.text = "Q(β-)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta;
                if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Beta)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Beta)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                // The sign is kept: a positive Q(β-) sorts after the zero line.
                Allowed_Decay[3, 0] = 1;
                Allowed_Decay[3, 1] = if_negative * Revalue;
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_BetaData)
            {
                Text_Name.text = "Q(β-)= unknown";
                Text_Name.color = Color.black;
            }
            /// Beta+衰变
            All_Text = Q_beta_plus;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Q(β+) is taken from the Z - 1 neighbour's Q(β-) string with its sign flipped as
            // text. For example, "1234.5(6)" becomes "-1234.5(6)" and "-800(40)" becomes
            // "800(40)". The label is dark green when the flipped value is positive and dark red
            // otherwise. Without that neighbour it reads unknown.
            if (has_Z_minus_1)
            {
                char[] TempStr = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_1_Location].Q_Beta.ToCharArray();
                bool if_positive = true;
                // Removes the '-' from a negative value by shifting the text left. A positive
                // value gets a leading '-' by shifting right; the array shrinks or grows by one.
                for (int i = 0; i < TempStr.Length; i++)
                {
                    if (TempStr[i] == '-')
                    {
                        if_positive = false;
                        for (int j = i + 1; j < TempStr.Length; j++)
                        {
                            TempStr[j - 1] = TempStr[j];
                        }
                        Array.Resize(ref TempStr, TempStr.Length - 1);
                        break;
                    }
                }
                if (if_positive)
                {
                    Array.Resize(ref TempStr, TempStr.Length + 1);
                    for (int i = TempStr.Length - 1; i > 0; i--)
                    {
                        TempStr[i] = TempStr[i - 1];
                    }
                    TempStr[0] = '-';
                }
                string s = String.Concat(TempStr);
                Text_Name.text = "Q(β+)=" + s;
                if (!if_positive)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if (if_positive)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                // The sort key is the neighbour's Q(β-) negated: if_negative starts at -1 and a
                // '-' in the string switches it to 1, so "-800(40)" gives +800.
                double if_negative = -1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_1_Location].Q_Beta.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = 1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[4, 0] = 1;
                Allowed_Decay[4, 1] = if_negative * Revalue;
            }
            if (!has_Z_minus_1)
            {
                Text_Name.text = "Q(β+)= unknown";
                Text_Name.color = Color.black;
            }
            /// Q_Ep 质子发射
            All_Text = Q_Ep;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Q(ep) follows the S(n) pattern with Has_Q_EpData and Cloud_Q_Ep, and keeps its sign
            // in the sort.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_EpData)
            {
                Text_Name.text = "Q(ep)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Ep;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Ep)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Ep)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Ep.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[5, 0] = 1;
                Allowed_Decay[5, 1] = if_negative * Revalue;
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_EpData)
            {
                Text_Name.text = "Q(ep)= unknown";
                Text_Name.color = Color.black;
            }
            /// Beta-n 衰变
            All_Text = Q_beta_n;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            // Q(β-n) follows the same pattern with Has_Q_Beta_nData and Cloud_Q_Beta_n, and keeps
            // its sign in the sort.
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_Beta_nData)
            {
                Text_Name.text = "Q(β-n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta_n;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Beta_n)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_Beta_n)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta_n.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[6, 0] = 1;
                Allowed_Decay[6, 1] = if_negative * Revalue;
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_Beta_nData)
            {
                Text_Name.text = "Q(β-n)= unknown";
                Text_Name.color = Color.black;
            }
            // S(2n) is shown and parsed like S(n) and sorted by its negated value.
            All_Text = S2n;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            /// S(2n) 双中子分离能
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_S2nData)
            {
                Text_Name.text = "S(2n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2n;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_S2n)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_S2n)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2n.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                // Like S(n), a positive S(2n) becomes a negative key.
                Allowed_Decay[7, 0] = 1;
                Allowed_Decay[7, 1] = if_negative * Revalue;
                Allowed_Decay[7, 1] = -Allowed_Decay[7, 1];
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_S2nData)
            {
                Text_Name.text = "S(2n)= unknown";
                Text_Name.color = Color.black;
            }
            // S(2p) is shown and parsed like S(p) and sorted by its negated value.
            All_Text = S2p;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            /// S2p 双质子分离能
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_S2pData)
            {
                Text_Name.text = "S(2p)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2p;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_S2p)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_S2p)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2p.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[8, 0] = 1;
                Allowed_Decay[8, 1] = if_negative * Revalue;
                Allowed_Decay[8, 1] = -Allowed_Decay[8, 1];
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_S2pData)
            {
                Text_Name.text = "S(2p)= unknown";
                Text_Name.color = Color.black;
            }
            // Q(2β-) comes from this record and keeps its sign in the sort.
            All_Text = Q_2beta;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            /// Q_2beta double β-衰变
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_2BetaData)
            {
                Text_Name.text = "Q(2β-)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_2Beta;
                if(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_2Beta)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if(!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Cloud_Q_2Beta)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                double if_negative = 1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_2Beta.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = -1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[9, 0] = 1;
                Allowed_Decay[9, 1] = if_negative * Revalue;
            }
            if (!Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_Q_2BetaData)
            {
                Text_Name.text = "Q(2β-)= unknown";
                Text_Name.color = Color.black;
            }
            All_Text = Q_2beta_plus;
            Text_Name = All_Text.transform.GetComponent<TextMeshProUGUI>();
            /// Q_2beta+
            if (has_Z_minus_2)
            {
                // Q(2β+) mirrors Q(β+): the Z - 2 neighbour's Q(2β-) string has its sign flipped
                // as text, and the label is green when the result is positive. Without that
                // neighbour it reads unknown.
                char[] TempStr = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_2_Location].Q_2Beta.ToCharArray();
                bool if_positive = true;
                for (int i = 0; i < TempStr.Length; i++)
                {
                    if (TempStr[i] == '-')
                    {
                        if_positive = false;
                        for (int j = i + 1; j < TempStr.Length; j++)
                        {
                            TempStr[j - 1] = TempStr[j];
                        }
                        Array.Resize(ref TempStr, TempStr.Length - 1);
                        break;
                    }
                }
                if (if_positive)
                {
                    Array.Resize(ref TempStr, TempStr.Length + 1);
                    for (int i = TempStr.Length - 1; i > 0; i--)
                    {
                        TempStr[i] = TempStr[i - 1];
                    }
                    TempStr[0] = '-';
                }
                string s = String.Concat(TempStr);
                Text_Name.text = "Q(2β+)=" + s;
                if (!if_positive)
                    Text_Name.color = new Color(0f, 0.39215687f, 0f);
                if (if_positive)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                double Revalue = 0;
                bool dFlag = false;
                // As for Q(β+), the key is the neighbour's value negated, so "-1500" gives +1500.
                double if_negative = -1;
                int n_int = 0;
                char[] temp = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_2_Location].Q_2Beta.ToCharArray();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == '#' || temp[i] == '(')
                    {
                        break;
                    }
                    if (temp[i] == '.')
                    {
                        n_int = 1;
                        dFlag = true;
                    }
                    if (temp[i] == '-')
                    {
                        if_negative = 1;
                    }
                    if (temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9')
                    {
                        if (!dFlag)
                        {
                            Revalue = Char.GetNumericValue(temp[i]) + Revalue * 10;
                            n_int++;
                        }
                    }
                    if (((temp[i] == '0' || temp[i] == '1' || temp[i] == '2' || temp[i] == '3' || temp[i] == '4' || temp[i] == '5' || temp[i] == '6' || temp[i] == '7' || temp[i] == '8' || temp[i] == '9') || temp[i] == '+' || temp[i] == '-') && dFlag)
                    {
                        Revalue = Char.GetNumericValue(temp[i]) / Mathf.Pow(10, n_int) + Revalue;
                        n_int++;
                    }
                }
                Allowed_Decay[10, 0] = 1;
                Allowed_Decay[10, 1] = if_negative * Revalue;

            }
            if (!has_Z_minus_2)
            {
                Text_Name.text = "Q(2β+)= unknown";
                Text_Name.color = Color.black;
            }
            // The zero line is always present with key 0, so the sorted list never has fewer than
            // one row.
            Allowed_Decay[11, 0] = 1;
            Allowed_Decay[11, 1] = 0;
            int[] sorted_Rows = new int[20];
            bool[] row_Unused = new bool[20];
            /// 统计数量
            int calculate_number = 0;
            // calculate_number counts the filled rows: the known values plus the zero line,
            // between 1 and 12, which matches Sort_Father's twelve children. For example, with
            // only S(n), Q(α) and Q(β-) known it is 4.
            for (int i = 0; i < 20; i++)
            {
                sorted_Rows[i] = -1;
                row_Unused[i] = true;
                calculate_number++;
                if (Allowed_Decay[i, 0] < 0)
                {
                    calculate_number--;
                    row_Unused[i] = false;
                }
            }
            // Selection sort in ascending order of key. Each pass takes the smallest unused row,
            // and sorted_Rows holds row indices in display order.
            for (int i = 0; i < calculate_number; i++)
            {
                int min_number = -1;
                double min_value = 10000000;
                for (int j = 0; j < 20; j++)
                {
                    // The comparison is strict, so ties keep the lower row index first. A value of
                    // exactly 0 in rows 0 to 10 therefore lands above the zero line.
                    if (min_value > Allowed_Decay[j, 1] && row_Unused[j] == true)
                    {
                        min_value = Allowed_Decay[j, 1];
                        min_number = j;
                    }
                }
                row_Unused[min_number] = false;
                sorted_Rows[i] = min_number;
            }
            // zero_Row is the display position of the zero line.
            int zero_Row = -1;
            // zero_Row is always found, because row 11 is always filled and sorted.
            for (int i = 0; i < calculate_number; i++)
            {
                if (sorted_Rows[i] == 11)
                    zero_Row = i;
            }
            // All twelve rows are hidden first, so rows left over from a record with more known
            // values do not stay visible.
            Sort_Father.SetActive(true);
            Sort_Father.transform.GetChild(0).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(1).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(2).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(3).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(4).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(5).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(6).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(7).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(8).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(9).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(10).gameObject.SetActive(false);
            Sort_Father.transform.GetChild(11).gameObject.SetActive(false);
            // Each shown row starts with its last two children hidden. Only the zero line turns
            // them on, for its Jpi and half-life texts.
            for (int i = 0; i < calculate_number; i++)
            {
                Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 1).gameObject.SetActive(false);
                Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 2).gameObject.SetActive(false);
            }
            for (int i = 0; i < calculate_number; i++)
            {
                Sort_Father.transform.GetChild(i).gameObject.SetActive(true);
                // Every row is reset to width 150, undoing the wider size a row may have kept from
                // being the zero line on an earlier opening.
                Sort_Father.transform.GetChild(i).gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(150, 15);
                Text_Name = Sort_Father.transform.GetChild(i).gameObject.transform.GetComponent<TextMeshProUGUI>();
                // Texts are rebuilt from the record strings by row index, so the sorted list shows
                // the same strings as the individual labels; only some label spellings differ.
                if (sorted_Rows[i] == 0)
                    Text_Name.text = "S(n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sn;
                if (sorted_Rows[i] == 1)
                    Text_Name.text = "S(p)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Sp;
                if (sorted_Rows[i] == 2)
                    Text_Name.text = "Q(α)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_alpha;
                if (sorted_Rows[i] == 3)
                    Text_Name.text = "Q(β-)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta;
                // Rebuilds the flipped Q(β+) text from Z_minus_1_Location, because the stored string is the
                // neighbour's Q(β-).
                if (sorted_Rows[i] == 4)
                {
                    char[] TempStr = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_1_Location].Q_Beta.ToCharArray();
                    bool if_positive = true;
                    for (int j = 0; j < TempStr.Length; j++)
                    {
                        if (TempStr[j] == '-')
                        {
                            if_positive = false;
                            for (int k = j + 1; k < TempStr.Length; k++)
                            {
                                TempStr[k - 1] = TempStr[k];
                            }
                            Array.Resize(ref TempStr, TempStr.Length - 1);
                            break;
                        }
                    }
                    if (if_positive)
                    {
                        Array.Resize(ref TempStr, TempStr.Length + 1);
                        for (int j = TempStr.Length - 1; j > 0; j--)
                        {
                            TempStr[j] = TempStr[j - 1];
                        }
                        TempStr[0] = '-';
                    }
                    string s = String.Concat(TempStr);
                    Text_Name.text = "Q(β+)=" + s;
                }
                if (sorted_Rows[i] == 5)
                    Text_Name.text = "Q(Ep)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Ep;
                if (sorted_Rows[i] == 6)
                    Text_Name.text = "Q(β-,n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_Beta_n;
                if (sorted_Rows[i] == 7)
                    Text_Name.text = "S(2n)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2n;
                if (sorted_Rows[i] == 8)
                    Text_Name.text = "S(2p)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].S2p;
                if (sorted_Rows[i] == 9)
                    Text_Name.text = "Q(2β-)=" + Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Q_2Beta;
                // Rebuilds the flipped Q(2β+) text from Z_minus_2_Location in the same way as
                // Q(β+).
                if (sorted_Rows[i] == 10)
                {
                    char[] TempStr = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[Z_minus_2_Location].Q_2Beta.ToCharArray();
                    bool if_positive = true;
                    for (int j = 0; j < TempStr.Length; j++)
                    {
                        if (TempStr[j] == '-')
                        {
                            if_positive = false;
                            for (int k = j + 1; k < TempStr.Length; k++)
                            {
                                TempStr[k - 1] = TempStr[k];
                            }
                            Array.Resize(ref TempStr, TempStr.Length - 1);
                            break;
                        }
                    }
                    if (if_positive)
                    {
                        Array.Resize(ref TempStr, TempStr.Length + 1);
                        for (int j = TempStr.Length - 1; j > 0; j--)
                        {
                            TempStr[j] = TempStr[j - 1];
                        }
                        TempStr[0] = '-';
                    }
                    string s = String.Concat(TempStr);
                    Text_Name.text = "Q(2β+)=" + s;
                }

                // The zero line is wider and shows "0" followed by underscores. It fills its
                // last-but-one child with Jpi and its last child with HalfT_dT. Text_Name is then
                // pointed back at the row so that the colour below lands on the row text.
                if (sorted_Rows[i] == 11)
                {
                    Sort_Father.transform.GetChild(i).gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(300, 15);
                    Text_Name.text = "0__________________________________";
                    Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 1).gameObject.SetActive(true);
                    Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 2).gameObject.SetActive(true);
                    Text_Name = Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 2).gameObject.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Jpi;
                    Text_Name = Sort_Father.transform.GetChild(i).gameObject.transform.GetChild(Sort_Father.transform.GetChild(i).gameObject.transform.childCount - 1).gameObject.transform.GetComponent<TextMeshProUGUI>();
                    Text_Name.text = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].HalfT_dT;
                    Text_Name = Sort_Father.transform.GetChild(i).gameObject.transform.GetComponent<TextMeshProUGUI>();
                }
                // Rows before the zero line, with keys below 0, are dark red; the zero line is
                // black; rows after it are dark green. For example, keys S(n) -7000, Q(α) -500,
                // zero and Q(β-) 1200 give zero_Row = 2, so the first two rows are red and Q(β-)
                // is green.
                if (i < zero_Row)
                    Text_Name.color = new Color(0.49019608f, 0f, 0f);
                if (i == zero_Row)
                    Text_Name.color = Color.black;
                if (i > zero_Row)
                    Text_Name.color = new Color(0.0f, 0.49019608f, 0f);

            }
            //删除Decay
            if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].is_isomers)
            {
                // For an isomer record every value is still parsed and sorted above, but all
                // eleven labels and the sorted list are hidden here. Only the identity, source and
                // state texts remain.
                Sn.SetActive(false);
                Sp.SetActive(false);
                Q_alpha.SetActive(false);
                Q_beta.SetActive(false);
                Q_beta_plus.SetActive(false);
                Q_Ep.SetActive(false);
                Q_beta_n.SetActive(false);
                S2n.SetActive(false);
                S2p.SetActive(false);
                Q_2beta.SetActive(false);
                Q_2beta_plus.SetActive(false);
                Sort_Father.SetActive(false);
            }
        }
    }
}
