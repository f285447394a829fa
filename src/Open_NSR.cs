/*
 * Builds NSR key-number search links from reference strings stored in Creat_Nuclide_Map.AME_Data
 * and opens them in the browser. Each method reads the nuclide index from
 * MoreInformation.AME_Location. It copies the letters and digits of one reference string into
 * positions 2 to 7 of an eight-character key and fills positions 0 and 1 with a century prefix
 * chosen from the string's first two digits. open_URL_0 to open_URL_4 use Data_source_nsr entries
 * 0 to 4, while open_PrimaryURL uses Source_paper at DATASOURCE and PAPERNUMBER, which
 * Paper_Location sets just before calling it. The link opens only when a prefix was chosen and
 * exactly six characters were copied.
 */
using UnityEngine;

public class Open_NSR : MonoBehaviour
{
    //像NSR等网站发起资源请求的方法
    public GameObject Storage_Space;
    public GameObject MoreInformation;
    public int AMELOCATION;
    /// <summary>
    /// Row and column into Source_paper used by open_PrimaryURL; they must be set before it runs.
    /// </summary>
    public int DATASOURCE;
    public int PAPERNUMBER;
    //打开NSR网站相关核素的网页
    public void open_URL_0()//AME2016不为空
    {
        // Index into AME_Data for the nuclide shown in the detail view; it must be a valid index.
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL= "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Data_source_nsr[0].ToCharArray();
        // Eight slots: two for the century prefix and six for the reference's characters; any slot
        // not written stays '\0'.
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        // Only ASCII letters and digits are kept, so separators are dropped. A string with six
        // alphanumerics and some punctuation still yields a six-character tail. The string may
        // hold at most six such characters for C1 to fit them.
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= 'A' && S1[i] <= 'Z') || (S1[i] >= '0' && S1[i] <= '9'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
        }
        int year0=-1;
        // Requires S1 to have at least two characters; year0 stays -1 when either of them is not a
        // digit.
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        // Two-digit pivot: 29 to 99 get the prefix 19, and 0 to 28 get 20. A reference beginning
        // 85 gets 19 in front, one beginning 12 gets 20, and year0 of -1 takes neither branch,
        // leaving flag1 false.
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        // The key is appended to the NSR key-number search address; the check below keeps a key
        // with unwritten '\0' slots from being opened.
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        // Both conditions must hold, so a reference without two leading digits, or with fewer than
        // six alphanumerics, opens nothing and gives no feedback.
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
    //NSR网站获取数据的层层递进
    public void open_URL_1()//AME2016为空，AME2020不为空
    {
        // Same steps as open_URL_0 on Data_source_nsr[1], plus a period check in the loop;
        // open_URL_2 to open_URL_4 repeat them on entries 2 to 4.
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL = "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Data_source_nsr[1].ToCharArray();
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= '0' && S1[i] <= '9') || (S1[i] >= 'A' && S1[i] <= 'Z'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
            // flag1 is cleared on a period inside the loop, and the prefix checks that run after
            // the loop decide its final value.
            if (S1[i] == '.')
            {
                flag1 = false;
            }
        }
        int year0 = -1;
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
    //NSR网站获取数据的层层递进
    public void open_URL_2()//AME2016，AME2020为空，AME2003不为空
    {
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL = "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Data_source_nsr[2].ToCharArray();
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= '0' && S1[i] <= '9') || (S1[i] >= 'A' && S1[i] <= 'Z'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
            if (S1[i] == '.')
            {
                flag1 = false;
            }
        }
        int year0 = -1;
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
    //NSR网站获取数据的层层递进
    public void open_URL_3()
    {
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL = "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Data_source_nsr[3].ToCharArray();
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= '0' && S1[i] <= '9') || (S1[i] >= 'A' && S1[i] <= 'Z'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
            if (S1[i] == '.')
            {
                flag1 = false;
            }
        }
        int year0 = -1;
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
    //NSR网站获取数据的层层递进
    public void open_URL_4()
    {
        // Reads entry 4, so Data_source_nsr must have at least five elements when this method
        // runs.
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL = "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Data_source_nsr[4].ToCharArray();
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= '0' && S1[i] <= '9') || (S1[i] >= 'A' && S1[i] <= 'Z'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
            if (S1[i] == '.')
            {
                flag1 = false;
            }
        }
        int year0 = -1;
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
    //对于二房间的页面 在选中以lnn.nn开头的文献来源时，而不是在上面提到的资料下载时进行的操作
    public void open_PrimaryURL()
    {
        // The nuclide index still comes from MoreInformation, while the paper string is picked by
        // the DATASOURCE and PAPERNUMBER fields that Paper_Location wrote.
        int index = MoreInformation.GetComponent<MoreInformation>().AME_Location;// 注意转码问题
        string nsr_Search_URL = "https://www.nndc.bnl.gov/nsr/?search-type=keynumber&key=";
        bool flag1 = false;
        //重编码
        char[] S1 = Storage_Space.GetComponent<Creat_Nuclide_Map>().AME_Data[index].Source_paper[DATASOURCE,PAPERNUMBER].ToCharArray();
        char[] C1 = new char[8];
        //读取有效字符
        int j = 2;
        for (int i = 0; i < S1.Length; i++)
        {
            if ((S1[i] >= 'a' && S1[i] <= 'z') || (S1[i] >= 'A' && S1[i] <= 'Z') || (S1[i] >= '0' && S1[i] <= '9'))
            {
                C1[j] = S1[i];
                j = j + 1;
            }
        }
        int year0 = -1;
        if (S1[0] >= '0' && S1[0] <= '9' && S1[1] >= '0' && S1[1] <= '9')
        {
            int a = (int)char.GetNumericValue(S1[0]);
            int b = (int)char.GetNumericValue(S1[1]);
            year0 = a * 10 + b;
        }
        if (year0 >= 29)
        {
            C1[0] = '1';
            C1[1] = '9';
            flag1 = true;
        }
        if (year0 < 29 && year0 >= 0)
        {
            C1[0] = '2';
            C1[1] = '0';
            flag1 = true;
        }
        string nsr_Key = new string(C1);  //转化为string
        string url = nsr_Search_URL + nsr_Key;        //拼接超链接
        // Same key rules as the methods above, with no period check in the loop.
        if (flag1 == true && j == 8)
        {
            Application.OpenURL(url);
        }
    }
}
