/*
 * Runs the per-frame view logic for one nuclide cell on a chart. On its first frame it decides how
 * many isomer squares (children 0 and 1) the cell keeps and destroys the rest; after that, child
 * Isomer_showNumber is the text panel whose grandchildren 0 to 12 are shown, hidden and placed.
 * What is shown depends on the Show_Mode of the User component and on the NoText and scale values
 * of the parent's Zoom component. Flags Examine_IsomerSquare, Display_Now and NoTxetInformation
 * set the order: setup runs once, and once the panel is destroyed the layout work stops for good.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public partial class Show_Name : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// Unity calls this once per frame while the component is enabled. The steps run in a fixed
    /// order: scale update, model-mass label text, one-time isomer setup, then visibility and
    /// layout of the text panel.
    /// </summary>
    public void Update()
    {
        // Change_ScaleRate runs only for a parented cell; the layout block further down also needs
        // the parent, because it reads the parent's Zoom component.
        if (this.transform.parent != null)
        {
            Change_ScaleRate();
        }
        // Modes 10 and above replace the usual labels with a theoretical mass-excess label. Its
        // text is rebuilt only when Show_Mode differs from Displaymode_old, so the string work
        // happens once per mode switch, not every frame.
        if (User.GetComponent<User>().Show_Mode >= 10)
        {
            // Displaymode_old changes only inside this check. If the cell is out of camera when
            // the mode changes, the text is rebuilt on the first later frame in which it is in
            // camera and still has its text panel.
            if (ItIn_Camera && NoTxetInformation == false)
            {
                if (User.GetComponent<User>().Show_Mode != Displaymode_old)
                {
                    // The mode is recorded before the Has check. A nuclide with no value for the
                    // chosen model therefore keeps its earlier label text, but the visibility
                    // block below leaves grandchild 12 hidden in that case.
                    Displaymode_old = User.GetComponent<User>().Show_Mode;
                    // Each mode maps to one model field of the AME_Data entry at AME_Location: 10
                    // FRDM12, 12 HFB27, 14 KTUY05, 15 DZ28, 16 WS4, 17 RMF, 18 ETFSI_2, 19 FRDM95.
                    // Modes 11 and 13 write nothing here.
                    if (User.GetComponent<User>().Show_Mode == 10)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_FRDM12_Mass == true)
                        {
                            // Grandchild 12 of the text panel carries the model mass. The prefix
                            // is written first and the value then appended, so the default string
                            // conversion of the field decides how the number looks.
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].FRDM12_Mass;
                        }
                    }

                    // Same steps as mode 10, reading the HFB27 flag and value instead.
                    if (User.GetComponent<User>().Show_Mode == 12)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_HFB27_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].HFB27_Mass;
                        }
                    }

                    if (User.GetComponent<User>().Show_Mode == 14)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_KTUY05_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].KTUY05_Mass;
                        }
                    }

                    // From here on the lookup goes through child.transform, which for a Transform
                    // is the same object, so the behaviour matches the branches above.
                    if (User.GetComponent<User>().Show_Mode == 15)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_DZ28_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.transform.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].DZ28_Mass;
                        }
                    }

                    if (User.GetComponent<User>().Show_Mode == 16)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_WS4_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.transform.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].WS4_Mass;
                        }
                    }

                    if (User.GetComponent<User>().Show_Mode == 17)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_RMF_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.transform.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].RMF_Mass;
                        }
                    }

                    if (User.GetComponent<User>().Show_Mode == 18)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_ETFSI_2_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.transform.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].ETFSI_2_Mass;
                        }
                    }

                    if (User.GetComponent<User>().Show_Mode == 19)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_FRDM95_Mass == true)
                        {
                            Transform child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12);
                            child.GetComponent<TextMesh>().text = "ME(th):";
                            child.transform.GetComponent<TextMesh>().text += User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].FRDM95_Mass;
                        }
                    }
                }
            }
        }



        // One-time setup, run on the first Update. Isomer_showNumber is reset and then counted up
        // to 0, 1 or 2, one for each isomer square the cell keeps; every later use of the text
        // panel indexes children with this count.
        if (!Examine_IsomerSquare)
        {
            Isomer_showNumber = 0;
            // Both squares start inactive. Each kept square is filled in below and ends inactive
            // with its Renderer off, so setup alone never makes a square visible.
            this.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            this.gameObject.transform.GetChild(1).gameObject.SetActive(false);


            // A count above 1 keeps the first square and a count above 2 keeps the second.
            // Example: isomers_number 3 fills both squares and leaves Isomer_showNumber at 2;
            // isomers_number 1 fills none and leaves it at 0.
            if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].isomers_number > 1)
            {

                this.gameObject.transform.GetChild(0).gameObject.SetActive(true);
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<Show_Isomer>().ThisIsomer_Exist = true;
                // The square gets two indices: AME_Location points at the isomer's own entry, and
                // AME_Location_gs keeps this cell's entry, so the square can reach both.
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<Show_Isomer>().AME_Location = User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Isomer1_Location;
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<Show_Isomer>().AME_Location_gs = AME_Location;
                this.gameObject.transform.GetChild(0).GetComponent<Renderer>().enabled = false;
                this.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                Isomer_showNumber++;
            }
            if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].isomers_number > 2)
            {
                this.gameObject.transform.GetChild(1).gameObject.SetActive(true);
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<Show_Isomer>().ThisIsomer_Exist = true;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<Show_Isomer>().AME_Location = User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Isomer2_Location;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<Show_Isomer>().AME_Location_gs = AME_Location;
                this.gameObject.transform.GetChild(1).GetComponent<Renderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.SetActive(false);
                Isomer_showNumber++;
            }

            // With two isomers, the assignments made above are overwritten, so child 0 ends up
            // with Isomer2_Location and child 1 with Isomer1_Location. With one isomer, child 0
            // keeps Isomer1_Location.
            if (Isomer_showNumber == 2)
            {
                //Sort the two isomers
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<Show_Isomer>().AME_Location = User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Isomer2_Location;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<Show_Isomer>().AME_Location = User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Isomer1_Location;
            }

            // Unused squares are destroyed so that the text panel, which follows them in the child
            // list, ends up at index Isomer_showNumber. Example: one isomer gives
            // Isomer_showNumber 1, child 1 is destroyed, and the panel moves from index 2 to index
            // 1. Unity's Destroy takes effect at the end of the frame, so the new indices hold
            // from the next frame.
            if (Isomer_showNumber == 0)
            {
                Destroy(this.gameObject.transform.GetChild(0).gameObject);
                Destroy(this.gameObject.transform.GetChild(1).gameObject);
            }

            if (Isomer_showNumber == 1)
            {
                Destroy(this.gameObject.transform.GetChild(1).gameObject);
            }
            // The flag is set after every branch so the setup never repeats; the layout block
            // below waits for it.
            Examine_IsomerSquare = true;
        }



        // Layout block. It runs while the cell is parented, Display_Now is still true and setup is
        // done. The parent must carry a Zoom component, whose NoText and scale drive every choice
        // below.
        if (this.transform.parent != null && Display_Now == true && Examine_IsomerSquare == true)
        {
            // When the zoom reports no text, the panel is destroyed for good. Display_Now false
            // stops this whole block on later frames, and NoTxetInformation true also stops the
            // label-text update at the top and the two mode branches below for the rest of this
            // frame.
            if (this.transform.parent.GetComponent<Zoom>().NoText == true && NoTxetInformation == false)
            {

                gameObject_child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject;
                Display_Now = false;
                Destroy(gameObject_child);
                NoTxetInformation = true;
            }

            // The panel is removed the same way when Show_NuclideColor marks the nuclide as not
            // shown in the current mode. Here it is also set inactive, which hides it at once,
            // before the deferred Destroy runs at the end of the frame.
            if (this.gameObject.GetComponent<Show_NuclideColor>().NotShowinThisMode)
            {
                GameObject received_child = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject;
                received_child.SetActive(false);
                Display_Now = false;
                Destroy(received_child);
                NoTxetInformation = true;
            }


            // Modes below 10 use the standard labels. The model-mass label (grandchild 12) is
            // hidden, then grandchildren 4, 5 and 6 are placed to fit the number of isomer squares
            // on view.
            if ((User.GetComponent<User>().Show_Mode < 10) && (this.transform.parent.GetComponent<Zoom>().NoText == false && NoTxetInformation == false))
            {
                if (this.gameObject.transform.GetChild(Isomer_showNumber).childCount > 10)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(false);
                }
                // When no square is on view (none exist, or Showing_Isomer is off), the three
                // labels use the full width: x -0.45, scale 1.8 by 1.8, stacked at y -0.01, -0.185
                // and -0.425.
                if (Isomer_showNumber == 0 || User.GetComponent<User>().Showing_Isomer == false)
                {
                    // The Vector3 fields are assigned one by one. C# needs x, y and z all set
                    // before the struct is used, which is why y is filled in just before each
                    // write to localPosition.
                    Vector3 local_vector3;
                    local_vector3.x = -0.45f;
                    local_vector3.z = 0;

                    Vector3 local_vector3_v;
                    local_vector3_v.x = 1.8f;
                    local_vector3_v.y = 1.8f;
                    local_vector3_v.z = 1.0f;

                    GameObject localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject;
                    local_vector3.y = -0.01f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;


                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject;
                    local_vector3.y = -0.185f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;

                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject;
                    local_vector3.y = -0.425f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;


                }

                // With one square on view, the labels move right to x 0.015 and shrink to 1.2 by
                // 1.5 at the same heights. Square 0 is scaled to 0.48 by 0.49 and placed at
                // (-0.25, -0.245, -0.1), to the left of the labels.
                if (Isomer_showNumber == 1 && User.GetComponent<User>().Showing_Isomer == true)
                {
                    Vector3 local_vector3;
                    local_vector3.x = 0.015f;
                    local_vector3.z = 0;

                    Vector3 local_vector3_v;
                    local_vector3_v.x = 1.2f;
                    local_vector3_v.y = 1.5f;
                    local_vector3_v.z = 1.0f;

                    GameObject localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject;
                    local_vector3.y = -0.01f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;


                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject;
                    local_vector3.y = -0.185f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;

                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject;
                    local_vector3.y = -0.425f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;

                    // local_vector3_v is reused for the square's scale only after the label scale
                    // has been written to all three labels.
                    local_vector3_v.x = 0.48f;
                    local_vector3_v.y = 0.49f;
                    local_vector3_v.z = 1.0f;

                    localObject = this.gameObject.transform.GetChild(0).gameObject;
                    localObject.transform.localScale = local_vector3_v;
                    local_vector3.x = -0.25f;
                    local_vector3.y = -0.245f;
                    local_vector3.z = -0.1f;
                    localObject.transform.localPosition = local_vector3;

                }


                // With two squares on view, the labels shrink to 0.8 and move to x 0.218 at y
                // -0.15, -0.3 and -0.48. Both squares then take scale 0.325 by 0.47 at y -0.247
                // and z -0.1, side by side at x -0.332 and 0.
                if (Isomer_showNumber == 2 && User.GetComponent<User>().Showing_Isomer == true)
                {
                    Vector3 local_vector3;
                    local_vector3.x = 0.218f;
                    local_vector3.z = 0;

                    Vector3 local_vector3_v;
                    local_vector3_v.x = 0.8f;
                    local_vector3_v.y = 0.8f;
                    local_vector3_v.z = 1.0f;

                    GameObject localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject;
                    local_vector3.y = -0.15f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;


                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject;
                    local_vector3.y = -0.3f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;

                    localObject = this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject;
                    local_vector3.y = -0.48f;
                    localObject.transform.localPosition = local_vector3;
                    localObject.transform.localScale = local_vector3_v;

                    // y and z are set once for both squares; only x differs, so it is written just
                    // before each position.
                    local_vector3.y = -0.247f;
                    local_vector3.z = -0.1f;
                    local_vector3_v.x = 0.325f;
                    local_vector3_v.y = 0.47f;
                    local_vector3_v.z = 1.0f;


                    localObject = this.gameObject.transform.GetChild(0).gameObject;
                    localObject.transform.localScale = local_vector3_v;
                    local_vector3.x = -0.332f;
                    localObject.transform.localPosition = local_vector3;

                    localObject = this.gameObject.transform.GetChild(1).gameObject;
                    localObject.transform.localScale = local_vector3_v;
                    local_vector3.x = 0;
                    localObject.transform.localPosition = local_vector3;
                }


                // The zoom scale picks the detail level. Above 3.0, grandchildren 0 to 8 are
                // shown; between 1.7 and 3.0, the same set except 6; below 1.7, a compact view of
                // 9 and 10. Grandchildren 9 and 10 are hidden at the two higher levels.
                if (this.transform.parent.GetComponent<Zoom>().scale > 3.0)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(3).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(7).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(8).gameObject.SetActive(true);
                    // Grandchild 11 is hidden first and shown only when the entry's Unclear_Isomer
                    // is set. This entry is read through Storage_Space, not through User.
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(false); //Unclear meta

                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Unclear_Isomer)
                    {
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(true);
                    }

                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(9).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(10).gameObject.SetActive(false);
                }


                // Both bounds are strict. At exactly 3.0 no branch here or below changes anything,
                // so the children keep their state from earlier frames; at exactly 1.7 only the
                // scale < 3.0 check below applies.
                if (this.transform.parent.GetComponent<Zoom>().scale > 1.7 && this.transform.parent.GetComponent<Zoom>().scale < 3.0)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(3).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(7).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(8).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(false); //Unclear meta

                    if (Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Unclear_Isomer)
                    {
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(true);
                    }

                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(9).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(10).gameObject.SetActive(false);
                }



                // Grandchild 6 is hidden at every scale below 3.0, which keeps it off in the
                // middle level and in the compact view.
                if (this.transform.parent.GetComponent<Zoom>().scale < 3.0)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject.SetActive(false);
                }

                // Below 1.7 the panel itself is switched on. If it has more than 8 children,
                // detail elements 0 to 8 and 11 are hidden and 9 and 10 are shown.
                if (this.transform.parent.GetComponent<Zoom>().scale < 1.7)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.SetActive(true);
                    if (this.gameObject.transform.GetChild(Isomer_showNumber).childCount > 8)
                    {
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(0).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(1).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(2).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(3).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(7).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(8).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(false); //Unclear meta
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(9).gameObject.SetActive(true);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(10).gameObject.SetActive(true);
                    }
                }
            }

            // Model-mass modes. At scale 1.7 and above, grandchild 12 is shown only when the entry
            // has a value for the selected model, using the same mode-to-model mapping as the text
            // update near the top.
            if (User.GetComponent<User>().Show_Mode >= 10 && this.transform.parent.GetComponent<Zoom>().NoText == false && NoTxetInformation == false)
            {
                if (this.transform.parent.GetComponent<Zoom>().scale >= 1.7)
                {
                    // Hiding first makes "off" the default, so modes 11 and 13, and any model
                    // without a value for this nuclide, leave the label hidden.
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(false);
                    
                    if (User.GetComponent<User>().Show_Mode == 10)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_FRDM12_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 12)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_HFB27_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }


                    if (User.GetComponent<User>().Show_Mode == 14)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_KTUY05_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 15)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_DZ28_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 16)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_WS4_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 17)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_RMF_Mass == true)
                           this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 18)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_ETFSI_2_Mass == true)
                            this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }

                    if (User.GetComponent<User>().Show_Mode == 19)
                    {
                        if (User.GetComponent<Creat_Nuclide_Map>().AME_Data[AME_Location].Has_FRDM95_Mass == true)
                          this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(true);
                    }
    

                    // The two runs of SetActive leave grandchildren 0 to 4 visible and 5 to 11
                    // hidden. Grandchild 4 is switched off and then back on in the same frame,
                    // ending active.
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(7).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(8).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(9).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(10).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(false);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(3).gameObject.SetActive(true);
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(true);
                }

                // The compact view here matches the one used for modes below 10, except that
                // grandchild 12 is hidden as well.
                if (this.transform.parent.GetComponent<Zoom>().scale < 1.7)
                {
                    this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.SetActive(true);
                    if (this.gameObject.transform.GetChild(Isomer_showNumber).childCount > 8)
                    {
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(0).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(1).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(2).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(3).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(4).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(5).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(6).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(7).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(8).gameObject.SetActive(false);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(11).gameObject.SetActive(false); //Unclear meta
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(9).gameObject.SetActive(true);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(10).gameObject.SetActive(true);
                        this.gameObject.transform.GetChild(Isomer_showNumber).gameObject.transform.GetChild(12).gameObject.SetActive(false);

                    }
                }
            }
        }
    }
}
