/*
 * Carries one RQI record as seventeen strings: the same sixteen members as the PCI record with RQI
 * in place of PCI, plus OBJECTID. It is filled from a DataRow by column name or from an ArcGIS
 * feature by position. The properties are serialized as data contract members.
 */
using System.Data;
using System.Runtime.Serialization;

/// <summary>
/// With DataContractSerializer the member names are the property names, and no constructor runs on
/// deserialization.
/// </summary>
[DataContract]
public class RQIInfo
{
    private string tbOBJECTID; private string tbRTECOD; private string tbQDMARK; private string tbZDMARK;
    private string tbLANE; private string tbDIR; private string tbRQI; private string tbFLAG;
    private string tbREGIONCOD; private string tbTIME; private string tbPVTYP; private string tbLENGTH;
    private string tbPVLVL; private string tbCOD; private string tbCITY; private string tbCITYLVL; private string tbPROV;

    [DataMember] public string OBJECTID { get { return tbOBJECTID; } set { tbOBJECTID = value; } }
    [DataMember] public string 路线代码 { get { return tbRTECOD; } set { tbRTECOD = value; } }
    [DataMember] public string 起点桩号 { get { return tbQDMARK; } set { tbQDMARK = value; } }
    [DataMember] public string 止点桩号 { get { return tbZDMARK; } set { tbZDMARK = value; } }
    [DataMember] public string 车道 { get { return tbLANE; } set { tbLANE = value; } }
    [DataMember] public string 方向 { get { return tbDIR; } set { tbDIR = value; } }
    [DataMember] public string RQI { get { return tbRQI; } set { tbRQI = value; } }
    [DataMember] public string 标志 { get { return tbFLAG; } set { tbFLAG = value; } }
    [DataMember] public string 行政区划 { get { return tbREGIONCOD; } set { tbREGIONCOD = value; } }
    [DataMember] public string 采集时间 { get { return tbTIME; } set { tbTIME = value; } }
    [DataMember] public string 路面类型 { get { return tbPVTYP; } set { tbPVTYP = value; } }
    [DataMember] public string 检测长度 { get { return tbLENGTH; } set { tbLENGTH = value; } }
    [DataMember] public string 路面等级 { get { return tbPVLVL; } set { tbPVLVL = value; } }
    [DataMember] public string 行政编码 { get { return tbCOD; } set { tbCOD = value; } }
    [DataMember] public string 行政区名称 { get { return tbCITY; } set { tbCITY = value; } }
    [DataMember] public string 市级 { get { return tbCITYLVL; } set { tbCITYLVL = value; } }
    [DataMember] public string 省级 { get { return tbPROV; } set { tbPROV = value; } }

    /// <summary>
    /// Seventeen named columns are read, so the source table must also carry OBJECTID, unlike the
    /// PCI and PQI tables. Any missing column throws ArgumentException, and DBNull cells become
    /// empty strings.
    /// </summary>
    public RQIInfo(DataRow dr)
    {
        tbOBJECTID = dr["OBJECTID"].ToString();
        tbRTECOD = dr["路线代码"].ToString();
        tbQDMARK = dr["起点桩号"].ToString();
        tbZDMARK = dr["止点桩号"].ToString();
        tbLANE = dr["车道"].ToString();
        tbDIR = dr["方向"].ToString();
        tbRQI = dr["RQI"].ToString();
        tbFLAG = dr["标志"].ToString();
        tbREGIONCOD = dr["行政区划"].ToString();
        tbTIME = dr["采集时间"].ToString();
        tbPVTYP = dr["路面类型"].ToString();
        tbLENGTH = dr["检测长度"].ToString();
        tbPVLVL = dr["路面等级"].ToString();
        tbCOD = dr["行政编码"].ToString();
        tbCITY = dr["行政区名称"].ToString();
        tbCITYLVL = dr["市级"].ToString();
        tbPROV = dr["省级"].ToString();
    }

    /// <summary>
    /// Fills six members from feature indexes 1 to 6. Index 0 is not read, so OBJECTID stays null
    /// for objects built this way, as do the ten DataRow-only members.
    /// </summary>
    public RQIInfo(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        tbRTECOD = pFeature.Value[1].ToString();
        tbQDMARK = pFeature.Value[2].ToString();
        tbZDMARK = pFeature.Value[3].ToString();
        // 方向 is taken from index 5 before 车道 from index 4, so the two do not follow index order.
        tbDIR = pFeature.Value[5].ToString();
        tbLANE = pFeature.Value[4].ToString();
        tbRQI = pFeature.Value[6].ToString();
    }
}
