/*
 * Drives the screen-level behaviour of the chart from one MonoBehaviour. At start, and whenever
 * the mobile aspect ratio changes, it activates either the landscape or the portrait set of panels
 * and deactivates the other. Each frame it restores the frame rate after a protection interval,
 * closes the detail and note dialogs when the window size changes, and shows the number overlay
 * while the map's Zoom component reports NoText. On the desktop build, HotKey maps keys to the
 * same public toggles the buttons use. Each toggle cycles a state field and repaints both
 * orientation copies of its button so the two layouts stay in step.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// 摄像头控制系统参数,外加显示模式和全局变量;
/// C# 类继承于 MonoBehaviour;
/// </summary>

public class User : MonoBehaviour
{
    [Header("Launch switch")]
    public bool Mobile_Version;
    [Space()]
    [Header("Other obj")]
    public GameObject MapFather, Obj_BackGround, Obj_Canvas, Obj_Legend, obj_show_Number,
                AboutNucleus, AboutNucleus_Vertical, PeriodicTable, PeriodicTable_Vertical,
                ModeDisplay, ModeDisplay_Vertical, LeftButton, LeftButton_Vertical,
                RightButton, RightButton_Vertical, LeftBottomButton, LeftBottomButton_Vertical,
                RightBottomButton, RightBottomButton_Vertical,
                ShowDetail, ShowDetail_Vertical, MoreInformarion, MoreInformarion_Vertical,
                MagnicNumber_N, MagnicNumber_P,
                Obj_About_Note, Obj_Help_Note, Canvas_obj, Quickly_position, Quickly_position2,
                SPE_Note, SPE_Note_Vertical, PaperMark_Note, PaperMark_Note_Vertical,
                Esc_obj;
    [Space()]
    [Header("Some Parameter")]
    public float Speed = 10.0f;
    public Vector3 UserInput;
    public float Zoom_now;
    public int Language_Show, Show_Mode;
    /// <summary>
    /// One flag per legend entry, 20 in all; Start sets every entry to true.
    /// </summary>
    public bool[] Show_Mode_Child = new bool[20];
    /// <summary>
    /// Marks legend entries that are switched off, indexed like Show_Mode_Child. Show_or_Hide
    /// re-enables each marked entry and clears its flag.
    /// </summary>
    public bool[] Mode_Disable = new bool[20];
    public bool MoreInformation_isActive, DetailLise_isActive, QuicklyPosition_isActive,
                Refresh_Show_Mode;
    /// <summary>
    /// Reset to 0 by Show_or_Hide and by every step of the odd/even cycles.
    /// </summary>
    public int showIonNumber;

    /// <summary>
    /// Once raised, Update accumulates Protection_Time, and after the interval it reapplies the
    /// frame rate for the current build and lowers this flag again.
    /// </summary>
    public bool Preventing_accidental_contact;
    /// <summary>
    /// Remembers whether obj_show_Number was last shown, so Update calls SetActive only when
    /// Zoom.NoText changes.
    /// </summary>
    private bool Showing_IonNumber;
    public bool SecondaryInterface_Has_Open;
    /// <summary>
    /// While true, HotKey skips the letter and digit shortcuts, and Return triggers nuclide
    /// positioning instead. Escape handling runs either way.
    /// </summary>
    public bool InputText_Now;

    /// <summary>
    /// Height as a whole-number percentage of width. A 1920x1080 landscape screen gives
    /// 1080*100/1920 = 56 and a 1080x1920 portrait screen gives 177. Update relays out the panels
    /// only when this value changes.
    /// </summary>
    private int Screen_HW_Rate;
    private float Protection_Time;
    /// <summary>
    /// Frame-rate cap for the desktop build. It also sets the protection interval in Update.
    /// </summary>
    private int Min_FPS = 10;
    private int Mobile_FPS = 30;
    /// <summary>
    /// Filter states cycled by Change_Z_odd_even and Change_n_odd_even: 0 means all, 1 odd, 2 even,
    /// matching the button labels those methods write.
    /// </summary>
    public int Z_odd_even, N_odd_even;
    /// <summary>
    /// Starts true, so the first call to ShoworHide_MagicNumber takes the hiding branch.
    /// </summary>
    private bool Showing_MagicNumber = true;
    public bool Showing_Isomer = true;
    public GameObject Obj_proton, Obj_proton_Vertical,
                Obj_neutron, Obj_neutron_Vertical, 
                Obj_MNL, Obj_MNL_Vertical, 
                Button_Isomer, Button_Isomer_Vertical;
    /// <summary>
    /// Original background colour of each legend entry, indexed like Mode_Disable; Show_or_Hide
    /// paints it back when re-enabling an entry.
    /// </summary>
    public Color[] Color_old = new Color[20];

    /// <summary>
    /// 初始化(帧率,关闭对话框和核素详情界面,横竖屏UI切换)
    /// </summary>
    void Start()
    {
        // The desktop cap is set first and the mobile branch overrides it, so one of the two rates
        // ends up active.
        Application.targetFrameRate = Min_FPS;
        if (Mobile_Version)
        {
            Application.targetFrameRate = Mobile_FPS;
        }
        // The number overlay and both detail panels start hidden; Update shows the overlay later
        // only when Zoom reports NoText.
        obj_show_Number.SetActive(false);
        ShowDetail.SetActive(false);
        ShowDetail_Vertical.SetActive(false);

        // Children 1 and 2 of the help note start hidden; child 0 keeps its scene state.
        Obj_Help_Note.transform.GetChild(1).gameObject.SetActive(false);
        Obj_Help_Note.transform.GetChild(2).gameObject.SetActive(false);

        // Every legend entry starts shown and none is disabled, so Show_or_Hide has nothing to
        // restore until Mode_Disable is set elsewhere.
        for (int i = 0; i < 20; i++)
        {
            Show_Mode_Child[i] = true;
            Mode_Disable[i] = false;
        }
        // Portrait panels are hidden here for every build, so the desktop build never shows the
        // portrait set from Start; the mobile block below may switch them back on.
        ModeDisplay_Vertical.SetActive(false);
        AboutNucleus_Vertical.SetActive(false);
        PeriodicTable_Vertical.SetActive(false);

        LeftButton_Vertical.SetActive(false);
        RightButton_Vertical.SetActive(false);
        LeftBottomButton_Vertical.SetActive(false);
        RightBottomButton_Vertical.SetActive(false);

        if (Mobile_Version)
        {
            // Records the starting ratio so that Update's change test does not fire again for the
            // same screen on the first frame.
            Screen_HW_Rate = (Screen.height * 100 / Screen.width);
            // A square screen matches neither branch, so the layout stays as the lines above left
            // it.
            if (Screen.height > Screen.width)
            {
                ModeDisplay_Vertical.SetActive(true);
                PeriodicTable_Vertical.SetActive(true);
                AboutNucleus_Vertical.SetActive(true);

                LeftButton_Vertical.SetActive(true);
                RightButton_Vertical.SetActive(true);
                LeftBottomButton_Vertical.SetActive(true);
                RightBottomButton_Vertical.SetActive(true);

                ModeDisplay.SetActive(false);
                PeriodicTable.SetActive(false);
                AboutNucleus.SetActive(false);

                LeftButton.SetActive(false);
                RightButton.SetActive(false);
                LeftBottomButton.SetActive(false);
                RightBottomButton.SetActive(false);
            }
            // Mirror of the portrait branch: each object enabled there is disabled here and vice
            // versa.
            if (Screen.height < Screen.width)
            {
                ModeDisplay.SetActive(true);
                PeriodicTable.SetActive(true);
                AboutNucleus.SetActive(true);

                LeftButton.SetActive(true);
                RightButton.SetActive(true);
                LeftBottomButton.SetActive(true);
                RightBottomButton.SetActive(true);

                ModeDisplay_Vertical.SetActive(false);
                AboutNucleus_Vertical.SetActive(false);
                PeriodicTable_Vertical.SetActive(false);

                LeftButton_Vertical.SetActive(false);
                RightButton_Vertical.SetActive(false);
                LeftBottomButton_Vertical.SetActive(false);
                RightBottomButton_Vertical.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 快捷键带UI(表面,种类)的Legend(图例),根据屏幕宽高比切换竖屏UI和横屏UIl
    /// </summary>
    void Update()
    {
        // Counts seconds since the flag was raised. With Min_FPS at 10 the limit is 1/10 + 0.2 =
        // 0.3 s, after which the rate is reset and the timer starts from zero for the next use.
        if (Preventing_accidental_contact)
        {
            Protection_Time += Time.deltaTime;
            if (Protection_Time > (1.0f / Min_FPS + 0.2))
            {
                if (!Mobile_Version)
                {
                    Application.targetFrameRate = Min_FPS;
                }
                if (Mobile_Version)
                {
                    Application.targetFrameRate = Mobile_FPS;
                }
                Preventing_accidental_contact = false;
                Protection_Time = 0.0f;
            }
        }
        //如果不是PC版本,即手机竖屏的时候跑这段代码
        if (Mobile_Version && Screen_HW_Rate != (Screen.height * 100 / Screen.width))
        {
            // Stores the new ratio before relayout so this block runs once per change, not every
            // frame. Rotating from 1080x1920 to 1920x1080 moves the value from 177 to 56 and
            // triggers one swap.
            Screen_HW_Rate = (Screen.height * 100 / Screen.width);
            // Same layout swap as in Start; a paired panel added to one copy needs the same change
            // in the other.
            if (Screen.height > Screen.width)
            {
                ModeDisplay_Vertical.SetActive(true);
                PeriodicTable_Vertical.SetActive(true);
                AboutNucleus_Vertical.SetActive(true);

                LeftButton_Vertical.SetActive(true);
                RightButton_Vertical.SetActive(true);
                LeftBottomButton_Vertical.SetActive(true);
                RightBottomButton_Vertical.SetActive(true);

                ModeDisplay.SetActive(false);
                PeriodicTable.SetActive(false);
                AboutNucleus.SetActive(false);

                LeftButton.SetActive(false);
                RightButton.SetActive(false);
                LeftBottomButton.SetActive(false);
                RightBottomButton.SetActive(false);
            }
            //如果不是PC版本,即手机横屏的时候跑这段代码(上面的if语句适用于手机竖屏)
            if (Screen.height < Screen.width)
            {
                ModeDisplay.SetActive(true);
                PeriodicTable.SetActive(true);
                AboutNucleus.SetActive(true);

                LeftButton.SetActive(true);
                RightButton.SetActive(true);
                LeftBottomButton.SetActive(true);
                RightBottomButton.SetActive(true);

                ModeDisplay_Vertical.SetActive(false);
                AboutNucleus_Vertical.SetActive(false);
                PeriodicTable_Vertical.SetActive(false);

                LeftButton_Vertical.SetActive(false);
                RightButton_Vertical.SetActive(false);
                LeftBottomButton_Vertical.SetActive(false);
                RightBottomButton_Vertical.SetActive(false);
            }
        }
        //对话框关闭
        if ((Screen.width != ShowDetail.GetComponent<Show_Detail>().Screen_W_Old) || (Screen.height != ShowDetail.GetComponent<Show_Detail>().Screen_H_Old)
            || (Screen.width != ShowDetail_Vertical.GetComponent<Show_Detail>().Screen_W_Old) || (Screen.height != ShowDetail_Vertical.GetComponent<Show_Detail>().Screen_H_Old))
        {
            // Reached whenever the screen size differs from the size stored in either Show_Detail
            // component. The help note is closed, and any open detail panel is hidden along with
            // its MoreInformation panel, clearing SecondaryInterface_Has_Open.
            Obj_Help_Note.transform.GetComponent<Note_Button>().Close_Note();
            if (ShowDetail.GetComponent<Show_Detail>().NoDetail == false)
            {
                ShowDetail.GetComponent<Show_Detail>().NoDetail = true;
                ShowDetail.GetComponent<Show_Detail>().Display_obj.SetActive(false);
                MoreInformarion.GetComponent<MoreInformation>().is_Open = false;
                MoreInformarion.SetActive(false);
                SecondaryInterface_Has_Open = false;
            }
            if (ShowDetail_Vertical.GetComponent<Show_Detail>().NoDetail == false)
            {
                ShowDetail_Vertical.GetComponent<Show_Detail>().NoDetail = true;
                ShowDetail_Vertical.GetComponent<Show_Detail>().Display_obj.SetActive(false);
                MoreInformarion_Vertical.GetComponent<MoreInformation>().is_Open = false;
                MoreInformarion_Vertical.SetActive(false);
                SecondaryInterface_Has_Open = false;
            }
            // Writing the current size into both components ends the mismatch, so this block runs
            // once per resize.
            ShowDetail.GetComponent<Show_Detail>().Screen_W_Old = Screen.width;
            ShowDetail.GetComponent<Show_Detail>().Screen_H_Old = Screen.height;
            ShowDetail_Vertical.GetComponent<Show_Detail>().Screen_W_Old = Screen.width;
            ShowDetail_Vertical.GetComponent<Show_Detail>().Screen_H_Old = Screen.height;
        }
        //数字显示开关
        if (Showing_IonNumber == false && MapFather.GetComponent<Zoom>().NoText)
        {
            // Edge-triggered: SetActive runs only on the frame NoText changes, and
            // Showing_IonNumber records the state just applied.
            obj_show_Number.SetActive(true);
            Showing_IonNumber = true;
        }

        if (Showing_IonNumber == true && MapFather.GetComponent<Zoom>().NoText == false)
        {
            obj_show_Number.SetActive(false);
            Showing_IonNumber = false;
        }

        //PC版本可用的快捷键操作
        if (!Mobile_Version)
        {
            // Keyboard shortcuts are read only on the desktop build.
            HotKey();
        }
    }

    /// <summary>
    /// 键盘快捷键
    /// </summary>
    private void HotKey()
    {
        /// <summary>
        /// 显示帮助(H),退出程序(Y),取消重启(N),退出Note
        /// </summary>
        if (InputText_Now == false)
        {
            //防止Note打开后,同时按下Esc都能执行命令,执行退出程序命令
            bool exitPrompt_Cancelled = false;
            // While the exit prompt is open, Y calls ExitProgram and N closes the prompt. N is
            // also the neutron-parity shortcut, so the flag set here stops that same key press
            // from also cycling N_odd_even further down.
            if (Esc_obj.transform.GetComponent<Note_Button>().Note_detial_Open)
            {
                if (Input.GetKeyDown(KeyCode.Y))
                {
                    Esc_obj.transform.GetComponent<Note_Button>().ExitProgram();
                }
                if (Input.GetKeyDown(KeyCode.N))
                {
                    Esc_obj.transform.GetComponent<Note_Button>().Close_Note();
                    exitPrompt_Cancelled = true;
                }
            }


            //显示帮助                                                       
            if (Input.GetKeyDown(KeyCode.H))
            {
                // Bool lets only one branch run per press; without it the second test could see
                // the state the first branch just changed and close the note in the same frame.
                bool Bool = false;
                if ((Obj_Help_Note.transform.GetComponent<Note_Button>().Note_detial_Open == false) && (Bool == false))
                {
                    Obj_Help_Note.transform.GetComponent<Note_Button>().Open_Note();
                    Bool = true;
                }
                if ((Obj_Help_Note.transform.GetComponent<Note_Button>().Note_detial_Open == true) && (Bool == false))
                {
                    Obj_Help_Note.transform.GetComponent<Note_Button>().Close_Note();
                    Bool = true;
                }
            }

            //显示关于
            if (Input.GetKeyDown(KeyCode.A))
            {
                // Same one-branch toggle as the H key, for the about note.
                bool Bool = false;
                if ((Obj_About_Note.transform.GetComponent<Note_Button>().Note_detial_Open == false) && (Bool == false))
                {
                    Obj_About_Note.transform.GetComponent<Note_Button>().Open_Note();
                    Bool = true;
                }
                if ((Obj_About_Note.transform.GetComponent<Note_Button>().Note_detial_Open == true) && (Bool == false))
                {
                    Obj_About_Note.transform.GetComponent<Note_Button>().Close_Note();
                    Bool = true;
                }

            }

            //图例显示快捷键(L)
            if (Input.GetKeyDown(KeyCode.L))
            {
                Canvas_obj.transform.GetComponent<Legend>().Legend_Dispaly();
            }

            //矩阵图
            if (Input.GetKeyDown(KeyCode.D))
            {
                Canvas_obj.transform.GetComponent<DisPlay_Mode>().Creat_ModeMenu();
            }

            //元素周期表
            if (Input.GetKeyDown(KeyCode.S))
            {
                Canvas_obj.transform.GetComponent<Table_of_elements>().Creat_periodic_table();
            }

            //画奇偶Z
            if (Input.GetKeyDown(KeyCode.P))
            {
                // Successive presses cycle the Z filter All, Odd, Even and back to All.
                Change_Z_odd_even();
            }

            //画奇偶N 防止Note打开后,同时按下N能执行画奇偶N命令
            if (Input.GetKeyDown(KeyCode.N) && (exitPrompt_Cancelled == false))
            {
                Change_n_odd_even();
            }

            //画宏观视图
            if (Input.GetKeyDown(KeyCode.G))
            {
                Canvas_obj.transform.GetComponent<Legend>().macrography_view();
            }

            //幻数带显示与隐藏
            if (Input.GetKeyDown(KeyCode.M))
            {
                ShoworHide_MagicNumber();
            }

            //同核异能素显示与隐藏
            if (Input.GetKeyDown(KeyCode.I))
            {
                ShoworHide_Isomer();
            }

            //背景变色
            if (Input.GetKeyDown(KeyCode.B))
            {
                Obj_BackGround.GetComponent<BackDrop_ColorChange>().Open_Close_ColorPalette();
            }

            //不同的模式
            if (Input.GetKeyDown(KeyCode.Alpha1))
            {
                // Digits 1 to 7 select display modes 0 to 6 on the same DisPlay_Mode component.
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_0();
            }
            if (Input.GetKeyDown(KeyCode.Alpha2))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_1();
            }
            if (Input.GetKeyDown(KeyCode.Alpha3))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_2();
            }
            if (Input.GetKeyDown(KeyCode.Alpha4))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_3();
            }
            if (Input.GetKeyDown(KeyCode.Alpha5))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_4();
            }
            if (Input.GetKeyDown(KeyCode.Alpha6))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_5();
            }
            if (Input.GetKeyDown(KeyCode.Alpha7))
            {
                Obj_Canvas.GetComponent<DisPlay_Mode>().ModeChangeto_6();
            }
        }

        // Return positions the nuclide through the panel for the current orientation. On a square
        // screen neither test matches and nothing happens.
        if (InputText_Now == true)
        {
            //横屏定位按钮
            if (Input.GetKeyDown(KeyCode.Return) && (Screen.width > Screen.height))
            {
                Quickly_position.GetComponent<Quickly_Position>().PositionNuclide();
            }
            //竖屏定位按钮
            if (Input.GetKeyDown(KeyCode.Return) && (Screen.width < Screen.height))
            {
                Quickly_position2.GetComponent<Quickly_Position>().PositionNuclide();
            }
        }
        /// <summary>
        /// 退出最近一个打开的窗口(Esc)
        /// </summary>
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape closes only the first open item in this order: help, about, paper marks, SPE
            // notes, MoreInformation, detail panels, periodic table. NowBool stops every later
            // check. If none of those are open and the exit prompt is closed, Escape opens the
            // prompt instead.
            bool NowBool = false;
            if (Obj_Help_Note.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                Obj_Help_Note.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (Obj_About_Note.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                Obj_About_Note.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (PaperMark_Note.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                PaperMark_Note.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (PaperMark_Note_Vertical.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                PaperMark_Note_Vertical.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (SPE_Note.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                SPE_Note.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (SPE_Note_Vertical.transform.GetComponent<Note_Button>().Note_detial_Open && (NowBool == false))
            {
                SPE_Note_Vertical.transform.GetComponent<Note_Button>().Close_Note();
                NowBool = true;
            }
            if (MoreInformarion.GetComponent<MoreInformation>().is_Open && (NowBool == false))
            {
                MoreInformarion.GetComponent<MoreInformation>().is_Open = false;
                MoreInformarion.SetActive(false);
                NowBool = true;
            }
            if (MoreInformarion_Vertical.GetComponent<MoreInformation>().is_Open && (NowBool == false))
            {
                MoreInformarion_Vertical.GetComponent<MoreInformation>().is_Open = false;
                MoreInformarion_Vertical.SetActive(false);
                NowBool = true;
            }
            if ((ShowDetail.GetComponent<Show_Detail>().NoDetail == false) && (NowBool == false))
            {
                ShowDetail.GetComponent<Show_Detail>().Hidden_Display();
                NowBool = true;
            }
            if ((ShowDetail_Vertical.GetComponent<Show_Detail>().NoDetail == false) && (NowBool == false))
            {
                ShowDetail_Vertical.GetComponent<Show_Detail>().Hidden_Display();
                NowBool = true;
            }
            if (Canvas_obj.GetComponent<Table_of_elements>().Has_Opened && (NowBool == false))
            {
                // Uses the same call as the S key, reached here only when the table reports
                // Has_Opened.
                Canvas_obj.transform.GetComponent<Table_of_elements>().Creat_periodic_table();
                NowBool = true;
            }
            if (Esc_obj.transform.GetComponent<Note_Button>().Note_detial_Open == false && (NowBool == false))
            {
                Esc_obj.transform.GetComponent<Note_Button>().Open_Note();
                NowBool = true;
            }
            // Clears IMGUI keyboard focus after Escape, so no control keeps receiving typed input.
            GUI.FocusControl(null);
            // NowBool is still false only when none of the checks above fired, which includes the
            // exit prompt already being open, so a second Escape at the prompt quits.
            // Application.Quit does nothing in the Editor; the log line marks that the path was
            // taken.
            if (Input.GetKeyDown(KeyCode.Escape) && (NowBool == false))
            {
                Debug.Log("Quit");
                Application.Quit();
            }
        }
    }


    /// <summary>
    /// 模式询问函数,如果被激活则显示
    /// 如果非显示,则按下相应CIDP图例按键不执行(显示对应的核素);
    /// </summary>
    public void Show_or_Hide(int Mode_number)
    {
        // Restores every disabled legend entry under child Mode_number of Obj_Legend: background
        // from Color_old[i], label white, flag cleared. Mode_number must name an existing child
        // holding at least i+1 entries for each disabled i.
        for (int i = 0; i < 20; i++)
        {
            if (Mode_Disable[i])
            {
                Show_Mode_Child[i] = true;
                Obj_Legend.transform.GetChild(Mode_number).transform.GetChild(i).transform.GetComponent<Image>().color = Color_old[i];
                Obj_Legend.transform.GetChild(Mode_number).transform.GetChild(i).GetChild(0).transform.GetComponent<Text>().color = Color.white;
                Mode_Disable[i] = false;
            }
        }
        // Cleared even when no entry was disabled.
        showIonNumber = 0;
    }

    /// <summary>
    /// 用于****_Mode_Button_new_脚本的Mode等于2(Odd-Z)处激活
    /// </summary>
    public void Change_Z_odd_even()                 //2_odd_Z
    {
        // Bool limits each call to one step. Without it, a call starting at 0 would set 1, the
        // next test would then see 1 and set 2, the last would set 0, and the call would end where
        // it began.
        bool Bool = false;
        if ((Z_odd_even == 0) && (Bool == false))
        {
            Bool = true;
            showIonNumber = 0;

            Z_odd_even = 1;
            // Dark red marks Odd, dark green marks Even and black marks All; the landscape and
            // portrait buttons always get the same colour and label.
            Obj_proton.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_proton.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Odd-Z";

            Obj_proton_Vertical.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_proton_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Odd-Z";

            // Flipped rather than set, so the change shows as a value different from before; two
            // calls in one frame bring it back to its old value.
            Refresh_Show_Mode = !Refresh_Show_Mode;
        }

        if ((Z_odd_even == 1) && (Bool == false))
        {
            Bool = true;
            showIonNumber = 0;

            Z_odd_even = 2;
            Obj_proton.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_proton.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Even-Z";

            Obj_proton_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_proton_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Even-Z";

            Refresh_Show_Mode = !Refresh_Show_Mode;
        }

        // State 2 wraps back to 0, closing the cycle All-Z, Odd-Z, Even-Z.
        if ((Z_odd_even == 2) && (Bool == false))
        {
            showIonNumber = 0;
            Bool = true;

            Z_odd_even = 0;
            Obj_proton.transform.GetComponent<Image>().color = new Color(0.0f, 0.0f, 0.0f);
            Obj_proton.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "All-Z";

            Obj_proton_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.0f, 0.0f);
            Obj_proton_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "All-Z";

            Refresh_Show_Mode = !Refresh_Show_Mode;
        }
    }

    /// <summary>
    /// 用于****_Mode_Button_new_脚本的Mode等于7(Odd-N)处激活
    /// </summary>
    public void Change_n_odd_even()          //7_odd_N
    {
        // Same three-step cycle and one-step guard as Change_Z_odd_even, applied to N_odd_even and
        // the neutron buttons: All-n, Odd-n, Even-n.
        bool Bool = false;
        if ((N_odd_even == 0) && (Bool == false))
        {

            showIonNumber = 0;
            Bool = true;

            N_odd_even = 1;
            Obj_neutron.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_neutron.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Odd-n";

            Obj_neutron_Vertical.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_neutron_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Odd-n";

            Refresh_Show_Mode = !Refresh_Show_Mode;
        }

        if ((N_odd_even == 1) && (Bool == false))
        {
            showIonNumber = 0;
            Bool = true;

            N_odd_even = 2;
            Obj_neutron.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_neutron.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Even-n";


            Obj_neutron_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_neutron_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "Even-n";

            Refresh_Show_Mode = !Refresh_Show_Mode;
        }

        // Wraps to 0, the All-n state, so a fourth call returns to the starting label.
        if ((N_odd_even == 2) && (Bool == false))
        {
            showIonNumber = 0;
            Bool = true;

            N_odd_even = 0;
            Obj_neutron.transform.GetComponent<Image>().color = new Color(0.0f, 0.0f, 0.0f);
            Obj_neutron.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "All-n";

            Obj_neutron_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.0f, 0.0f);
            Obj_neutron_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "All-n";

            Refresh_Show_Mode = !Refresh_Show_Mode;
        }

    }

    /// <summary>
    /// 幻数带显示开关
    /// </summary>
    public void ShoworHide_MagicNumber()
    {
        // Hides or shows both magic-number bands through CanvasGroup alpha, so the objects stay
        // active while invisible. Bool keeps the second branch from undoing the first in the same
        // call.
        bool Bool = false;
        if (Showing_MagicNumber && (Bool == false))
        {
            MagnicNumber_N.transform.GetComponent<CanvasGroup>().alpha = 0;
            MagnicNumber_P.transform.GetComponent<CanvasGroup>().alpha = 0;
            Showing_MagicNumber = false;
            // The button turns dark red with an OFF label while the bands are hidden, and dark
            // green with ON while they are shown.
            Obj_MNL.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_MNL.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "M.N.L.OFF";

            Obj_MNL_Vertical.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Obj_MNL_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "M.N.L.OFF";
            Bool = true;
        }
        if ((Showing_MagicNumber == false) && (Bool == false))
        {
            MagnicNumber_N.transform.GetComponent<CanvasGroup>().alpha = 1;
            MagnicNumber_P.transform.GetComponent<CanvasGroup>().alpha = 1;
            Showing_MagicNumber = true;
            Obj_MNL.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_MNL.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "M.N.L.ON";

            Obj_MNL_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Obj_MNL_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "M.N.L.ON";
            Bool = true;
        }
    }

    /// <summary>
    ///  同核异能素显示开关
    /// </summary>
    public void ShoworHide_Isomer()
    {
        // Same guarded two-state toggle as the magic-number switch, but it acts on the map's
        // children instead of a CanvasGroup.
        bool Bool = false;
        if (Showing_Isomer && (Bool == false))
        {
            // Only children carrying a Show_Name component are touched. An Isomer_showNumber of 1
            // hides child 0, a value of 2 hides children 0 and 1, and any other value leaves the
            // cell unchanged.
            for (int i = 0; i < MapFather.transform.childCount; i++)
            {
                if (MapFather.transform.GetChild(i).GetComponent<Show_Name>() != null)
                {
                    int showNumber = MapFather.transform.GetChild(i).GetComponent<Show_Name>().Isomer_showNumber;
                    if (showNumber == 1)
                    {
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(0).gameObject.SetActive(false);
                    }
                    if (showNumber == 2)
                    {
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(0).gameObject.SetActive(false);
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(1).gameObject.SetActive(false);
                    }
                }
            }
            // Both orientation copies of the button are updated, so a later layout swap shows the
            // current state.
            Button_Isomer.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Button_Isomer.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "isomer OFF";

            Button_Isomer_Vertical.transform.GetComponent<Image>().color = new Color(0.29411764705882352941176470588235f, 0.0f, 0.0f);
            Button_Isomer_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "isomer OFF";
            Showing_Isomer = false;
            Bool = true;
        }
        if ((Showing_Isomer == false) && (Bool == false))
        {
            // Mirror of the hiding loop, using the same Isomer_showNumber rules to reactivate the
            // same children.
            for (int i = 0; i < MapFather.transform.childCount; i++)
            {
                if (MapFather.transform.GetChild(i).GetComponent<Show_Name>() != null)
                {
                    int showNumber = MapFather.transform.GetChild(i).GetComponent<Show_Name>().Isomer_showNumber;
                    if (showNumber == 1)
                    {
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    }
                    if (showNumber == 2)
                    {
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(0).gameObject.SetActive(true);
                        MapFather.transform.GetChild(i).gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    }
                }
            }
            Button_Isomer.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Button_Isomer.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "isomer";

            Button_Isomer_Vertical.transform.GetComponent<Image>().color = new Color(0.0f, 0.29411764705882352941176470588235f, 0.0f);
            Button_Isomer_Vertical.transform.GetChild(0).transform.GetComponent<TextMeshProUGUI>().text = "isomer";
            // Set last, after every cell and both buttons match the shown state.
            Showing_Isomer = true;
            Bool = true;
        }
    }
}
