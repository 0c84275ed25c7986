/*
 * Defines five WCF data contracts that carry road records as plain strings, each built from a
 * database row or, for three of them, from an ArcGIS feature. Each DataRow constructor copies
 * named columns through ToString, so a column missing from the row throws ArgumentException, and a
 * DBNull value becomes an empty string. The IFeature constructors read only some fields, by fixed
 * position, and leave the other properties null, which the serializer then sends as null members.
 * Nothing here converts, validates or parses values: numbers, stake marks and timestamps stay in
 * whatever text form ToString produces. No class offers a parameterless constructor, so code that
 * creates these objects must pass a row or a feature.
 */
using System.Data;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data.OracleClient;

namespace GISServices
{
    /// <summary>
    /// Road investment totals for one administrative area, serialized through the DataMember
    /// properties below. DataContractSerializer does not run a constructor when it deserializes, so
    /// an instance received over the wire is filled only from the message.
    /// </summary>
    [DataContract]
    public class RoadInvestment
    {
        #region   Model
        /// <summary>
        /// Backing fields carry no DataMember attribute and are not serialized themselves. Only the
        /// properties are on the wire, and their names, including the Chinese identifiers, are the
        /// element names. Renaming a property therefore changes the contract that clients see.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _行政区划代码;
        private string _行政等级代码;
        private string _行政等级;
        private string _养护工程总投资;
        private string _养护工程总投资其中养路费;
        private string _小修保养总投资;
        private string _小修保养投资其中养路费;
        private string _中修工程完成里程;
        private string _中修工程投资;
        private string _中修工程投资其中养路费;
        private string _大修工程完成里程;
        private string _大修工程投资;
        private string _大修工程投资其中养路费;
        private string _改建工程完成里程;
        private string _改建工程投资;
        private string _改建工程投资其中养路费;
        private string _导入时间;
        /// <summary>
        /// With no Order set on any DataMember, the serializer writes members in ordinal
        /// alphabetical order of their names rather than in the order they are declared here.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        [DataMember]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember]
        public string 行政区划代码
        {
            set { _行政区划代码 = value; }
            get { return _行政区划代码; }
        }
        [DataMember]
        public string 行政等级代码
        {
            set { _行政等级代码 = value; }
            get { return _行政等级代码; }
        }
        [DataMember]
        public string 行政等级
        {
            set { _行政等级 = value; }
            get { return _行政等级; }
        }
        [DataMember]
        public string 养护工程总投资
        {
            set { _养护工程总投资 = value; }
            get { return _养护工程总投资; }
        }
        [DataMember]
        public string 养护工程总投资其中养路费
        {
            set { _养护工程总投资其中养路费 = value; }
            get { return _养护工程总投资其中养路费; }
        }
        [DataMember]
        public string 小修保养总投资
        {
            set { _小修保养总投资 = value; }
            get { return _小修保养总投资; }
        }
        [DataMember]
        public string 小修保养投资其中养路费
        {
            set { _小修保养投资其中养路费 = value; }
            get { return _小修保养投资其中养路费; }
        }
        [DataMember]
        public string 中修工程完成里程
        {
            set { _中修工程完成里程 = value; }
            get { return _中修工程完成里程; }
        }
        [DataMember]
        public string 中修工程投资
        {
            set { _中修工程投资 = value; }
            get { return _中修工程投资; }
        }
        [DataMember]
        public string 中修工程投资其中养路费
        {
            set { _中修工程投资其中养路费 = value; }
            get { return _中修工程投资其中养路费; }
        }
        [DataMember]
        public string 大修工程完成里程
        {
            set { _大修工程完成里程 = value; }
            get { return _大修工程完成里程; }
        }
        [DataMember]
        public string 大修工程投资
        {
            set { _大修工程投资 = value; }
            get { return _大修工程投资; }
        }
        [DataMember]
        public string 大修工程投资其中养路费
        {
            set { _大修工程投资其中养路费 = value; }
            get { return _大修工程投资其中养路费; }
        }
        [DataMember]
        public string 改建工程完成里程
        {
            set { _改建工程完成里程 = value; }
            get { return _改建工程完成里程; }
        }
        [DataMember]
        public string 改建工程投资
        {
            set { _改建工程投资 = value; }
            get { return _改建工程投资; }
        }
        [DataMember]
        public string 改建工程投资其中养路费
        {
            set { _改建工程投资其中养路费 = value; }
            get { return _改建工程投资其中养路费; }
        }
        [DataMember]
        public string 导入时间
        {
            set { _导入时间 = value; }
            get { return _导入时间; }
        }
        #endregion

