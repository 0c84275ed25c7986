/*
 * Holds one PSSI record as sixteen strings, which include 设计PSSI, 实测PSSI, SSI and PSSI alongside
 * route, mark and region fields. It is filled either from a DataRow by column name or from an
 * ArcGIS feature by position. The properties are exposed as data contract members.
 */
using System.Data;
using System.Runtime.Serialization;

/// <summary>
/// Member names in serialized output are the property names, including 行政区代码, which here differs
/// from the 行政区划 used by the PCI, PQI and RQI records.
/// </summary>
[DataContract]
public class PSSIInfo
{
    private string tbRTECOD; private string tbQDMARK; private string tbZDMARK;
    private string tbDPSSI; private string tbMPSSI; private string tbSSI; private string tbPSSI;
    private string tbTIME; private string tbFLAG; private string tbREGIONCOD; private string tbLATLEN;
    private string tbPVLVL; private string tbCOD; private string tbCITY; private string tbCITYLVL; private string tbPROV;

    [DataMember] public string 路线代码 { get { return tbRTECOD; } set { tbRTECOD = value; } }
    [DataMember] public string 起点桩号 { get { return tbQDMARK; } set { tbQDMARK = value; } }
    [DataMember] public string 止点桩号 { get { return tbZDMARK; } set { tbZDMARK = value; } }
    [DataMember] public string 设计PSSI { get { return tbDPSSI; } set { tbDPSSI = value; } }
    [DataMember] public string 实测PSSI { get { return tbMPSSI; } set { tbMPSSI = value; } }
    [DataMember] public string SSI { get { return tbSSI; } set { tbSSI = value; } }
    [DataMember] public string PSSI { get { return tbPSSI; } set { tbPSSI = value; } }
    [DataMember] public string 采集时间 { get { return tbTIME; } set { tbTIME = value; } }
    [DataMember] public string 标志 { get { return tbFLAG; } set { tbFLAG = value; } }
    [DataMember] public string 行政区代码 { get { return tbREGIONCOD; } set { tbREGIONCOD = value; } }
    [DataMember] public string 检测长度 { get { return tbLATLEN; } set { tbLATLEN = value; } }
    [DataMember] public string 路面等级 { get { return tbPVLVL; } set { tbPVLVL = value; } }
    [DataMember] public string 行政编码 { get { return tbCOD; } set { tbCOD = value; } }
    [DataMember] public string 行政区名称 { get { return tbCITY; } set { tbCITY = value; } }
    [DataMember] public string 市级 { get { return tbCITYLVL; } set { tbCITYLVL = value; } }
    [DataMember] public string 省级 { get { return tbPROV; } set { tbPROV = value; } }

    /// <summary>
    /// The DataRow's table must contain every one of these sixteen columns or the indexer throws
    /// ArgumentException. A DBNull cell is stored as an empty string.
    /// </summary>
    public PSSIInfo(DataRow dr)
    {
        tbRTECOD = dr["路线代码"].ToString();
        tbQDMARK = dr["起点桩号"].ToString();
        tbZDMARK = dr["止点桩号"].ToString();
        tbDPSSI = dr["设计PSSI"].ToString();
        tbMPSSI = dr["实测PSSI"].ToString();
        tbSSI = dr["SSI"].ToString();
        tbPSSI = dr["PSSI"].ToString();
        tbTIME = dr["采集时间"].ToString();
        tbFLAG = dr["标志"].ToString();
        tbREGIONCOD = dr["行政区代码"].ToString();
        tbLATLEN = dr["检测长度"].ToString();
        tbPVLVL = dr["路面等级"].ToString();
        tbCOD = dr["行政编码"].ToString();
        tbCITY = dr["行政区名称"].ToString();
        tbCITYLVL = dr["市级"].ToString();
        tbPROV = dr["省级"].ToString();
    }

    /// <summary>
    /// Only four values are read: indexes 1, 2 and 3 for the route and marks, and index 7 for PSSI.
    /// Indexes 4 to 6 are skipped, and the other twelve members, among them 设计PSSI, 实测PSSI and SSI,
    /// stay null.
    /// </summary>
    public PSSIInfo(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        tbRTECOD = pFeature.Value[1].ToString();
        tbQDMARK = pFeature.Value[2].ToString();
        tbZDMARK = pFeature.Value[3].ToString();
        tbPSSI = pFeature.Value[7].ToString();
    }
}
