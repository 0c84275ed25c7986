/*
 * Holds one record as a WCF data contract. The constructor copies 18 named columns of a DataRow
 * into string properties, and a DataContractSerializer writes out those [DataMember] properties.
 * Every value passes through ToString. Numeric and date columns therefore reach clients as
 * formatted text, and DBNull cells become empty strings. Apart from this one-time copy, the class
 * has no logic and no shared state.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.OracleClient;
namespace GISServices
{
    /// <summary>
    /// Only members marked [DataMember] take part in serialization under this attribute. Removing a
    /// mark drops that value from what clients receive.
    /// </summary>
    [DataContract]
    public class DXInfo
    {
        /// <summary>
        /// These private fields are not marked [DataMember], so the serializer sees only the public
        /// properties below. Each property reads and writes exactly one of these fields.
        /// </summary>
        string MyOBJECTID;
        string MyLXDM;
        string MyQDZH;
        string MyZDZH;
        string MyCD;
        string MyFX;
        string MyBZ;
        string MyCID;
        string MyCJSJ;
        string MyLMLX;
        string MyJCCD;
        string MyLMDJ;
        string MyPQI;
        string MyPCI;
        string MyRQI;
        string MyIRI;
        string MyPSSI;
        string MyDR;
        /// <summary>
        /// The serialized element name is the property name itself. Renaming any property here
        /// changes the contract that existing clients expect. The matching column name in the
        /// constructor must be changed separately.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return MyOBJECTID; }
            set { MyOBJECTID = value; }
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
        /// 车道 
        /// </summary> 
        [DataMember]
        public string 车道
        {
            get { return MyCD; }
            set { MyCD = value; }
        }
        /// <summary> 
        /// 方向 
        /// </summary> 
        [DataMember]
        public string 方向
        {
            get { return MyFX; }
            set { MyFX = value; }
        }
        /// <summary> 
        /// 标志 
        /// </summary> 
        [DataMember]
        public string 标志
        {
            get { return MyBZ; }
            set { MyBZ = value; }
        }
        /// <summary> 
        /// 行政区划 
        /// </summary> 
        [DataMember]
        public string 行政区划
        {
            // 行政区划 is backed by MyCID. The constructor fills it from the 行政区划 column.
            get { return MyCID; }
            set { MyCID = value; }
        }

        /// <summary> 
        /// 采集时间 
        /// </summary> 
        [DataMember]
        public string 采集时间
        {
            get { return MyCJSJ; }
            set { MyCJSJ = value; }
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
        /// <summary> 
        /// 检测长度 
        /// </summary> 
        [DataMember]
        public string 检测长度
        {
            get { return MyJCCD; }
            set { MyJCCD = value; }
        }
        /// <summary> 
        /// 路面等级 
        /// </summary> 
        [DataMember]
        public string 路面等级
        {
            get { return MyLMDJ; }
            set { MyLMDJ = value; }
        }
        [DataMember]
        public string PQI
        {
            get { return MyPQI; }
            set { MyPQI = value; }
        }
        [DataMember]
        public string PCI
        {
            get { return MyPCI; }
            set { MyPCI = value; }
        }
        [DataMember]
        public string RQI
        {
            get { return MyRQI; }
            set { MyRQI = value; }
        }
        [DataMember]
        public string IRI
        {
            get { return MyIRI; }
            set { MyIRI = value; }
        }
        [DataMember]
        public string PSSI
        {
            get { return MyPSSI; }
            set { MyPSSI = value; }
        }
        [DataMember]
        public string DR
        {
            get { return MyDR; }
            set { MyDR = value; }
        }
        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public DXInfo(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Each lookup is by exact column name, so the row's table must contain all 18 columns.
            // A missing name makes the DataRow indexer throw ArgumentException, and no object is
            // returned. A null dr throws on the first lookup.
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.车道 = dr["车道"].ToString();
            this.方向 = dr["方向"].ToString();
            this.标志 = dr["标志"].ToString();
            this.行政区划 = dr["行政区划"].ToString();
            // If this column holds a DateTime, ToString formats it with the server's current
            // culture. The text clients see can therefore differ between servers.
            this.采集时间 = dr["采集时间"].ToString();
            this.路面类型 = dr["路面类型"].ToString();
            this.检测长度 = dr["检测长度"].ToString();
            this.路面等级 = dr["路面等级"].ToString();
            // The index columns are copied as text as well. A client that needs numbers must parse
            // them. A DBNull cell arrives as an empty string, not null, so emptiness rather than
            // null marks a missing value.
            this.PQI = dr["PQI"].ToString();
            this.PCI = dr["PCI"].ToString();
            this.RQI = dr["RQI"].ToString();
            this.IRI = dr["IRI"].ToString();
            this.PSSI = dr["PSSI"].ToString();
            // C# is case sensitive, so this.DR is the property, not the constructor parameter dr.
            this.DR = dr["DR"].ToString();
        }
    }
}
