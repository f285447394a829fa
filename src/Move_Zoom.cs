/*
 * Pans the object it sits on in response to touch drags, arrow keys and right-mouse drags, but
 * only while the User component reports no secondary interface open. Touch panning is scaled by
 * the chart's Zoom.scale, clamped to 0.4–1.5. Arrow-key steps grow with the object's z position
 * and the frame time. Mouse dragging converts the object's position to screen space, applies the
 * inverted mouse movement and converts back. Touch and mouse panning also set
 * User.Preventing_accidental_contact.
 */
using UnityEngine;
using UnityEngine.UI;

public class Move_Zoom : MonoBehaviour
{
    public float X_min = -270f;  //真正的最小阈值
    public float Y_min = -110f;
    public float X_max = 10f;
    public float Y_max = 10f;
    public float speed = 1f;      //基础移动速度
    //触屏模式
    public GameObject user;
    public float speed2 = 0.012f; //触屏模式下移动速度的缩放倍数
    //页面缩放设置
    public GameObject zoom_obj;
    public float MinScale = 0.1f;
    public float MaxScale = 4f;
    private float scale = 0.1f;
    //NoText
    public bool NoText;  //是否需要显示文字，如果距离太远将隐藏部分文字
    // Update is called once per frame
    void Update()
    {
        // Runs first every frame and on both versions; the touch panning inside it does not check
        // Mobile_Version.
        Move_Update();
        if(user.GetComponent<User>().Mobile_Version == false)  //PC端
        {
            if(user.GetComponent<User>().SecondaryInterface_Has_Open == false)  //此时看到的不是锁定状态的还原数据
            {
            if (Input.GetMouseButton(1))
            {
                Application.targetFrameRate = 30;
                // The object's screen-space depth is reused as z for both mouse points, so
                // ScreenToWorldPoint returns to the same depth.
                ObjectScreen = Camera.main.WorldToScreenPoint(gameObject.transform.position);

                if (Input.GetMouseButtonDown(1))//鼠标右键按下的瞬间，记录鼠标的起始位置
                {
                    MouseStartScreen = new Vector3(Input.mousePosition.x, Input.mousePosition.y, ObjectScreen.z);//这里需要用到屏幕坐标系，因为鼠标的位置信息只有XY坐标轴，缺少Z坐标轴
                }

                MouseNewScreen = new Vector3(Input.mousePosition.x, Input.mousePosition.y, ObjectScreen.z);


                if (MouseNewScreen != MouseStartScreen)  //在鼠标右键按住不放的情况下，鼠标移动了位置
                {
                    MouseDeltaScreen = MouseNewScreen - MouseStartScreen;    //对比获得鼠标位置的变化
                    MouseDeltaScreen = new Vector3(-MouseDeltaScreen.x, -MouseDeltaScreen.y, MouseDeltaScreen.z);//世界坐标系与屏幕坐标系渲染形式相反故按需调整,Z轴不发生变化代表在这个坐标系统下没有发生转动
                    // Moving the mouse 10 px right gives a delta of -10 px, so the object moves to
                    // the world point that lay 10 px to its left on screen.
                    gameObject.transform.position = Camera.main.ScreenToWorldPoint(ObjectScreen + MouseDeltaScreen);
                }

                // Re-basing the start point each frame makes each delta cover one frame of
                // movement, not the total since the press.
                MouseStartScreen = MouseNewScreen;
                user.GetComponent<User>().Preventing_accidental_contact = true;

            }
            }
        }
    }
    Vector3 ObjectScreen;
    Vector3 MouseStartScreen;
    Vector3 MouseNewScreen;
    Vector3 MouseDeltaScreen;

    void Move_Update()
    {
        if(user.GetComponent<User>().SecondaryInterface_Has_Open == false)  //此时看到的不是锁定状态的还原数据
        {
            //触屏模式
            float num = 1f;
            if(Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    // Example: a finger moving 50 px right with speed2 0.012 and Zoom.scale 2
                    // (clamped to 1.5) translates the object by -0.9 in x.
                    float pan_scale = zoom_obj.GetComponent<Zoom>().scale;
                    //限定一下坐标系的缩放
                    if (pan_scale >= 1.5f)
                    {
                        pan_scale = 1.5f;
                    }
                    if (pan_scale <= 0.4f)
                    {
                        pan_scale = 0.4f;
                    }
                    Vector2 distance = Input.GetTouch(0).deltaPosition;
                    transform.Translate(new Vector3(-distance.x * speed2 * pan_scale, -distance.y * speed2 * pan_scale, 0f), Space.World);
                    user.GetComponent<User>().Preventing_accidental_contact = true;
                }
            }

            if (user.GetComponent<User>().Mobile_Version == false)     //PC端
            {
                if (Input.GetKey(KeyCode.RightArrow))
                {
                    Vector3 newpos;
                    newpos.z = 0;
                    // The step is proportional to position.z. With z = -10, speed 1 and a 0.02 s
                    // frame, the right arrow gives -1·10·(-10)·1·0.02 = +2 in x; num is 1, so the
                    // division leaves it unchanged.
                    newpos.x = -1 * 10f * transform.position.z * speed * Time.deltaTime / num;
                    newpos.y = 0;
                    this.transform.Translate(newpos, Space.World);
                }

                if (Input.GetKey(KeyCode.LeftArrow))
                {
                    Vector3 newpos;
                    newpos.z = 0;
                    newpos.x = 1 * 10f * transform.position.z * speed * Time.deltaTime / num;
                    newpos.y = 0;
                    this.transform.Translate(newpos, Space.World);
                }

                if (Input.GetKey(KeyCode.UpArrow))
                {
                    Vector3 newpos;
                    newpos.z = 0;
                    newpos.x = 0;
                    newpos.y = -1 * 10f * transform.position.z * speed * Time.deltaTime / num;
                    this.transform.Translate(newpos, Space.World);
                }
                if (Input.GetKey(KeyCode.DownArrow))
                {
                    Vector3 newpos;
                    newpos.z = 0;
                    newpos.x = 0;
                    newpos.y = 1 * 10f * transform.position.z * speed * Time.deltaTime / num;
                    this.transform.Translate(newpos, Space.World);
                }
            }
        }
    }
}
