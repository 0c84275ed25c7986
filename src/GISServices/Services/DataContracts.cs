/*
 * Defines the WCF data contracts that carry road, road-damage, administrative-division,
 * mixing-station and material-yard records to service clients. Most classes are filled from a
 * System.Data.DataRow by looking up columns by name and storing every value as a string via
 * ToString. Roads, MixingStation and Yard also have a constructor that reads an ArcGIS IFeature by
 * field position and fills only a few properties, leaving the rest null. SumList instead takes
 * three doubles directly. The classes share no state, and each object is fully set by its
 * constructor, so no call order is required.
 */
namespace GISServices.Services
{
    using System.Data;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System;
    using ESRI.ArcGIS.Geodatabase;
                                
    /// <summary>
    /// 病害信息
    /// </summary>
    [DataContract()]
    public class BHInfos
    {
        /// <summary>
        /// Every backing field is a string, so numeric and date columns reach clients as text.
        /// Because DBNull.ToString() returns an empty string, a database NULL becomes "" here
        /// rather than null.
        /// </summary>
        private string _OBJECTID;
        private string _路线代码;
        private string _起桩号;
        private string _止桩号;
        private string _车道;
        private string _方向;
        private string _PROID;
        private string _标志;
        private string _行政区划;
        private string _采集时间;
        private string _路面类型;
        private string _检测长度;
        private string _病害类型;
        private string _病害面积;
        private string _程度;
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember()]
        public string 路线代码
        {
            get { return _路线代码; }
            set { this._路线代码 = value; }
        }
        /// <summary>
        /// 起桩号
        /// </summary>
        [DataMember()]
        public string 起桩号
        {
            get { return _起桩号; }
            set { this._起桩号 = value; }
        }
        /// <summary>
        /// 止桩号
        /// </summary>
        [DataMember()]
        public string 止桩号
        {
            get { return _止桩号; }
            set { this._止桩号 = value; }
        }
        /// <summary>
        /// 车道
        /// </summary>
        [DataMember()]
        public string 车道
        {
            get { return _车道; }
            set { this._车道 = value; }
        }
        /// <summary>
        /// 方向
        /// </summary>
        [DataMember()]
        public string 方向
        {
            get { return _方向; }
            set { this._方向 = value; }
        }
        /// <summary>
        /// 公路代码
        /// </summary>
        [DataMember()]
        public string PROID
        {
            get { return _PROID; }
            set { this._PROID = value; }
        }
        /// <summary>
        /// 标志
        /// </summary>
        [DataMember()]
        public string 标志
        {
            get { return _标志; }
            set { this._标志 = value; }
        }
        /// <summary>
        /// 行政区划
        /// </summary>
        [DataMember()]
        public string 行政区划
        {
            get { return _行政区划; }
            set { this._行政区划 = value; }
        }
        /// <summary>
        /// 采集时间
        /// </summary>
        [DataMember()]
        public string 采集时间
        {
            get { return _采集时间; }
            set { this._采集时间 = value; }
        }
        /// <summary>
        /// 路面类型
        /// </summary>
        [DataMember()]
        public string 路面类型
        {
            get { return _路面类型; }
            set { this._路面类型 = value; }
        }
        /// <summary>
        /// 检测长度
        /// </summary>
        [DataMember()]
        public string 检测长度
        {
            get { return _检测长度; }
            set { this._检测长度 = value; }
        }
        /// <summary>
        /// 病害类型
        /// </summary>
        [DataMember()]
        public string 病害类型
        {
            get { return _病害类型; }
            set { this._病害类型 = value; }
        }
        /// <summary>
        /// 病害面积
        /// </summary>
        [DataMember()]
        public string 病害面积
        {
            get { return _病害面积; }
            set { this._病害面积 = value; }
        }
        /// <summary>
        /// 病害程度
        /// </summary>
        [DataMember()]
        public string 程度
        {
            get { return _程度; }
            set { this._程度 = value; }
        }
        /// <summary>
        /// Reads fifteen columns by name and stores each value's ToString result without trimming.
        /// If any named column is absent from the row's table, the DataRow indexer throws
        /// ArgumentException and no object is produced. If 采集时间 is a DateTime column, its text
        /// follows the current thread culture. DataContractSerializer does not run constructors
        /// when it deserializes, so this code runs only on the side that builds the object.
        /// </summary>
        public BHInfos(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起桩号 = dr["起桩号"].ToString();
            this.止桩号 = dr["止桩号"].ToString();
            this.车道 = dr["车道"].ToString();
            this.方向 = dr["方向"].ToString();
            this.PROID = dr["PROID"].ToString();
            this.标志 = dr["标志"].ToString();
            this.行政区划 = dr["行政区划"].ToString();
            this.采集时间 = dr["采集时间"].ToString();
            this.路面类型 = dr["路面类型"].ToString();
            this.检测长度 = dr["检测长度"].ToString();
            this.病害类型 = dr["病害类型"].ToString();
            this.病害面积 = dr["病害面积"].ToString();
            this.程度 = dr["程度"].ToString();
        }
    }
        
    /// <summary>
    /// 道路基本信息
    /// </summary>
    [DataContract()]
    public class Roads
    {
        /// <summary>
        /// The first eighteen fields match the eighteen columns read by the DataRow constructor
        /// below. Geom_LayerName is declared separately further down and is filled only by the
        /// IFeature constructor.
        /// </summary>
        private string _OBJECTID;
        private string _ID;
        private string _路线代码;
        private string _路线名称;
        private string _起点桩号;
        private string _起点地名;
        private string _止点桩号;
        private string _止点地名;
        private string _晴雨通车里程;
        private string _涵洞数量;
        private string _行政区代码;
        private string _行政区名称;
        private string _上级行政区代码;
        private string _上级行政区名称;
        private string _地图起点桩号;
        private string _地图止点桩号;
        private string _路况起点桩号;
        private string _路况止点桩号;
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string ID
        {
            get { return _ID; }
            set { this._ID = value; }
        }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember()]
        public string 路线代码
        {
            get { return _路线代码; }
            set { this._路线代码 = value; }
        }
        /// <summary>
        /// 路线名称
        /// </summary>
        [DataMember()]
        public string 路线名称
        {
            get { return _路线名称; }
            set { this._路线名称 = value; }
        }
        /// <summary>
        /// 起点桩号
        /// </summary>
        [DataMember()]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { this._起点桩号 = value; }
        }
        /// <summary>
        /// 起点地名
        /// </summary>
        [DataMember()]
        public string 起点地名
        {
            get { return _起点地名; }
            set { this._起点地名 = value; }
        }
        /// <summary>
        /// 止点桩号
        /// </summary>
        [DataMember()]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { this._止点桩号 = value; }
        }
        /// <summary>
        /// 止点地名
        /// </summary>
        [DataMember()]
        public string 止点地名
        {
            get { return _止点地名; }
            set { this._止点地名 = value; }
        }
        /// <summary>
        /// 晴雨通车里程
        /// </summary>
        [DataMember()]
        public string 晴雨通车里程
        {
            get { return _晴雨通车里程; }
            set { this._晴雨通车里程 = value; }
        }
        /// <summary>
        /// 涵洞数量
        /// </summary>
        [DataMember()]
        public string 涵洞数量
        {
            get { return _涵洞数量; }
            set { this._涵洞数量 = value; }
        }
        /// <summary>
        /// 行政区代码
        /// </summary>
        [DataMember()]
        public string 行政区代码
        {
            get { return _行政区代码; }
            set { this._行政区代码 = value; }
        }
        /// <summary>
        /// 行政区名称
        /// </summary>
        [DataMember()]
        public string 行政区名称
        {
            get { return _行政区名称; }
            set { this._行政区名称 = value; }
        }
        /// <summary>
        /// 上级行政区代码
        /// </summary>
        [DataMember()]
        public string 上级行政区代码
        {
            get { return _上级行政区代码; }
            set { this._上级行政区代码 = value; }
        }
        /// <summary>
        /// 上级行政区名称
        /// </summary>
        [DataMember()]
        public string 上级行政区名称
        {
            get { return _上级行政区名称; }
            set { this._上级行政区名称 = value; }
        }
        /// <summary>
        /// 地图起点桩号
        /// </summary>
        [DataMember()]
        public string 地图起点桩号
        {
            get { return _地图起点桩号; }
            set { this._地图起点桩号 = value; }
        }
        /// <summary>
        /// 地图止点桩号
        /// </summary>
        [DataMember()]
        public string 地图止点桩号
        {
            get { return _地图止点桩号; }
            set { this._地图止点桩号 = value; }
        }
        /// <summary>
        /// 路况起点桩号
        /// </summary>
        [DataMember()]
        public string 路况起点桩号
        {
            get { return _路况起点桩号; }
            set { this._路况起点桩号 = value; }
        }
        /// <summary>
        /// 路况止点桩号
        /// </summary>
        [DataMember()]
        public string 路况止点桩号
        {
            get { return _路况止点桩号; }
            set { this._路况止点桩号 = value; }
        }
        /// <summary>
        /// Set only by the IFeature constructor, to a fixed label, so a Roads built from a DataRow
        /// carries null here. A client can test it to tell which constructor built the object.
        /// </summary>
        private string _Geom_LayerName;
