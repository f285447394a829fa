/*
 * Opens and closes a note panel, held as child 1, or as child 2 in portrait when has_Vertical is
 * set. While the panel is shown it marks User.SecondaryInterface_Has_Open, which stops panning.
 * Update closes the note whenever the screen's height-to-width percentage changes, so a rotation
 * or resize hides the panel. Closing clears the User flag only when Page_3th is false, and
 * Page_3th starts true.
 */
using UnityEngine;

public class Note_Button : MonoBehaviour
{
    public GameObject User;
    public bool has_Vertical;    //有无竖屏显示
    public void ExitProgram()    //退出游戏
    {
        Debug.Log("Quit");
        Application.Quit();
    }

    public bool Note_detial_Open;    //查看显示介绍的按钮有没有被点开
    //当前屏幕高度与宽度的比值的百分比
    private int Screen_HW_Rate;
    void Start()
    {
        // Integer percentage: a 1080×1920 portrait screen gives 1920·100/1080 = 177, and a
        // 1920×1080 landscape one gives 56.
        Screen_HW_Rate = Screen.height * 100 / Screen.width ;
    }
    void Update()
    {
        if(Screen_HW_Rate != Screen.height * 100 / Screen.width)
        {
            Close_Note();
            // Stored after closing, so the close happens once per change and not every frame.
            Screen_HW_Rate = Screen.height * 100 / Screen.width;
        }
    }
   public void Open_Note()
    {
        if(Note_detial_Open == false)
        {
            if (has_Vertical == false)
            {
                this.User.GetComponent<User>().SecondaryInterface_Has_Open = true;
                Note_detial_Open = true;
                this.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
            if(has_Vertical == true)  //有竖屏横屏二合一的时候
            {
                // The two screen tests together cover every case, so with has_Vertical set exactly
                // one of child 1 or child 2 is activated.
                if (Screen.width >= Screen.height)   //横屏
                {
                    this.User.GetComponent<User>().SecondaryInterface_Has_Open = true;
                    Note_detial_Open = true;
                    this.gameObject.transform.GetChild(1).gameObject.SetActive(true);
                }
                if (Screen.width < Screen.height)    //竖屏
                {
                    this.User.GetComponent<User>().SecondaryInterface_Has_Open = true;
                    Note_detial_Open = true;
                    this.gameObject.transform.GetChild(2).gameObject.SetActive(true);
                }  
            }
        }
    }

    public bool Page_3th = true;
    public void Close_Note()
    {
        if (Note_detial_Open == true)
        {
            if (has_Vertical == false)
            {
                //不是第三版面时才关闭
                if (Page_3th == false) 
                { 
                    this.User.GetComponent<User>().SecondaryInterface_Has_Open = false; 
                }
               
                Note_detial_Open = false;
                this.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            }
            if(has_Vertical == true)  //有竖屏横屏二合一的时候
            {
                //不是第三版面时才关闭
                if (Page_3th == false)
                {
                    this.User.GetComponent<User>().SecondaryInterface_Has_Open = false;
                }
                Note_detial_Open = false;
                this.gameObject.transform.GetChild(1).gameObject.SetActive(false);
                // Both children are hidden because either one may have been opened, depending on
                // the orientation at open time.
                this.gameObject.transform.GetChild(2).gameObject.SetActive(false);
            }
        }
    }
    public void Open_or_Close_Note()
    {
        // Open_Note always sets Note_detial_Open to true, so without stop the second test would
        // close the note that was just opened.
        bool stop = false;
        if(Note_detial_Open == false && stop == false)
        {
            Open_Note();
            stop = true;
        }
        if(Note_detial_Open == true && stop == false)
        {
            Close_Note();
            stop = true;
        }
    }
   
}
