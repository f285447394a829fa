using UnityEngine;

/// <summary>
/// Holds the state of the detail panel for one selected nuclide; other scripts read A, Z and
/// AME_Location from it.
/// </summary>
public class MoreInformation : MonoBehaviour
{
    public bool is_Open;  //Show whether the second interface is clicked open
    public int A;         //Light up the mass number
    public int Z;         //Light up the proton number
    /// <summary>
    /// Index into the AME_Data array, used by Open_NSR to find the selected nuclide's reference
    /// keys.
    /// </summary>
    public int AME_Location; //Light up the nuclide location
    public void Close_MoreInformation()
    {
        is_Open = false;
        this.gameObject.SetActive(false);
    }
    /// <summary>
    /// The panel starts hidden and closed whatever its state in the scene.
    /// </summary>
    void Start()
    {
        is_Open = false;
        this.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
