/*
 * Hands this entry's data-source and paper indices to the Open_NSR on its parent and has it open
 * that paper's NSR link; the parent must carry Open_NSR.
 */
using UnityEngine;

public class Paper_Location : MonoBehaviour
{
    public int AME_Location;
    public int Data_source;
    public int Paper_Number;
    //给出列表的索引
    public void Give_IonformationToPaperLise()
    {
        //用于打开超链接的属性设置
        this.transform.parent.GetComponent<Open_NSR>().AMELOCATION = AME_Location;
        this.transform.parent.GetComponent<Open_NSR>().DATASOURCE = Data_source;
        this.transform.parent.GetComponent<Open_NSR>().PAPERNUMBER = Paper_Number;
        this.transform.parent.GetComponent<Open_NSR>().open_PrimaryURL();
    }
}
