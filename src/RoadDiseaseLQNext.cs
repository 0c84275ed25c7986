/*
 * Carries one record of pavement distress values, most in pairs whose names differ only in the
 * first character plus one group of three, together with a route code and two stake values, all as
 * strings for DataContract serialization. It is filled either from a DataRow by column name or
 * from an IFeature by consecutive field positions. The DataRow constructor sets all 28 properties;
 * the IFeature constructor sets 25 and leaves OBJECTID, ID and 导入时间 null.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Runtime.Serialization;

[DataContract]
public class RoadDiseaseLQNext
{
    /// <summary>
    /// Each field pairs with one DataMember property below; both constructors assign in orders that
    /// differ from this declaration order, so match a property to its source by the name or index
    /// in the constructor, not by position here.
    /// </summary>
    private string objectId;
    private string id;
    private string lightIrregularCrack;
    private string heavyIrregularCrack;
    private string lightLongitudinalCrack;
    private string heavyLongitudinalCrack;
    private string lightTransverseCrack;
    private string heavyTransverseCrack;
    private string lightPothole;
    private string heavyPothole;
    private string lightRavelling;
    private string heavyRavelling;
    private string lightSubsidence;
    private string heavySubsidence;
    private string lightRutting;
    private string heavyRutting;
    private string lightShoving;
    private string heavyShoving;
    private string lightPatchDamage;
    private string heavyPatchDamage;
    private string bleeding;
    private string routeCode;
    private string startStake;
    private string endStake;
    private string lightAlligatorCrack;
    private string mediumAlligatorCrack;
    private string heavyAlligatorCrack;
    private string importTime;

    /// <summary>
    /// No DataMember sets Name or Order, so the serialized names are these property names and
    /// DataContractSerializer sorts them by name.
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
    public string 轻不规则裂缝
    {
        get { return lightIrregularCrack; }
        set { lightIrregularCrack = value; }
    }

    [DataMember]
    public string 重不规则裂缝
    {
        get { return heavyIrregularCrack; }
        set { heavyIrregularCrack = value; }
    }

    [DataMember]
    public string 轻纵裂
    {
        get { return lightLongitudinalCrack; }
        set { lightLongitudinalCrack = value; }
    }

    [DataMember]
    public string 重纵裂
    {
        get { return heavyLongitudinalCrack; }
        set { heavyLongitudinalCrack = value; }
    }

    [DataMember]
    public string 轻横裂
    {
        get { return lightTransverseCrack; }
        set { lightTransverseCrack = value; }
    }

    [DataMember]
    public string 重横裂
    {
        get { return heavyTransverseCrack; }
        set { heavyTransverseCrack = value; }
    }

    [DataMember]
    public string 轻坑槽
    {
        get { return lightPothole; }
        set { lightPothole = value; }
    }

    [DataMember]
    public string 重坑槽
    {
        get { return heavyPothole; }
        set { heavyPothole = value; }
    }

    [DataMember]
    public string 轻松散
    {
        get { return lightRavelling; }
        set { lightRavelling = value; }
    }

    [DataMember]
    public string 重松散
    {
        get { return heavyRavelling; }
        set { heavyRavelling = value; }
    }

    [DataMember]
    public string 轻沉陷
    {
        get { return lightSubsidence; }
        set { lightSubsidence = value; }
    }

    [DataMember]
    public string 重沉陷
    {
        get { return heavySubsidence; }
        set { heavySubsidence = value; }
    }

    [DataMember]
    public string 轻车辙
    {
        get { return lightRutting; }
        set { lightRutting = value; }
    }

    [DataMember]
    public string 重车辙
    {
        get { return heavyRutting; }
        set { heavyRutting = value; }
    }

    [DataMember]
    public string 轻拥包波浪
    {
        get { return lightShoving; }
        set { lightShoving = value; }
    }

    [DataMember]
    public string 重拥包波浪
    {
        get { return heavyShoving; }
        set { heavyShoving = value; }
    }

    [DataMember]
    public string 轻修补损坏
    {
        get { return lightPatchDamage; }
        set { lightPatchDamage = value; }
    }

    [DataMember]
    public string 重修补损坏
    {
        get { return heavyPatchDamage; }
        set { heavyPatchDamage = value; }
    }

    [DataMember]
    public string 泛油
    {
        get { return bleeding; }
        set { bleeding = value; }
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
    public string 轻龟裂
    {
        get { return lightAlligatorCrack; }
        set { lightAlligatorCrack = value; }
    }

    [DataMember]
    public string 中龟裂
    {
        get { return mediumAlligatorCrack; }
        set { mediumAlligatorCrack = value; }
    }

    [DataMember]
    public string 重龟裂
    {
        get { return heavyAlligatorCrack; }
        set { heavyAlligatorCrack = value; }
    }

    [DataMember]
    public string 导入时间
    {
        get { return importTime; }
        set { importTime = value; }
    }

    /// <summary>
    /// Reads 28 columns by name; the order of these lines has no effect because each assignment is
    /// independent. A column missing from the table makes the indexer throw and no object is
    /// returned, while a DBNull cell yields an empty string.
    /// </summary>
    public RoadDiseaseLQNext(DataRow dr)
    {
        // OBJECTID and ID are set only on this path; the IFeature constructor leaves both null.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        轻不规则裂缝 = dr["轻不规则裂缝"].ToString();
        重不规则裂缝 = dr["重不规则裂缝"].ToString();
        重纵裂 = dr["重纵裂"].ToString();
        轻纵裂 = dr["轻纵裂"].ToString();
        轻横裂 = dr["轻横裂"].ToString();
        重横裂 = dr["重横裂"].ToString();
        轻坑槽 = dr["轻坑槽"].ToString();
        重坑槽 = dr["重坑槽"].ToString();
        轻松散 = dr["轻松散"].ToString();
        重松散 = dr["重松散"].ToString();
        轻沉陷 = dr["轻沉陷"].ToString();
        重沉陷 = dr["重沉陷"].ToString();
        轻车辙 = dr["轻车辙"].ToString();
        重车辙 = dr["重车辙"].ToString();
        轻拥包波浪 = dr["轻拥包波浪"].ToString();
        重拥包波浪 = dr["重拥包波浪"].ToString();
        轻修补损坏 = dr["轻修补损坏"].ToString();
        重修补损坏 = dr["重修补损坏"].ToString();
        泛油 = dr["泛油"].ToString();
        轻龟裂 = dr["轻龟裂"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        中龟裂 = dr["中龟裂"].ToString();
        重龟裂 = dr["重龟裂"].ToString();
        // 导入时间 comes only from the row; if the cell is a DateTime, ToString formats it with the
        // current culture.
        导入时间 = dr["导入时间"].ToString();
    }

    /// <summary>
    /// Maps positions 2 through 26 one to one onto 25 properties, so the feature class must keep
    /// these fields contiguous and in this order; positions 0 and 1 are not read. Positions 10 and
    /// 11 go to 重纵裂 and 轻纵裂 in that order, the reverse of their declaration order, so a schema with
    /// 轻纵裂 first would swap the two without any error.
    /// </summary>
    public RoadDiseaseLQNext(ref IFeature pFeature)
    {
        // ToString is called directly on each get_Value result, so this relies on get_Value
        // returning an object for every position; the route and stake values come first, at
        // positions 2 to 4.
        路线代码 = pFeature.get_Value(2).ToString();
        起点桩号 = pFeature.get_Value(3).ToString();
        止点桩号 = pFeature.get_Value(4).ToString();
        // Positions 5 to 7 fill 轻龟裂, 中龟裂 and 重龟裂, the only group of three in this record.
        轻龟裂 = pFeature.get_Value(5).ToString();
        中龟裂 = pFeature.get_Value(6).ToString();
        重龟裂 = pFeature.get_Value(7).ToString();
        轻不规则裂缝 = pFeature.get_Value(8).ToString();
        重不规则裂缝 = pFeature.get_Value(9).ToString();
        重纵裂 = pFeature.get_Value(10).ToString();
        轻纵裂 = pFeature.get_Value(11).ToString();
        轻横裂 = pFeature.get_Value(12).ToString();
        重横裂 = pFeature.get_Value(13).ToString();
        轻坑槽 = pFeature.get_Value(14).ToString();
        重坑槽 = pFeature.get_Value(15).ToString();
        轻松散 = pFeature.get_Value(16).ToString();
        重松散 = pFeature.get_Value(17).ToString();
        轻沉陷 = pFeature.get_Value(18).ToString();
        重沉陷 = pFeature.get_Value(19).ToString();
        轻车辙 = pFeature.get_Value(20).ToString();
        重车辙 = pFeature.get_Value(21).ToString();
        轻拥包波浪 = pFeature.get_Value(22).ToString();
        重拥包波浪 = pFeature.get_Value(23).ToString();
        轻修补损坏 = pFeature.get_Value(24).ToString();
        重修补损坏 = pFeature.get_Value(25).ToString();
        // Position 26 is the last one read; any later field in the feature is ignored.
        泛油 = pFeature.get_Value(26).ToString();
    }
}//end RoadDiseaseLQNext
