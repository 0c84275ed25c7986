/*
 * Data contract classes carry road asset records as plain strings. Each class is filled either
 * from a query DataRow, reading each column by its name, or from an ArcGIS IFeature, reading each
 * attribute by its position in the layer's field list. Every property is a string made with
 * ToString, so numbers and dates arrive already formatted as text. A property that the chosen
 * constructor does not set stays null, and the DataContractSerializer still sends it as a nil
 * member. Nothing is shared between instances, and no call order is needed beyond construction.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Runtime.Serialization;


namespace ZALDETRO.GIS.Services
{
    /// <summary>
    /// 早春返青标段数据获取，数据传输实体类
    /// </summary>
    [DataContract]
    public class EarlyYears
    {
        /// <summary>
        /// 对象属性
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        /// <summary>
        /// 登记单位名称
        /// </summary>
        [DataMember]
        public string 登记单位名称 { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        [DataMember]
        public string 行政区划代码 { get; set; }
        /// <summary>
        /// 道路行政等级代码
        /// </summary>
        [DataMember]
        public string 道路行政等级代码 { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 道路行政等级
        /// </summary>
        [DataMember]
        public string 道路行政等级 { get; set; }
        /// <summary>
        /// 新植乔木里程
        /// </summary>
        [DataMember]
        public string 新植乔木里程 { get; set; }
        /// <summary>
        /// 新植花灌木里程
        /// </summary>
        [DataMember]
        public string 新植花灌木里程 { get; set; }
        /// <summary>
        /// 新植草坪里程
        /// </summary>
        [DataMember]
        public string 新植草坪里程 { get; set; }
        /// <summary>
        /// 采伐乔木里程
        /// </summary>
        [DataMember]
        public string 采伐乔木里程 { get; set; }
        /// <summary>
        /// 采伐花灌木里程
        /// </summary>
        [DataMember]
        public string 采伐花灌木里程 { get; set; }
        /// <summary>
        /// 采伐草坪里程
        /// </summary>
        [DataMember]
        public string 采伐草坪里程 { get; set; }
        /// <summary>
        /// 补植乔木里程
        /// </summary>
        [DataMember]
        public string 补植乔木里程 { get; set; }
        /// <summary>
        /// 补植花灌木里程 
        /// </summary>
        [DataMember]
        public string 补植花灌木里程 { get; set; }
        /// <summary>
        /// 补植草坪里程 
        /// </summary>
        [DataMember]
        public string 补植草坪里程 { get; set; }
        /// <summary>
        /// 绿化资金投入
        /// </summary>
        [DataMember]
        public string 绿化资金投入 { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// 早春返青标段数据获取，数据传输实体类 构造函数
        /// </summary>
        /// <param name="dr">查询得到的数据DataRow格式</param>
        public EarlyYears(DataRow dr)
        {
            //构造实体模型数据
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Each column is read by its name, so the source table must contain a column with
            // every one of these names, or the DataRow indexer throws ArgumentException. A
            // database null comes back as DBNull, and its ToString gives an empty string, so
            // missing values arrive as "" rather than null.
            this.登记单位名称 = dr["登记单位名称"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            this.道路行政等级代码 = dr["道路行政等级代码"].ToString();
            this.ID = dr["ID"].ToString();
            this.道路行政等级 = dr["道路行政等级"].ToString();
            // If a mileage column holds a number, ToString formats it with the server's current
            // culture. Callers that sum or compare these values must parse the text back using the
            // same culture.
            this.新植乔木里程 = dr["新植乔木里程"].ToString();
            this.新植花灌木里程 = dr["新植花灌木里程"].ToString();
            this.新植草坪里程 = dr["新植草坪里程"].ToString();
            this.采伐乔木里程 = dr["采伐乔木里程"].ToString();
            this.采伐花灌木里程 = dr["采伐花灌木里程"].ToString();
            this.采伐草坪里程 = dr["采伐草坪里程"].ToString();
            this.补植乔木里程 = dr["补植乔木里程"].ToString();
            this.补植花灌木里程 = dr["补植花灌木里程"].ToString();
            this.补植草坪里程 = dr["补植草坪里程"].ToString();
            // The funding value is text like the mileages, and an empty string means the cell was
            // null, not zero.
            this.绿化资金投入 = dr["绿化资金投入"].ToString();
            // If the column is a DateTime, the text follows the current culture's date format, so
            // the same row can give different strings on servers with different locales.
            this.导入时间 = dr["导入时间"].ToString();


        }
    }

    /// <summary>
    /// The DataRow constructor sets all fifteen properties. The IFeature constructor sets only
    /// seven; OBJECTID, ID, 管理单位, 设置日期, 产权单位, both code fields and 导入时间 stay null on that path.
    /// </summary>
    [DataContract]
    public class Pipeline
    {
        /// <summary>
        /// 对象属性
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        /// <summary>
        /// 距路中距离
        /// </summary>
        [DataMember]
        public string 距路中距离 { get; set; }
        /// <summary>
        /// 下埋深度
        /// </summary>
        [DataMember]
        public string 下埋深度 { get; set; }
        /// <summary>
        /// 管理单位 
        /// </summary>
        [DataMember]
        public string 管理单位 { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 止点桩号 
        /// </summary>
        [DataMember]
        public string 止点桩号 { get; set; }
        /// <summary>
        /// 设置日期 
        /// </summary>
        [DataMember]
        public string 设置日期 { get; set; }
        /// <summary>
        /// 产权单位 
        /// </summary>
        [DataMember]
        public string 产权单位 { get; set; }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember]
        public string 路线代码 { get; set; }
        /// <summary>
        /// 起点桩号 
        /// </summary>
        [DataMember]
        public string 起点桩号 { get; set; }
        /// <summary>
        /// 地下管线设施种类代码  
        /// </summary>
        [DataMember]
        public string 地下管线设施种类代码 { get; set; }
        /// <summary>
        /// 地下管线设施种类
        /// </summary>
        [DataMember]
        public string 地下管线设施种类 { get; set; }
        /// <summary>
        /// 位置代码 
        /// </summary>
        [DataMember]
        public string 位置代码 { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        [DataMember]
        public string 位置 { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// 地下管线穿越点  数据传输实体类 构造函数
        /// </summary>
        /// <param name="dr">查询得到的数据DataRow格式</param>
        public Pipeline(DataRow dr)
        {
            //构造实体模型数据
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.距路中距离 = dr["距路中距离"].ToString();
            this.下埋深度 = dr["下埋深度"].ToString();
            this.管理单位 = dr["管理单位"].ToString();
            this.ID = dr["ID"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // As with other dates here, a DateTime column is turned into culture-dependent text.
            this.设置日期 = dr["设置日期"].ToString();
            this.产权单位 = dr["产权单位"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            // The code and its display text are two separate columns, and each is copied without
            // checking that they agree.
            this.地下管线设施种类代码 = dr["地下管线设施种类代码"].ToString();
            this.地下管线设施种类 = dr["地下管线设施种类"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();

        }
        /// <summary>
        /// 地下管线穿越点  数据传输实体类 构造函数
        /// </summary>
        /// <param name="pFeature">要素对象</param>
        public Pipeline(ref IFeature pFeature)
        {
            // Attributes are taken by field index, not by name, so indices 8, 9, 5, 1, 2, 11 and
            // 13 must match the layer's field order. Adding, removing or reordering a field shifts
            // the values into the wrong properties without any error.
            this.路线代码 = pFeature.get_Value(8).ToString();
            this.起点桩号 = pFeature.get_Value(9).ToString();
            // 止点桩号 comes from index 5 while 起点桩号 comes from index 9, so the indices follow the
            // layer's schema and not the order of these assignments.
            this.止点桩号 = pFeature.get_Value(5).ToString();
            this.距路中距离 = pFeature.get_Value(1).ToString();
            this.下埋深度 = pFeature.get_Value(2).ToString();
            // If get_Value returns null for a field, the ToString call throws
            // NullReferenceException, so this path depends on every listed field having a value or
            // DBNull.
            this.地下管线设施种类 = pFeature.get_Value(11).ToString();
            this.位置 = pFeature.get_Value(13).ToString();
        }
    }


    /// <summary>
    /// The DataRow constructor fills all ten properties, but the IFeature constructor fills only
    /// five. OBJECTID, ID, 防眩设施代码, 位置代码 and 导入时间 stay null when an instance is built from a
    /// feature.
    /// </summary>
    [DataContract]
    public class Antiglare
    {
        /// <summary>
        /// 对象属性
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember]
        public string 路线代码 { get; set; }
        /// <summary>
        /// 起点桩号  
        /// </summary>
        [DataMember]
        public string 起点桩号 { get; set; }
        /// <summary>
        /// 止点桩号  
        /// </summary>
        [DataMember]
        public string 止点桩号 { get; set; }
        /// <summary>
        /// 防眩设施代码  
        /// </summary>
        [DataMember]
        public string 防眩设施代码 { get; set; }
        /// <summary>
        /// 防眩设施  
        /// </summary>
        [DataMember]
        public string 防眩设施 { get; set; }
        /// <summary>
        /// 位置代码
        /// </summary>
        [DataMember]
        public string 位置代码 { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        [DataMember]
        public string 位置 { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// 防眩设施 数据传输实体类 构造函数
        /// </summary>
        /// <param name="dr">查询得到的数据DataRow格式</param>
        public Antiglare(DataRow dr)
        {
            //构造实体模型数据
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Every column name read here must exist in the DataRow's table, and null cells become
            // empty strings.
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // Both the code and its text are copied, so a client can show 防眩设施 without looking up
            // 防眩设施代码.
            this.防眩设施代码 = dr["防眩设施代码"].ToString();
            this.防眩设施 = dr["防眩设施"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();

        }
        /// <summary>
        /// 防眩设施 数据传输实体类 构造函数
        /// </summary>
        /// <param name="pFeature">要素对象</param>
        public Antiglare(ref IFeature pFeature)
        {
            // Field positions 7, 8, 2, 4 and 6 are tied to the layer schema. For example, the
            // attribute at index 2 ends up in 止点桩号, and the one at index 8 ends up in 起点桩号.
            this.路线代码 = pFeature.get_Value(7).ToString();
            this.起点桩号 = pFeature.get_Value(8).ToString();
            this.止点桩号 = pFeature.get_Value(2).ToString();
            this.防眩设施 = pFeature.get_Value(4).ToString();
            // The ref parameter only requires the caller to pass an assignable variable. The
            // constructor reads pFeature and never replaces it.
            this.位置 = pFeature.get_Value(6).ToString();

        }
    }





    /// <summary>
    /// Only a DataRow constructor exists, and it sets all sixteen properties. This type therefore
    /// cannot be built directly from a feature the way Pipeline, Antiglare and SeparationRoad can.
    /// </summary>
    [DataContract]
    public class NotLink
    {
        /// <summary>
        /// 对象属性
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 行政区划代码  
        /// </summary>
        [DataMember]
        public string 行政区划代码 { get; set; }
        /// <summary>
        /// 养护工区站道班 
        /// </summary>
        [DataMember]
        public string 养护工区站道班 { get; set; }
        /// <summary>
        /// 养护企业  
        /// </summary>
        [DataMember]
        public string 养护企业 { get; set; }
        /// <summary>
        /// 收费公路经营企业  
        /// </summary>
        [DataMember]
        public string 收费公路经营企业 { get; set; }
        /// <summary>
        /// 主管部门管理人员  
        /// </summary>
        [DataMember]
        public string 主管部门管理人员 { get; set; }
        /// <summary>
        /// 主管部门其中工程技术人员  
        /// </summary>
        [DataMember]
        public string 主管部门其中工程技术人员 { get; set; }
        /// <summary>
        /// 主管部门工勤人员  
        /// </summary>
        [DataMember]
        public string 主管部门工勤人员 { get; set; }
        /// <summary>
        /// 道班固定职工  
        /// </summary>
        [DataMember]
        public string 道班固定职工 { get; set; }
        /// <summary>
        /// 道班合同制职工 
        /// </summary>
        [DataMember]
        public string 道班合同制职工 { get; set; }
        /// <summary>
        /// 道班临时用工  
        /// </summary>
        [DataMember]
        public string 道班临时用工 { get; set; }
        /// <summary>
        /// 道班其它用工  
        /// </summary>
        [DataMember]
        public string 道班其它用工 { get; set; }
        /// <summary>
        /// 民工建勤百工日   
        /// </summary>
        [DataMember]
        public string 民工建勤百工日 { get; set; }
        /// <summary>
        /// 民工建勤百车日   
        /// </summary>
        [DataMember]
        public string 民工建勤百车日 { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// 非联网公路信息数据传输实体类 构造函数
        /// </summary>
        /// <param name="dr">查询得到的数据DataRow格式</param>
        public NotLink(DataRow dr)
        {
            //构造实体模型数据
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Each column name must be present in the row's table, or the indexer throws before
            // any later property is set.
            this.ID = dr["ID"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            this.养护工区站道班 = dr["养护工区站道班"].ToString();
            this.养护企业 = dr["养护企业"].ToString();
            this.收费公路经营企业 = dr["收费公路经营企业"].ToString();
            // The staff counts are passed on as text. A null cell gives "" rather than "0", so
            // consumers that total them must handle the empty string themselves.
            this.主管部门管理人员 = dr["主管部门管理人员"].ToString();
            this.主管部门其中工程技术人员 = dr["主管部门其中工程技术人员"].ToString();
            this.主管部门工勤人员 = dr["主管部门工勤人员"].ToString();
            this.道班固定职工 = dr["道班固定职工"].ToString();
            this.道班合同制职工 = dr["道班合同制职工"].ToString();
            this.道班临时用工 = dr["道班临时用工"].ToString();
            this.道班其它用工 = dr["道班其它用工"].ToString();
            // The two 民工建勤 values are copied in the same way as the counts, formatted with the
            // current culture if the column is numeric.
            this.民工建勤百工日 = dr["民工建勤百工日"].ToString();
            this.民工建勤百车日 = dr["民工建勤百车日"].ToString();
            this.导入时间 = dr["导入时间"].ToString();


        }

    }


    /// <summary>
    /// The DataRow constructor sets eight properties and leaves Geom_LayerName null. The IFeature
    /// constructor sets all nine, including the fixed layer name, so a null Geom_LayerName shows
    /// that an instance came from a DataRow.
    /// </summary>
    [DataContract]
    public class SeparationRoad
    {
        /// <summary>
        /// 对象属性
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 路线代码  
        /// </summary>
        [DataMember]
        public string 路线代码 { get; set; }
        /// <summary>
        /// 起点桩号
        /// </summary>
        [DataMember]
        public string 起点桩号 { get; set; }
        /// <summary>
        /// 止点桩号
        /// </summary>
        [DataMember]
        public string 止点桩号 { get; set; }
        /// <summary>
        /// 下行路段起点桩号
        /// </summary>
        [DataMember]
        public string 下行路段起点桩号 { get; set; }
        /// <summary>
        /// 下行路段止点桩号 
        /// </summary>
        [DataMember]
        public string 下行路段止点桩号 { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// 图层名称
        /// </summary>
        [DataMember]
        public string Geom_LayerName { get; set; }
        /// <summary>
        /// 跨线桥分离式路段数据传输实体类 构造函数
        /// </summary>
        /// <param name="dr">查询得到的数据DataRow格式</param>
        public SeparationRoad(DataRow dr)
        {
            //构造实体模型数据
            this.OBJECTID = dr["OBJECTID"].ToString();
            // ID is read from its own column, separate from OBJECTID, and both are kept as
            // strings.
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // The 下行路段 stake numbers come from their own columns. They are not derived from 起点桩号
            // or 止点桩号.
            this.下行路段起点桩号 = dr["下行路段起点桩号"].ToString();
            this.下行路段止点桩号 = dr["下行路段止点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();


        }
        /// <summary>
        /// 跨线桥分离式路段数据传输实体类 构造函数
        /// </summary>
        /// <param name="pFeature">要素对象</param>
        public SeparationRoad(ref IFeature pFeature)
        {

            // The layer name is a fixed string set only on this path. No field of the feature is
            // read for it.
            this.Geom_LayerName = "分离式路段";
            // Fields 0 through 7 are each read exactly once. Index 0 goes to OBJECTID, 1 to ID, 2
            // and 3 to the 下行路段 stake numbers, 4 to 路线代码, 5 and 6 to 起点桩号 and 止点桩号, and 7 to 导入时间.
            // A change in the layer's field order shifts these assignments.
            this.OBJECTID = pFeature.get_Value(0).ToString();
            this.ID = pFeature.get_Value(1).ToString();
            this.路线代码 = pFeature.get_Value(4).ToString();
            this.起点桩号 = pFeature.get_Value(5).ToString();
            this.止点桩号 = pFeature.get_Value(6).ToString();
            this.下行路段起点桩号 = pFeature.get_Value(2).ToString();
            this.下行路段止点桩号 = pFeature.get_Value(3).ToString();
            // Index 7 is the last field read. Any attribute after it in the layer is ignored, and
            // a layer with fewer than eight fields fails on this call.
            this.导入时间 = pFeature.get_Value(7).ToString();


        }
    }
}
