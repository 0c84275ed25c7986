/*
 * Holds one statistics row as a WCF data contract. The row carries a 行政区划代码, counts whose property
 * names mostly come in 的乡镇/的行政村 pairs, totals such as 公路总里程 and 区划总人口, form fields (负责人, 填表人,
 * 填表日期, 登记单位名称) and 导入时间. The DataRow constructor is the only way shown to populate it. It reads
 * 28 columns by exact name and stores each one as a string, so counts and totals reach clients as
 * text. The properties pass straight through to private fields, which stay out of the serialized
 * form.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.OracleClient;
namespace GISServices
{
    [DataContract]
    public class RoadDensity
    {
        /// <summary>
        /// These fields back all but two of the properties. MyTWPZLMDXZC and MyBTJDCDXZC are
        /// declared further down beside their properties. Field placement inside the class changes
        /// nothing here, because none has an initializer.
        /// </summary>
        string MyOBJECTID;
        string MyID;
        string MyTDJGLDXZC;
        string MyTDWGLDXZ;
        string MyTDWGLDXZC;
        string MyBTGLDXZ;
        string MyBTGLDXZC;
        string MyBYTGLDXZ;
        string MyBYTGLDXZC;
        string MyDYDXZ;
        string MyDYDXZC;
        string MyFZR;
        string MyTBR;
        string MyDJDWMC;
        string MyXZQHDM;
        string MyXZZS;
        string MyXZCZS;
        string MyTGLDXZ;
        string MyTGLDXZC;
        string MyTDJGLDXZ;
        string MyTBRQ;
        string MyGLZLC;
        string MyQHZMJ;
        string MyQHZRK;
        string MyTWPZLMDXZ;

        string MyDRSJ;

        /// <summary>
        /// Serialized member names are these property names verbatim, Chinese names included.
        /// Renaming a property breaks the contract for existing clients, and the constructor's
        /// column name has to be changed on its own.
        /// </summary>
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
        /// 通等级公路的行政村 is declared long before its 乡镇 counterpart, 通等级公路的乡镇. Declaration order does
        /// not shape the output, because without an explicit Order the serializer sorts members by
        /// name.
        /// </summary>
        [DataMember]
        public string 通等级公路的行政村
        {
            get { return MyTDJGLDXZC; }
            set { MyTDJGLDXZC = value; }
        }
        [DataMember]
        public string 通等外公路的乡镇
        {
            get { return MyTDWGLDXZ; }
            set { MyTDWGLDXZ = value; }
        }
        [DataMember]
        public string 通等外公路的行政村
        {
            get { return MyTDWGLDXZC; }
            set { MyTDWGLDXZC = value; }
        }
        [DataMember]
        public string 不通公路的乡镇
        {
            get { return MyBTGLDXZ; }
            set { MyBTGLDXZ = value; }
        }
        [DataMember]
        public string 不通公路的行政村
        {
            get { return MyBTGLDXZC; }
            set { MyBTGLDXZC = value; }
        }
        [DataMember]
        public string 不宜通公路的乡镇
        {
            get { return MyBYTGLDXZ; }
            set { MyBYTGLDXZ = value; }
        }
        [DataMember]
        public string 不宜通公路的行政村
        {
            get { return MyBYTGLDXZC; }
            set { MyBYTGLDXZC = value; }
        }
        [DataMember]
        public string 岛屿的乡镇
        {
            get { return MyDYDXZ; }
            set { MyDYDXZ = value; }
        }
        [DataMember]
        public string 岛屿的行政村
        {
            get { return MyDYDXZC; }
            set { MyDYDXZC = value; }
        }
        [DataMember]
        public string 负责人
        {
            get { return MyFZR; }
            set { MyFZR = value; }
        }
        [DataMember]
        public string 填表人
        {
            get { return MyTBR; }
            set { MyTBR = value; }
        }
        [DataMember]
        public string 登记单位名称
        {
            get { return MyDJDWMC; }
            set { MyDJDWMC = value; }
        }
        [DataMember]
        public string 行政区划代码
        {
            get { return MyXZQHDM; }
            set { MyXZQHDM = value; }
        }
        [DataMember]
        public string 乡镇总数
        {
            get { return MyXZZS; }
            set { MyXZZS = value; }
        }
        [DataMember]
        public string 行政村总数
        {
            get { return MyXZCZS; }
            set { MyXZCZS = value; }
        }
        [DataMember]
        public string 通公路的乡镇
        {
            get { return MyTGLDXZ; }
            set { MyTGLDXZ = value; }
        }
        [DataMember]
        public string 通公路的行政村
        {
            get { return MyTGLDXZC; }
            set { MyTGLDXZC = value; }
        }
        [DataMember]
        public string 通等级公路的乡镇
        {
            get { return MyTDJGLDXZ; }
            set { MyTDJGLDXZ = value; }
        }
        [DataMember]
        public string 填表日期
        {
            get { return MyTBRQ; }
            set { MyTBRQ = value; }
        }
        [DataMember]
        public string 公路总里程
        {
            get { return MyGLZLC; }
            set { MyGLZLC = value; }
        }
        [DataMember]
        public string 区划总面积
        {
            get { return MyQHZMJ; }
            set { MyQHZMJ = value; }
        }
        [DataMember]
        public string 区划总人口
        {
            get { return MyQHZRK; }
            set { MyQHZRK = value; }
        }
        [DataMember]
        public string 通未铺装路面的乡镇
        {
            get { return MyTWPZLMDXZ; }
            set { MyTWPZLMDXZ = value; }
        }

        /// <summary>
        /// This property and 不通机动车的行政村 declare their backing fields after the accessors. They
        /// behave exactly like the properties above.
        /// </summary>
        [DataMember]
        public string 通未铺装路面的行政村
        {
            get
            {
                return MyTWPZLMDXZC;
            }
            set
            {
                MyTWPZLMDXZC = value;
            }
        }
        /// <summary>
        /// Backing field for 通未铺装路面的行政村 only. Nothing else reads or writes it.
        /// </summary>
        string MyTWPZLMDXZC;
        [DataMember]
        public string 不通机动车的行政村
        {
            get
            {
                return MyBTJDCDXZC;
            }
            set
            {
                MyBTJDCDXZC = value;
            }
        }
        /// <summary>
        /// Backing field for 不通机动车的行政村 only.
        /// </summary>
        string MyBTJDCDXZC;

        /// <summary>
        /// Filled from the 导入时间 column like every other property. No timestamp is generated in this
        /// class.
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get { return MyDRSJ; }
            set { MyDRSJ = value; }
        }
        /// 构造函数 
        /// <param name="dr">DataRow数据行</param> 
        public RoadDensity(DataRow dr)
        {
            //将DataRow中的值一一赋予表结构的字段 
            this.OBJECTID = dr["OBJECTID"].ToString();
            // Every column name must exist in the row's table. The first missing one makes the
            // indexer throw ArgumentException, and the exception leaves the constructor with no
            // object returned. A null dr fails on the first lookup in the same way.
            this.ID = dr["ID"].ToString();
            this.通等级公路的行政村 = dr["通等级公路的行政村"].ToString();
            this.通等外公路的乡镇 = dr["通等外公路的乡镇"].ToString();
            this.通等外公路的行政村 = dr["通等外公路的行政村"].ToString();
            this.不通公路的乡镇 = dr["不通公路的乡镇"].ToString();
            this.不通公路的行政村 = dr["不通公路的行政村"].ToString();
            this.不宜通公路的乡镇 = dr["不宜通公路的乡镇"].ToString();
            this.不宜通公路的行政村 = dr["不宜通公路的行政村"].ToString();
            this.岛屿的乡镇 = dr["岛屿的乡镇"].ToString();
            this.岛屿的行政村 = dr["岛屿的行政村"].ToString();
            this.负责人 = dr["负责人"].ToString();
            this.填表人 = dr["填表人"].ToString();
            this.登记单位名称 = dr["登记单位名称"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            // Count columns such as 乡镇总数 and 行政村总数 are kept as text. A client that compares or
            // sums them must parse them first and handle the empty string that a DBNull cell
            // produces.
            this.乡镇总数 = dr["乡镇总数"].ToString();
            this.行政村总数 = dr["行政村总数"].ToString();
            this.通公路的乡镇 = dr["通公路的乡镇"].ToString();
            this.通公路的行政村 = dr["通公路的行政村"].ToString();
            this.通等级公路的乡镇 = dr["通等级公路的乡镇"].ToString();
            // If 填表日期 is a date column, ToString formats it with the server's current culture.
            this.填表日期 = dr["填表日期"].ToString();
            // If 公路总里程, 区划总面积 or 区划总人口 are numeric columns, their text also follows the current
            // culture. For example, the decimal separator may differ between servers.
            this.公路总里程 = dr["公路总里程"].ToString();
            this.区划总面积 = dr["区划总面积"].ToString();
            this.区划总人口 = dr["区划总人口"].ToString();
            this.通未铺装路面的乡镇 = dr["通未铺装路面的乡镇"].ToString();
            this.通未铺装路面的行政村 = dr["通未铺装路面的行政村"].ToString();
            this.不通机动车的行政村 = dr["不通机动车的行政村"].ToString();
            // Each of the 28 assignments is independent of the others, so the order of these lines
            // does not matter.
            this.导入时间 = dr["导入时间"].ToString();

        }
    }
}
