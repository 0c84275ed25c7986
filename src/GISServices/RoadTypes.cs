/*
 * Holds one record with a 路面类型 and its 路面类型代码, together with 路线代码, 起点桩号 and 止点桩号, as a WCF data
 * contract. The only constructor copies seven named DataRow columns into string properties with
 * ToString, so DBNull cells become empty strings.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.OracleClient;
namespace GISServices
{
    [DataContract]
    public class RoadTypes
    {
        /// <summary>
        /// Field order differs from property order: MyLMLX comes before MyLMLXDM here, while the
        /// 路面类型代码 property comes before 路面类型. Neither order affects the serialized form.
        /// </summary>
        string MyOBJECTID;
        string MyID;
        string MyLXDM;
        string MyQDZH;
        string MyZDZH;
        string MyLMLX;
        string MyLMLXDM;
        [DataMember]
        public string OBJECTID
        {
            get { return MyOBJECTID; }
            set { MyOBJECTID = value; }
        }

        /// <summary>
        /// OBJECTID and ID are both copied as text. Nothing here checks that either one is unique
        /// or non-empty.
        /// </summary>
        [DataMember]
        public string ID
        {
            get { return MyID; }
            set { MyID = value; }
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
        ///起点桩号 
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
        /// 路面类型代码 
        /// </summary> 
        [DataMember]
        public string 路面类型代码
        {
            get { return MyLMLXDM; }
            set { MyLMLXDM = value; }
        }
        /// <summary> 
        /// 路面类型 
        /// </summary> 
        [DataMember]
        public string 路面类型
        {
            get { return MyLMLX; }
            set { MyLMLX = value; }
        }
        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public RoadTypes(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Lookups are by exact column name. A table lacking any of these seven columns makes
            // the DataRow indexer throw before the object is returned.
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.路面类型 = dr["路面类型"].ToString();
            // 路面类型代码 and 路面类型 come from separate columns, and nothing here checks that they agree.
            this.路面类型代码 = dr["路面类型代码"].ToString();
        }
    }
}
