/*
 * Swaps the mouse cursor over UI elements. On pointer enter it shows handCursor, but only on the
 * desktop version and when Is_button is true. On pointer exit it resets to the system cursor on
 * desktop, whatever Is_button is.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MouseChange : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public GameObject User;
    public Texture2D handCursor;
    public Texture2D defaultCursor;
    public bool Is_button = true;
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (this.User.GetComponent<User>().Mobile_Version == false && Is_button == true)
        {
            Cursor.SetCursor(handCursor, Vector2.zero, CursorMode.ForceSoftware);
        }
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        if (this.User.GetComponent<User>().Mobile_Version == false)
        {
            Cursor.SetCursor(null, Vector2.zero, CursorMode.ForceSoftware);
        }
    }
}
