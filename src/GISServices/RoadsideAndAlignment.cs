/*
 * Defines serializable records that carry route-segment attributes as strings, for a service layer
 * to return. Each type has string properties backed by private fields and marked for DataContract
 * serialization, so serialized member names are the property names exactly as written. Instances
 * are filled either from a DataRow, by column name, or, for most types, from an ArcGIS IFeature,
 * by field position. The feature path fills only some properties. The rest stay null and are
 * serialized as null. Every value is converted with ToString, so numbers and dates reach clients
 * as text and never as typed values.
 */
using System.Runtime.Serialization;
using System.Data;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace GISServices
{
    //右侧路肩实体类
    [DataContract()]
    public class RightShoulder
    {
        /// <summary>
        /// Each property stores its value in a plain private field with no checks, so any string,
        /// including null or empty, is accepted. The same field-plus-property pattern repeats for
        /// every member of every type here.
        /// </summary>
        string _OBJECTID;
        /// <summary>
        /// With no Name given, the contract member name is the property identifier itself, so
        /// renaming a property changes the wire format that existing clients read.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _起点桩号;
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        string _止点桩号;
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }
                
        string _右侧路肩类型代码;
        [DataMember]
        public string 右侧路肩类型代码
        {
            get { return _右侧路肩类型代码; }
            set { _右侧路肩类型代码 = value; }
        }

        string _右侧路肩类型;
        [DataMember]
        public string 右侧路肩类型
        {
            get { return _右侧路肩类型; }
            set { _右侧路肩类型 = value; }
        }

        string _右侧路肩坡度;
        [DataMember]
        public string 右侧路肩坡度
        {
            get { return _右侧路肩坡度; }
            set { _右侧路肩坡度 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Copies every property from the row by column name, so the row's table must contain all
        /// nine columns listed here. A missing column makes the DataRow indexer throw
        /// ArgumentException and no object is built. A DBNull cell becomes an empty string through
        /// ToString, so database nulls arrive as "" rather than null.
        /// </summary>
        public RightShoulder (DataRow dr)
        {
            // Non-string cells are turned into text with ToString. An integer 42 becomes "42".
            // Numeric and date values are formatted with the current thread culture.
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.右侧路肩类型代码 = dr["右侧路肩类型代码"].ToString();
            this.右侧路肩类型 = dr["右侧路肩类型"].ToString();
            this.右侧路肩坡度 = dr["右侧路肩坡度"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads values by field index in the feature's field list, so the indices below must match
        /// the feature class schema order. Reordering or inserting fields silently shifts data into
        /// the wrong properties. OBJECTID, ID, the type code and import time are not read here and
        /// remain null. The ref modifier only requires callers to pass an assignable variable,
        /// because the body never reassigns pFeature.
        /// </summary>
        public RightShoulder(ref IFeature pFeature)
        {
            // Index 2 is the first field read. Indices 0, 1 and 5 are skipped, and 6 and 7 fill
            // the type and slope properties.
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.右侧路肩类型 = pFeature.get_Value(6).ToString();
            this.右侧路肩坡度 = pFeature.get_Value(7).ToString();
        }
    }

    //右侧绿化实体类
    [DataContract()]
    public class RightGreen
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _起点桩号;
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        string _止点桩号;
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }

        string _右侧绿化种类;
        [DataMember]
        public string 右侧绿化种类
        {
            get { return _右侧绿化种类; }
            set { _右侧绿化种类 = value; }
        }

        string _右侧绿化种类代码;
        [DataMember]
        public string 右侧绿化种类代码
        {
            get { return _右侧绿化种类代码; }
            set { _右侧绿化种类代码 = value; }
        }

        string _种植日期;
        [DataMember]
        public string 种植日期
        {
            get { return _种植日期; }
            set { _种植日期 = value; }
        }

        string _管养单位代码;
        [DataMember]
        public string 管养单位代码
        {
            get { return _管养单位代码; }
            set { _管养单位代码 = value; }
        }

        string _管养单位;
        [DataMember]
        public string 管养单位
        {
            get { return _管养单位; }
            set { _管养单位 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Same by-name copy as RightShoulder, over eleven columns. Any missing column throws
        /// before the object is returned.
        /// </summary>
        public RightGreen(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.右侧绿化种类 = dr["右侧绿化种类"].ToString();
            this.右侧绿化种类代码 = dr["右侧绿化种类代码"].ToString();
            this.种植日期 = dr["种植日期"].ToString();
            this.管养单位代码 = dr["管养单位代码"].ToString();
            this.管养单位 = dr["管养单位"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// The feature indices here are not in property order. Index 2 holds the planting kind,
        /// route and stake values follow at 3 to 5, the date is at 7 and the maintaining unit at 9.
        /// Indices 6 and 8 are skipped. Codes, OBJECTID, ID and import time stay null on this path.
        /// </summary>
        public RightGreen(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(3).ToString();
            this.起点桩号 = pFeature.get_Value(4).ToString();
            this.止点桩号 = pFeature.get_Value(5).ToString();
            // Read from index 2, ahead of the route code at 3, so this class's feature schema
            // differs from the shoulder classes, where index 2 is the route code.
            this.右侧绿化种类 = pFeature.get_Value(2).ToString();
            this.管养单位 = pFeature.get_Value(9).ToString();
            // A date field's value is turned into text with ToString, so its format follows the
            // current culture rather than a fixed pattern.
            this.种植日期 = pFeature.get_Value(7).ToString();
        }
    }

    //照明设施实体类
    [DataContract()]
    public class Lighting
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _起点桩号;
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        string _止点桩号;
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }

        string _位置代码;
        [DataMember]
        public string 位置代码
        {
            get { return _位置代码; }
            set { _位置代码 = value; }
        }

        string _位置;
        [DataMember]
        public string 位置
        {
            get { return _位置; }
            set { _位置 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Requires all eight named columns. DBNull cells become empty strings.
        /// </summary>
        public Lighting(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Fills four of the eight properties from indices 2, 3, 4 and 6. Index 5 is skipped, and
        /// 位置代码, OBJECTID, ID and import time remain null.
        /// </summary>
        public Lighting(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.位置 = pFeature.get_Value(6).ToString();
        }
    }

    //重复里程实体类
    [DataContract()]
    public class RepeatMileage
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线1代码;
        [DataMember]
        public string 路线1代码
        {
            get { return _路线1代码; }
            set { _路线1代码 = value; }
        }

        string _路线1起点桩号;
        [DataMember]
        public string 路线1起点桩号
        {
            get { return _路线1起点桩号; }
            set { _路线1起点桩号 = value; }
        }

        string _路线1止点桩号;
        [DataMember]
        public string 路线1止点桩号
        {
            get { return _路线1止点桩号; }
            set { _路线1止点桩号 = value; }
        }

        string _路线2代码;
        [DataMember]
        public string 路线2代码
        {
            get { return _路线2代码; }
            set { _路线2代码 = value; }
        }

        string _路线2起点桩号;
        [DataMember]
        public string 路线2起点桩号
        {
            get { return _路线2起点桩号; }
            set { _路线2起点桩号 = value; }
        }

        string _路线2止点桩号;
        [DataMember]
        public string 路线2止点桩号
        {
            get { return _路线2止点桩号; }
            set { _路线2止点桩号 = value; }
        }

        string _重复里程;
        [DataMember]
        public string 重复里程
        {
            get { return _重复里程; }
            set { _重复里程 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Only a DataRow constructor exists for this type, so it can be built from tabular data
        /// alone. It pairs two routes, each with its own code and start and end stakes, and copies
        /// all ten named columns.
        /// </summary>
        public RepeatMileage(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线1代码 = dr["路线1代码"].ToString();
            this.路线1起点桩号 = dr["路线1起点桩号"].ToString();
            this.路线1止点桩号 = dr["路线1止点桩号"].ToString();
            this.路线2代码 = dr["路线2代码"].ToString();
            this.路线2起点桩号 = dr["路线2起点桩号"].ToString();
            this.路线2止点桩号 = dr["路线2止点桩号"].ToString();
            // Kept as a string like every other field, so any arithmetic on this value needs
            // parsing by the caller. An empty string from DBNull would fail a numeric parse.
            this.重复里程 = dr["重复里程"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }

    //纵坡实体类
    [DataContract()]
    public class Longitudinal
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _起点桩号;
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        string _止点桩号;
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }

        string _纵坡;
        [DataMember]
        public string 纵坡
        {
            get { return _纵坡; }
            set { _纵坡 = value; }
        }
        
        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Copies seven named columns. Missing columns throw and DBNull gives "".
        /// </summary>
        public Longitudinal(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.纵坡 = dr["纵坡"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads indices 2 to 5 in order, with index 5 holding 纵坡. OBJECTID, ID and import time
        /// stay null on this path.
        /// </summary>
        public Longitudinal(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.纵坡 = pFeature.get_Value(5).ToString();
        }
    }

    //竖曲线实体类
    [DataContract()]
    public class VerticalCurve
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _竖曲线起点桩号;
        [DataMember]
        public string 竖曲线起点桩号
        {
            get { return _竖曲线起点桩号; }
            set { _竖曲线起点桩号 = value; }
        }

        string _竖曲线起点标高;
        [DataMember]
        public string 竖曲线起点标高
        {
            get { return _竖曲线起点标高; }
            set { _竖曲线起点标高 = value; }
        }

        string _竖曲线半径;
        [DataMember]
        public string 竖曲线半径
        {
            get { return _竖曲线半径; }
            set { _竖曲线半径 = value; }
        }

        string _竖曲线顶点桩号;
        [DataMember]
        public string 竖曲线顶点桩号
        {
            get { return _竖曲线顶点桩号; }
            set { _竖曲线顶点桩号 = value; }
        }

        string _竖曲线顶点标高;
        [DataMember]
        public string 竖曲线顶点标高
        {
            get { return _竖曲线顶点标高; }
            set { _竖曲线顶点标高 = value; }
        }

        string _竖曲线止点桩号;
        [DataMember]
        public string 竖曲线止点桩号
        {
            get { return _竖曲线止点桩号; }
            set { _竖曲线止点桩号 = value; }
        }

        string _竖曲线止点标高;
        [DataMember]
        public string 竖曲线止点标高
        {
            get { return _竖曲线止点标高; }
            set { _竖曲线止点标高 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Copies all eleven named columns, including the three stake and elevation pairs and the
        /// radius.
        /// </summary>
        public VerticalCurve(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.竖曲线起点桩号 = dr["竖曲线起点桩号"].ToString();
            this.竖曲线起点标高 = dr["竖曲线起点标高"].ToString();
            this.竖曲线半径 = dr["竖曲线半径"].ToString();
            this.竖曲线顶点桩号 = dr["竖曲线顶点桩号"].ToString();
            this.竖曲线顶点标高 = dr["竖曲线顶点标高"].ToString();
            this.竖曲线止点桩号 = dr["竖曲线止点桩号"].ToString();
            this.竖曲线止点标高 = dr["竖曲线止点标高"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Only four of the eleven properties are filled. Route code comes from 2, start stake from
        /// 3, radius from 5 and end stake from 8. Both the vertex fields and all elevations stay
        /// null. Index 5 is read after 8 in code order, but the order of these reads does not
        /// matter.
        /// </summary>
        public VerticalCurve(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.竖曲线起点桩号 = pFeature.get_Value(3).ToString();
            this.竖曲线止点桩号 = pFeature.get_Value(8).ToString();
            this.竖曲线半径 = pFeature.get_Value(5).ToString();
        }
    }

    //左侧路肩实体类
    [DataContract()]
    public class LeftShoulder
    {
        string _OBJECTID;
        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }

        string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        string _路线代码;
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        string _起点桩号;
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        string _止点桩号;
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }

        string _左侧路肩类型代码;
        [DataMember]
        public string 左侧路肩类型代码
        {
            get { return _左侧路肩类型代码; }
            set { _左侧路肩类型代码 = value; }
        }

        string _左侧路肩坡度;
        [DataMember]
        public string 左侧路肩坡度
        {
            get { return _左侧路肩坡度; }
            set { _左侧路肩坡度 = value; }
        }

        string _左侧路肩类型;
        [DataMember]
        public string 左侧路肩类型
        {
            get { return _左侧路肩类型; }
            set { _左侧路肩类型 = value; }
        }

        string _导入时间;
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        /// <summary>
        /// Copies nine named columns. The column for slope is read before the type here, but the
        /// properties are independent, so order has no effect.
        /// </summary>
        public LeftShoulder(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.左侧路肩类型代码 = dr["左侧路肩类型代码"].ToString();
            this.左侧路肩坡度 = dr["左侧路肩坡度"].ToString();
            this.左侧路肩类型 = dr["左侧路肩类型"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Type comes from index 7 and slope from index 6, the reverse of RightShoulder, where type
        /// is 6 and slope 7. Each class's indices must therefore follow its own feature class
        /// layout. Type code, OBJECTID, ID and import time stay null.
        /// </summary>
        public LeftShoulder(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.左侧路肩类型 = pFeature.get_Value(7).ToString();
            this.左侧路肩坡度 = pFeature.get_Value(6).ToString();
        }
    }
}
