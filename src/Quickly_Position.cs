/*
 * Moves the main camera to a nuclide typed into an input field and zooms the chart in on it.
 * PositionNuclide splits the text into digits and other characters and matches them against
 * Creat_Nuclide_Map.AME_Data. It then either shows Locate_Error, or recentres the camera on the
 * matching cell, rescales the chart through its Zoom component and hides the element table.
 */
using UnityEngine;
using TMPro;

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
        char[] input_chars = Input_Text.text.ToCharArray();
        int target_Z = 0;//目标核素的质子数
        int target_n = 0;//目标核素的中子数
        char[] mass_digits = new char[10];  //将有效数字读取于目标中
        int j = 0;
        char[] symbol_chars = new char[10];  //将有效字符读取于目标中
        int k = 0;
        bool found = false;//用跳出大循环 查找指定核素
        //首先读取用户输入的数据
        for (int i = 0; i < input_chars.Length; i++)
        {
            // Digits go to mass_digits and every other character, spaces included, goes to
            // symbol_chars, wherever they appear. "120sn" and "Sn120" both give digits 120 and
            // symbol characters s and n. At most ten of each fit.
            if (input_chars[i] == '0' || input_chars[i] == '1' || input_chars[i] == '2' || input_chars[i] == '3' || input_chars[i] == '4' || input_chars[i] == '5' || input_chars[i] == '6' || input_chars[i] == '7' || input_chars[i] == '8' || input_chars[i] == '9')
            {
                mass_digits[j] = input_chars[i];
                j = j + 1;
            }
            if (input_chars[i] != '0' && input_chars[i] != '1' && input_chars[i] != '2' && input_chars[i] != '3' && input_chars[i] != '4' && input_chars[i] != '5' && input_chars[i] != '6' && input_chars[i] != '7' && input_chars[i] != '8' && input_chars[i] != '9')
            {
                symbol_chars[k] = input_chars[i];
                k = k + 1;
            }
        }
        //为字符K的第一个和第二个数据格式化格式
        if (k > 0)
        {
            // Together with the next step, "sn" and "SN" both become "Sn".
            symbol_chars[0] = char.ToUpper(symbol_chars[0]);  //将第一个数字大写
        }
        if (k > 1)
        {
            symbol_chars[1] = char.ToLower(symbol_chars[1]);  //将第二个数字小写
        }
        //然后开始寻找指定核素的位置
        //查找元素符号或者元素名称：
        if (j == 0)
        {
            //此处添加元素的格式限制
            for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().Data_Number; i++)
            {
                // Symbol-only search stops at the first entry whose Name matches.
                if (symbol_chars.ArrayToString().CompareTo(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Name) == 0)
                {
                    target_Z = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z;
                    // With no mass number, the neutron coordinate is estimated from Z: Z = 28
                    // gives (int)(1.5357143·28) = 43.
                    target_n = (int)(1.5357143f * Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z);
                    found = true;
                    break;
                }
            }
        }
        //查找完整名称或者精确名称
        if (j > 0)
        {
            for (int i = 0; i < Storage_Space.GetComponent<Creat_Nuclide_Map>().Data_Number; i++)
            {
                // Both the parsed mass number and the symbol must match; more than nine digits can
                // exceed int's range and make int.Parse throw.
                if (int.Parse(mass_digits.ArrayToString()) == Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].A && symbol_chars.ArrayToString().CompareTo(Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Name) == 0)
                {
                    target_Z = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].Z;
                    target_n = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[i].n;
                    found = true;
                    break;
                }
            }
        }
        if (found == false)
        {
            // The error label is shown through its alpha, and the field is focused again for
            // another try.
            Locate_Error.GetComponent<CanvasGroup>().alpha = 1f;//设置可见
            Input_text.ActivateInputField();
        }

        //寻找到指定核素后的响应
        if (found == true)
        {
            int Xn0=target_n;  //测试用 从下标更快
            int Xz0=target_Z;
            //假设我们的视角在我们永远不可能达到的地方
            float offset_x = MainCamera.transform.position.x - Nuclide_Map.transform.position.x;//表格移动到零点位置
            float offset_y = MainCamera.transform.position.y - Nuclide_Map.transform.position.y;//表格移动到零点位置
            offset_x = offset_x + (20 - Xn0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;//从新的零点进行位移
            offset_y = offset_y + (10 - Xz0) * Nuclide_Map.transform.GetComponent<Zoom>().scale;//从新的零点进行位移
            // Net effect: camera x = map.x + (n − 20)·scale and y = map.y + (Z − 10)·scale. So n =
            // 62 and Z = 50 at scale 0.5 place the camera 21 right of and 20 above the map origin.
            MainCamera.transform.position = new Vector3(MainCamera.transform.position.x - offset_x, MainCamera.transform.position.y - offset_y, MainCamera.transform.position.z);
            float old_scale = Nuclide_Map.GetComponent<Zoom>().scale;    //缩放前的比例
            float new_scale = Nuclide_Map.GetComponent<Zoom>().MaxScale; //第一步极限拔高位置移动
            // Symbol-only searches use a fixed 4 instead of Zoom.MaxScale.
            if(j == 0)//退到极限位置
            {
                new_scale = 4f;
            }
            Nuclide_Map.GetComponent<Zoom>().scale = new_scale;//缩放至比例
            // Only scales above 0.95 clear NoText; at or below that the flag keeps its previous
            // value.
            if (new_scale > 0.95)
            {
                Nuclide_Map.GetComponent<Zoom>().NoText = false;
            }
            Nuclide_Map.transform.localScale = new Vector3(new_scale,new_scale,new_scale);
            //执行相对位置移动（同坐标实际距离有所缩放）
            float new_x = (MainCamera.transform.localPosition.x - Nuclide_Map.transform.localPosition.x) * new_scale / old_scale;
            float new_y = (MainCamera.transform.localPosition.y - Nuclide_Map.transform.localPosition.y) * new_scale / old_scale;
            float new_z = (MainCamera.transform.localPosition.z - Nuclide_Map.transform.localPosition.z) * new_scale / old_scale;
            Vector3 new_position = new Vector3(Nuclide_Map.transform.localPosition.x + new_x, Nuclide_Map.transform.localPosition.y + new_y, Nuclide_Map.transform.localPosition.z + new_z);
            MainCamera.transform.localPosition = new_position;
            // Has_Opened is cleared together with hiding the table, so the flag and the hidden
            // object agree.
            Element_table.transform.parent.GetComponent<Table_of_elements>().Has_Opened = false;
            Element_table.SetActive(false);   //关闭元素表格
        }
    }

}
