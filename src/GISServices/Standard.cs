/*
 * Holds one record with 交调点 identifiers, 起点桩号 and 止点桩号, 路线代码, and values such as 交通量, 服务水平 and 拥挤度
 * as a WCF data contract. It can be built in two ways. A DataRow fills all twelve properties by
 * column name. An ArcObjects IFeature fills only five by field position and leaves the other seven
 * null. Every stored value is text produced by ToString.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.OracleClient;
using ESRI.ArcGIS.Geodatabase;
namespace GISServices
{
    [DataContract]
    public class Standard
    {
        /// <summary>
        /// Private backing fields, one per property. They are not serialized themselves, because
        /// only the properties carry [DataMember].
        /// </summary>
        string MyOBJECTID;
        string MyID;

        string MyJTDMC;
        string MyJTDBH;

        string MyQDZH;
        string MyZDZH;
        string MyLXDM;

        string MyFWSP;
        string MySYJTL;
        string MyDLDJ;
        string MyJTL;
        string MyYJD;
        [DataMember]
        public string OBJECTID
        {
            get { return MyOBJECTID; }
            set { MyOBJECTID = value; }
        }

        [DataMember]
        public string ID
        {
            get { return MyID; }
            set { MyID = value; }
        }

        /// <summary>
        /// 交调点名称
        /// </summary>
        [DataMember]
        public string 交调点名称
        {
            get { return MyJTDMC; }
            set { MyJTDMC = value; }
        }

        /// <summary> 
        ///交调点编号 
        /// </summary> 
        [DataMember]
        public string 交调点编号
        {
            get { return MyJTDBH; }
            set { MyJTDBH = value; }
        }

        /// <summary> 
        /// 起点桩号 
        /// </summary> 
        [DataMember]
        public string 起点桩号
        {
            get { return MyQDZH; }
            set { MyQDZH = value; }
        }
        /// <summary> 
        /// 止点桩号 
        /// </summary> 
        [DataMember]
        public string 止点桩号
        {
            get { return MyZDZH; }
            set { MyZDZH = value; }
        }

        /// <summary> 
        /// 路线代码 
        /// </summary> 
        [DataMember]
        public string 路线代码
        {
            get { return MyLXDM; }
            set { MyLXDM = value; }
        }


        /// <summary> 
        /// 服务水平 
        /// </summary> 
        [DataMember]
        public string 服务水平
        {
            get { return MyFWSP; }
            set { MyFWSP = value; }
        }
        /// <summary> 
        /// 适应交通量 
        /// </summary> 
        [DataMember]
        public string 适应交通量
        {
            get { return MySYJTL; }
            set { MySYJTL = value; }
        }
        /// <summary> 
        /// 道路等级 
        /// </summary> 
        [DataMember]
        public string 道路等级
        {
            get { return MyDLDJ; }
            set { MyDLDJ = value; }
        }
        /// <summary> 
        /// 交通量 
        /// </summary> 
        [DataMember]
        public string 交通量
        {
            get { return MyJTL; }
            set { MyJTL = value; }
        }

        /// <summary> 
        /// 拥挤度 
        /// </summary> 
        [DataMember]
        public string 拥挤度
        {
            get { return MyYJD; }
            set { MyYJD = value; }
        }


        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public Standard(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Each column must exist under exactly this name. The DataRow indexer throws for a
            // missing one, and DBNull cells become empty strings.
            this.ID = dr["ID"].ToString();
            this.交调点名称 = dr["交调点名称"].ToString();
            this.交调点编号 = dr["交调点编号"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.服务水平 = dr["服务水平"].ToString();
            this.适应交通量 = dr["适应交通量"].ToString();
            this.道路等级 = dr["道路等级"].ToString();
            this.交通量 = dr["交通量"].ToString();
            this.拥挤度 = dr["拥挤度"].ToString();
        }
        /// <summary>
        /// Nothing in this constructor sets OBJECTID, ID, 起点桩号, 止点桩号, 路线代码, 适应交通量 or 交通量. A
        /// Standard built from a feature therefore carries null for all seven, and the serializer
        /// writes them as null elements.
        /// </summary>
        public Standard(ref IFeature pFeature)
        {
            // get_Value takes a zero-based position in the feature class's field list: 3 and 2 for
            // the two 交调点 values, and 9, 11 and 7 for the rest. If the schema shifts fields, other
            // values land in these properties without any error, as long as each index stays in
            // range.
            this.交调点编号 = pFeature.get_Value(3).ToString();
            this.交调点名称 = pFeature.get_Value(2).ToString();
            this.道路等级 = pFeature.get_Value(9).ToString();
            this.拥挤度 = pFeature.get_Value(11).ToString();
            this.服务水平 = pFeature.get_Value(7).ToString();


        }
    }
}
