/*
 * Scales this object uniformly from a two-finger pinch on the mobile version or from the mouse
 * scroll wheel, but only while the User component reports no secondary interface open. Each step
 * clamps scale to MinScale–MaxScale, sets NoText below NoText_Scale, moves MainCamera so its
 * offset from this object changes by the same ratio, and sets Preventing_accidental_contact.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zoom : MonoBehaviour
{
    /// <summary>
    /// Must carry a User component; Update reads it every frame and writes its
    /// Preventing_accidental_contact flag.
    /// </summary>
    public GameObject user;

    public GameObject MainCamera;

    public float MinScale = 0.1f;

    public float MaxScale = 4f;

    public float NoText_Scale = 0.95f;

    public float scale = 1f;

    /// <summary>
    /// Pixels of finger-distance change per unit of scale above 0.5; at or below 0.5 the divisor
    /// doubles, halving sensitivity.
    /// </summary>
    public float scale_Speed = 200f;

    public bool NoText = false;

    private float X_Distance_2 = 0f;
    private float X_Distance_8 = 0f;
    private float X_Distance_20 = 0f;
    private float X_Distance_28 = 0f;
    private float X_Distance_50 = 0f;
    private float X_Distance_82 = 0f;
    private float X_Distance_126 = 0f;

    /// <summary>
    /// Set when the second finger lands and cleared when it lifts; pinch steps are applied only
    /// while it is true.
    /// </summary>
    private bool isTwoTouch = false;
    private Vector3 firstTouch;   
    private Vector3 secondTouch;
    private float twoTouchDistance;
    private float lastDistance;

    private void Start()
    {
        Input.multiTouchEnabled = true;
    }

    void Update()
    {
        //用户的交互界面未打开时
        if (!user.GetComponent<User>().SecondaryInterface_Has_Open)
        {
            //有多点触控 且在移动端
            if (user.GetComponent<User>().Mobile_Version && Input.touchCount > 1 && Input.touchCount < 3)
            {
                // Seeding lastDistance here makes the first pinch step zero instead of a jump from
                // an old distance.
                if (Input.GetTouch(1).phase == TouchPhase.Began)
                {
                    isTwoTouch = true;
                    firstTouch = Input.touches[0].position;
                    secondTouch = Input.touches[1].position;
                    lastDistance = Vector2.Distance(firstTouch, secondTouch);
                    user.GetComponent<User>().Preventing_accidental_contact = true;
                }

                if (isTwoTouch)
                {
                    float last_scale = scale;
                    NoText = false;

                    firstTouch = Input.touches[0].position;
                    secondTouch = Input.touches[1].position;
                    twoTouchDistance = Vector2.Distance(firstTouch, secondTouch);
                    float scale_Step = 0f;

                    // Example with scale_Speed 200: fingers spreading by 100 pixels give a step of
                    // 0.5 above scale 0.5, or 0.25 at or below it.
                    if (scale > 0.5)
                    {
                        scale_Step = (twoTouchDistance - lastDistance) / scale_Speed;
                    }
                    if (scale <= 0.5)
                    {
                        scale_Step = (twoTouchDistance - lastDistance) / (2f * scale_Speed);
                    }

                    // Caps a step at 30% of the current scale while keeping its sign, so at scale
                    // 1 a 0.5 step becomes 0.3 and −0.5 becomes −0.3.
                    if (Mathf.Abs(scale_Step) > 0.3f * scale)
                    {
                        scale_Step = scale_Step / Mathf.Abs(scale_Step) * 0.3f * scale;
                    }
                    scale += scale_Step;

                    scale = Mathf.Clamp(scale, MinScale, MaxScale);

                    if (scale < NoText_Scale)
                    {
                        NoText = true;
                    }

                    transform.localScale = new Vector3(scale, scale, scale);

                    // Scales the camera's offset from this object by scale/last_scale: with the
                    // object at x 0, the camera at x 10, and scale going from 1 to 2, the camera
                    // ends up at x 20.
                    float x = (MainCamera.transform.localPosition.x - transform.localPosition.x) * scale / last_scale;
                    float y = (MainCamera.transform.localPosition.y - transform.localPosition.y) * scale / last_scale;
                    float z = (MainCamera.transform.localPosition.z - transform.localPosition.z) * scale / last_scale;

                    Vector3 Target = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z + z);

                    MainCamera.transform.localPosition = Target;

                    lastDistance = twoTouchDistance;
                    user.GetComponent<User>().Preventing_accidental_contact = true;
                }

                // Releasing the second finger stops pinch steps until a new second touch begins.
                if (Input.GetTouch(1).phase == TouchPhase.Ended)
                {
                    isTwoTouch = false;

                    firstTouch = new Vector3(0, 0, 0);
                    secondTouch = new Vector3(0, 0, 0);
                }
            }

            // The scroll path adds the raw axis value to scale with no damping or cap before
            // clamping.
            if (Input.GetAxis("Mouse ScrollWheel") != 0) //鼠标滚轮
            {
                Application.targetFrameRate = 30;
                float last_scale = scale;

                NoText = false;

                scale += Input.GetAxis("Mouse ScrollWheel");
                scale = Mathf.Clamp(scale, MinScale, MaxScale);

                if (scale < NoText_Scale)
                {
                    NoText = true;
                }

                transform.localScale = new Vector3(scale, scale, scale);

                float x = (MainCamera.transform.localPosition.x - transform.localPosition.x) * scale / last_scale;
                float y = (MainCamera.transform.localPosition.y - transform.localPosition.y) * scale / last_scale;
                float z = (MainCamera.transform.localPosition.z - transform.localPosition.z) * scale / last_scale;

                Vector3 Target = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z + z);

                MainCamera.transform.localPosition = Target;
                user.GetComponent<User>().Preventing_accidental_contact = true;
            }
        }
    }
}
