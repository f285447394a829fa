/*
 * Reads the KTUY05 mass text into a Z-by-N table of total masses in keV. From that table it
 * derives one- and two-nucleon separation energies for neutrons and protons, and draws the
 * boundary where each energy turns negative as a LineRenderer under NuclideMap_father. Each of the
 * four passes builds its own separation table from massTable and picks a starting unbound cell
 * near the light end of the chart. It then anchors to the position of the Show_Name cell with the
 * same Z and N, and walks cell corners with a direction state until a pass limit or an index limit
 * stops it. AME_Data, n_AMELocation, p_AMELocation, X_step and Y_step are read along the way. All
 * four line objects are left inactive at the end.
 */
using System.Globalization;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Creat_Nuclide_Map : MonoBehaviour
{
    /// <summary>
    /// Each call creates four new child objects under NuclideMap_father. A second call adds another
    /// set of four rather than replacing the first set.
    /// </summary>
    public void Dripline_KTUY05(){  
        // ----- Neutron Separation Energy Using KTUY05 Data ----- //
        // It should be noted that KTUY05 data are shown by MeV.

        double[,] massTable=new double [300,300];
        // Every cell except column 0 starts at 1 keV, which is below the 0.1*u_keV threshold used
        // below, so a cell the file never fills reads as "no data" rather than as a real mass.
        // Column 0 stays 0, so the neighbour tests fail there too.
        for(int j=0;j<300;j++){
        for(int i=1;i<300;i++){
            massTable[j,i]=1;
        }}
        // nMass and pMass are the neutron and proton masses in the same keV units as massTable, so they
        // can be added directly to table entries.
        double nMass=double.Parse(AME_Data[n_AMELocation].Mass, CultureInfo.InvariantCulture)+u_keV;
        double pMass=double.Parse(AME_Data[p_AMELocation].Mass, CultureInfo.InvariantCulture)+u_keV;

        // Now Sn[i,j]>0 means that nucleus is stable, whereas Sn[i,j]<0 means otherwise.
        foreach (string line in KTUY05.text.Split('\n')){
            // Each text line is handled on its own. A line whose first field does not parse to a
            // positive Z leaves the table unchanged.
            char[] lineChars=line.ToCharArray();
            char[] num=new char[5];
            int x=0;
            if(x<lineChars.Length){
                // Reads Z from at most four characters. Digits go into num and a non-numeric
                // character ends the field, so fieldLen counts the digits plus the one separator
                // consumed.
                int fieldLen=0;num=new char[3];fieldLen=0;for(int i=x;i<x+4 && i<lineChars.Length;i++){if(lineChars[i]>='0' && lineChars[i]<='9'){num[fieldLen]=lineChars[i];fieldLen++;}if(lineChars[i]!='0' && lineChars[i]!='1' && lineChars[i]!='2' && lineChars[i]!='3' && lineChars[i]!='4' && lineChars[i]!='5' && lineChars[i]!='6' && lineChars[i]!='7' && lineChars[i]!='8' && lineChars[i]!='9' && lineChars[i]!='-' && lineChars[i]!='.'){fieldLen++;break;}}
                // Z_temp starts at -1, so a skipped field fails the Z_temp>0 test below. A line
                // whose Z reads as 0 is dropped the same way.
                int Z_temp=-1;
                // fieldLen>1 needs a digit followed by a separator or a second digit. A line that starts
                // with text gives fieldLen==1 and is skipped, so header or comment lines never reach
                // int.Parse.
                if(fieldLen>1){
                    Z_temp=int.Parse(new string(num));
                }
                if(Z_temp>0){
                    // x moves past the Z digits and the one separator counted in fieldLen, so the
                    // N scan starts at the next field. Example: for "26 30 ...", the scan reads
                    // '2', '6' and ' ', giving fieldLen 3, so x becomes 3 and the N field starts
                    // at '3'. Fields must be split by exactly one non-numeric character for these
                    // offsets to line up.
                    x=x+fieldLen;
                    // The N field is read the same way: up to four characters, digits kept in a
                    // three-slot buffer, and a non-numeric separator counted and ending the field.
                    num=new char[3];fieldLen=0;for(int i=x;i<x+4 && i<lineChars.Length;i++){if(lineChars[i]>='0' && lineChars[i]<='9'){num[fieldLen]=lineChars[i];fieldLen++;}if(lineChars[i]!='0' && lineChars[i]!='1' && lineChars[i]!='2' && lineChars[i]!='3' && lineChars[i]!='4' && lineChars[i]!='5' && lineChars[i]!='6' && lineChars[i]!='7' && lineChars[i]!='8' && lineChars[i]!='9' && lineChars[i]!='-' && lineChars[i]!='.'){fieldLen++;break;}}
                    int N_temp=int.Parse(new string(num));
                    x=x+fieldLen;
                    // The mass field keeps digits, minus signs and decimal points, up to seven
                    // characters, and stops at the first other character. No separator is counted
                    // because no field follows it.
                    num=new char[8];fieldLen=0;for(int i=x;i<x+7 && i<lineChars.Length;i++){if(lineChars[i]=='0' || lineChars[i]=='1' || lineChars[i]=='2' || lineChars[i]=='3' || lineChars[i]=='4' || lineChars[i]=='5' || lineChars[i]=='6' || lineChars[i]=='7' || lineChars[i]=='8' || lineChars[i]=='9' || lineChars[i]=='-' || lineChars[i]=='.'){num[fieldLen]=lineChars[i];fieldLen++;}if(lineChars[i]!='0' && lineChars[i]!='1' && lineChars[i]!='2' && lineChars[i]!='3' && lineChars[i]!='4' && lineChars[i]!='5' && lineChars[i]!='6' && lineChars[i]!='7' && lineChars[i]!='8' && lineChars[i]!='9' && lineChars[i]!='-' && lineChars[i]!='.'){break;}}
                    // The file value is taken in MeV and scaled to keV (x1000). Adding u_keV for
                    // each nucleon gives a total mass, not a mass excess. The second column acts
                    // as N: Z_temp+N_temp is the nucleon count, and the chart lookup below matches
                    // AA-ZZ against this index.
                    massTable[Z_temp,N_temp]=double.Parse(new string(num), CultureInfo.InvariantCulture)*1000+u_keV*(Z_temp+N_temp);
                }
            }
        }

        // ----- Neutron Dripline ----- //
        double[,] Sn=new double [300,300];
        for(int j=0;j<300;j++){
        // j is Z and i is N. i starts at 1, so i-1 stays in range.
        for(int i=1;i<300;i++){
            // S(Z,N) = M(Z,N-1) + nMass - M(Z,N). For example, M(Z,N-1)=a and M(Z,N)=a+nMass-b gives
            // S=b; it is negative once removing one neutron releases energy.
            if(massTable[j,i]>0.1*u_keV && massTable[j,i-1]>0.1*u_keV){
                Sn[j,i]=massTable[j,i-1]+nMass-massTable[j,i];
            }
            // When a cell has data but its N-1 neighbour does not, neither test assigns and Sn
            // keeps the array default 0. The walk below tests with strict <0 and >0, so such a
            // cell matches neither.
            if(massTable[j,i]<0.1*u_keV){
                // -1 marks a cell with no data. The walk's massTable>0 test passes for the fill
                // value 1, so these cells count as unbound there.
                Sn[j,i]=-1;
            }
        }}
            // The line gets its own child object under NuclideMap_father, beside the chart cells
            // that the start search scans.
            GameObject One_Neutron_Dripline_KTUY05=new GameObject();
            One_Neutron_Dripline_KTUY05.transform.parent=NuclideMap_father.transform;
            One_Neutron_Dripline_KTUY05.name="Sn Dripline(KTUY05)";
        LineRenderer Gizmos1=One_Neutron_Dripline_KTUY05.AddComponent<LineRenderer>();
            // With useWorldSpace off, the vertex positions are read in this object's local space.
            Gizmos1.useWorldSpace=false;
            Gizmos1.startWidth =0.25f;
            Gizmos1.endWidth =0.25f;
            // TransformZ makes the strip face along the object's Z axis instead of turning toward
            // the camera, so it lies flat in the chart plane.
            Gizmos1.alignment=LineAlignment.TransformZ;
            Gizmos1.shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
            Gizmos1.receiveShadows=false;
            Gizmos1.allowOcclusionWhenDynamic = false;
            Gizmos1.material=Sn_Dripline;
        // fH is the index of the next vertex to write. It is bumped after every SetPosition, so it
        // always equals the number of vertices written in this pass.
        int fH=0;
        // direction is the walk state. 0 means no start was found and no walk block runs. 2 climbs
        // in Z, 3 steps forward in N, and 4 comes back down in Z. Z_origin and N_origin record the
        // start cell, so later cells can be placed by their offset from it.
        int direction=0,Z_origin=0,N_origin=0;
        // Azi holds the walk's current Z and Ni its current N. Every move writes both.
        int Ni=0,Azi=0;
        // ti is the position of the start cell's chart object. Each vertex is that position plus
        // the cell offset times X_step or Y_step, plus or minus half a step to reach a corner.
        Vector3 ti=new Vector3(0f,0f,0f);
        // Start search: for Z from 2 upward, take the first N from 5 that has data and negative
        // Sn. Both ranges stop below 30, so only the light end of the chart is searched.
        for(int j=2;j<30;j++){
            bool find=false;
            for(int i=5;i<30;i++){
                if(massTable[j,i]>u_keV*0.1 && Sn[j,i]<0){
                    Azi=j;
                    Ni=i;
                    // The search looks for the chart object of that nucleus, matching Show_Name's
                    // A minus Z to N and its Z to Z, and borrows its position.
                    for(int k=0;k<NuclideMap_father.transform.childCount;k++){
                        // Children without Show_Name, such as the line objects made in this
                        // method, are skipped by this null test.
                        if(NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>()!=null){
                            int AA=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int ZZ=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if(AA-ZZ==i && ZZ==j){
                                Z_origin=j;
                                N_origin=i;
                                ti.x=NuclideMap_father.transform.GetChild(k).transform.position.x;
                                ti.y=NuclideMap_father.transform.GetChild(k).transform.position.y;
                                // The depth is fixed at -0.3 instead of being taken from the cell.
                                // Every vertex of this line uses the same z.
                                ti.z=-0.3f;
                                Vector3 Si;
                                Si.x=ti.x-1f*X_step/2.0f;
                                Si.y=ti.y-1f*Y_step/2.0f;
                                Si.z=ti.z;
                                // The first two vertices are the start cell's bottom-left and
                                // top-left corners. A new LineRenderer starts with two positions,
                                // so these writes need no change to positionCount.
                                Gizmos1.SetPosition(fH,Si);
                                fH=fH+1;
                                Si.x=ti.x-1f*X_step/2.0f;
                                Si.y=ti.y+1f*Y_step/2.0f;
                                Si.z=ti.z;
                                Gizmos1.SetPosition(fH,Si);
                                fH=fH+1;
                                find=true;
                                direction=2;
                                break;
                            }
                        }
                    }
                    // This break ends the N scan after the first unbound cell in the row, even
                    // when no chart object matched it. In that case find stays false and the
                    // search moves on to the next Z.
                    break;
                }
            }
            if(find==true){
                break;
            }
        }

        // Each pass runs the three direction blocks in order. A block that switches direction
        // hands control to the next block in the same pass, so one pass can add several vertices.
        // At most 2001 passes run, and the walk stops once Azi passes 118, which keeps Azi+1
        // inside the table.
        for(int k=0;k<=2000 && Azi<=118;k++){
            if(direction==2){
                // Climbing: the cell one Z higher at the same N is unbound, so the edge continues
                // up and that cell's top-left corner is added. The >0 test fails only in column 0,
                // so cells the file never filled pass it and, with Sn of -1, count as unbound.
                if(massTable[Azi+1,Ni]>0 && Sn[Azi+1,Ni]<0){
                    int DA_temp=Ni;
                    int DZ_temp=Azi+1;
                    Vector3 tc;
                    // Corner example: with origin Z 8, N 20 and a move to Z 9, N 20, tc.x is ti.x
                    // minus X_step/2 and tc.y is ti.y plus 1.5*Y_step. That is the top-left corner
                    // of the cell one row above the start.
                    tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                    tc.z=-0.3f;
                    // positionCount grows by one before each write, so index fH exists when
                    // SetPosition is called.
                    Gizmos1.positionCount=fH+1;
                    Gizmos1.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi+1,Ni]>0 && Sn[Azi+1,Ni]>0){
                    // The cell above is bound, so the edge turns. The current cell's top-right
                    // corner is added and the walk switches to stepping in N, while Azi and Ni
                    // stay put.
                    int DA_temp=Ni;
                    int DZ_temp=Azi;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                    tc.z=-0.3f;
                    Gizmos1.positionCount=fH+1;
                    Gizmos1.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=3;
                }
            }
            if(direction==3){
                // Stepping in N: if the cell up and to the right is unbound, the edge turns back
                // upward. That cell's top-left corner is added and the walk returns to climbing.
                if(massTable[Azi+1,Ni+1]>0 && Sn[Azi+1,Ni+1]<0){
                    int DA_temp=Ni+1;
                    int DZ_temp=Azi+1;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                    tc.z=-0.3f;
                    Gizmos1.positionCount=fH+1;
                    Gizmos1.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi+1,Ni+1]>0 && Sn[Azi+1,Ni+1]>0){
                    // This is not an else of the next test. Azi and Ni may already have moved
                    // here, and the following test then reads the new cell's neighbour.
                    if(massTable[Azi,Ni+1]>0 && Sn[Azi,Ni+1]<0){
                        // The diagonal is bound but the right neighbour is unbound. The walk moves
                        // one N along and adds the new cell's top-right corner, still stepping in
                        // N.
                        int DA_temp=Ni+1;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos1.positionCount=fH+1;
                        Gizmos1.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=3;
                    }
                    // The right neighbour is bound, so the edge turns down. The current cell's
                    // bottom-right corner is added and the walk switches to descending.
                    if(massTable[Azi,Ni+1]>0 && Sn[Azi,Ni+1]>0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos1.positionCount=fH+1;
                        Gizmos1.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
            }
            if(direction==4){
                // Descending: the cell down and to the right is bound. The edge continues down if
                // the cell directly below is unbound, and adds that cell's bottom-right corner. If
                // the cell below is not unbound, nothing moves in this pass.
                if(massTable[Azi-1,Ni+1]>0 && Sn[Azi-1,Ni+1]>0){
                    if(massTable[Azi-1,Ni]>0 && Sn[Azi-1,Ni]<0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi-1;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos1.positionCount=fH+1;
                        Gizmos1.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
                else for(int l=2;Ni+l<300;l++){
                    if( massTable[Azi,Ni+l]>0 && Sn[Azi,Ni+l]<0 ){
                        int DA_temp=Ni+l;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos1.positionCount=fH+1;
                        Gizmos1.SetPosition(fH,tc);
                        fH=fH+1;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos1.positionCount=fH+1;
                        Gizmos1.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=2;
                        break;
                    }
                }
            }
        }
            // ----- S2n ----- //
            double[,] S2n=new double [300,300];
            for(int j=0;j<300;j++){
            // As in the Sn table, j is Z and i is N. Cells whose N-2 neighbour has no data keep
            // S2n at 0.
            for(int i=2;i<300;i++){
                // S2(Z,N) = M(Z,N-2) + 2*nMass - M(Z,N). It uses the same "no data" marks as the
                // one-neutron case, starting at N=2 so N-2 stays in range.
                if(massTable[j,i]>0.1*u_keV && massTable[j,i-2]>0.1*u_keV){
                    S2n[j,i]=massTable[j,i-2]+2*nMass-massTable[j,i];
                }
                if(massTable[j,i]<0.1*u_keV){
                    S2n[j,i]=-1;
                }
            }}
            // A separate object holds the two-neutron line, so it can be shown or hidden apart
            // from the Sn line.
            GameObject Two_Neutron_Dripline_KTUY=new GameObject();
            Two_Neutron_Dripline_KTUY.transform.parent=NuclideMap_father.transform;
            Two_Neutron_Dripline_KTUY.name="S2n Dripline(KTUY05)";
            LineRenderer Gizmos_3=Two_Neutron_Dripline_KTUY.AddComponent<LineRenderer>();
                Gizmos_3.useWorldSpace=false;
                Gizmos_3.startWidth =0.3f;
                Gizmos_3.endWidth =0.3f;
                Gizmos_3.alignment=LineAlignment.TransformZ;
                Gizmos_3.shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
                Gizmos_3.receiveShadows=false;
                Gizmos_3.allowOcclusionWhenDynamic = false;
            Gizmos_3.material=S2n_Dripline;
            // All walk state is reset, so the S2n search and walk do not inherit the Sn line's
            // vertex count, anchor or position.
            fH=0;direction=0;Z_origin=0;N_origin=0;Ni=0;Azi=0;ti=new Vector3(0f,0f,0f);
            // This start search begins at Z 0 instead of 2, with the same N range starting at 5.
            for(int j=0;j<30;j++){
                bool find=false;
                for(int i=5;i<30;i++){
                    if(massTable[j,i]>u_keV*0.1 && S2n[j,i]<0){
                        Azi=j;
                        Ni=i;
                        for(int k=0;k<NuclideMap_father.transform.childCount;k++){
                            if(NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>()!=null){
                                int AA=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int ZZ=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                if(AA-ZZ==i && ZZ==j){
                                    Z_origin=j;
                                    N_origin=i;
                                    ti.x=NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    ti.y=NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    // -0.31 puts the S2n line at a slightly different depth than
                                    // the Sn line at -0.3. The walk below copies ti.z into every
                                    // vertex.
                                    ti.z=-0.31f;
                                    Vector3 Si;
                                    Si.x=ti.x-1f*X_step/2.0f;
                                    Si.y=ti.y-1f*Y_step/2.0f;
                                    Si.z=ti.z;
                                    Gizmos_3.SetPosition(fH,Si);
                                    fH=fH+1;
                                    Si.x=ti.x-1f*X_step/2.0f;
                                    Si.y=ti.y+1f*Y_step/2.0f;
                                    Si.z=ti.z;
                                    Gizmos_3.SetPosition(fH,Si);
                                    fH=fH+1;
                                    find=true;
                                    direction=2;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                if(find==true){
                    break;
                }
            }
            // The walk follows the Sn rules with S2n in place of Sn, with the same pass limit of
            // 2001 and the same limit of 118 on Azi.
            for(int k=0;k<=2000 && Azi<=118;k++){
                if(direction==2){
                    // Climbing continues while the next Z at this N is unbound. Unfilled cells,
                    // which have S2n of -1, count as unbound here too.
                    if(massTable[Azi+1,Ni]>0 && S2n[Azi+1,Ni]<0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi+1;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_3.positionCount=fH+1;
                        Gizmos_3.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=2;
                    }
                    else if(massTable[Azi+1,Ni]>0 && S2n[Azi+1,Ni]>0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_3.positionCount=fH+1;
                        Gizmos_3.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=3;
                    }
                }
                if(direction==3){
                    if(massTable[Azi+1,Ni+1]>0 && S2n[Azi+1,Ni+1]<0){
                        int DA_temp=Ni+1;
                        int DZ_temp=Azi+1;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_3.positionCount=fH+1;
                        Gizmos_3.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=2;
                    }
                    else if(massTable[Azi+1,Ni+1]>0 && S2n[Azi+1,Ni+1]>0){
                        // The right neighbour is unbound while the diagonal is bound, so the walk
                        // moves one N along the top edge.
                        if(massTable[Azi,Ni+1]>0 && S2n[Azi,Ni+1]<0){
                            int DA_temp=Ni+1;
                            int DZ_temp=Azi;
                            Vector3 tc;
                            tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                            tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                            tc.z=ti.z;
                            Gizmos_3.positionCount=fH+1;
                            Gizmos_3.SetPosition(fH,tc);
                            fH=fH+1;
                            Azi=DZ_temp;
                            Ni=DA_temp;
                            direction=3;
                        }
                        // This test reads the neighbour of the cell just moved to when the
                        // previous test moved the walk.
                        if(massTable[Azi,Ni+1]>0 && S2n[Azi,Ni+1]>0){
                            int DA_temp=Ni;
                            int DZ_temp=Azi;
                            Vector3 tc;
                            tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                            tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                            tc.z=ti.z;
                            Gizmos_3.positionCount=fH+1;
                            Gizmos_3.SetPosition(fH,tc);
                            fH=fH+1;
                            Azi=DZ_temp;
                            Ni=DA_temp;
                            direction=4;
                        }
                    }
                }
                if(direction==4){
                    // When the cell below is not unbound, nothing moves in this pass. The else
                    // branch below runs only when the down-right cell is not bound.
                    if(massTable[Azi-1,Ni+1]>0 && S2n[Azi-1,Ni+1]>0){
                        if(massTable[Azi-1,Ni]>0 && S2n[Azi-1,Ni]<0){
                            int DA_temp=Ni;
                            int DZ_temp=Azi-1;
                            Vector3 tc;
                            tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                            tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                            tc.z=ti.z;
                            Gizmos_3.positionCount=fH+1;
                            Gizmos_3.SetPosition(fH,tc);
                            fH=fH+1;
                            Azi=DZ_temp;
                            Ni=DA_temp;
                            direction=4;
                        }
                    }
                    else for(int l=2;Ni+l<300;l++){
                        if( massTable[Azi,Ni+l]>0 && S2n[Azi,Ni+l]<0 ){
                            int DA_temp=Ni+l;
                            int DZ_temp=Azi;
                            Vector3 tc;
                            tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                            tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                            tc.z=ti.z;
                            Gizmos_3.positionCount=fH+1;
                            Gizmos_3.SetPosition(fH,tc);
                            fH=fH+1;
                            tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                            tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                            tc.z=ti.z;
                            Gizmos_3.positionCount=fH+1;
                            Gizmos_3.SetPosition(fH,tc);
                            fH=fH+1;
                            Azi=DZ_temp;
                            Ni=DA_temp;
                            direction=2;
                            break;
                        }
                    }
                }
            }

        // ----- Proton Dripline ----- //
        double[,] Sp=new double [300,300];
        // The proton table runs along Z: S(Z,N) = M(Z-1,N) + pMass - M(Z,N). Loops are swapped, so i
        // is Z and j is N, and row 0 gives the missing neighbour.
        for(int j=1;j<300;j++){
        for(int i=1;i<300;i++){
            // A cell whose Z-1 neighbour has no data keeps Sp at 0, which the walk treats as
            // neither bound nor unbound.
            if(massTable[i,j]>0.1*u_keV && massTable[i-1,j]>0.1*u_keV){
                Sp[i,j]=massTable[i-1,j]+pMass-massTable[i,j];
            }
            if(massTable[i,j]<0.1*u_keV){
                Sp[i,j]=-1;
            }
        }}
            // ----- Sp ----- //
            GameObject One_Proton_Dripline_KTUY05=new GameObject();
            One_Proton_Dripline_KTUY05.transform.parent=NuclideMap_father.transform;
            One_Proton_Dripline_KTUY05.name="Sp Dripline(KTUY05)";
        // The proton line gets its own child object, set up like the neutron lines but drawn with
        // the Sp_Dripline material.
        LineRenderer Gizmos2=One_Proton_Dripline_KTUY05.AddComponent<LineRenderer>();
            Gizmos2.useWorldSpace=false;
            Gizmos2.startWidth =0.25f;
            Gizmos2.endWidth =0.25f;
            Gizmos2.alignment=LineAlignment.TransformZ;
            Gizmos2.shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
            Gizmos2.receiveShadows=false;
            Gizmos2.allowOcclusionWhenDynamic = false;
            Gizmos2.material=Sp_Dripline;
        // Only fH and direction are reset here. Azi, Ni, the origins and ti are overwritten when a
        // start is found. If none is found, direction stays 0 and the walk never reads the
        // leftover values.
        fH=0;direction=0;
        // The search is transposed: for each N, take the first unbound Z starting at 4. Azi holds
        // Z and Ni holds N for the walk below.
        for(int j=2;j<30;j++){
            bool find=false;
            for(int i=4;i<30;i++){
                // Here i is Z and j is N, so the first index is still Z as in the table.
                if(massTable[i,j]>u_keV*0.1 && Sp[i,j]<0){
                    Azi=i;
                    Ni=j;
                    for(int k=0;k<NuclideMap_father.transform.childCount;k++){
                        if(NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>()!=null){
                            int AA=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                            int ZZ=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                            if(AA-ZZ==j && ZZ==i){
                                Z_origin=i;
                                N_origin=j;
                                ti.x=NuclideMap_father.transform.GetChild(k).transform.position.x;
                                ti.y=NuclideMap_father.transform.GetChild(k).transform.position.y;
                                ti.z=-0.3f;
                                Vector3 Si;
                                Si.x=ti.x-1f*X_step/2.0f;
                                Si.y=ti.y-1f*Y_step/2.0f;
                                Si.z=ti.z;
                                // The start vertices are the bottom-left and bottom-right corners,
                                // so the Sp line begins along the cell's lower edge and then
                                // advances in N.
                                Gizmos2.SetPosition(fH,Si);
                                fH=fH+1;
                                Si.x=ti.x+1f*X_step/2.0f;
                                Si.y=ti.y-1f*Y_step/2.0f;
                                Si.z=ti.z;
                                Gizmos2.SetPosition(fH,Si);
                                fH=fH+1;
                                find=true;
                                direction=2;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            if(find==true){
                break;
            }
        }
        // It mirrors the neutron walk with axes swapped: direction 2 advances in N, 3 climbs in Z,
        // 4 steps back in N. Ni<=177 and the 600 limit bound the walk.
        for(int k=0;k<=600 && Ni<=177;k++){
            if(direction==2){
                // Advancing in N: the next cell at the same Z is unbound, so the walk moves to it
                // and adds its bottom-right corner.
                if(massTable[Azi,Ni+1]>0 && Sp[Azi,Ni+1]<0){
                    int DA_temp=Ni+1;
                    int DZ_temp=Azi;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                    tc.z=-0.3f;
                    Gizmos2.positionCount=fH+1;
                    Gizmos2.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi,Ni+1]>0 && Sp[Azi,Ni+1]>0){
                    // The next N is bound. The current cell's top-right corner is added and the
                    // walk turns to climbing in Z.
                    int DA_temp=Ni;
                    int DZ_temp=Azi;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                    tc.z=-0.3f;
                    Gizmos2.positionCount=fH+1;
                    Gizmos2.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=3;
                }
            }
            if(direction==3){
                // Climbing: if the cell up and to the right is unbound, the walk moves there
                // diagonally, adds its bottom-right corner and goes back to advancing in N.
                if(massTable[Azi+1,Ni+1]>0 && Sp[Azi+1,Ni+1]<0){
                    int DA_temp=Ni+1;
                    int DZ_temp=Azi+1;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                    tc.z=-0.3f;
                    Gizmos2.positionCount=fH+1;
                    Gizmos2.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi+1,Ni+1]>0 && Sp[Azi+1,Ni+1]>0){
                    // The diagonal is bound but the cell above is unbound. The walk moves up one Z
                    // and adds that cell's top-right corner.
                    if(massTable[Azi+1,Ni]>0 && Sp[Azi+1,Ni]<0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi+1;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos2.positionCount=fH+1;
                        Gizmos2.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=3;
                    }
                    // As above, this runs after the preceding test may have moved Azi and Ni.
                    if(massTable[Azi+1,Ni]>0 && Sp[Azi+1,Ni]>0){
                        // The cell above is bound. The current cell's top-left corner is added and
                        // the walk turns to stepping back in N.
                        int DA_temp=Ni;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos2.positionCount=fH+1;
                        Gizmos2.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
            }
            if(direction==4){
                // Stepping back: when the cell up and to the left is bound, the walk moves left if
                // the cell at N-1 is unbound, and adds that cell's top-left corner.
                if(massTable[Azi+1,Ni-1]>0 && Sp[Azi+1,Ni-1]>0){
                    if(massTable[Azi,Ni-1]>0 && Sp[Azi,Ni-1]<0){
                        int DA_temp=Ni-1;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos2.positionCount=fH+1;
                        Gizmos2.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
                else for(int l=2;Ni+l<300;l++){
                    if( massTable[Azi+l,Ni]>0 && Sp[Azi+l,Ni]<0 ){
                        int DA_temp=Ni;
                        int DZ_temp=Azi+l;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos2.positionCount=fH+1;
                        Gizmos2.SetPosition(fH,tc);
                        fH=fH+1;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=-0.3f;
                        Gizmos2.positionCount=fH+1;
                        Gizmos2.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=2;
                        break;
                    }
                }
            }
        }

    // ----- S2p ----- //
        double[,] S2p=new double [300,300];
        for(int j=1;j<300;j++){
        // i is Z and j is N, as in the Sp table. A cell whose Z-2 neighbour has no data keeps S2p
        // at 0.
        for(int i=1;i<300;i++){
            // Two-proton separation: M(Z-2,N) + 2*pMass - M(Z,N). i starts at 1, so i>1 keeps row
            // i-2 in range.
            if(massTable[i,j]>0.1*u_keV && i>1 && massTable[i-2,j]>0.1*u_keV){
                S2p[i,j]=massTable[i-2,j]+2*pMass-massTable[i,j];
            }
            if(massTable[i,j]<0.1*u_keV){
                S2p[i,j]=-1;
            }
        }}
        GameObject Two_Proton_Dripline_KTUY=new GameObject();
        Two_Proton_Dripline_KTUY.transform.parent=NuclideMap_father.transform;
        Two_Proton_Dripline_KTUY.name="S2p Dripline(KTUY05)";
        LineRenderer Gizmos_4=Two_Proton_Dripline_KTUY.AddComponent<LineRenderer>();
            Gizmos_4.useWorldSpace=false;
            Gizmos_4.startWidth =0.3f;
            Gizmos_4.endWidth =0.3f;
            Gizmos_4.alignment=LineAlignment.TransformZ;
            Gizmos_4.shadowCastingMode=UnityEngine.Rendering.ShadowCastingMode.Off;
            Gizmos_4.receiveShadows=false;
            Gizmos_4.allowOcclusionWhenDynamic = false;
        Gizmos_4.material=S2p_Dripline;
        // As for Sp, only fH and direction are reset, and the anchor values are overwritten once a
        // start cell is found.
        fH=0;direction=0;
        // The S2p start search begins at N 0 and takes the first Z from 5 with data and negative
        // S2p.
        for(int j=0;j<30;j++){
            bool find=false;
            for(int i=5;i<30;i++){
                if(massTable[i,j]>u_keV*0.1 && S2p[i,j]<0){
                    Azi=i;
                    Ni=j;
                        for(int k=0;k<NuclideMap_father.transform.childCount;k++){
                            if(NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>()!=null){
                                int AA=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().A;
                                int ZZ=NuclideMap_father.transform.GetChild(k).GetComponent<Show_Name>().Z;
                                if(AA-ZZ==j && ZZ==i){
                                    Z_origin=i;
                                    N_origin=j;
                                    ti.x=NuclideMap_father.transform.GetChild(k).transform.position.x;
                                    ti.y=NuclideMap_father.transform.GetChild(k).transform.position.y;
                                    // -0.31 separates the S2p line in depth from the Sp line at
                                    // -0.3. The walk copies ti.z into every vertex.
                                    ti.z=-0.31f;
                                    Vector3 Si;
                                    Si.x=ti.x-1f*X_step/2.0f;
                                    Si.y=ti.y-1f*Y_step/2.0f;
                                    Si.z=ti.z;
                                    Gizmos_4.SetPosition(fH,Si);
                                    fH=fH+1;
                                    Si.x=ti.x+1f*X_step/2.0f;
                                    Si.y=ti.y-1f*Y_step/2.0f;
                                    Si.z=ti.z;
                                    Gizmos_4.SetPosition(fH,Si);
                                    fH=fH+1;
                                    find=true;
                                    direction=2;
                                    break;
                                }
                            }
                        }
                    break;
                }
            }
            if(find==true){
                break;
            }
        }
        // The walk follows the Sp rules with S2p in place of Sp, capped at 601 passes and stopping
        // once Ni passes 177.
        for(int k=0;k<=600 && Ni<=177;k++){
            if(direction==2){
                if(massTable[Azi,Ni+1]>0 && S2p[Azi,Ni+1]<0){
                    int DA_temp=Ni+1;
                    int DZ_temp=Azi;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                    tc.z=ti.z;
                    Gizmos_4.positionCount=fH+1;
                    Gizmos_4.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi,Ni+1]>0 && S2p[Azi,Ni+1]>0){
                    int DA_temp=Ni;
                    int DZ_temp=Azi;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                    tc.z=ti.z;
                    Gizmos_4.positionCount=fH+1;
                    Gizmos_4.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=3;
                }
            }
            if(direction==3){
                if(massTable[Azi+1,Ni+1]>0 && S2p[Azi+1,Ni+1]<0){
                    int DA_temp=Ni+1;
                    int DZ_temp=Azi+1;
                    Vector3 tc;
                    tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                    tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                    tc.z=ti.z;
                    Gizmos_4.positionCount=fH+1;
                    Gizmos_4.SetPosition(fH,tc);
                    fH=fH+1;
                    Azi=DZ_temp;
                    Ni=DA_temp;
                    direction=2;
                }
                else if(massTable[Azi+1,Ni+1]>0 && S2p[Azi+1,Ni+1]>0){
                    // The cell above is unbound while the diagonal is bound, so the walk climbs
                    // one Z and stays in this state.
                    if(massTable[Azi+1,Ni]>0 && S2p[Azi+1,Ni]<0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi+1;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_4.positionCount=fH+1;
                        Gizmos_4.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=3;
                    }
                    if(massTable[Azi+1,Ni]>0 && S2p[Azi+1,Ni]>0){
                        int DA_temp=Ni;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_4.positionCount=fH+1;
                        Gizmos_4.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
            }
            if(direction==4){
                if(massTable[Azi+1,Ni-1]>0 && S2p[Azi+1,Ni-1]>0){
                    // The walk moves back one N when the cell to the left is unbound. Otherwise it
                    // stays put in this pass.
                    if(massTable[Azi,Ni-1]>0 && S2p[Azi,Ni-1]<0){
                        int DA_temp=Ni-1;
                        int DZ_temp=Azi;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step+1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_4.positionCount=fH+1;
                        Gizmos_4.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=4;
                    }
                }
                else for(int l=2;Ni+l<300;l++){
                    // The walk jumps up in Z at this N to the next cell with data and negative
                    // S2p, then adds two corners and resumes advancing in N.
                    if( massTable[Azi+l,Ni]>0 && S2p[Azi+l,Ni]<0 ){
                        int DA_temp=Ni;
                        int DZ_temp=Azi+l;
                        Vector3 tc;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step-1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_4.positionCount=fH+1;
                        Gizmos_4.SetPosition(fH,tc);
                        fH=fH+1;
                        tc.x=ti.x+(DA_temp-N_origin)*X_step+1*X_step/2;
                        tc.y=ti.y+(DZ_temp-Z_origin)*Y_step-1*Y_step/2;
                        tc.z=ti.z;
                        Gizmos_4.positionCount=fH+1;
                        Gizmos_4.SetPosition(fH,tc);
                        fH=fH+1;
                        Azi=DZ_temp;
                        Ni=DA_temp;
                        direction=2;
                        break;
                    }
                }
            }
        }
        // SetActive(false) hides each finished line without destroying it. All four stay as
        // children of NuclideMap_father with their vertices intact.
        One_Neutron_Dripline_KTUY05.SetActive(false);
        One_Proton_Dripline_KTUY05.SetActive(false);
        Two_Proton_Dripline_KTUY.SetActive(false);
        Two_Neutron_Dripline_KTUY.SetActive(false);
    }
}
