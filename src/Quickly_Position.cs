using UnityEngine;
using TMPro;

/// <summary>
/// Moves the camera to a nuclide typed as a symbol plus mass number, for example "238U", or to an
/// element by symbol alone.
/// </summary>
public class Quickly_Position : MonoBehaviour
{
    public GameObject Locate_Error;
    public GameObject MainCamera;
    public GameObject Nuclide_Map;
    public GameObject Element_table;
    public GameObject Storage_Space;  //在初始化时创建，核素数据的来源
    public UnityEngine.UI.Text Input_Text;
    public UnityEngine.UI.InputField Input_text;  //输入内容
    // Start is called before the first frame update
    void Start()
    {
        
    }
    void Update()
    {
        
    }
    //快速将视角移动到指定核素的位置
    public void PositionNuclide()
    {
        
        Input_text.DeactivateInputField();
        char[] S1 = Input_Text.text.ToCharArray();
        int Z0 = 0;//目标核素的质子数
        int n0 = 0;//目标核素的中子数
        char[] C1 = new char[10];  //将有效数字读取于目标中
        int j = 0;
        char[] C2 = new char[10];  //将有效字符读取于目标中
        int k = 0;
        bool flag1 = false;//用跳出大循环 查找指定核素
        //首先读取用户输入的数据
        for (int i = 0; i < S1.Length; i++)
        {
            // Digits and other characters are separated wherever they appear, so "U238" and "238U"
            // parse the same; more than 10 of either kind throws.
            if (S1[i] == '0' || S1[i] == '1' || S1[i] == '2' || S1[i] == '3' || S1[i] == '4' || S1[i] == '5' || S1[i] == '6' || S1[i] == '7' || S1[i] == '8' || S1[i] == '9')
            {
                C1[j] = S1[i];
                j = j + 1;
            }
            if (S1[i] != '0' && S1[i] != '1' && S1[i] != '2' && S1[i] != '3' && S1[i] != '4' && S1[i] != '5' && S1[i] != '6' && S1[i] != '7' && S1[i] != '8' && S1[i] != '9')
            {
                C2[k] = S1[i];
                k = k + 1;
            }
        }
        //为字符K的第一个和第二个数据格式化格式
        if (k > 0)
        {
            // The case is normalised so "u" or "FE" match symbols stored as "U" or "Fe".
            C2[0] = char.ToUpper(C2[0]);  //将第一个数字大写
        }
        if (k > 1)
        {
            C2[1] = char.ToLower(C2[1]);  //将第二个数字小写
        }
        //然后开始寻找指定核素的位置
        //查找元素符号或者元素名称：
        if (j == 0)
        {
            //此处添加元素的格式限制
            for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().Data_Number; i++)
            {
                // Symbol-only input jumps to the first entry with that name, and the neutron
                // target is estimated as 1.5357143*Z; for example, Z=92 gives n=141.
                if (C2.ArrayToString().CompareTo(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Name) == 0)
                {
                    Z0 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z;
                    n0 = (int)(1.5357143f * Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z);
                    flag1 = true;
                    break;
                }
            }
        }
        //查找完整名称或者精确名称
        if (j > 0)
        {
            for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().Data_Number; i++)
            {
                // Here int.Parse can throw if the digits overflow an int.
                if (int.Parse(C1.ArrayToString()) == Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].A && C2.ArrayToString().CompareTo(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Name) == 0)
                {
                    Z0 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z;
                    n0 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].n;
                    flag1 = true;
                    break;
                }
            }
        }
        if (flag1 == false)
        {
            // The input keeps focus after a failed lookup so the user can correct it straight
            // away.
            Locate_Error.GetComponent<CanvasGroup>().alpha = 1f;//设置可见
            Input_text.ActivateInputField();
        }

        //寻找到指定核素后的响应
        if (flag1 == true)
        {
            int Xn0=n0;  //测试用 从下标更快
            int Xz0=Z0;
            //假设我们的视角在我们永远不可能达到的地方
            float Xn1 = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;//表格移动到零点位置
            float Xz1 = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;//表格移动到零点位置
            // The map origin is offset so that grid cell (n, Z) lines up with a fixed point 20
            // columns and 10 rows from the origin, in map units scaled by the current zoom.
            Xn1 = Xn1 + (20 - Xn0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;//从新的零点进行位移
            Xz1 = Xz1 + (10 - Xz0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;//从新的零点进行位移
            MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - Xn1, MainCamera.transform.position.y - Xz1, MainCamera.transform.position.z);
            float scale0 = Nuclide_Map.GetComponent<Zoom>().scale;    //缩放前的比例
            float scale1 = Nuclide_Map.GetComponent<Zoom>().MaxScale; //第一步极限拔高位置移动
            if(j == 0)//退到极限位置
            {
                // A symbol-only search zooms to a fixed 4 and an exact nuclide to the map's
                // MaxScale.
                scale1 = 4f;
            }
            Nuclide_Map.GetComponent<Zoom>().scale = scale1;//缩放至比例
            if (scale1 > 0.95)
            {
                Nuclide_Map.GetComponent<Zoom>().NoText = false;
            }
            Nuclide_Map.transform.localScale = new Vector3(scale1,scale1,scale1);
            //执行相对位置移动（同坐标实际距离有所缩放）
            float new_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * scale1 / scale0;
            float new_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * scale1 / scale0;
            float new_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * scale1 / scale0;
            Vector3 VectorP4 = new Vector3(Nuclide_Map.transform.localPosition.x + new_x, Nuclide_Map.transform.localPosition.y + new_y, Nuclide_Map.transform.localPosition.z + new_z);
            MainCamera.transform.localPosition = VectorP4;
            // The element table is closed, so a search started from it shows the map.
            Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
            Element_table.SetActive(false);   //关闭元素表格
        }
    }

}