        /// <summary>
        /// The row must contain every column named below, or the indexer throws ArgumentException
        /// before the object is complete. Extra columns in the row are ignored.
        /// </summary>
        public RoadInvestment(DataRow dr)
        {
            // DataRow returns DBNull rather than null for an empty cell, so ToString here gives an
            // empty string instead of throwing.
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            this.行政等级代码 = dr["行政等级代码"].ToString();
            this.行政等级 = dr["行政等级"].ToString();
            // Amounts and mileages are kept as text. A decimal column is formatted by ToString
            // with the current thread culture, so the separator in the result depends on the
            // server's culture setting.
            this.养护工程总投资 = dr["养护工程总投资"].ToString();
            this.养护工程总投资其中养路费 = dr["养护工程总投资其中养路费"].ToString();
            this.小修保养总投资 = dr["小修保养总投资"].ToString();
            this.小修保养投资其中养路费 = dr["小修保养投资其中养路费"].ToString();
            this.中修工程完成里程 = dr["中修工程完成里程"].ToString();
            this.中修工程投资 = dr["中修工程投资"].ToString();
            this.中修工程投资其中养路费 = dr["中修工程投资其中养路费"].ToString();
            this.大修工程完成里程 = dr["大修工程完成里程"].ToString();
            this.大修工程投资 = dr["大修工程投资"].ToString();
            this.大修工程投资其中养路费 = dr["大修工程投资其中养路费"].ToString();
            this.改建工程完成里程 = dr["改建工程完成里程"].ToString();
            this.改建工程投资 = dr["改建工程投资"].ToString();
            this.改建工程投资其中养路费 = dr["改建工程投资其中养路费"].ToString();
            // If 导入时间 is a date column, ToString formats it with the current culture's default
            // date and time pattern. The string shape therefore changes with the culture setting.
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Cross-section layout of a route segment between 起点桩号 and 止点桩号. It can be built either from a
    /// table row or from a map feature.
    /// </summary>
    [DataContract]
    public class CrossSectional
    {
        #region   Model
        private string _objectid;
        private string _id;
        private string _路线代码;
        private string _起点桩号;
        private string _止点桩号;
        private string _左侧分割带宽;
        private string _横向坡度;
        private string _超车道宽;
        private string _超车道数;
        private string _行车道宽;
        private string _行车道数;
        private string _左侧路缘带宽;
        private string _中央分割带宽;
        private string _右侧路缘带宽;
        private string _右侧分割带宽;
        private string _导入时间;
        [DataMember]
        public string OBJECTID
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        [DataMember]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember]
        public string 路线代码
        {
            set { _路线代码 = value; }
            get { return _路线代码; }
        }
        [DataMember]
        public string 起点桩号
        {
            set { _起点桩号 = value; }
            get { return _起点桩号; }
        }
        [DataMember]
        public string 止点桩号
        {
            set { _止点桩号 = value; }
            get { return _止点桩号; }
        }
        [DataMember]
        public string 左侧分割带宽
        {
            set { _左侧分割带宽 = value; }
            get { return _左侧分割带宽; }
        }
        [DataMember]
        public string 横向坡度
        {
            set { _横向坡度 = value; }
            get { return _横向坡度; }
        }
        [DataMember]
        public string 超车道宽
        {
            set { _超车道宽 = value; }
            get { return _超车道宽; }
        }
        [DataMember]
        public string 超车道数
        {
            set { _超车道数 = value; }
            get { return _超车道数; }
        }
        [DataMember]
        public string 行车道宽
        {
            set { _行车道宽 = value; }
            get { return _行车道宽; }
        }
        [DataMember]
        public string 行车道数
        {
            set { _行车道数 = value; }
            get { return _行车道数; }
        }
        [DataMember]
        public string 左侧路缘带宽
        {
            set { _左侧路缘带宽 = value; }
            get { return _左侧路缘带宽; }
        }
        [DataMember]
        public string 中央分割带宽
        {
            set { _中央分割带宽 = value; }
            get { return _中央分割带宽; }
        }
        [DataMember]
        public string 右侧路缘带宽
        {
            set { _右侧路缘带宽 = value; }
            get { return _右侧路缘带宽; }
        }
        [DataMember]
        public string 右侧分割带宽
        {
            set { _右侧分割带宽 = value; }
            get { return _右侧分割带宽; }
        }
        [DataMember]
        public string 导入时间
        {
            set { _导入时间 = value; }
            get { return _导入时间; }
        }
        #endregion

        /// <summary>
        /// Same pattern as the RoadInvestment row constructor: each named column must exist, and an
        /// empty cell becomes "".
        /// </summary>
        public CrossSectional(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.左侧分割带宽 = dr["左侧分割带宽"].ToString();
            this.横向坡度 = dr["横向坡度"].ToString();
            this.超车道宽 = dr["超车道宽"].ToString();
            this.超车道数 = dr["超车道数"].ToString();
            this.行车道宽 = dr["行车道宽"].ToString();
            this.行车道数 = dr["行车道数"].ToString();
            this.左侧路缘带宽 = dr["左侧路缘带宽"].ToString();
            this.中央分割带宽 = dr["中央分割带宽"].ToString();
            this.右侧路缘带宽 = dr["右侧路缘带宽"].ToString();
            this.右侧分割带宽 = dr["右侧分割带宽"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads fields by index instead of by name, so the result depends entirely on the feature
        /// class's field order. The indexes used here equal each property's position in the
        /// declaration list above, counting OBJECTID as 0. For example, 右侧分割带宽 is the fifteenth
        /// property and is read from index 14. OBJECTID, ID, 行车道宽, 行车道数, 左侧路缘带宽, 右侧路缘带宽 and 导入时间
        /// are never assigned and stay null. The ref modifier only passes the variable by
        /// reference; pFeature is not reassigned.
        /// </summary>
        public CrossSectional(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
        {
            // get_Value returns object. A null there would make ToString throw
            // NullReferenceException, while DBNull gives "".
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.左侧分割带宽 = pFeature.get_Value(5).ToString();
            // Assignments are not in index order, but each reads a different index, so their order
            // has no effect on the result.
            this.右侧分割带宽 = pFeature.get_Value(14).ToString();
            this.中央分割带宽 = pFeature.get_Value(12).ToString();
            this.超车道数 = pFeature.get_Value(8).ToString();
            this.超车道宽 = pFeature.get_Value(7).ToString();
            this.横向坡度 = pFeature.get_Value(6).ToString();
        }
    }
    /// <summary>
    /// Technical grade of a route segment. Geom_LayerName is set only when the object is built from
    /// a feature.
    /// </summary>
    [DataContract]
    public class TechnologyLevel
    {
        #region   Model
        private string _objectid;
        private string _id;
        private string _路线代码;
        private string _起点桩号;
        private string _止点桩号;
        private string _技术等级代码;
        private string _技术等级;
        private string _导入时间;
        /// <summary>
        /// Stays null for rows loaded from a DataRow, because only the feature constructor assigns
        /// it.
        /// </summary>
        private string _Geom_Layername;
        [DataMember]
        public string OBJECTID
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        [DataMember]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember]
        public string 路线代码
        {
            set { _路线代码 = value; }
            get { return _路线代码; }
        }
        [DataMember]
        public string 起点桩号
        {
            set { _起点桩号 = value; }
            get { return _起点桩号; }
        }
        [DataMember]
        public string 止点桩号
        {
            set { _止点桩号 = value; }
            get { return _止点桩号; }
        }
        [DataMember]
        public string 技术等级代码
        {
            set { _技术等级代码 = value; }
            get { return _技术等级代码; }
        }
        [DataMember]
        public string 技术等级
        {
            set { _技术等级 = value; }
            get { return _技术等级; }
        }
        [DataMember]
        public string 导入时间
        {
            set { _导入时间 = value; }
            get { return _导入时间; }
        }
        [DataMember]
        public string Geom_LayerName
        {
            set { _Geom_Layername = value; }
            get { return _Geom_Layername; }
        }
        #endregion

        /// <summary>
        /// Reads every property except Geom_LayerName, which has no matching column read here and
        /// so stays null.
        /// </summary>
        public TechnologyLevel(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.技术等级代码 = dr["技术等级代码"].ToString();
            this.技术等级 = dr["技术等级"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Uses positional fields as in CrossSectional: index 6 maps to 技术等级, the seventh declared
        /// property. 技术等级代码 at index 5 is skipped, so feature-built objects carry the grade text
        /// but a null code. OBJECTID, ID and 导入时间 are also left null.
        /// </summary>
        public TechnologyLevel(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
        {
            // A fixed literal equal to the name of the 技术等级 property. It is set before any field
            // read, so it is present even if a later get_Value call throws.
            this.Geom_LayerName = "技术等级";
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.技术等级 = pFeature.get_Value(6).ToString();
        }
    }
    /// <summary>
    /// Traffic management facilities located at a single stake position on a route, rather than
    /// over a start and end range.
    /// </summary>
    [DataContract]
    public class RoadManagement
    {
        #region   Model
        private string _objectid;
        private string _id;
        private string _路线代码;
        private string _交通管理设施种类代码;
        private string _交通管理设施种类;
        private string _位置桩号;
        private string _位置代码;
        private string _位置;
        private string _导入时间;
        [DataMember]
        public string OBJECTID
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        [DataMember]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember]
        public string 路线代码
        {
            set { _路线代码 = value; }
            get { return _路线代码; }
        }
        [DataMember]
        public string 交通管理设施种类代码
        {
            set { _交通管理设施种类代码 = value; }
            get { return _交通管理设施种类代码; }
        }
        [DataMember]
        public string 交通管理设施种类
        {
            set { _交通管理设施种类 = value; }
            get { return _交通管理设施种类; }
        }
        [DataMember]
        public string 位置桩号
        {
            set { _位置桩号 = value; }
            get { return _位置桩号; }
        }
        [DataMember]
        public string 位置代码
        {
            set { _位置代码 = value; }
            get { return _位置代码; }
        }
        [DataMember]
        public string 位置
        {
            set { _位置 = value; }
            get { return _位置; }
        }
        [DataMember]
        public string 导入时间
        {
            set { _导入时间 = value; }
            get { return _导入时间; }
        }
        #endregion

        /// <summary>
        /// Column names must match exactly, including the Chinese names. A renamed database column
        /// fails here at runtime, not at compile time.
        /// </summary>
        public RoadManagement(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.交通管理设施种类代码 = dr["交通管理设施种类代码"].ToString();
            this.交通管理设施种类 = dr["交通管理设施种类"].ToString();
            this.位置桩号 = dr["位置桩号"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// The indexes here do not follow the declaration order above. For example, 路线代码 is the
        /// third property but is read from index 4, and 交通管理设施种类 from index 3. They therefore
        /// reflect the feature class's own field layout. OBJECTID, ID, 交通管理设施种类代码, 位置代码 and 导入时间
        /// stay null.
        /// </summary>
        public RoadManagement(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
        {
            // If the feature has fewer than eight fields, reading index 7 below fails. That
            // failure comes after this line and the next two have already assigned their
            // properties.
            this.路线代码 = pFeature.get_Value(4).ToString();
            this.位置桩号 = pFeature.get_Value(5).ToString();
            this.交通管理设施种类 = pFeature.get_Value(3).ToString();
            this.位置 = pFeature.get_Value(7).ToString();
        }
    }
    /// <summary>
    /// Subgrade defects over a stake range, each with a type and a severity, both as text and as
    /// code. This class has only a row constructor and no feature constructor.
    /// </summary>
    [DataContract]
    public class SubgradeDisease
    {
        #region   Model
        private string _objectid;
        private string _id;
        private string _路线代码;
        private string _起点桩号;
        private string _止点桩号;
        private string _路基病害类型代码;
        private string _病害程度;
        private string _路基病害类型;
        private string _病害程度代码;
        private string _导入时间;
        [DataMember]
        public string OBJECTID
        {
            set { _objectid = value; }
            get { return _objectid; }
        }
        [DataMember]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        [DataMember]
        public string 路线代码
        {
            set { _路线代码 = value; }
            get { return _路线代码; }
        }
        [DataMember]
        public string 起点桩号
        {
            set { _起点桩号 = value; }
            get { return _起点桩号; }
        }
        [DataMember]
        public string 止点桩号
        {
            set { _止点桩号 = value; }
            get { return _止点桩号; }
        }
        [DataMember]
        public string 路基病害类型代码
        {
            set { _路基病害类型代码 = value; }
            get { return _路基病害类型代码; }
        }
        [DataMember]
        public string 病害程度
        {
            set { _病害程度 = value; }
            get { return _病害程度; }
        }
        [DataMember]
        public string 路基病害类型
        {
            set { _路基病害类型 = value; }
            get { return _路基病害类型; }
        }
        [DataMember]
        public string 病害程度代码
        {
            set { _病害程度代码 = value; }
            get { return _病害程度代码; }
        }
        [DataMember]
        public string 导入时间
        {
            set { _导入时间 = value; }
            get { return _导入时间; }
        }
        #endregion

        /// <summary>
        /// Copies all ten columns by name. The order of the assignments is irrelevant because each
        /// property is written exactly once.
        /// </summary>
        public SubgradeDisease(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // Type and severity are each stored twice, as code and as text, straight from separate
            // columns. Nothing checks that a code matches its text.
            this.路基病害类型代码 = dr["路基病害类型代码"].ToString();
            this.病害程度 = dr["病害程度"].ToString();
            this.路基病害类型 = dr["路基病害类型"].ToString();
            this.病害程度代码 = dr["病害程度代码"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
}
