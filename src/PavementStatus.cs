/*
 * Carries one pavement-condition record of eighteen string values for DataContract serialization,
 * built either from a DataRow keyed by column names or from an IFeature read by field index. The
 * DataRow path fills every property; the IFeature path fills fourteen and leaves the rest null, so
 * OBJECTID, ID, 路况评定等级代码 and 导入时间 cannot be relied on when the object came from a feature. Nothing
 * converts or checks the values beyond ToString.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Runtime.Serialization;

[DataContract]
public class PavementStatus
{
    /// <summary>
    /// Backing fields for the DataMember properties below; each property maps onto exactly one
    /// field, and the serialized member names are the property names, not these field names.
    /// </summary>
    private string objectId;
    private string id;
    private string skidResistance;
    private string pavementStrengthCoefficient;
    private string structuralStrengthIndex;
    private string capacityConversionFactor;
    private string overallEvaluationIndex;
    private string conditionGradeCode;
    private string conditionGrade;
    private string overallDamageRate;
    private string routeCode;
    private string startStake;
    private string endStake;
    private string pciValue;
    private string representativeDeflection;
    private string roughnessIndex;
    private string ridingQualityIndex;
    private string importTime;

    /// <summary>
    /// No DataMember sets Order, so DataContractSerializer writes these members sorted by name
    /// rather than in declaration order.
    /// </summary>
    [DataMember]
    public string OBJECTID
    {
        get { return objectId; }
        set { objectId = value; }
    }

    [DataMember]
    public string ID
    {
        get { return id; }
        set { id = value; }
    }

    [DataMember]
    public string 抗滑系数
    {
        get { return skidResistance; }
        set { skidResistance = value; }
    }

    [DataMember]
    public string 路面强度系数
    {
        get { return pavementStrengthCoefficient; }
        set { pavementStrengthCoefficient = value; }
    }

    [DataMember]
    public string 路面结构强度指数
    {
        get { return structuralStrengthIndex; }
        set { structuralStrengthIndex = value; }
    }

    [DataMember]
    public string 通行能力交通量换算系数
    {
        get { return capacityConversionFactor; }
        set { capacityConversionFactor = value; }
    }

    [DataMember]
    public string 路面综合评价指标
    {
        get { return overallEvaluationIndex; }
        set { overallEvaluationIndex = value; }
    }

    [DataMember]
    public string 路况评定等级代码
    {
        get { return conditionGradeCode; }
        set { conditionGradeCode = value; }
    }

    [DataMember]
    public string 路况评定等级
    {
        get { return conditionGrade; }
        set { conditionGrade = value; }
    }

    [DataMember]
    public string 路面综合破损率
    {
        get { return overallDamageRate; }
        set { overallDamageRate = value; }
    }

    [DataMember]
    public string 路线代码
    {
        get { return routeCode; }
        set { routeCode = value; }
    }

    [DataMember]
    public string 起点桩号
    {
        get { return startStake; }
        set { startStake = value; }
    }

    [DataMember]
    public string 止点桩号
    {
        get { return endStake; }
        set { endStake = value; }
    }

    [DataMember]
    public string PCI值
    {
        get { return pciValue; }
        set { pciValue = value; }
    }

    [DataMember]
    public string 代表弯沉
    {
        get { return representativeDeflection; }
        set { representativeDeflection = value; }
    }

    [DataMember]
    public string 平整度指数
    {
        get { return roughnessIndex; }
        set { roughnessIndex = value; }
    }

    [DataMember]
    public string 行驶质量指数
    {
        get { return ridingQualityIndex; }
        set { ridingQualityIndex = value; }
    }

    [DataMember]
    public string 导入时间
    {
        get { return importTime; }
        set { importTime = value; }
    }

    /// <summary>
    /// Column names must match the property names character for character; a missing column makes
    /// the DataRow indexer throw ArgumentException, while a DBNull cell turns into an empty string.
    /// If 导入时间 holds a DateTime, its text follows the current culture.
    /// </summary>
    public PavementStatus(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        抗滑系数 = dr["抗滑系数"].ToString();
        路面强度系数 = dr["路面强度系数"].ToString();
        路面结构强度指数 = dr["路面结构强度指数"].ToString();
        通行能力交通量换算系数 = dr["通行能力交通量换算系数"].ToString();
        路面综合评价指标 = dr["路面综合评价指标"].ToString();
        路况评定等级代码 = dr["路况评定等级代码"].ToString();
        路况评定等级 = dr["路况评定等级"].ToString();
        路面综合破损率 = dr["路面综合破损率"].ToString();
        PCI值 = dr["PCI值"].ToString();
        代表弯沉 = dr["代表弯沉"].ToString();
        平整度指数 = dr["平整度指数"].ToString();
        行驶质量指数 = dr["行驶质量指数"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }

    /// <summary>
    /// Field positions are fixed: 2 to 6 and 8 to 16 are read, while 0, 1 and 7 are not, so adding
    /// or reordering fields in the feature class shifts every mapping. The assignments are
    /// independent, so their order here has no effect. The ref modifier only requires the caller to
    /// pass a variable; pFeature is never reassigned.
    /// </summary>
    public PavementStatus(ref IFeature pFeature)
    {
        路线代码 = pFeature.get_Value(10).ToString();
        起点桩号 = pFeature.get_Value(11).ToString();
        止点桩号 = pFeature.get_Value(12).ToString();
        PCI值 = pFeature.get_Value(13).ToString();
        代表弯沉 = pFeature.get_Value(14).ToString();
        平整度指数 = pFeature.get_Value(15).ToString();
        抗滑系数 = pFeature.get_Value(2).ToString();
        路面综合破损率 = pFeature.get_Value(9).ToString();
        路面强度系数 = pFeature.get_Value(3).ToString();
        行驶质量指数 = pFeature.get_Value(16).ToString();
        路面结构强度指数 = pFeature.get_Value(4).ToString();
        通行能力交通量换算系数 = pFeature.get_Value(5).ToString();
        路面综合评价指标 = pFeature.get_Value(6).ToString();
        路况评定等级 = pFeature.get_Value(8).ToString();
    }
}//end PavementStatus
