using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;

public class Show_Name : MonoBehaviour, IPointerClickHandler {

    public bool NoTxetInformation = true;

    /// <summary>
    /// Only the first click on this object writes its name; after that the flag stays false and
    /// later clicks do nothing.
    /// </summary>
    public void OnPointerClick (PointerEventData eventData) {  
        if (NoTxetInformation) {
            // The lookup runs on each first click, so the label object must exist under exactly
            // this name.
            TMP_Text textObject = GameObject.Find("LaserPeflectorLaser_LaserSimulatonText").GetComponent<TMP_Text>();
            textObject.text = gameObject.name;
            NoTxetInformation = false;
        }
    }

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        print(NoTxetInformation);
    }
}
