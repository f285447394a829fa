/*
 * Once, on a mobile build whose screen is at least 0.65 as wide as it is tall, stretches this
 * object's Y scale by the width/height ratio; for 1080×1440 (ratio 0.75) a Y scale of 1 becomes
 * 0.75.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasHW_change : MonoBehaviour
{
    public GameObject User;
    private float X_Salce_at_Begin;
    private float Y_Salce_at_Begin;
    /// <summary>
    /// Once set true, Update never rescales again, even if the screen size changes.
    /// </summary>
    private bool ScreenSalce_Changed = false;
    private float Screen_width;
    private float Screen_height;
    void Start()
    {

    }
    void Update()
    {
        // The User object must carry a User component; it is looked up every frame.
        if(User.GetComponent<User>().Mobile_Version && (float)Screen.width / (float)Screen.height >= 0.65f && Screen_width != Screen.width && ScreenSalce_Changed == false)
        {
            ScreenSalce_Changed = true;
            Screen_width = Screen.width;
            Screen_height = Screen.height;
            X_Salce_at_Begin = transform.localScale.x;
            Y_Salce_at_Begin = transform.localScale.y;
            float X_newScale = X_Salce_at_Begin;
            float Y_newScale = Y_Salce_at_Begin * Screen.width / Screen.height;
            transform.localScale = new Vector3(X_newScale, Y_newScale, transform.localScale.z);
        }
    }
}
