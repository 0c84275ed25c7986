/*
 * Defines six WCF data contracts that carry road attribute records as plain strings. Each contract
 * can be filled either from an ADO.NET DataRow or from an ArcObjects IFeature. The DataRow
 * constructors look up every column by name and fill every property. The IFeature constructors
 * read a handful of values by fixed field position and leave the rest null. Status holds the
 * roadbed record, and the Left and Right classes hold slope, protection and drainage records. Only
 * the [DataMember] properties take part in DataContractSerializer output, under their declared
 * names.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace GISService
{
    #region 接口定义Status
    /// <summary>
    /// Roadbed record keyed by 路线代码 and the 起点桩号/止点桩号 pair. Every property is a string, so numeric
    /// columns such as 路基宽度 arrive in whatever text form ToString gives them, and consumers must
    /// parse them if they need numbers.
    /// </summary>
    [DataContract]
    public class Status
    {

        /// <summary>
        /// The backing fields are private and not marked [DataMember], so the serializer reads and
        /// writes them only through the properties. Renaming a field leaves the contract unchanged;
        /// renaming a property changes it.
        /// </summary>
        private string m_lxdm;
        private string m_ljlx;
        private string m_ljkd;
        private string m_ID;
        private string m_zzzh;
        private string m_ljhdmxs;
        private string m_dzlx;
        private string m_qdzh;
        private string m_ljhdmxsdm;
        private string m_dzlxdm;
        private string m_ljlxdm;
        private string m_drsj;
        private string m_OBJECTID;

        /// <summary>
        /// With no Name set on DataMemberAttribute, the Chinese property name itself becomes the
        /// serialized element name, so clients depend on these exact identifiers.
        /// </summary>
        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 路基类型
        {
            get { return m_ljlx; }
            set { m_ljlx = value; }
        }

        [DataMember]
        public string 路基宽度
        {
            get { return m_ljkd; }
            set { m_ljkd = value; }
        }

        /// <summary>
        /// ID and OBJECTID are kept as separate strings; nothing here relates them, and both are
        /// filled only by the DataRow constructor.
        /// </summary>
        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return m_zzzh; }
            set { m_zzzh = value; }
        }

        [DataMember]
        public string 路基横断面形式
        {
            get { return m_ljhdmxs; }
            set { m_ljhdmxs = value; }
        }

        [DataMember]
        public string 地质类型
        {
            get { return m_dzlx; }
            set { m_dzlx = value; }
        }

        [DataMember]
        public string 起点桩号
        {
            get { return m_qdzh; }
            set { m_qdzh = value; }
        }

        [DataMember]
        public string 路基横断面形式代码
        {
            get { return m_ljhdmxsdm; }
            set { m_ljhdmxsdm = value; }
        }

        [DataMember]
        public string 地质类型代码
        {
            get { return m_dzlxdm; }
            set { m_dzlxdm = value; }
        }

        [DataMember]
        public string 路基类型代码
        {
            get { return m_ljlxdm; }
            set { m_ljlxdm = value; }
        }


        /// <summary>
        /// 导入时间 is filled only by the DataRow constructor; an object built from an IFeature leaves
        /// it null.
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }


        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        /// <summary>
        /// Copies each named column of the row into the matching property. A column absent from the
        /// row's table makes the indexer throw ArgumentException, so the source table must carry
        /// all thirteen names. A DBNull cell becomes an empty string through DBNull.ToString rather
        /// than null.
        /// </summary>
        public Status(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.路基类型 = dr["路基类型"].ToString();
            this.路基宽度 = dr["路基宽度"].ToString();
            this.ID = dr["ID"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.路基横断面形式 = dr["路基横断面形式"].ToString();
            this.地质类型 = dr["地质类型"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.路基横断面形式代码 = dr["路基横断面形式代码"].ToString();
            this.地质类型代码 = dr["地质类型代码"].ToString();
            this.路基类型代码 = dr["路基类型代码"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads seven attribute values by positional field index, which ties this constructor to
        /// the exact field order of the source feature class. Inserting or reordering a field
        /// shifts values into the wrong properties without any error. ID, OBJECTID, 导入时间 and the
        /// three 代码 properties are not set and stay null. Because of the ref modifier, callers must
        /// pass a variable, not an expression.
        /// </summary>
        public Status(ref IFeature pFeature)
        {
            // The indices run out of order (5, 8, 2, 3, 6, 7, 4): for example, field 8 feeds 起点桩号
            // while field 2 feeds 止点桩号. Keep this mapping in step with the layer's field order
            // rather than the property order.
            路线代码 = pFeature.get_Value(5).ToString();
            起点桩号 = pFeature.get_Value(8).ToString();
            止点桩号 = pFeature.get_Value(2).ToString();
            路基类型 = pFeature.get_Value(3).ToString();
            路基横断面形式 = pFeature.get_Value(6).ToString();
            地质类型 = pFeature.get_Value(7).ToString();
            路基宽度 = pFeature.get_Value(4).ToString();
        }

    }
    #endregion

    #region 接口定义RightSlope
    /// <summary>
    /// Slope record for one stretch of route, with height and gradient held as strings exactly as
    /// the source supplies them.
    /// </summary>
    [DataContract]
    public class RightSlope
    {
        private string m_lxdm;
        private string m_yterpg;
        private string m_yterpd;
        private string m_ID;
        private string m_zzzh;
        private string m_qdzh;
        private string m_drsj;
        private string m_OBJECTID;

        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 右边坡高度
        {
            get { return m_yterpg; }
            set { m_yterpg = value; }
        }

        [DataMember]
        public string 右边坡坡度
        {
            get { return m_yterpd; }
            set { m_yterpd = value; }
        }

        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return m_zzzh; }
            set { m_zzzh = value; }
        }

        [DataMember]
        public string 起点桩号
        {
            get { return m_qdzh; }
            set { m_qdzh = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }


        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        /// <summary>
        /// Fills all eight properties by column name. A missing column throws, and a DBNull cell
        /// becomes an empty string, as in the other DataRow constructors.
        /// </summary>
        public RightSlope(DataRow dr)
        {
            this.路线代码 = dr["路线代码"].ToString();
            this.右边坡高度 = dr["右边坡高度"].ToString();
            this.右边坡坡度 = dr["右边坡坡度"].ToString();
            this.ID = dr["ID"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
            this.OBJECTID = dr["OBJECTID"].ToString();
        }

        /// <summary>
        /// Positional mapping: fields 2 and 3 give 右边坡高度 and 右边坡坡度, 4 gives 路线代码, and 5 and 6 give
        /// 止点桩号 and 起点桩号. ID, OBJECTID and 导入时间 remain null.
        /// </summary>
        public RightSlope(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(4).ToString();
            止点桩号 = pFeature.get_Value(5).ToString();
            起点桩号 = pFeature.get_Value(6).ToString();
            右边坡高度 = pFeature.get_Value(2).ToString();
            右边坡坡度 = pFeature.get_Value(3).ToString();
        }
    }
    #endregion

    #region 接口定义RightProtection
    /// <summary>
    /// Protection record whose range uses its own 右边坡防护起点桩号/右边坡防护止点桩号 names instead of the shared
    /// 起点桩号/止点桩号, so a DataRow source must use those longer column names.
    /// </summary>
    [DataContract]
    public class RightProtection
    {
        private string m_lxdm;
        private string m_yterbhlx;
        private string m_yterbjzcl;
        private string m_ID;
        private string m_yterbhlxdm;
        private string m_yterbjzcldm;
        private string m_yterbhzzzh;
        private string m_yterbhqdzh;
        private string m_drsj;
        private string m_OBJECTID;

        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 右边坡防护类型
        {
            get { return m_yterbhlx; }
            set { m_yterbhlx = value; }
        }

        [DataMember]
        public string 右边坡建筑材料
        {
            get { return m_yterbjzcl; }
            set { m_yterbjzcl = value; }
        }

        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 右边坡防护类型代码
        {
            get { return m_yterbhlxdm; }
            set { m_yterbhlxdm = value; }
        }

        [DataMember]
        public string 右边坡建筑材料代码
        {
            get { return m_yterbjzcldm; }
            set { m_yterbjzcldm = value; }
        }

        [DataMember]
        public string 右边坡防护止点桩号
        {
            get { return m_yterbhzzzh; }
            set { m_yterbhzzzh = value; }
        }

        [DataMember]
        public string 右边坡防护起点桩号
        {
            get { return m_yterbhqdzh; }
            set { m_yterbhqdzh = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }

        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        /// <summary>
        /// Needs ten columns, including both 代码 columns that the IFeature path never sets.
        /// </summary>
        public RightProtection(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.右边坡防护类型 = dr["右边坡防护类型"].ToString();
            this.右边坡建筑材料 = dr["右边坡建筑材料"].ToString();
            this.ID = dr["ID"].ToString();
            this.右边坡防护类型代码 = dr["右边坡防护类型代码"].ToString();
            this.右边坡建筑材料代码 = dr["右边坡建筑材料代码"].ToString();
            this.右边坡防护止点桩号 = dr["右边坡防护止点桩号"].ToString();
            this.右边坡防护起点桩号 = dr["右边坡防护起点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads fields 2, 5, 6, 7 and 8. The two 代码 properties, ID, OBJECTID and 导入时间 stay null,
        /// so a client receiving an object built this way sees nulls where a DataRow-built one
        /// would carry strings.
        /// </summary>
        public RightProtection(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(2).ToString();
            右边坡防护起点桩号 = pFeature.get_Value(5).ToString();
            右边坡防护止点桩号 = pFeature.get_Value(6).ToString();
            右边坡防护类型 = pFeature.get_Value(7).ToString();
            右边坡建筑材料 = pFeature.get_Value(8).ToString();
        }

    }
    #endregion

    #region 接口定义RightDrainage
    /// <summary>
    /// Drainage record for the right side. Its material properties are named 右建筑材料 without a 边坡
    /// segment, and both 类型 and 形式 carry separate 代码 properties.
    /// </summary>
    [DataContract]
    public class RightDrainage
    {
        private string m_OBJECTID;
        private string m_lxdm;
        private string m_yterpspx;
        private string m_yterpslx;
        private string m_ID;
        private string m_yterpsjzclmdm;
        private string m_yterpsjzclm;
        private string m_yterpszzzh;
        private string m_yterpsqdzh;
        private string m_yterpslxdm;
        private string m_yterpspxdm;
        private string m_drsj;

        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 右排水形式
        {
            get { return m_yterpspx; }
            set { m_yterpspx = value; }
        }

        [DataMember]
        public string 右排水类型
        {
            get { return m_yterpslx; }
            set { m_yterpslx = value; }
        }

        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 右建筑材料代码
        {
            get { return m_yterpsjzclmdm; }
            set { m_yterpsjzclmdm = value; }
        }

        [DataMember]
        public string 右建筑材料
        {
            get { return m_yterpsjzclm; }
            set { m_yterpsjzclm = value; }
        }

        [DataMember]
        public string 右排水止点桩号
        {
            get { return m_yterpszzzh; }
            set { m_yterpszzzh = value; }
        }

        [DataMember]
        public string 右排水起点桩号
        {
            get { return m_yterpsqdzh; }
            set { m_yterpsqdzh = value; }
        }

        [DataMember]
        public string 右排水类型代码
        {
            get { return m_yterpslxdm; }
            set { m_yterpslxdm = value; }
        }

        [DataMember]
        public string 右排水形式代码
        {
            get { return m_yterpspxdm; }
            set { m_yterpspxdm = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }

        /// <summary>
        /// Twelve columns are required here. OBJECTID is assigned last, but each setter is
        /// independent, so the assignment order has no effect on the result.
        /// </summary>
        public RightDrainage(DataRow dr)
        {
            this.路线代码 = dr["路线代码"].ToString();
            this.右排水形式 = dr["右排水形式"].ToString();
            this.右排水类型 = dr["右排水类型"].ToString();
            this.ID = dr["ID"].ToString();
            this.右建筑材料代码 = dr["右建筑材料代码"].ToString();
            this.右建筑材料 = dr["右建筑材料"].ToString();
            this.右排水止点桩号 = dr["右排水止点桩号"].ToString();
            this.右排水起点桩号 = dr["右排水起点桩号"].ToString();
            this.右排水类型代码 = dr["右排水类型代码"].ToString();
            this.右排水形式代码 = dr["右排水形式代码"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
            this.OBJECTID = dr["OBJECTID"].ToString();
        }

        /// <summary>
        /// Field 9 is the highest index read by any constructor here, so the source feature class
        /// must have at least ten fields. Six properties are set, from fields 6, 7, 5, 9, 2 and 4;
        /// fields 3 and 8 are skipped, and the three 代码 properties stay null.
        /// </summary>
        public RightDrainage(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(6).ToString();
            右排水起点桩号 = pFeature.get_Value(7).ToString();
            右排水止点桩号 = pFeature.get_Value(5).ToString();
            右排水形式 = pFeature.get_Value(9).ToString();
            右排水类型 = pFeature.get_Value(2).ToString();
            右建筑材料 = pFeature.get_Value(4).ToString();
        }
    }
    #endregion

    #region 接口定义LeftSlope
    /// <summary>
    /// Left-side counterpart of RightSlope with the same eight properties, but the IFeature field
    /// positions differ, so the two constructors cannot share one mapping.
    /// </summary>
    [DataContract]
    public class LeftSlope
    {

        private string m_lxdm;
        private string m_zterpg;
        private string m_zterpd;
        private string m_ID;
        private string m_zzzh;
        private string m_qdzh;
        private string m_drsj;
        private string m_OBJECTID;

        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 左边坡高度
        {
            get { return m_zterpg; }
            set { m_zterpg = value; }
        }

        [DataMember]
        public string 左边坡坡度
        {
            get { return m_zterpd; }
            set { m_zterpd = value; }
        }

        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return m_zzzh; }
            set { m_zzzh = value; }
        }

        [DataMember]
        public string 起点桩号
        {
            get { return m_qdzh; }
            set { m_qdzh = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }


        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        /// <summary>
        /// Same column contract as RightSlope, apart from the 左 prefixes on the height and gradient
        /// columns.
        /// </summary>
        public LeftSlope(DataRow dr)
        {
            this.路线代码 = dr["路线代码"].ToString();
            this.左边坡高度 = dr["左边坡高度"].ToString();
            this.左边坡坡度 = dr["左边坡坡度"].ToString();
            this.ID = dr["ID"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
            this.OBJECTID = dr["OBJECTID"].ToString();
        }


        /// <summary>
        /// Here 止点桩号 comes from field 2 and 起点桩号 from field 6, with 路线代码 at 5 and height and
        /// gradient at 3 and 4. In RightSlope, by contrast, the route code sits at 4.
        /// </summary>
        public LeftSlope(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(5).ToString();
            止点桩号 = pFeature.get_Value(2).ToString();
            起点桩号 = pFeature.get_Value(6).ToString();
            左边坡高度 = pFeature.get_Value(3).ToString();
            左边坡坡度 = pFeature.get_Value(4).ToString();
        }

    }
    #endregion

    #region 接口定义LeftProtection
    /// <summary>
    /// Left-side protection record. Its properties mirror RightProtection's but are declared in a
    /// different order, which changes nothing for DataContractSerializer, because members without
    /// an Order value are serialized alphabetically.
    /// </summary>
    [DataContract]
    public class LeftProtection
    {
        private string m_OBJECTID;
        private string m_lxdm;
        private string m_zterbhlx;
        private string m_zterbjzcl;
        private string m_ID;
        private string m_zterbhqdzh;
        private string m_zterbhlxdm;
        private string m_zterbjzcldm;
        private string m_zterbhzzzh;
        private string m_drsj;

        [DataMember]
        public string OBJECTID
        {
            get { return m_OBJECTID; }
            set { m_OBJECTID = value; }
        }

        [DataMember]
        public string 路线代码
        {
            get { return m_lxdm; }
            set { m_lxdm = value; }
        }

        [DataMember]
        public string 左边坡防护类型
        {
            get { return m_zterbhlx; }
            set { m_zterbhlx = value; }
        }

        [DataMember]
        public string 左边坡建筑材料
        {
            get { return m_zterbjzcl; }
            set { m_zterbjzcl = value; }
        }

        [DataMember]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public string 左边坡防护起点桩号
        {
            get { return m_zterbhqdzh; }
            set { m_zterbhqdzh = value; }
        }

        [DataMember]
        public string 左边坡防护类型代码
        {
            get { return m_zterbhlxdm; }
            set { m_zterbhlxdm = value; }
        }

        [DataMember]
        public string 左边坡建筑材料代码
        {
            get { return m_zterbjzcldm; }
            set { m_zterbjzcldm = value; }
        }

        [DataMember]
        public string 左边坡防护止点桩号
        {
            get { return m_zterbhzzzh; }
            set { m_zterbhzzzh = value; }
        }

        [DataMember]
        public string 导入时间
        {
            get { return m_drsj; }
            set { m_drsj = value; }
        }

        /// <summary>
        /// Reads ten columns by name. As in every DataRow constructor, a null dr throws
        /// NullReferenceException on the first lookup.
        /// </summary>
        public LeftProtection(DataRow dr)
        {
            this.路线代码 = dr["路线代码"].ToString();
            this.左边坡防护类型 = dr["左边坡防护类型"].ToString();
            this.左边坡建筑材料 = dr["左边坡建筑材料"].ToString();
            this.ID = dr["ID"].ToString();
            this.左边坡防护起点桩号 = dr["左边坡防护起点桩号"].ToString();
            this.左边坡防护类型代码 = dr["左边坡防护类型代码"].ToString();
            this.左边坡建筑材料代码 = dr["左边坡建筑材料代码"].ToString();
            this.左边坡防护止点桩号 = dr["左边坡防护止点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
            this.OBJECTID = dr["OBJECTID"].ToString();
        }

        /// <summary>
        /// Reads fields 5, 2, 8, 3 and 4 into route code, range start, range end, protection type
        /// and material. The 代码 properties, ID, OBJECTID and 导入时间 stay null, matching the other
        /// feature-based constructors.
        /// </summary>
        public LeftProtection(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(5).ToString();
            左边坡防护起点桩号 = pFeature.get_Value(2).ToString();
            左边坡防护止点桩号 = pFeature.get_Value(8).ToString();
            左边坡防护类型 = pFeature.get_Value(3).ToString();
            左边坡建筑材料 = pFeature.get_Value(4).ToString();
        }

    }
    #endregion
}