[DataMember()]
        public string Geom_LayerName
        {
            get { return _Geom_LayerName; }
            set { this._Geom_LayerName = value; }
        }
        /// <summary>
        /// Same column-by-name pattern as BHInfos, but each value is trimmed, so " 12.5 " arrives
        /// as "12.5". A DBNull column becomes "" and Trim leaves it "". A missing column throws
        /// ArgumentException. Geom_LayerName is not touched and stays null.
        /// </summary>
        public Roads(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString().Trim();
            this.ID = dr["ID"].ToString().Trim();
            this.路线代码 = dr["路线代码"].ToString().Trim();
            this.路线名称 = dr["路线名称"].ToString().Trim();
            this.起点桩号 = dr["起点桩号"].ToString().Trim();
            this.起点地名 = dr["起点地名"].ToString().Trim();
            this.止点桩号 = dr["止点桩号"].ToString().Trim();
            this.止点地名 = dr["止点地名"].ToString().Trim();
            this.晴雨通车里程 = dr["晴雨通车里程"].ToString().Trim();
            this.涵洞数量 = dr["涵洞数量"].ToString().Trim();
            this.行政区代码 = dr["行政区代码"].ToString().Trim();
            this.行政区名称 = dr["行政区名称"].ToString().Trim();
            this.上级行政区代码 = dr["上级行政区代码"].ToString().Trim();
            this.上级行政区名称 = dr["上级行政区名称"].ToString().Trim();
            this.地图起点桩号 = dr["地图起点桩号"].ToString().Trim();
            this.地图止点桩号 = dr["地图止点桩号"].ToString().Trim();
            this.路况起点桩号 = dr["路况起点桩号"].ToString().Trim();
            this.路况止点桩号 = dr["路况止点桩号"].ToString().Trim();
        }
        /// <summary>
        /// Reads feature fields by position, not by name: 2 for 路线代码, 3 for 路线名称 and 11 for 行政区名称.
        /// These positions hold only while the feature class keeps that field order. An index past
        /// the last field makes get_Value fail. A null field value would make ToString throw. The
        /// other fifteen string properties stay null. The parameter is passed by ref, but the
        /// constructor never reassigns it, so the caller's variable is left unchanged.
        /// </summary>
        public Roads(ref IFeature pFeature)
        {
            // A constant label, not read from the feature. It is the only property that tells a
            // feature-built Roads apart from a row-built one.
            this.Geom_LayerName = "道路基本信息";
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.路线名称 = pFeature.get_Value(3).ToString();
            this.行政区名称 = pFeature.get_Value(11).ToString();
        }
    }
        
    /// <summary>
    /// 行政区列表详细
    /// </summary>
    [DataContract()]
    public class Division
    {
        /// <summary>
        /// Each backing field sits just above the property it serves. Unlike the classes above, the
        /// fields are not grouped at the top of the class.
        /// </summary>
        private string _行政编码;
        /// <summary>
        /// 行政编码
        /// </summary>
        [DataMember()]
        public string 行政编码
        {
            // Here and in every other DataMember property, the property name becomes the element
            // name on the wire. Renaming one of these Chinese identifiers changes the service
            // contract that clients bind to.
            get { return _行政编码; }
            set { this._行政编码 = value; }
        }
        private string _行政区名称;
        /// <summary>
        /// 行政区名称
        /// </summary>
        [DataMember()]
        public string 行政区名称
        {
            get { return _行政区名称; }
            set { this._行政区名称 = value; }
        }
        private string _市级;
        /// <summary>
        /// 市级行政编码
        /// </summary>
        [DataMember()]
        public string 市级
        {
            get { return _市级; }
            set { this._市级 = value; }
        }
        private string _省级;
        /// <summary>
        /// 省级行政编码
        /// </summary>
        [DataMember()]
        public string 省级
        {
            get { return _省级; }
            set { this._省级 = value; }
        }
        /// <summary>
        /// Copies four named columns as untrimmed strings. A missing column throws
        /// ArgumentException, and a DBNull value becomes "".
        /// </summary>
        public Division(System.Data.DataRow dr)
        {
            this.行政编码 = dr["行政编码"].ToString();
            this.行政区名称 = dr["行政区名称"].ToString();
            this.市级 = dr["市级"].ToString();
            this.省级 = dr["省级"].ToString();
        }
    }
        
    /// <summary>
    /// 合计
    /// </summary>
    [DataContract()]
    public class SumList
    {
        /// <summary>
        /// The only class whose members are doubles rather than strings. Its values come from
        /// constructor arguments, not from a DataRow, and default to 0.0 before the constructor
        /// assigns them.
        /// </summary>
        private double _mileage;
        /// <summary>
        /// 合计
        /// </summary>
        [DataMember()]
        public double mileage
        {
            get { return _mileage; }
            set { this._mileage = value; }
        }
        private double _UrbManage;
        /// <summary>
        /// 合计
        /// </summary>
        [DataMember()]
        public double UrbManage
        {
            get { return _UrbManage; }
            set { this._UrbManage = value; }
        }
        private double _RoadSum;
        /// <summary>
        /// 合计
        /// </summary>
        [DataMember()]
        public double RoadSum
        {
            get { return _RoadSum; }
            set { this._RoadSum = value; }
        }
        /// <summary>
        /// The three values are stored exactly as passed, and nothing here computes one from the
        /// others: new SumList(120.5, 30.0, 150.5) simply holds those three numbers. All parameters
        /// are double, so swapping two arguments at a call site still compiles and silently
        /// exchanges the totals.
        /// </summary>
        public SumList(double mileage, double UrbManage, double RoadSum)
        {
            this.mileage = mileage;
            this.UrbManage = UrbManage;
            this.RoadSum =RoadSum;
        }
    }
        
    /// <summary>
    /// 路线桩号范围信息
    /// </summary>
    [DataContract()]
    public class SelectRoad
    {
        /// <summary>
        /// Holds the three columns read by the constructor below. 总里程 is kept as a string, so a
        /// client that needs to sum or compare distances must parse it itself.
        /// </summary>
        private string _路线代码;
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember()]
        public string 路线代码
        {
            get { return _路线代码; }
            set { this._路线代码 = value; }
        }
        private string _路线名称;
        /// <summary>
        /// 路线名称
        /// </summary>
        [DataMember()]
        public string 路线名称
        {
            get { return _路线名称; }
            set { this._路线名称 = value; }
        }
        private string _总里程;
        /// <summary>
        /// 总里程
        /// </summary>
        [DataMember()]
        public string 总里程
        {
            get { return _总里程; }
            set { this._总里程 = value; }
        }
        /// <summary>
        /// Reads 路线代码, 路线名称 and 总里程 by name without trimming. A missing column throws
        /// ArgumentException.
        /// </summary>
        public SelectRoad(System.Data.DataRow dr)
        {
            this.路线代码 = dr["路线代码"].ToString();
            this.路线名称 = dr["路线名称"].ToString();
            this.总里程 = dr["总里程"].ToString();
        }
    }
        
    /// <summary>
    /// 拌合站信息
    /// </summary>
    [DataContract()]
    public class MixingStation
    {
        /// <summary>
        /// The thirteen fields match the thirteen columns read by the DataRow constructor. The
        /// IFeature constructor fills only four of them.
        /// </summary>
        private string _OBJECTID;
        private string _ID;
        private string _路线代码;
        private string _桩号;
        private string _调查日期;
        private string _天气;
        private string _路线名称;
        private string _编码;
        private string _拌合站名称;
        private string _拌合站种类;
        private string _运营范围;
        private string _备注;
        private string _导入时间;
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string ID
        {
            get { return _ID; }
            set { this._ID = value; }
        }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember()]
        public string 路线代码
        {
            get { return _路线代码; }
            set { this._路线代码 = value; }
        }
        /// <summary>
        /// 桩号
        /// </summary>
        [DataMember()]
        public string 桩号
        {
            get { return _桩号; }
            set { this._桩号 = value; }
        }
        /// <summary>
        /// 调查日期
        /// </summary>
        [DataMember()]
        public string 调查日期
        {
            get { return _调查日期; }
            set { this._调查日期 = value; }
        }
        /// <summary>
        /// 天气
        /// </summary>
        [DataMember()]
        public string 天气
        {
            get { return _天气; }
            set { this._天气 = value; }
        }
        /// <summary>
        /// 路线名称
        /// </summary>
        [DataMember()]
        public string 路线名称
        {
            get { return _路线名称; }
            set { this._路线名称 = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember()]
        public string 编码
        {
            get { return _编码; }
            set { this._编码 = value; }
        }
        /// <summary>
        /// 拌合站名称
        /// </summary>
        [DataMember()]
        public string 拌合站名称
        {
            get { return _拌合站名称; }
            set { this._拌合站名称 = value; }
        }
        /// <summary>
        /// 拌合站种类
        /// </summary>
        [DataMember()]
        public string 拌合站种类
        {
            get { return _拌合站种类; }
            set { this._拌合站种类 = value; }
        }
        /// <summary>
        /// 运营范围
        /// </summary>
        [DataMember()]
        public string 运营范围
        {
            get { return _运营范围; }
            set { this._运营范围 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember()]
        public string 备注
        {
            get { return _备注; }
            set { this._备注 = value; }
        }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember()]
        public string 导入时间
        {
            get { return _导入时间; }
            set { this._导入时间 = value; }
        }
        /// <summary>
        /// The assignment order differs from the field order, for example 备注 before 运营范围, but each
        /// column maps to the property of the same name, so the order has no effect. Any of the
        /// thirteen names missing from the table throws ArgumentException.
        /// </summary>
        public MixingStation(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.桩号 = dr["桩号"].ToString();
            this.调查日期 = dr["调查日期"].ToString();
            this.天气 = dr["天气"].ToString();
            this.路线名称 = dr["路线名称"].ToString();
            this.编码 = dr["编码"].ToString();
            this.拌合站名称 = dr["拌合站名称"].ToString();
            this.拌合站种类 = dr["拌合站种类"].ToString();
            this.备注 = dr["备注"].ToString();
            this.运营范围 = dr["运营范围"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Fills four properties from fixed field positions: 5 for 路线代码, 7 for 桩号, 8 for 拌合站名称 and
        /// 9 for 拌合站种类. All other properties remain null, and this class has no layer-label member
        /// like Roads.Geom_LayerName. A changed field order in the feature class silently puts
        /// values into the wrong properties.
        /// </summary>
        public MixingStation(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(5).ToString();
            this.拌合站名称 = pFeature.get_Value(8).ToString();
            this.拌合站种类 = pFeature.get_Value(9).ToString();
            this.桩号 = pFeature.get_Value(7).ToString();
        }
    }
        
    /// <summary>
    /// 料场信息
    /// </summary>
    [DataContract()]
    public class Yard
    {
        /// <summary>
        /// The fifteen fields match the fifteen columns read by the DataRow constructor. The
        /// IFeature constructor fills only four of them.
        /// </summary>
        private string _OBJECTID;
        private string _ID;
        private string _调查日期;
        private string _天气;
        private string _路线名称;
        private string _路线代码;
        private string _编码;
        private string _桩号;
        private string _料场名称;
        private string _材料种类;
        private string _储量;
        private string _产量;
        private string _价格;
        private string _备注;
        private string _导入时间;
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { this._OBJECTID = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember()]
        public string ID
        {
            get { return _ID; }
            set { this._ID = value; }
        }
        /// <summary>
        /// 调查日期
        /// </summary>
        [DataMember()]
        public string 调查日期
        {
            get { return _调查日期; }
            set { this._调查日期 = value; }
        }
        /// <summary>
        /// 天气
        /// </summary>
        [DataMember()]
        public string 天气
        {
            get { return _天气; }
            set { this._天气 = value; }
        }
        /// <summary>
        /// 路线名称
        /// </summary>
        [DataMember()]
        public string 路线名称
        {
            get { return _路线名称; }
            set { this._路线名称 = value; }
        }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember()]
        public string 路线代码
        {
            get { return _路线代码; }
            set { this._路线代码 = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember()]
        public string 编码
        {
            get { return _编码; }
            set { this._编码 = value; }
        }
        /// <summary>
        /// 桩号
        /// </summary>
        [DataMember()]
        public string 桩号
        {
            get { return _桩号; }
            set { this._桩号 = value; }
        }
        /// <summary>
        /// 料场名称
        /// </summary>
        [DataMember()]
        public string 料场名称
        {
            get { return _料场名称; }
            set { this._料场名称 = value; }
        }
        /// <summary>
        /// 材料种类
        /// </summary>
        [DataMember()]
        public string 材料种类
        {
            get { return _材料种类; }
            set { this._材料种类 = value; }
        }
        /// <summary>
        /// 储量
        /// </summary>
        [DataMember()]
        public string 储量
        {
            get { return _储量; }
            set { this._储量 = value; }
        }
        /// <summary>
        /// 产量
        /// </summary>
        [DataMember()]
        public string 产量
        {
            get { return _产量; }
            set { this._产量 = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        [DataMember()]
        public string 价格
        {
            get { return _价格; }
            set { this._价格 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember()]
        public string 备注
        {
            get { return _备注; }
            set { this._备注 = value; }
        }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember()]
        public string 导入时间
        {
            get { return _导入时间; }
            set { this._导入时间 = value; }
        }
        /// <summary>
        /// Copies fifteen named columns as untrimmed strings, with DBNull becoming "". 储量, 产量 and
        /// 价格 stay text, so a client must parse them before doing arithmetic.
        /// </summary>
        public Yard(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.桩号 = dr["桩号"].ToString();
            this.调查日期 = dr["调查日期"].ToString();
            this.天气 = dr["天气"].ToString();
            this.路线名称 = dr["路线名称"].ToString();
            this.编码 = dr["编码"].ToString();
            this.材料种类 = dr["材料种类"].ToString();
            this.储量 = dr["储量"].ToString();
            this.料场名称 = dr["料场名称"].ToString();
            this.产量 = dr["产量"].ToString();
            this.价格 = dr["价格"].ToString();
            this.备注 = dr["备注"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Reads positions 5 for 路线代码, 7 for 桩号, 8 for 料场名称 and 10 for 储量. Positions 5, 7 and 8 are
        /// the same ones MixingStation uses for its route code, stake number and name. Position 9
        /// is not read, so 材料种类 and the other unlisted properties stay null.
        /// </summary>
        public Yard(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(5).ToString();
            this.料场名称 = pFeature.get_Value(8).ToString();
            this.储量 = pFeature.get_Value(10).ToString();
            this.桩号 = pFeature.get_Value(7).ToString();
        }
    }
}
